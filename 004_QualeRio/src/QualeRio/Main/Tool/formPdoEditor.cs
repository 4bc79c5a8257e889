/*
 * Shows the process-data entries of EtherCAT slaves and lets the user watch and change their
 * values. At construction Init walks the networks and scan positions, reads each slave's
 * configuration and an EEPROM revision word, and looks for a matching device in the EtherCATInfo
 * XML files under Data\XML; GetPdoList then fills that slave's SlaveInfo with the selected RxPdo
 * and TxPdo entries, their byte sizes and their offsets. A slave's position in slaveInfoList, its
 * tree node's ImageIndex and slaveNumber after a click are the same number, which ties the tree,
 * UpdateForm, the timer and the edit handler together. Each t_Pdo tick refreshes the Value and
 * Value_Hex columns, over CoE SDO when axisType is 1 and from the slave's process-data buffers
 * otherwise. Clicking those columns in the RxPdo list opens KeyPad and writes the entered value
 * back the same way.
 */
#region USING
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TelmeTro;
using WeifenLuo.WinFormsUI.Docking;
#endregion

namespace QualeRio.Main.Tool
{
    [ComVisible(false)]
    public partial class formPdoEditor : DockContent
    {
        #region CLASS

        /// <summary>
        /// One record per slave that Init keeps. Init creates it and GetPdoList fills it. Its
        /// position in slaveInfoList is also the ImageIndex of its tree node and the value
        /// slaveNumber takes when that node is clicked.
        /// </summary>
        public class SlaveInfo
        {
            /// <summary>
            /// Tree-node text. It is set only when an XML device matched, so it stays null for
            /// slaves shown as UNKNOWN.
            /// </summary>
            public string name;
            /// <summary>
            /// Filled by ecCfg_GetSlaveConfig. Init takes PdoAssData[4], PdoAssData[8],
            /// SM[2].StaAddr, AxisType, VendId and ProdCode from it.
            /// </summary>
            public TEcSlaveCfg slaveCfg;

            /// <summary>
            /// Index text of the chosen RxPdo, with '#' removed and 'x' turned into '0x'; for
            /// example '#x1600' becomes '0x1600'. lblRxPdo shows it together with rxPdoName.
            /// </summary>
            public string rxPdoIndex;
            public string rxPdoName;
            /// <summary>
            /// Sum of the byte sizes of the RxPdo entries; entries under 8 bits add 0.
            /// </summary>
            public int rxPdoSize;

            /// <summary>
            /// Tx counterparts of the fields above, filled from the TxPdo elements and shown in
            /// lblTxPdo and lvwTxPdo.
            /// </summary>
            public string txPdoIndex;
            public string txPdoName;
            public int txPdoSize;

            /// <summary>
            /// Network number and scan position j of this slave, which UpdateForm matches against
            /// the current selection.
            /// </summary>
            public int netIndex = 0;
            public int slaveIndex = 0;
            public int slaveNumber = 0;

            /// <summary>
            /// Comes from ecSlv_SlvIdx2PhysAddr and appears as four hex digits in the node text.
            /// When axisType is not 1, t_Pdo_Tick uses it to fetch the slave's process-data
            /// buffers.
            /// </summary>
            public UInt16 physAddr = 0;
            /// <summary>
            /// A value of 1 selects a single PDO chosen by position and SDO access. Any other value
            /// selects every PDO that has an Sm attribute and uses buffer access.
            /// </summary>
            public UInt32 axisType = 0;
            /// <summary>
            /// EEPROM word that GetEepr reads at address 12, compared with the RevisionNo attribute
            /// in the XML.
            /// </summary>
            public UInt32 revisionNo = 0;
            public int startAddr = 0;
            /// <summary>
            /// Positions, among the PDO elements that have an Index child, of the RxPdo and TxPdo
            /// to use when axisType is 1. GetPdoList resets a position that is out of range to 0.
            /// </summary>
            public int outPdoIndex = 0;
            public int inPdoIndex = 0;

            /// <summary>
            /// Entries are kept in XML order. UpdateForm adds one list-view row per entry, so row i
            /// of lvwRxPdo stands for rxPdoEntryList[i].
            /// </summary>
            public List<EntryInfo> rxPdoEntryList = new List<EntryInfo>();
            public List<EntryInfo> txPdoEntryList = new List<EntryInfo>();
        }
        /// <summary>
        /// One PDO entry read from XML. index and subIndex are parsed as hex, and bitLen as
        /// decimal.
        /// </summary>
        public class EntryInfo
        {
            // Entry-----------------------------
            public int index;
            public int subIndex;
            public int bitLen;
            /// <summary>
            /// Byte width that t_Pdo_Tick and lvwRxPdo_MouseUp use to pick how many bytes to read
            /// or write.
            /// </summary>
            public int size;
            public string name;
            public string dataType;

            /// <summary>
            /// Byte position of the entry inside the slave's input or output process-data buffer.
            /// </summary>
            public int offset;
        }

        public struct inPDO
        {
            public UInt16 errorCode;
            public UInt16 statusWord;
            public byte operatioDisplay;
            public int position;
            public UInt16 tpState;
            public int tpPos;
            public int followingError;
            public UInt32 di;
        }
        #endregion

        #region FIELD
        /// <summary>
        /// Network and scan position of the selected slave, passed to the SDO calls. A network
        /// click sets slaveIndex to -1.
        /// </summary>
        int netIndex = 0;
        int slaveIndex = 0;
        /// <summary>
        /// Position in slaveInfoList that the timer and the edit handler use. Only a click on a
        /// slave node changes it.
        /// </summary>
        int slaveNumber = 0;
        /// <summary>
        /// Running bit totals that GetPdoList turns into entry offsets.
        /// </summary>
        int rxOffset = 0;
        int txOffset = 0;
        /// <summary>
        /// Shared out-parameter of the native calls. Only GetEepr looks at its value.
        /// </summary>
        int errorCode = 0;
        /// <summary>
        /// A field rather than a local, so it holds the last EEPROM word read between GetEepr
        /// calls.
        /// </summary>
        int eeprValue = 0;

        /// <summary>
        /// Buffer addresses fetched on each timer tick when axisType is not 1. lvwRxPdo_MouseUp
        /// writes through outPdoPtr as it was last stored, so an edit relies on a tick having run
        /// for the current slave.
        /// </summary>
        IntPtr inPdoPtr;
        IntPtr outPdoPtr;

        /// <summary>
        /// Filled once by Init, from the constructor, in scan order.
        /// </summary>
        List<SlaveInfo> slaveInfoList = new List<SlaveInfo>();
        #endregion

        #region FUNCTION
        //---------------------------------------------------------------------------------
        public formPdoEditor()
        //---------------------------------------------------------------------------------
        {
            InitializeComponent();
            // Subscribed here and removed in formPdoEditor_FormClosing.
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(DeviceTypeChangeEvent);

            Init();
            // netIndex and slaveIndex still hold 0 here, so this fills the lists for scan position
            // 0 on network 0 if Init kept that slave.
            UpdateForm();

            // Init advances slaveNumber as it numbers tree nodes, so this reset has to come after
            // Init; afterwards the timer starts at list position 0.
            netIndex = 0;
            slaveIndex = 0;
            slaveNumber = 0;

            // Starts the periodic refresh. The designer sets no Interval, so the Windows Forms
            // default of 100 ms applies.
            t_Pdo.Start();
        }

        //---------------------------------------------------------------------------------
        private UInt32 GetEepr(int net, int slave, int eeprAddr)
        //---------------------------------------------------------------------------------
        {
            // Tries the read up to three times and stops early when errorCode is -20210 or the
            // value differs from 0xCCCCCCCC. After three tries it returns whatever value was read
            // last.
            for(int i=0; i<3; i++)
            {
                TelmeTro_ref.ecSlv_ReadEEPR_A(net, slave, eeprAddr, 4, ref eeprValue, ref errorCode, 2);

                if (errorCode == -20210) break;
                if (eeprValue != unchecked((int)0xCCCCCCCC)) break;
            }

            // The result is cast to unsigned so that Init can compare it with 0xCCCCCCCC.
            return (UInt32)eeprValue;
        }
        //---------------------------------------------------------------------------------
        private void Init()
        //---------------------------------------------------------------------------------
        {
            try
            {
                // The form is disabled while the scan runs and enabled again after the network
                // loop.
                this.Enabled = false;
                tvwAxisList.Nodes.Clear();
                tvwAxisList.Nodes.Add("EtherCAT");
                // Network nodes sit under this root at level 1 and slave nodes at level 2, which
                // is what tvwAxisList_NodeMouseClick checks.
                tvwAxisList.Nodes[0].Tag = "0";

                int netCount = SafeNativeMethods.ecGn_GetNumNetworks(ref errorCode);
                for (int i = 0; i < netCount; i++)
                {
                    // Network nodes are added in loop order, so each node's Index under the root
                    // equals its network number i.
                    var node = new TreeNode() { Text = string.Format("Net {0}", i), ImageIndex = i };
                    // The return value sets how many scan positions j are probed on network i.
                    UInt32 slaveCount = (UInt32)SafeNativeMethods.ecNet_ScanSlaves(i, ref errorCode);

                    // Xml list.
                    string xmlDir = string.Format("{0}\\Data\\XML", Application.StartupPath);
                    var dirInfo = new System.IO.DirectoryInfo(xmlDir);

                    // If the XML directory does not exist, the method returns before it examines
                    // any slave or expands the tree.
                    if (!System.IO.Directory.Exists(xmlDir)) return;

                    // Get Slave Info=============================================================
                    TreeNode nodeSlavesInfo = null;
                    string value = string.Empty;
                    // j is the scan position on network i. Every path through the loop body
                    // advances it once.
                    int j = 0;
                    while(j<slaveCount)
                    {
                        var slaveInfo = new SlaveInfo();
                        slaveInfo.netIndex = i;
                        slaveInfo.slaveIndex = j;

                        SafeNativeMethods.ecCfg_GetSlaveConfig(i, j, ref slaveInfo.slaveCfg, ref errorCode);
                        // These two configuration bytes become the PDO positions that GetPdoList
                        // uses for axisType 1 slaves.
                        slaveInfo.outPdoIndex = slaveInfo.slaveCfg.PdoAssData[4];
                        slaveInfo.inPdoIndex = slaveInfo.slaveCfg.PdoAssData[8];
                        slaveInfo.startAddr = slaveInfo.slaveCfg.SM[2].StaAddr;
                        slaveInfo.axisType = slaveInfo.slaveCfg.AxisType;
                        slaveInfo.physAddr = (UInt16)SafeNativeMethods.ecSlv_SlvIdx2PhysAddr(i, (UInt16)j, ref errorCode);
                        // Set once an XML device matches; it ends both the device loop and the
                        // file loop.
                        bool isDefined = false;
                        //================================================================================

                        slaveInfo.revisionNo = GetEepr(i, j, 12);
                        // A slave whose revision read still equals 0xCCCCCCCC gets neither a tree
                        // node nor a list entry. Because it is skipped in both places, list
                        // positions and ImageIndex values stay aligned.
                        if (slaveInfo.revisionNo == 0xCCCCCCCC) { j++; continue; }

                        // Files are tried in directory order, and the first device that matches
                        // wins.
                        foreach (var file in dirInfo.GetFiles())
                        {
                            XPathDocument docInfo;
                            // DTD content is ignored and no resolver is set, so no external
                            // resources are fetched while parsing.
                            var readerSettings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                            using (var reader = XmlReader.Create(string.Format("{0}\\{1}", xmlDir, file.Name), readerSettings))
                            {
                                docInfo = new XPathDocument(reader);
                            }
                            var nav = docInfo.CreateNavigator();
                            // Files whose root is not EtherCATInfo are passed over.
                            if (nav.SelectSingleNode("/EtherCATInfo") == null) { continue; }

                            // Vendor is compared as uppercase hex with a substring test. Product and
                            // revision are compared as uppercase hex without leading zeros. For
                            // example, product code 0x1A gives "1A", which equals "#x0001001A" once
                            // the prefix and leading zeros are stripped.
                            value = Convert.ToString(slaveInfo.slaveCfg.VendId, 16).ToUpper();
                            if (!nav.SelectSingleNode("/EtherCATInfo/Vendor/Id").Value
                                .Replace("#x", "")
                                .ToUpper()
                                .Contains(value)) continue;

                            var nodes = nav.Select("/EtherCATInfo/Descriptions/Devices/Device");
                            // Devices are visited in document order until one matches both product
                            // code and revision.
                            while (!isDefined && nodes.MoveNext())
                            {
                                value = Convert.ToString(slaveInfo.slaveCfg.ProdCode, 16).ToUpper();
                                if (!nodes.Current.SelectSingleNode("./Type/@ProductCode").Value
                                    .Replace("#", "")
                                    .Replace("x", "")
                                    .ToUpper().TrimStart('0')
                                    .Equals(value.TrimStart('0'))) continue;

                                value = Convert.ToString(slaveInfo.revisionNo, 16).ToUpper();
                                if (!nodes.Current.SelectSingleNode("./Type/@RevisionNo").Value
                                    .Replace("#", "")
                                    .Replace("x", "")
                                    .ToUpper().TrimStart('0')
                                    .Equals(value.TrimStart('0'))) continue;

                                value = nodes.Current.SelectSingleNode("./Name").Value;
                                // The text starts with the two-digit scan position and the
                                // four-digit hex address; scan position 3 at address 0x1003 gives
                                // '03 : [1003] ' followed by the device name.
                                slaveInfo.name = string.IsNullOrEmpty(value) ? string.Format("{0:00} : [{1:X4}] UNKNOWN", j, slaveInfo.physAddr) : string.Format("{0:00} : [{1:X4}] {2})", j, slaveInfo.physAddr, value);

                                // Node Slave Info
                                nodeSlavesInfo = new TreeNode() { Text = slaveInfo.name, ImageIndex = slaveNumber++ };

                                // Node PDO Info
                                GetPdoList(slaveInfo, nodes.Current);

                                isDefined = true;
                                break;
                            }

                            if (isDefined) break;
                        }

                        if (!isDefined)
                        {
                            // A slave with no matching device still gets a node and a list entry,
                            // with empty PDO lists, so later positions stay aligned.
                            nodeSlavesInfo = new TreeNode() { Text = string.Format("[{0}] UNKNOWN", j), ImageIndex = slaveNumber++ };
                        }

                        node.Nodes.Add(nodeSlavesInfo);
                        slaveInfoList.Add(slaveInfo);

                        j++;
                    }

                    // The network node is attached only after all its slaves have been added.
                    tvwAxisList.Nodes[0].Nodes.Add(node);
                }

                this.Enabled = true;
                tvwAxisList.ExpandAll();
            }
            catch(Exception ex)
            {
                // Any exception ends the scan of the remaining networks and is logged with the
                // method name.
                ucLogView.log.Add(this.Text, System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        //---------------------------------------------------------------------------------
        private bool GetPdoList(SlaveInfo slaveInfo, XPathNavigator node)
        //---------------------------------------------------------------------------------
        {
            // Reads the RxPdo elements and then the TxPdo elements of one matched Device element
            // into slaveInfo. It returns false only after logging an exception.
            try
            {
                {
                    var nodes = node.Select("RxPdo");
                    if(nodes.Count > 0)
                    {
                        int j = 0;
                        // Reset once per call rather than once per PDO. When several PDOs are
                        // taken, their entries therefore get consecutive offsets in one buffer
                        // layout.
                        rxOffset = 0;

                        // A configured position that is out of range falls back to the first
                        // element; with two RxPdo elements, position 5 becomes 0.
                        if (slaveInfo.outPdoIndex >= nodes.Count) slaveInfo.outPdoIndex = 0;
                        while(nodes.MoveNext())
                        {
                            if(slaveInfo.axisType == 1)
                            {
                                if(nodes.Current.SelectSingleNode("./Index") != null)
                                {
                                    // j counts RxPdo elements that have an Index child, and each
                                    // one is passed over until j reaches outPdoIndex. For example,
                                    // outPdoIndex 1 skips the first such element and takes the
                                    // second.
                                    if(j++ != slaveInfo.outPdoIndex) { continue; }
                                }
                            }
                            else
                            {
                                // When axisType is not 1, every RxPdo that has an Sm attribute is
                                // taken and all of its entries are appended.
                                if(nodes.Current.SelectSingleNode("./@Sm") == null) { continue; }
                                if(nodes.Current.SelectSingleNode("./@Sm").Value == null) { continue; }
                            }

                            slaveInfo.rxPdoIndex = nodes.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", "0x");
                            if (nodes.Current.SelectSingleNode("./Name") != null) slaveInfo.rxPdoName = nodes.Current.SelectSingleNode("./Name").Value;

                            var nodesEntry = nodes.Current.Select("Entry");
                            while(nodesEntry.MoveNext())
                            {
                                var entryInfo = new EntryInfo();

                                // Index and SubIndex are turned into '0x...' text for
                                // Func.HexToDecInt32. BitLen is parsed as plain decimal; if it is
                                // not plain decimal, bitLen stays 0, which gives size 0 and leaves
                                // the offset unchanged.
                                if (nodesEntry.Current.SelectSingleNode("./Index") != null) entryInfo.index = Func.HexToDecInt32(nodesEntry.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", "0x"));
                                if (nodesEntry.Current.SelectSingleNode("./SubIndex") != null) entryInfo.subIndex = Func.HexToDecInt32(nodesEntry.Current.SelectSingleNode("./SubIndex").Value.Replace("#", "").Replace("x", "0x"));
                                if (nodesEntry.Current.SelectSingleNode("./BitLen") != null) Int32.TryParse(nodesEntry.Current.SelectSingleNode("./BitLen").Value.Replace("#", "").Replace("x", "0x"), out entryInfo.bitLen);

                                // Size is whole bytes: BitLen 16 gives 2, 32 gives 4, 12 gives 1.
                                // A BitLen below 8 gives 0, so that entry is shown from the byte
                                // holding it and never written.
                                entryInfo.size = entryInfo.bitLen >> 3;
                                // The offset comes from a running bit sum kept in a form field and
                                // restarted for each slave; it is the byte holding the entry's first
                                // bit. Entries of 16, 32 and 8 bits get offsets 0, 2 and 6.
                                // t_Pdo_Tick and the edit handler read and write the buffer at these
                                // offsets.
                                entryInfo.offset = rxOffset >> 3;
                                rxOffset += entryInfo.bitLen;

                                if (nodesEntry.Current.SelectSingleNode("./Name") != null) entryInfo.name = nodesEntry.Current.SelectSingleNode("./Name").Value.Replace("#", "").Replace("x", "0x");
                                if (nodesEntry.Current.SelectSingleNode("./DataType") != null) entryInfo.dataType = nodesEntry.Current.SelectSingleNode("./DataType").Value.Replace("#", "").Replace("x", "0x");

                                slaveInfo.rxPdoSize += entryInfo.size;
                                slaveInfo.rxPdoEntryList.Add(entryInfo);
                            }

                            // An axisType 1 slave stops after its one chosen PDO, while other
                            // slaves go on through every element.
                            if (slaveInfo.axisType == 1) { break; }
                        }
                    }
                    else
                    {
                        if (nodes.Current.SelectSingleNode("./Name") != null) slaveInfo.rxPdoIndex = nodes.Current.SelectSingleNode("./Name").Value;
                        // With no RxPdo elements, the label shows this text and the entry list
                        // stays empty.
                        slaveInfo.rxPdoName = "RxPDO is nothing";
                    }
                }

                {
                    // Same selection and layout as the RxPdo block, using inPdoIndex and txOffset
                    // on the TxPdo elements.
                    var nodes = node.Select("TxPdo");
                    if (nodes.Count > 0)
                    {
                        int j = 0;
                        txOffset = 0;

                        if (slaveInfo.inPdoIndex >= nodes.Count) slaveInfo.inPdoIndex = 0;
                        while (nodes.MoveNext())
                        {
                            if (slaveInfo.axisType == 1)
                            {
                                if (nodes.Current.SelectSingleNode("./Index") != null)
                                {
                                    if (j++ != slaveInfo.inPdoIndex) { continue; }
                                }
                            }
                            else
                            {
                                if (nodes.Current.SelectSingleNode("./@Sm") == null) { continue; }
                                if (nodes.Current.SelectSingleNode("./@Sm").Value == null) { continue; }
                            }

                            slaveInfo.txPdoIndex = nodes.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", "0x");
                            if (nodes.Current.SelectSingleNode("./Name") != null) slaveInfo.txPdoName = nodes.Current.SelectSingleNode("./Name").Value;

                            var nodesEntry = nodes.Current.Select("Entry");
                            while (nodesEntry.MoveNext())
                            {
                                var entryInfo = new EntryInfo();

                                if (nodesEntry.Current.SelectSingleNode("./Index") != null) entryInfo.index = Func.HexToDecInt32(nodesEntry.Current.SelectSingleNode("./Index").Value.Replace("#", "").Replace("x", "0x"));
                                if (nodesEntry.Current.SelectSingleNode("./SubIndex") != null) entryInfo.subIndex = Func.HexToDecInt32(nodesEntry.Current.SelectSingleNode("./SubIndex").Value.Replace("#", "").Replace("x", "0x"));
                                if (nodesEntry.Current.SelectSingleNode("./BitLen") != null) Int32.TryParse(nodesEntry.Current.SelectSingleNode("./BitLen").Value.Replace("#", "").Replace("x", "0x"), out entryInfo.bitLen);

                                entryInfo.size = entryInfo.bitLen >> 3;
                                entryInfo.offset = txOffset >> 3;
                                txOffset += entryInfo.bitLen;

                                if (nodesEntry.Current.SelectSingleNode("./Name") != null) entryInfo.name = nodesEntry.Current.SelectSingleNode("./Name").Value.Replace("#", "").Replace("x", "0x");
                                if (nodesEntry.Current.SelectSingleNode("./DataType") != null) entryInfo.dataType = nodesEntry.Current.SelectSingleNode("./DataType").Value.Replace("#", "").Replace("x", "0x");

                                slaveInfo.txPdoSize += entryInfo.size;
                                slaveInfo.txPdoEntryList.Add(entryInfo);
                            }

                            if (slaveInfo.axisType == 1) { break; }
                        }
                    }
                    else
                    {
                        if (nodes.Current.SelectSingleNode("./Name") != null) slaveInfo.txPdoIndex = nodes.Current.SelectSingleNode("./Name").Value;
                        slaveInfo.txPdoName = "TxPDO is nothing";
                    }
                }

                return true;
            }
            catch(Exception e)
            {
                // Logged with the slave name. Entries added before the exception stay in the
                // lists.
                ucLogView.log.Add(this.Text, System.Reflection.MethodBase.GetCurrentMethod().Name, string.Format("{0} : {1}", slaveInfo.name, e), 100, 2);
                return false;
            }
        }

        //---------------------------------------------------------------------------------
        private void tvwAxisList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        //---------------------------------------------------------------------------------
        {
            // Level 1 is a network node, and it sets no slave, so UpdateForm finds nothing. Level
            // 2 is a slave node; its ImageIndex is the list position, and the slave position is
            // taken from that list entry.
            if (e.Node.Level == 1)
            {
                netIndex = e.Node.Index;
                slaveIndex = -1;
            }
            else if (e.Node.Level == 2)
            {
                netIndex = e.Node.Parent.Index;
                // slaveIndex goes to the SDO calls and UpdateForm's lookup, while slaveNumber
                // picks the SlaveInfo that the timer and the edit handler use.
                slaveIndex = slaveInfoList[e.Node.ImageIndex].slaveIndex;
                slaveNumber = e.Node.ImageIndex;
            }

            // A click on the root changes no field and only refills the lists for the current
            // selection.
            UpdateForm();
        }

        //---------------------------------------------------------------------------------
        private void UpdateForm()
        //---------------------------------------------------------------------------------
        {
            // The lookup uses network and scan position, not slaveNumber. When nothing matches,
            // the method returns and the lists keep their old rows.
            var slaveInfo = slaveInfoList.Find(x => x.netIndex == netIndex && x.slaveIndex == slaveIndex);
            if (slaveInfo == null) return;

            lblTxPdo.Text = string.Format("{0} ({1})", slaveInfo.txPdoIndex, slaveInfo.txPdoName);
            lvwTxPdo.Items.Clear();
            foreach (var item in slaveInfo.txPdoEntryList)
            {
                var entryInfo = item;
                // Column 0 is the row number. Columns 6 and 7 start empty and are filled by
                // t_Pdo_Tick, which addresses rows by the same positions as the entry list.
                var lvi = new ListViewItem(lvwTxPdo.Items.Count.ToString());
                lvi.SubItems.Add(string.Format("0x{0:X4}", entryInfo.index));
                lvi.SubItems.Add(string.Format("0x{0:X2}", entryInfo.subIndex));
                lvi.SubItems.Add(string.Format("{0}", entryInfo.bitLen));
                lvi.SubItems.Add(entryInfo.name);
                lvi.SubItems.Add(entryInfo.dataType);
                lvi.SubItems.Add(string.Empty);
                lvi.SubItems.Add(string.Empty);

                lvwTxPdo.Items.Add(lvi);
            }

            lblRxPdo.Text = string.Format("{0} ({1})", slaveInfo.rxPdoIndex, slaveInfo.rxPdoName);
            // Rebuilt the same way; lvwRxPdo_MouseUp maps a clicked row back to rxPdoEntryList by
            // this position.
            lvwRxPdo.Items.Clear();
            foreach (var item in slaveInfo.rxPdoEntryList)
            {
                var entryInfo = item;
                var lvi = new ListViewItem(lvwRxPdo.Items.Count.ToString());
                lvi.SubItems.Add(string.Format("0x{0:X4}", entryInfo.index));
                lvi.SubItems.Add(string.Format("0x{0:X2}", entryInfo.subIndex));
                lvi.SubItems.Add(string.Format("{0}", entryInfo.bitLen));
                lvi.SubItems.Add(entryInfo.name);
                lvi.SubItems.Add(entryInfo.dataType);
                lvi.SubItems.Add(string.Empty);
                lvi.SubItems.Add(string.Empty);

                lvwRxPdo.Items.Add(lvi);
            }
        }

        //---------------------------------------------------------------------------------
        private void t_Pdo_Tick(object sender, EventArgs e)
        //---------------------------------------------------------------------------------
        {
            // One scratch value shared by every entry and both lists.
            int tempVal = 0;

            // Returns when slaveNumber is past the end of the list, for example when Init kept no
            // slaves.
            if (slaveNumber >= slaveInfoList.Count) return;

            if(slaveInfoList[slaveNumber].axisType == 1)
            {
                for (byte i = 0; i < slaveInfoList[slaveNumber].txPdoEntryList.Count; i++)
                {
                    var bit = slaveInfoList[slaveNumber].txPdoEntryList[i];

                    // Each entry is read over CoE SDO with its byte size, and the value is shown
                    // as an unsigned byte, a signed 16-bit or a 32-bit number depending on size.
                    // For example, 0xFFFF read as 2 bytes shows -1 and 0xFFFF.
                    TelmeTro_ref.ecSlv_ReadCoeSdo_A(netIndex, slaveIndex, bit.index, bit.subIndex, 0, bit.size, ref tempVal, ref errorCode);
                    switch(bit.size)
                    {
                        case 1:
                            lvwTxPdo.Items[i].SubItems[6].Text = string.Format("{0}", (byte)tempVal);
                            lvwTxPdo.Items[i].SubItems[7].Text = string.Format("0x{0:X}", (byte)tempVal);
                            break;
                        case 2:
                            lvwTxPdo.Items[i].SubItems[6].Text = string.Format("{0}", (Int16)tempVal);
                            lvwTxPdo.Items[i].SubItems[7].Text = string.Format("0x{0:X}", (Int16)tempVal);
                            break;
                        default:
                            lvwTxPdo.Items[i].SubItems[6].Text = string.Format("{0}", tempVal);
                            lvwTxPdo.Items[i].SubItems[7].Text = string.Format("0x{0:X}", tempVal);
                            break;
                    }
                }

                for (byte i = 0; i < slaveInfoList[slaveNumber].rxPdoEntryList.Count; i++)
                {
                    var bit = slaveInfoList[slaveNumber].rxPdoEntryList[i];

                    // Output entries are read back the same way, so the RxPdo view shows the
                    // values held by the slave.
                    TelmeTro_ref.ecSlv_ReadCoeSdo_A(netIndex, slaveIndex, bit.index, bit.subIndex, 0, bit.size, ref tempVal, ref errorCode);
                    switch (bit.size)
                    {
                        case 1:
                            lvwRxPdo.Items[i].SubItems[6].Text = string.Format("{0}", (byte)tempVal);
                            lvwRxPdo.Items[i].SubItems[7].Text = string.Format("0x{0:X}", (byte)tempVal);
                            break;
                        case 2:
                            lvwRxPdo.Items[i].SubItems[6].Text = string.Format("{0}", (Int16)tempVal);
                            lvwRxPdo.Items[i].SubItems[7].Text = string.Format("0x{0:X}", (Int16)tempVal);
                            break;
                        default:
                            lvwRxPdo.Items[i].SubItems[6].Text = string.Format("{0}", tempVal);
                            lvwRxPdo.Items[i].SubItems[7].Text = string.Format("0x{0:X}", tempVal);
                            break;
                    }
                }
            }
            else
            {
                // The input buffer pointer is fetched again on every tick from the current device
                // ID and the slave's physical address, and each entry is read at its byte offset.
                inPdoPtr = SafeNativeMethods.ecSlv_InPDO_GetBufPtr(Device.CurrentDevice.ID, slaveInfoList[slaveNumber].physAddr, 0, ref errorCode);

                for (byte i = 0; i < slaveInfoList[slaveNumber].txPdoEntryList.Count; i++)
                {
                    var bit = slaveInfoList[slaveNumber].txPdoEntryList[i];
                    switch (bit.size)
                    {
                        case 0:
                        // A size 0 entry shows the whole byte that holds it. For example, a 1-bit
                        // entry placed after an 8-bit entry has bit offset 8 and shows the byte at
                        // offset 1.
                        case 1: tempVal = Marshal.ReadByte(inPdoPtr, bit.offset); break;
                        // ReadInt16 sign-extends into tempVal, so a stored 0xFFFF shows -1 and
                        // 0xFFFFFFFF.
                        case 2: tempVal = Marshal.ReadInt16(inPdoPtr, bit.offset); break;
                        case 4: tempVal = Marshal.ReadInt32(inPdoPtr, bit.offset); break;
                    }

                    lvwTxPdo.Items[i].SubItems[6].Text = tempVal.ToString();
                    lvwTxPdo.Items[i].SubItems[7].Text = string.Format("0x{0:X}", tempVal);
                }

                // Kept in the field so that lvwRxPdo_MouseUp can write through it.
                outPdoPtr = SafeNativeMethods.ecSlv_OutPDO_GetBufPtr(Device.CurrentDevice.ID, slaveInfoList[slaveNumber].physAddr, 0, ref errorCode);
                for (byte i = 0; i < slaveInfoList[slaveNumber].rxPdoEntryList.Count; i++)
                {
                    var bit = slaveInfoList[slaveNumber].rxPdoEntryList[i];
                    switch (bit.size)
                    {
                        case 0:
                        case 1: tempVal = Marshal.ReadByte(outPdoPtr, bit.offset); break;
                        case 2: tempVal = Marshal.ReadInt16(outPdoPtr, bit.offset); break;
                        case 4: tempVal = Marshal.ReadInt32(outPdoPtr, bit.offset); break;
                    }

                    lvwRxPdo.Items[i].SubItems[6].Text = tempVal.ToString();
                    lvwRxPdo.Items[i].SubItems[7].Text = string.Format("0x{0:X}", tempVal);
                }
            }
        }
        //---------------------------------------------------------------------------------
        private void lvwRxPdo_MouseUp(object sender, MouseEventArgs e)
        //---------------------------------------------------------------------------------
        {
            // Finds the clicked column from the column widths and the row from fixed pixel
            // heights, opens KeyPad on the Value or Value_Hex cell, and writes the result back.
            int tempColumn = 0;
            int tempRow = 0;
            int pos = 0;

            int colX = e.X;
            int sum = 0;
            // Column i covers the span from sum to colNext. For example, widths 30 and 60 put x 45
            // in column 1. A point exactly on a boundary, or right of the last column, leaves
            // tempColumn at 0.
            int colNext = lvwRxPdo.Columns[0].Width;
            for (int i = 0; i < lvwRxPdo.Columns.Count; i++)
            {
                if (colX > sum && colX < colNext)
                {
                    tempColumn = i;
                    break;
                }

                if (i + 1 >= lvwRxPdo.Columns.Count) break;

                sum = colNext;
                colNext += lvwRxPdo.Columns[i + 1].Width;
            }

            // Only the Value column (6) and the Value_Hex column (7) can be edited.
            if (tempColumn < 6) return;
            if (lvwRxPdo.Items.Count == 0) return;

            int rowY = e.Y;
            // Visible rows are hit-tested with a fixed 23-pixel header and 25-pixel rows: the top
            // visible row spans 23 to 48, and the next spans 48 to 73. The result is then shifted by
            // the top visible item. A click below the last row returns without editing.
            sum = 23;
            int rowNext = 48;
            for (int i = 0; i < lvwRxPdo.Items.Count; i++)
            {
                if (rowY > sum && rowY < rowNext)
                {
                    tempRow = i;
                    break;
                }

                if (i == lvwRxPdo.Items.Count - 1) return;

                sum = rowNext;
                rowNext = sum + 25;
            }

            // Adds the index of the top visible item so the hit-tested row maps onto the scrolled
            // list; the third visible row with TopItem 10 gives row 12.
            tempRow += lvwRxPdo.TopItem.Index;
            if (tempRow >= lvwRxPdo.Items.Count) return;

            if (tempColumn == 6)
            {
                KeyPad.ShowWithValue(lvwRxPdo.Items[tempRow].SubItems[6].Text, false);
            }
            else if (tempColumn == 7)
            {
                KeyPad.ShowWithValue(lvwRxPdo.Items[tempRow].SubItems[7].Text, true);
            }

            // KeyPad.value is taken as a number whichever column opened it. On cancel nothing is
            // written.
            int value = (int)KeyPad.value;
            if(KeyPad.isCancel == false)
            {
                // tempRow indexes rxPdoEntryList directly, relying on the rows belonging to the
                // same slave that slaveNumber selects.
                var bit = slaveInfoList[slaveNumber].rxPdoEntryList[tempRow];
                if(slaveInfoList[slaveNumber].axisType == 1)
                {
                    // Writes by SDO and puts the entered value in the clicked cell as decimal,
                    // even in Value_Hex. The next tick overwrites both cells with the value read
                    // back.
                    TelmeTro_ref.ecSlv_WriteCoeSdo_A(netIndex, slaveIndex, bit.index, bit.subIndex, 0, bit.size, ref value, ref errorCode, 2);
                    lvwRxPdo.Items[tempRow].SubItems[tempColumn].Text = value.ToString();
                }
                else
                {
                    // Writes into the output buffer that t_Pdo_Tick fetched last. One- and
                    // two-byte writes keep only the low bytes, so 300 written as one byte stores
                    // 44.
                    switch(bit.size)
                    {
                        case 1: Marshal.WriteByte(outPdoPtr, bit.offset, (byte)value); break;
                        case 2: Marshal.WriteInt16(outPdoPtr, bit.offset, (Int16)value); break;
                        case 4: Marshal.WriteInt32(outPdoPtr, bit.offset, value); break;
                    }
                }
            }
        }

        //---------------------------------------------------------------------------------
        private void formPdoEditor_FormClosing(object sender, FormClosingEventArgs e)
        //---------------------------------------------------------------------------------
        {
            // Stopping the timer first keeps ticks from touching the lists or buffers while the
            // form closes.
            t_Pdo.Stop();
            // Removing a new delegate instance works because delegates compare equal by target and
            // method.
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(DeviceTypeChangeEvent);
        }

        //---------------------------------------------------------------------------------
        private void DeviceTypeChangeEvent(object sender, EventArgs e)
        //---------------------------------------------------------------------------------
        {
            // Any switch to a device that is not EtherCAT closes this form.
            if (Device.CurrentDevice.deviceType != d.DevType.EtherCAT) this.Close();
        }

        #endregion
    }
}

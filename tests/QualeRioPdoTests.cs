using System;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using QualeRio.Tool;
using Xunit;

namespace Tests
{
    // QualeRio's EtherCAT tools PDO and Dictionary: the slaves of the stand-ins' EtherCAT network, described by the ESI files
    // ESI/StandIn_ServoDrive.xml (slaves 0-3 servo drives) and ESI/Welredex_StandIn.xml (4-5 I/O modules, 6 a temperature
    // controller, 7 the AB trigger module).
    public partial class QualeRioTests
    {
        static void Click(formSlaveList list, int slave) => list.SlaveChange(null, new TreeNodeMouseClickEventArgs(
            Form.Get<TreeView>(list, "tvwAxisList").Nodes[0].Nodes[0].Nodes[slave], MouseButtons.Left, 1, 0, 0));

        static string[] Col(ListView l, int c) => l.Items.Cast<ListViewItem>().Select(i => i.SubItems[c].Text).ToArray();

        // PDO: the selected slave's rx and tx entries from its ESI; its input values are read from the slave's process image.
        [Fact]
        public void Pdo_ListsTheSelectedSlavesMappingAndItsInputs()
        {
            Scan();
            Select(DevType.EtherCAT);
            var pdo = Open<formPDO>("rbBtnPdoEditor");
            try
            {
                Assert.Equal(new[] { "Controlword", "Target position" }, Col(pdo.lvwRxPdo, 5));
                Assert.Contains("FeedCnt", Col(pdo.lvwTxPdo, 5));
                Click(pdo.slaveList, 4);
                Assert.Equal(new[] { "0x6000" }, Col(pdo.lvwTxPdo, 1));
                Assert.Equal(new[] { "DO 0-15" }, Col(pdo.lvwRxPdo, 5));
                var image = Drivers.Machine.Board("EtherCAT", 0).Slaves[4].InPdo;
                image[0] = 0x34; image[1] = 0x12;
                Form.Call(pdo, "t_Pdo_Tick");
                Assert.Equal("4660", pdo.lvwTxPdo.Items[0].SubItems[7].Text);
            }
            finally { Close("rbBtnPdoEditor"); }
        }

        // The pad of an output's hex column: "1F" puts out 31; an entry that is no hex number leaves the output as it was.
        [Fact]
        public void Pdo_HexEntry_PutsOutTheTypedNumber()
        {
            Scan();
            Select(DevType.EtherCAT);
            var pdo = Open<formPDO>("rbBtnPdoEditor");
            try
            {
                Click(pdo.slaveList, 4);
                var image = Drivers.Machine.Board("EtherCAT", 0).Slaves[4].OutPdo;
                Pad(pdo.lvwRxPdo, 0, 8, "1F");
                Assert.Equal(0x1F, image[0]);
                Pad(pdo.lvwRxPdo, 0, 8, "xyz");
                Assert.Equal(0x1F, image[0]);
            }
            finally { Close("rbBtnPdoEditor"); }
        }

        // A click on an output's Repeat cell opens no pad and puts out nothing: the value typed before for another output
        // is not written to it.
        [Fact]
        public void Pdo_RepeatCell_PutsOutNoEarlierPadValue()
        {
            Scan();
            Select(DevType.EtherCAT);
            var pdo = Open<formPDO>("rbBtnPdoEditor");
            try
            {
                var sdo = Drivers.Machine.Board("EtherCAT", 0).Slaves[0].Sdo;
                Assert.Equal(1, Pad(pdo.lvwRxPdo, 1, 7, "1000"));
                Assert.Equal(1000, sdo[0x607A << 8]);
                sdo.TryGetValue(0x6040 << 8, out long controlword);
                var cell = pdo.lvwRxPdo.Items[0].SubItems[9].Bounds;
                Drag(pdo.lvwRxPdo, new System.Drawing.Point(cell.X + 2, cell.Y + 2));
                sdo.TryGetValue(0x6040 << 8, out long after);
                Assert.Equal(controlword, after);
            }
            finally { Close("rbBtnPdoEditor"); }
        }

        // Dictionary: the selected slave's objects; a shown subindex is read from the slave by SDO.
        [Fact]
        public void Dictionary_ListsTheSlavesObjectsAndReadsTheShownOnes()
        {
            Scan();
            Select(DevType.EtherCAT);
            var dic = Open<formDictionary>("rbBtnDictionary");
            try
            {
                var tree = dic.tgvObject;
                for (int i = 0; i < 200 && tree.VisibleNodes.Count == 0; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                Assert.Equal(new[] { "0x1000", "0x1008", "0x1018", "0x6040", "0x6041", "0x6064", "0x607A" }, tree.VisibleNodes.Select(n => ((BaseItem)n.Tag).Index));
                tree.Expand(tree.VisibleNodes[2], true);
                var vendor = (BaseItem)tree.VisibleNodes[4].Tag;
                Assert.Equal("Vendor ID", vendor.Name);
                string value = vendor.Value;
                // the screen reads what it shows every 500 ms on its own thread, logging each read through the log view
                for (int i = 0; i < 300 && value != "131"; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); value = vendor.Value; }
                Assert.Equal("131", value);
            }
            finally { Close("rbBtnDictionary"); }
        }

        // A STRING subindex shows the text read from the slave (the identity's serial number taken as a 4-byte string).
        [Fact]
        public void Dictionary_StringSubindexShowsTheTextRead()
        {
            Scan();
            Select(DevType.EtherCAT);
            var dic = Open<formDictionary>("rbBtnDictionary");
            SubIdexItem serial = null;
            string type = null;
            try
            {
                var tree = dic.tgvObject;
                for (int i = 0; i < 200 && tree.VisibleNodes.Count == 0; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                tree.Expand(tree.VisibleNodes[2], true);
                serial = (SubIdexItem)tree.VisibleNodes[7].Tag;
                Assert.Equal("Serial number", serial.Name);
                type = serial.dataType.type;
                serial.dataType.type = serial.obj.subItems[4].Type = "STRING(4)";
                Drivers.Machine.Board("EtherCAT", 0).Slaves[0].Serial = 0x31565244;   // "DRV1"
                string value = serial.Value;
                for (int i = 0; i < 300 && value != "DRV1"; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); value = serial.Value; }
                Assert.Equal("DRV1", value);
            }
            finally
            {
                if (type != null) serial.dataType.type = serial.obj.subItems[4].Type = type;
                Close("rbBtnDictionary");
            }
        }

        // A subindex whose name its object's type does not list (its type then taken from the type's second member), edited
        // in its Value cell, is written to its own subindex, not to the one of the type it was given.
        [Fact]
        public void Dictionary_EditedSubindexOfAnUnlistedNameIsWrittenToItsOwnSubindex()
        {
            Scan();
            Select(DevType.EtherCAT);
            var dic = Open<formDictionary>("rbBtnDictionary");
            ObjectSubItem output = null;
            string name = null;
            try
            {
                var tree = dic.tgvObject;
                Click(dic.slaveList, 4);
                for (int i = 0; i < 200 && (tree.VisibleNodes.Count != 3 || ((BaseItem)tree.VisibleNodes[2].Tag).Index != "0x7000"); i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                output = ((BaseItem)tree.VisibleNodes[2].Tag).obj.subItems[1];
                name = output.Name;
                output.Name = "Output word";
                tree.Expand(tree.VisibleNodes[2], true);
                var node = tree.VisibleNodes[4];
                Assert.Equal("0x7000 : 1", ((BaseItem)node.Tag).Index);
                var sdo = Drivers.Machine.Board("EtherCAT", 0).Slaves[4].Sdo;
                sdo.Remove(0x7000 << 8 | 1);
                tree.SelectedNode = node;
                tree.BeginEdit(Form.Get<WelredexControl.NodeControls.NodeTextBox>(dic, "_value"), node);
                tree.Controls.OfType<TextBox>().Single().Text = "4660";
                tree.EndEdit(true);
                Assert.True(sdo.TryGetValue(0x7000 << 8 | 1, out long value));
                Assert.Equal(4660, value);
            }
            finally
            {
                if (name != null) output.Name = name;
                Close("rbBtnDictionary");
            }
        }

        // With no device selected both screens open with their controls off and no slave list.
        [Fact]
        public void PdoAndDictionary_WithNoDevice_OpenDisabled()
        {
            Scan();
            WelredexSys.Device = null;
            try
            {
                var pdo = Open<formPDO>("rbBtnPdoEditor");
                Assert.Null(pdo.slaveList);
                Assert.False(pdo.lvwRxPdo.Enabled);
                var dic = Open<formDictionary>("rbBtnDictionary");
                Assert.Null(dic.slaveList);
                Assert.False(dic.tgvObject.Enabled);
            }
            finally { Close("rbBtnPdoEditor"); Close("rbBtnDictionary"); WelredexSys.Device = WelredexSys.Devices[0]; }
        }
    }
}

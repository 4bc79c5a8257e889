using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using QualeRio.EtherCAT;
using Xunit;

namespace Tests
{
    // QualeRio's EtherCAT configurator (Main tab › Config) on the stand-ins' EtherCAT network: Slave Info, Download, Net Info,
    // Upload and the PDO edit of Process Data (slaves 0-3 servo drives, 4-5 I/O modules, ESI/Welredex_StandIn.xml).
    public partial class QualeRioTests
    {
        static formConfig_Main OpenConfigOfTheNetwork()
        {
            Scan();
            Select(DevType.EtherCAT);
            return Open<formConfig_Main>("rbBtnConfig");
        }

        static void ConfigButton(formConfig_Main cfg, string name) => Form.Get<RibbonButton>(cfg, name).PerformClick();

        // A slave of the tree clicked, as the user selects it.
        static void ConfigPick(formConfig_Main cfg, int slave)
        {
            var node = cfg.tvwSlave.Nodes[slave];
            typeof(formConfig_Main).GetMethod("tvwSlave_NodeMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(cfg, new object[] { cfg.tvwSlave, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
        }

        // Download, its two closing messages answered OK and No (no reload); returns the texts of the messages that came up.
        static List<string> ConfigDownload(formConfig_Main cfg)
        {
            var texts = new List<string>();
            var btn = Form.Get<RibbonButton>(cfg, "rbBtnDownload");
            Form.Modal(() =>
            {
                btn.PerformClick();
                for (int i = 0; i < 1000 && !btn.Enabled; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
            }, d => texts.Add(ConfigDialogText(d)), d => { texts.Add(ConfigDialogText(d)); d.DialogResult = DialogResult.No; });
            Assert.True(btn.Enabled);
            return texts;
        }

        // A message box's text, another dialog's title (the scan result that lists what refuses a Download).
        static string ConfigDialogText(System.Windows.Forms.Form d) => d.GetType().Name == "MessageBoxForm" ? Form.BoxText(d) : d.Text;

        static string CecOfTheNetwork => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DRAMERIX", "CEcatNetCfg_0_0.cec");

        // The slaves as the configurator kept them before a test changed them, put back after it (a later test's scan shows them).
        static void ConfigRestore(Dictionary<int, List<SlaveInfo>> kept)
        {
            Close("rbBtnConfig");
            QualeRio.LazySingleTone<SlaveManager>.t.CopyFrom(kept);
            File.Delete(CecOfTheNetwork);
            Scan();
        }

        // Slave Info: the selected slave's values (name, vendor, product code, its settings in the grid); another slave's after.
        [Fact]
        public void SlaveInfo_ShowsTheSelectedSlavesValues()
        {
            var cfg = OpenConfigOfTheNetwork();
            try
            {
                ConfigButton(cfg, "rbBtnSlaveInfo");
                var info = Form.Get<formConfig_SlaveInfo>(cfg, "formSlaveInfo");
                ConfigPick(cfg, 0);
                Assert.Equal("Servo drive", Form.Get<Label>(info, "lblProduct").Text);
                Assert.Equal("0x100", Form.Get<Label>(info, "lblProdCode").Text);
                Assert.Equal("OMRON", Form.Get<Label>(info, "lblVendor").Text);
                Assert.Equal("1001", ((SlaveInfo)Form.Get<PropertyGrid>(info, "pgItem").SelectedObject).PhysAddr_Hex);
                ConfigPick(cfg, 5);
                Assert.Equal("I/O module 16DI/16DO", Form.Get<Label>(info, "lblProduct").Text);
                Assert.Equal("0x200", Form.Get<Label>(info, "lblProdCode").Text);
                Assert.Equal("1006", ((SlaveInfo)Form.Get<PropertyGrid>(info, "pgItem").SelectedObject).PhysAddr_Hex);
            }
            finally { Close("rbBtnConfig"); }
        }

        // Download: the master has booted, so it goes through (no device error shown); the network's configuration file is
        // written and downloaded.
        [Fact]
        public void Download_GoesThroughAndWritesTheConfigurationFile()
        {
            File.Delete(CecOfTheNetwork);
            var kept = QualeRio.LazySingleTone<SlaveManager>.t.CopyTo();
            var cfg = OpenConfigOfTheNetwork();
            try
            {
                var log = Logged(() => Assert.Equal(new[] { "Download Successful,Re-Power the changed module", "Download Successful, Do you want to reload the information?" }, ConfigDownload(cfg)));
                Assert.Empty(Form.Get<List<ConfigError>>(cfg, "deviceConfigError"));
                Assert.True(File.Exists(CecOfTheNetwork));
                Assert.Contains(log, l => l.title == "ecCfgFile_Download" && l.errorCode == 0);
                // the ESCD header's size counts the slave sections: more than its own 12 bytes, no more than follows the signature
                var data = File.ReadAllBytes(CecOfTheNetwork);
                int at = Enumerable.Range(0, data.Length - 3).Last(i => BitConverter.ToInt32(data, i) == 0x50321234);
                Assert.InRange(BitConverter.ToInt32(data, at + 4), 13, data.Length - at - 4);
            }
            finally { ConfigRestore(kept); }
        }

        // The configuration file (as Save writes it) reads back with the slaves it holds; a file holding another type is refused
        // by that type, not read and then failed on the cast.
        [Fact]
        public void ConfigFile_ReadsBackItsSlaves_AndRefusesAnotherType()
        {
            OpenConfigOfTheNetwork();
            Close("rbBtnConfig");
            var slaves = QualeRio.LazySingleTone<SlaveManager>.t;
            string path = Path.Combine(Path.GetTempPath(), "config-" + Guid.NewGuid().ToString("N") + ".cpf");
            try
            {
                slaves.Serialize(path);
                var read = new Dictionary<int, List<SlaveInfo>>();
                Assert.True(slaves.Deserialize(path, ref read));
                Assert.NotEmpty(read[0]);
                Assert.Equal(slaves[0].Select(x => x.NodeName), read[0].Select(x => x.NodeName));
                using (var fs = File.Create(path)) new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, new Version(1, 0));
                var log = Logged(() => Assert.False(slaves.Deserialize(path, ref read)));
                Assert.Contains(log, l => l.title == "Deserialize" && l.errorString != null && l.errorString.Contains("System.Version"));
            }
            finally { File.Delete(path); }
        }

        // Net Info after a Download (the configurator opened again): the network's configuration as the master keeps it and each
        // slave's PDO entries; a second Download with a slave's address changed gives the master (and the slave) the new address.
        [Fact]
        public void NetInfo_ShowsTheDownloadedConfiguration_AndASecondDownloadsChangedAddress()
        {
            var kept = QualeRio.LazySingleTone<SlaveManager>.t.CopyTo();
            var cfg = OpenConfigOfTheNetwork();
            try
            {
                ConfigDownload(cfg);
                // opened anew, the configurator reads the network's settings from the master
                cfg = Open<formConfig_Main>("rbBtnConfig");
                ConfigButton(cfg, "rbBtnNetInfo");
                var rows = Form.Get<formConfig_NetInfo>(cfg, "formNetInfo").Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>()
                    .ToDictionary(i => i.Text, i => i.SubItems[1].Text);
                Assert.Equal("8", rows["netConfig.NumSlaves"]);
                Assert.Equal("1000", rows["netConfig.CycleTime"]);
                Assert.Equal("2", rows["netConfig.NumOutpdoLogSects"]);
                Assert.Equal("28", rows["rxPdoLen"]);
                Assert.Equal("in 8 / out 3 entries", rows[cfg.tvwSlave.Nodes[0].Tag.ToString()]);
                Assert.Equal("in 2 / out 2 entries", rows[cfg.tvwSlave.Nodes[5].Tag.ToString()]);

                var slave = (SlaveInfo)cfg.tvwSlave.Nodes[5].Tag;
                slave.PhysAddr = 0x1016;
                ConfigDownload(cfg);
                var board = Drivers.Machine.Board("EtherCAT", 0);
                Assert.Equal(0x1016, Drivers.EcatConfig.Of("EtherCAT", 0).Slaves[5].PhysAddr);
                Assert.Equal(0x1016, board.Slaves[5].PhysAddr);
            }
            finally { ConfigRestore(kept); }
        }

        // Upload: the slave tree is rebuilt from the slaves as the master keeps them: after a Download with an address changed,
        // the tree shows the new address.
        [Fact]
        public void Upload_RebuildsTheSlaveTreeFromTheMaster()
        {
            var kept = QualeRio.LazySingleTone<SlaveManager>.t.CopyTo();
            var cfg = OpenConfigOfTheNetwork();
            try
            {
                ((SlaveInfo)cfg.tvwSlave.Nodes[4].Tag).PhysAddr = 0x1025;
                ConfigDownload(cfg);
                var upload = Form.Get<RibbonButton>(cfg, "rbBtnUpload");
                upload.PerformClick();
                for (int i = 0; i < 1000 && !upload.Enabled; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                Form.DoEvents();
                var names = cfg.tvwSlave.Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
                Assert.Equal(8, names.Count);
                Assert.Equal("#04  [1025h] I/O module 16DI/16DO", names[4]);
                Assert.Equal("#05  [1006h] I/O module 16DI/16DO", names[5]);
            }
            finally { ConfigRestore(kept); }
        }

        // M.Change: a slave whose alias kept in its EEPROM differs from the configured one is listed with that stored alias
        // under Alias and its station address under Address.
        [Fact]
        public void ModuleChange_ListsTheStoredAliasUnderAlias_AndTheAddressUnderAddress()
        {
            var kept = QualeRio.LazySingleTone<SlaveManager>.t.CopyTo();
            var cfg = OpenConfigOfTheNetwork();
            try
            {
                var slave = (SlaveInfo)cfg.tvwSlave.Nodes[5].Tag;
                slave.Alias = 7;
                Drivers.Machine.Board("EtherCAT", 0).Slaves[5].Eeprom[8] = 3;
                string[] row = null;
                Assert.Equal(1, Form.Modal(() => ConfigButton(cfg, "rbBtnModuleChange"), d =>
                {
                    var list = Form.Get<ListView>(d, "lvwItem");
                    for (int i = 0; i < 500 && list.Items.Count == 0; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                    row = list.Items.Cast<ListViewItem>().Single(r => r.Tag == slave).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                }));
                Assert.Equal(new[] { "5", "0x3", "0x1006" }, row.Skip(1).Take(3));
            }
            finally { ConfigRestore(kept); }
        }

        // Process Data: the servo drive's output PDO without 0x607A and with it again (contents, sync manager size, bit size);
        // Download takes the changed mapping and the drive's PDO assignment; the I/O module's fixed PDO is refused.
        [Fact]
        public void ProcessData_ServoPdoEditedAndDownloaded_IoModulesFixedPdoRefused()
        {
            var kept = QualeRio.LazySingleTone<SlaveManager>.t.CopyTo();
            var cfg = OpenConfigOfTheNetwork();
            try
            {
                ConfigButton(cfg, "rbBtnProcessData");
                var pd = cfg.formProcessData;
                ConfigPick(cfg, 0);
                pd.SmIndex = 2;
                pd.PdoAssign = 0;
                void Edit(bool with607A) => Assert.Equal(1, Form.Modal(() => Form.Call(pd, "pdoItemListToolStripMenuItem_Click"), d =>
                {
                    var tree = Form.Get<TreeView>(d, "tvwItem");
                    tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("[0x607A:")).Checked = with607A;
                    Form.Get<Button>(d, "btnOK").PerformClick();
                }));
                var lvwContent = Form.Get<ListView>(pd, "lvwPdoContent");
                var servo = cfg.curSlave;

                Edit(false);
                Assert.Equal(new[] { "0x6040:00" }, lvwContent.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal(16, servo.pdoInfo.Rx[0].Size);
                Assert.Equal(2, servo.slaveCfg.SM[2].Len);
                ConfigDownload(cfg);
                Assert.Equal(new[] { 0x60400010 }, Drivers.EcatConfig.Of("EtherCAT", 0).Entries(0, 0x1600));
                // its assignment bytes name its sync managers' PDOs (2 records: SM 2 with 0x1600, SM 3 with 0x1A00) and nothing past them
                var ass = Drivers.EcatConfig.Of("EtherCAT", 0).Slaves[0].PdoAssData;
                Assert.Equal(new byte[] { 2, 0, 2, 1, 0x00, 0x16, 3, 1, 0x00, 0x1A }, ass.Take(10));
                Assert.All(ass.Skip(10), b => Assert.Equal(0, b));

                pd.SmIndex = 2;
                pd.PdoAssign = 0;
                Edit(true);
                Assert.Equal(new[] { "0x6040:00", "0x607A:00" }, lvwContent.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal(48, servo.pdoInfo.Rx[0].Size);
                Assert.Equal(6, servo.slaveCfg.SM[2].Len);
                ConfigDownload(cfg);
                Assert.Equal(new[] { 0x60400010, 0x607A0020 }, Drivers.EcatConfig.Of("EtherCAT", 0).Entries(0, 0x1600));
                // its input PDO unassigned from SM 3; with SM 3 selected, the I/O module (two sync managers) lists its own PDOs
                pd.SmIndex = 3;
                Form.Get<ListView>(pd, "lvwPdoAssign").Items[0].Checked = false;
                ConfigPick(cfg, 4);
                Assert.Equal(new[] { "Outputs", "Inputs" }, Form.Get<ListView>(pd, "lvwPdoList").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text));
                // the drive's assignment bytes count only the record written
                ConfigDownload(cfg);
                ass = Drivers.EcatConfig.Of("EtherCAT", 0).Slaves[0].PdoAssData;
                Assert.Equal(new byte[] { 1, 0, 2, 1, 0x00, 0x16 }, ass.Take(6));
                Assert.All(ass.Skip(6), b => Assert.Equal(0, b));

                ConfigPick(cfg, 4);
                pd.SmIndex = 0;
                pd.PdoAssign = 0;
                string refused = null;
                Form.Modal(() => Form.Call(pd, "pdoItemListToolStripMenuItem_Click"), d => refused = Form.BoxText(d));
                Assert.Equal("Can not edit : Fixed PDO", refused);
            }
            finally { ConfigRestore(kept); }
        }
    }
}

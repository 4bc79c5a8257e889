using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using QualeRio.EtherCAT;
using QualeRio.Tool;
using Xunit;

namespace Tests
{
    // QualeRio's Tool screens: the Slaves screen's EEPROM write and Update, the PC delay log, Install.
    public partial class QualeRioTests
    {
        // Slaves, EEPROM: a word written reads back (the slave keeps it).
        [Fact]
        public void Slaves_EepromWrite_ReadsBackTheWord()
        {
            Scan();
            Select(DevType.EtherCAT);
            var rw = Open<formEcatSlaveRW>("rbBtnSlaveRW");
            try
            {
                ClickSlave(rw.slaveList, 1);
                Form.Get<TextBox>(rw, "tbxAddr_EEP").Text = "0x40";
                Form.Get<TextBox>(rw, "tbxSize_EEP").Text = "2";
                Form.Get<TextBox>(rw, "tbxValue_EEP").Text = "0x1234";
                Form.Get<Button>(rw, "btnWriteRom").PerformClick();
                Form.Get<TextBox>(rw, "tbxValue_EEP").Text = "0";
                Form.Get<Button>(rw, "btnReadRom").PerformClick();
                Assert.Equal("0x1234", Form.Get<TextBox>(rw, "tbxValue_EEP").Text);
            }
            finally { Close("rbBtnSlaveRW"); }
        }

        // Slaves, Update: Load (a revision picked in the slave list) fills the Config column; Update writes the rows that
        // differ into the slave's EEPROM, read back word by word.
        [Fact]
        public void Slaves_UpdateAfterLoad_WritesTheLoadedConfigurationIntoTheEeprom()
        {
            Scan();
            Select(DevType.EtherCAT);
            var rw = Open<formEcatSlaveRW>("rbBtnSlaveRW");
            try
            {
                ClickSlave(rw.slaveList, 0);
                var tab = Form.Get<TabControl>(rw, "tabSlaveRW");
                tab.SelectedTab = Form.Get<TabPage>(rw, "tabConfig");
                Form.Modal(() => Form.Get<Button>(rw, "btnFile").PerformClick(), dlg =>
                {
                    var tree = ((formConfig_SlaveList)dlg).tvwModule;
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "Welredex").Nodes.Cast<TreeNode>()
                        .Single(n => n.Text == "I/O module 16DI/16DO").Nodes[0];
                    ((formConfig_SlaveList)dlg).btnOK.PerformClick();
                });
                var items = Form.Get<ListView>(rw, "lvwItem").Items;
                Assert.Equal("0x0308", items[0].SubItems[2].Text);
                Assert.Equal("0x00000200", items[7].SubItems[2].Text);
                Form.Get<Button>(rw, "btnRead").PerformClick();
                Form.Modal(() => Form.Get<Button>(rw, "btnUpdate").PerformClick(), box => Assert.Equal("EEPROM Update Success", Form.BoxText(box)));
                tab.SelectedIndex = 0;
                foreach (var (word, size, value) in new[] { ("0x0", "2", "0x308"), ("0xA", "4", "0x200") })
                {
                    Form.Get<TextBox>(rw, "tbxAddr_EEP").Text = word;
                    Form.Get<TextBox>(rw, "tbxSize_EEP").Text = size;
                    Form.Get<Button>(rw, "btnReadRom").PerformClick();
                    Assert.Equal(value, Form.Get<TextBox>(rw, "tbxValue_EEP").Text);
                }
            }
            finally { Close("rbBtnSlaveRW"); }
        }

        // Pumps until the delay log has taken every row the check queued (its count holds for 300 ms).
        static void PumpPcDelayLog(ListView log)
        {
            for (int i = 0, same = 0, n = -1; i < 1500 && same < 30; i++, same = n == log.Items.Count ? same + 1 : 0, n = log.Items.Count)
            { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        // PCM, the delay log: at Delay Threshold 0 each pass of the check logs its delay; far above it, none is logged.
        [Fact]
        public void Pcm_DelayLog_GetsRowsAtThresholdZeroOnly()
        {
            Scan();
            var pc = Open<QualeRio.Tool.formPC>("rbBtnPcPerformance");
            try
            {
                Pump(() => Form.Get<bool>(pc, "isLoadComplete"));
                var log = Form.Get<ListView>(pc, "lvwLog");
                void Threshold(string value) => Form.Call(pc, "pgSetup_PropertyValueChanged", new PropertyValueChangedEventArgs(new Row("Delay Threshold", value), null));
                Form.Get<Button>(pc, "btnLog").PerformClick();
                Threshold("1000");
                Form.Get<Button>(pc, "btnLogClear").PerformClick();
                Threshold("0");
                System.Threading.Thread.Sleep(200);
                Threshold("1000");
                PumpPcDelayLog(log);
                Assert.NotEmpty(log.Items);
                Assert.StartsWith("Delay : ", log.Items[0].SubItems[2].Text);
                Form.Get<Button>(pc, "btnLogClear").PerformClick();
                PumpPcDelayLog(log);
                Assert.Empty(log.Items);
            }
            finally { Close("rbBtnPcPerformance"); }
        }

        // PCM, Log to file: once unchecked, the file takes no more rows (the log interval is 1 s, as set in Setup).
        [Fact]
        public void Pcm_LogToFileUnchecked_StopsAddingRows()
        {
            Scan();
            var monitor = QualeRio.AppSetup.t.monitor;
            int interval = monitor.SystemResourceLogInterval;
            monitor.SystemResourceLogInterval = 1;
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Logs"));
            var pc = Open<QualeRio.Tool.formPC>("rbBtnPcPerformance");
            var box = Form.Get<CheckBox>(pc, "chkLogToFile");
            try
            {
                Pump(() => Form.Get<bool>(pc, "isLoadComplete"));
                box.Checked = true;
                string file = Form.Get<string>(pc, "filePath");
                Pump(() => File.ReadAllLines(file).Length > 1);
                box.Checked = false;
                int rows = File.ReadAllLines(file).Length;
                for (int i = 0; i < 250; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                Assert.Equal(rows, File.ReadAllLines(file).Length);
            }
            finally { box.Checked = false; monitor.SystemResourceLogInterval = interval; Close("rbBtnPcPerformance"); }
        }

        // Dictionary: a REAL, shown in decimal in the Value_Hex column, edited there is written as the number typed
        // (an object of its own, the servo's 0x607A, and a subindex, the I/O module's 0x7000:1, each taken as REAL).
        [Fact]
        public void Dictionary_RealEditedInTheHexColumn_WritesTheNumberTyped()
        {
            Scan();
            Select(DevType.EtherCAT);
            var dic = Open<formDictionary>("rbBtnDictionary");
            var tree = dic.tgvObject;
            var hex = Form.Get<WelredexControl.NodeControls.NodeTextBox>(dic, "_value_Hex");
            int real = BitConverter.ToInt32(BitConverter.GetBytes(1.5f), 0);
            void Edit(WelredexControl.TreeNodeAdv node)
            {
                tree.SelectedNode = node;
                tree.BeginEdit(hex, node);
                tree.Controls.OfType<TextBox>().Single().Text = "1.5";
                tree.EndEdit(true);
            }
            BaseItem target = null;
            SubIdexItem output = null;
            string type = null, outputType = null;
            try
            {
                for (int i = 0; i < 200 && tree.VisibleNodes.Count == 0; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                var node = tree.VisibleNodes[6];
                target = (BaseItem)node.Tag;
                Assert.Equal("0x607A", target.Index);
                type = target.obj.Type;
                target.obj.Type = "REAL";
                Edit(node);
                Assert.Equal(real, Drivers.Machine.Board("EtherCAT", 0).Slaves[0].Sdo[0x607A << 8]);

                Click(dic.slaveList, 4);
                for (int i = 0; i < 200 && (tree.VisibleNodes.Count != 3 || ((BaseItem)tree.VisibleNodes[2].Tag).Index != "0x7000"); i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                tree.Expand(tree.VisibleNodes[2], true);
                node = tree.VisibleNodes[4];
                Assert.Equal("0x7000 : 1", ((BaseItem)node.Tag).Index);
                output = (SubIdexItem)node.Tag;
                outputType = output.dataType.type;
                output.dataType.type = "REAL";
                Edit(node);
                Assert.Equal(real, Drivers.Machine.Board("EtherCAT", 0).Slaves[4].Sdo[0x7000 << 8 | 1]);
            }
            finally
            {
                if (type != null) target.obj.Type = type;
                if (outputType != null) output.dataType.type = outputType;
                Close("rbBtnDictionary");
            }
        }

        // Dictionary: text that is no number typed in the Value column writes nothing and leaves the value shown
        // (an object of its own, the servo's 0x607A, and a subindex, the I/O module's 0x7000:1, each set to 12 first).
        [Fact]
        public void Dictionary_TextThatIsNoNumberInTheValueColumn_WritesNothing()
        {
            Scan();
            Select(DevType.EtherCAT);
            var dic = Open<formDictionary>("rbBtnDictionary");
            var tree = dic.tgvObject;
            var value = Form.Get<WelredexControl.NodeControls.NodeTextBox>(dic, "_value");
            void Edit(WelredexControl.TreeNodeAdv node, string text)
            {
                tree.SelectedNode = node;
                tree.BeginEdit(value, node);
                tree.Controls.OfType<TextBox>().Single().Text = text;
                tree.EndEdit(true);
            }
            try
            {
                for (int i = 0; i < 200 && tree.VisibleNodes.Count == 0; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                var node = tree.VisibleNodes[6];
                Assert.Equal("0x607A", ((BaseItem)node.Tag).Index);
                Edit(node, "12");
                Edit(node, "twelve");
                Assert.Equal(12, Drivers.Machine.Board("EtherCAT", 0).Slaves[0].Sdo[0x607A << 8]);
                Assert.Equal("12", ((BaseItem)node.Tag).Value);

                Click(dic.slaveList, 4);
                for (int i = 0; i < 200 && (tree.VisibleNodes.Count != 3 || ((BaseItem)tree.VisibleNodes[2].Tag).Index != "0x7000"); i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                tree.Expand(tree.VisibleNodes[2], true);
                node = tree.VisibleNodes[4];
                Assert.Equal("0x7000 : 1", ((BaseItem)node.Tag).Index);
                Edit(node, "12");
                Edit(node, "twelve");
                Assert.Equal(12, Drivers.Machine.Board("EtherCAT", 0).Slaves[4].Sdo[0x7000 << 8 | 1]);
                Assert.Equal("12", ((BaseItem)node.Tag).Value);
            }
            finally { Close("rbBtnDictionary"); }
        }

        // Install: a newer library in the Drivers folder goes in place by a new file renamed over the loaded one, whose
        // content stays as it is (the program runs on); Scan then shows the new version.
        [Fact]
        public void Install_PutsTheNewerLibraryInPlaceLeavingTheLoadedOnesContent()
        {
            string dir = Path.GetDirectoryName(typeof(PlatformInfo).Assembly.Location), lib = Path.Combine(dir, "Drivers.dll");
            string newer = Path.Combine(dir, "log4net.dll");   // a library of a higher file version
            byte[] loaded = File.ReadAllBytes(lib);
            File.Copy(lib, lib + ".kept", true);
            Directory.CreateDirectory(QualeRio.Tool.formDeviceInstall.SourcePath);
            File.Copy(newer, Path.Combine(QualeRio.Tool.formDeviceInstall.SourcePath, "Drivers.dll"), true);
            QualeRio.Tool.formDeviceInstall ins = null;
            try
            {
                using (var held = new FileStream(lib, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                {
                    Btn("rbBtnDeviceInstall").PerformClick();
                    ins = Application.OpenForms.OfType<QualeRio.Tool.formDeviceInstall>().Single();
                    var log = Logged(() => ins.btnInstall.PerformClick());
                    Assert.Contains(log, l => l.details == "Drivers.dll installed");
                    Assert.Equal(loaded, new BinaryReader(held).ReadBytes(loaded.Length + 1));
                }
                ins.btnScan.PerformClick();
                var version = System.Diagnostics.FileVersionInfo.GetVersionInfo(newer).FileVersion;
                Assert.Contains(ins.lvwDevList.Items.Cast<ListViewItem>(), i => i.Text == "EtherCAT" && i.SubItems[2].Text == version && !i.Checked);
            }
            finally
            {
                AppState.isDllLoadRequired = false;
                if (ins != null) { ins.Hide(); ins.Dispose(); }
                foreach (var f in Application.OpenForms.OfType<System.Windows.Forms.Form>().Where(f => f.Opacity < 1).ToList()) f.Close();
                File.Replace(lib + ".kept", lib, null);
                Directory.Delete(QualeRio.Tool.formDeviceInstall.SourcePath, true);
            }
        }

        // Slaves: a value box's hex prefix followed by a non-hex letter, and the bit view with a size box holding a letter,
        // keep the screen up (the value shows as 0; the bit view takes 2 bytes).
        [Fact]
        public void Slaves_ValueBoxesWithBadHexText_KeepTheScreenUp()
        {
            Scan();
            Select(DevType.EtherCAT);
            var rw = Open<formEcatSlaveRW>("rbBtnSlaveRW");
            try
            {
                ClickSlave(rw.slaveList, 1);
                Form.Get<TextBox>(rw, "tbxValue_EEP").Text = "0xG";
                Assert.Equal("0", Form.Get<Label>(rw, "lblTypeVal_EEP").Text);
                Form.Get<TextBox>(rw, "tbxValue_Reg").Text = "0xG";
                Assert.Equal("0", Form.Get<Label>(rw, "lblTypeVal_Reg").Text);
                Form.Get<ComboBox>(rw, "cbxType_SDO").SelectedIndex = 1;
                Form.Get<TextBox>(rw, "tbxSize_SDO").Text = "a";
                Form.Get<TextBox>(rw, "tbxValue_SDO").Text = "0xG";
                Assert.Equal("0000 0000 0000 0000", Form.Get<Label>(rw, "lblTypeVal_SDO").Text);
                Form.Get<TextBox>(rw, "tbxValue_SDO").Text = "5";
                Assert.Equal("0000 0000 0000 0101", Form.Get<Label>(rw, "lblTypeVal_SDO").Text);
            }
            finally { Close("rbBtnSlaveRW"); }
        }
    }
}

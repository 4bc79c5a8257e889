using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElvaVia;
using ElvaVia.IO;
using QualeRio;
using QualeRio.IO;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    // The IO and Custom IO tabs: each block's screen through its ribbon button as the scan made it, on the pulse board
    // (stubs/MotionBoard) and on the DX board of the stand-ins' machine, which has every kind of channel.
    public partial class QualeRioTests
    {
        // The screen of a block of the last scan, opened by its button (a panel keeps the buttons of earlier scans first).
        static T OpenIo<T>(string panel, IList forms, DevType type) where T : DockContent
        {
            var list = forms.Cast<T>().ToList();
            int i = list.FindIndex(f => Form.Get<DevInfo_IO>(f, "info").devType == type);
            var btns = Form.Get<RibbonPanel>(main, panel).Items.OfType<MyRibbonButton>().ToList();
            var btn = btns[btns.Count - list.Count + i];
            if (!btn.Checked) btn.PerformClick();
            Form.DoEvents();
            return list[i];
        }

        static void CloseIo(DockContent form) => form.Close();

        static int inputsStamp;
        // What only the machine makes: the pulse board's inputs.txt (a new stamp each time, as a hand edit gives).
        static void Inputs(string line)
        {
            string file = Path.Combine(Environment.GetEnvironmentVariable("MOTION_BOARD_DIR"), "inputs.txt");
            File.WriteAllText(file, line + "\n");
            File.SetLastWriteTimeUtc(file, new DateTime(2020, 1, 1).AddMinutes(++inputsStamp));
        }

        static bool[] Lit(List<CheckBox> lamps, int n) => lamps.Take(n).Select(l => l.Checked).ToArray();

        [Fact]
        public void DiScreen_LampsFollowTheDevicesInputs()
        {
            Scan();
            var di = OpenIo<formDIO>("rbPnlDi", AppList.diFormList, DevType.PCI_Pulse);
            var dx = OpenIo<formDIO>("rbPnlDi", AppList.diFormList, DevType.DAQ_DX);
            try
            {
                var lamps = Form.Get<List<CheckBox>>(di, "lamps");
                Inputs("di=5");
                Pump(() => lamps[2].Checked);
                Assert.Equal(new[] { true, false, true, false }, Lit(lamps, 4));
                Inputs("di=0x2");
                Pump(() => lamps[1].Checked);
                Assert.Equal(new[] { false, true, false, false }, Lit(lamps, 4));

                Drivers.Machine.SetInput("DX", 0, 3, true);
                var dxLamps = Form.Get<List<CheckBox>>(dx, "lamps");
                Pump(() => dxLamps[3].Checked);
                Assert.Equal(new[] { false, false, false, true }, Lit(dxLamps, 4));
            }
            finally { Inputs("di=0"); CloseIo(di); CloseIo(dx); }
        }

        // The pulse board's outputs as another process reads them through the stand-in.
        static string OutputsSeenElsewhere()
        {
            string dll = typeof(MotionBoard.Sim).Assembly.Location;
            var psi = new ProcessStartInfo("csharp", string.Format("-r:{0} -e \"print(MotionBoard.Sim.Output(0) + \\\" \\\" + MotionBoard.Sim.Output(3));\"", dll))
            { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                string s = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return s;
            }
        }

        [Fact]
        public void DoScreen_LampsSetTheDevicesOutputs()
        {
            Scan();
            var pulse = OpenIo<formDIO>("rbPnlDo", AppList.doFormList, DevType.PCI_Pulse);
            var dx = OpenIo<formDIO>("rbPnlDo", AppList.doFormList, DevType.DAQ_DX);
            try
            {
                var lamps = Form.Get<List<CheckBox>>(pulse, "lamps");
                lamps[3].Checked = true;
                Assert.Equal("False True", OutputsSeenElsewhere());
                Pump(() => lamps[3].BackColor == System.Drawing.Color.LimeGreen);
                Assert.Equal(System.Drawing.Color.LimeGreen, lamps[3].BackColor);
                lamps[3].Checked = false;
                Assert.False(MotionBoard.Sim.Output(3));

                Form.Get<List<CheckBox>>(dx, "lamps")[5].Checked = true;
                Assert.Equal(new[] { 5 }, Enumerable.Range(0, 16).Where(i => Drivers.Machine.Board("DX", 0).DO[i]));
            }
            finally { CloseIo(pulse); CloseIo(dx); }
        }

        // The DAQ boards' drivers answer a channel's state: DI lamps follow the inputs, a pressed DO lamp stays lit.
        [Fact]
        public void DaqScreens_LampsShowTheChannelsStates()
        {
            Scan();
            var di = OpenIo<formDIO>("rbPnlDi", AppList.diFormList, DevType.DAQ_SD);
            var lx = OpenIo<formDIO>("rbPnlDo", AppList.doFormList, DevType.DAQ_LX);
            try
            {
                Drivers.Machine.SetInput("DAQ", 0, 2, true);
                var lamps = Form.Get<List<CheckBox>>(di, "lamps");
                Pump(() => lamps[2].Checked);
                Assert.Equal(new[] { false, false, true, false }, Lit(lamps, 4));
                var outs = Form.Get<List<CheckBox>>(lx, "lamps");
                outs[1].Checked = true;
                Pump(() => outs[1].BackColor == System.Drawing.Color.LimeGreen);
                Assert.Equal(System.Drawing.Color.LimeGreen, outs[1].BackColor);
            }
            finally { Drivers.Machine.SetInput("DAQ", 0, 2, false); CloseIo(di); CloseIo(lx); }
        }

        // A cEIP DO lamp switched on stays lit while the output is on.
        [Fact]
        public void CeipDo_LampStaysLitWhileTheOutputIsOn()
        {
            Scan();
            var dout = OpenIo<formDIO>("rbPnlDo", AppList.doFormList, DevType.cEIP);
            try
            {
                var lamps = Form.Get<List<CheckBox>>(dout, "lamps");
                lamps[2].Checked = true;
                Assert.True(Drivers.Machine.Board("cEIP", 0).DO[2]);
                Pump(() => lamps[2].BackColor == System.Drawing.Color.LimeGreen);
                Assert.Equal(System.Drawing.Color.LimeGreen, lamps[2].BackColor);
            }
            finally { CloseIo(dout); }
        }

        // The EtherCAT network's I/O slave (slave 4, its process image) and the MLink2 board's I/O node (node 4, after the
        // axes' drives) get DI and DO screens; the NEMO calls name the I/O node.
        [Fact]
        public void FieldBusIoSlaves_DiLampsFollowTheInputs_DoLampsSetTheOutputs()
        {
            Scan();
            var di = OpenIo<formDIO>("rbPnlDi", AppList.diFormList, DevType.EtherCAT);
            var dout = OpenIo<formDIO>("rbPnlDo", AppList.doFormList, DevType.EtherCAT);
            var nemo = OpenIo<formDIO>("rbPnlDi", AppList.diFormList, DevType.MLink2_Slave);
            var nemoOut = OpenIo<formDIO>("rbPnlDo", AppList.doFormList, DevType.MLink2_Slave);
            try
            {
                Drivers.Machine.SetInput("EtherCAT", 0, 3, true);
                Drivers.Machine.SetInput("MLink2", 0, 5, true);
                var lamps = Form.Get<List<CheckBox>>(di, "lamps");
                var nemoLamps = Form.Get<List<CheckBox>>(nemo, "lamps");
                Pump(() => lamps[3].Checked && nemoLamps[5].Checked);
                Assert.Equal(new[] { false, false, false, true }, Lit(lamps, 4));
                Assert.Equal(new[] { false, true }, Lit(nemoLamps, 6).Skip(4));
                Form.Get<List<CheckBox>>(dout, "lamps")[5].Checked = true;
                Assert.Equal(0x20, Drivers.Machine.Board("EtherCAT", 0).Slaves[4].OutPdo[0]);
                EmptyLog();
                Form.Get<List<CheckBox>>(nemoOut, "lamps")[2].Checked = true;
                Assert.Equal(new[] { 2 }, Enumerable.Range(0, 16).Where(i => Drivers.Machine.Board("MLink2", 0).DO[i]));
                Assert.Contains(main.ucLogView.lvLogView.Items.Cast<ListViewItem>(), i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(c => c.Text.Contains("axis = 4. channel = 2. state = 1")));
            }
            finally { Drivers.Machine.SetInput("MLink2", 0, 5, false); CloseIo(di); CloseIo(dout); CloseIo(nemo); CloseIo(nemoOut); }
        }

        [Fact]
        public void AiScreen_ShowsTheInputVoltages()
        {
            Scan();
            var ai = OpenIo<formAI>("rbPnlAi", AppList.aiFormList, DevType.DAQ_DX);
            try
            {
                Drivers.Machine.SetAnalogInput("DX", 0, 1, 2.5);
                var rows = Form.Get<ListView>(ai, "lvwItem").Items;
                Pump(() => rows[1].SubItems[2].Text == "2.5000");
                Assert.Equal(new[] { "0.0000", "2.5000" }, new[] { rows[0].SubItems[2].Text, rows[1].SubItems[2].Text });
            }
            finally { CloseIo(ai); }
        }

        // Graph switched on, off and on again on the AI, AO and Temp Controller screens: each screen keeps one graph.
        [Fact]
        public void GraphCheckedTwice_KeepsOneGraph()
        {
            Scan();
            var screens = new DockContent[] { OpenIo<formAI>("rbPnlAi", AppList.aiFormList, DevType.DAQ_DX),
                OpenIo<formAO>("rbPnlAo", AppList.aoFormList, DevType.DAQ_DX), OpenIo<formTemp>("rbPnlTemp", AppList.tempFormList, DevType.EtherCAT) };
            try
            {
                foreach (var screen in screens)
                {
                    var graph = Form.Get<CheckBox>(screen, "chkGraph");
                    graph.Checked = true;
                    graph.Checked = false;
                    graph.Checked = true;
                    Form.DoEvents();
                    Assert.Single(Form.Get<SplitContainer>(screen, "scState_Main").Panel2.Controls.OfType<Graph.GraphControl>());
                }
            }
            finally { foreach (var screen in screens) CloseIo(screen); }
        }

        // The EtherCAT network's temperature controller (slave 6, before the trigger module): its screen, opened from the Temp Controller panel,
        // shows the channels' temperatures, and a range set on its sheet is set in the slave.
        [Fact]
        public void TempScreen_ShowsTheSlavesTemperatures_ARangeSetGoesToTheSlave()
        {
            Scan();
            var temp = OpenIo<formTemp>("rbPnlTemp", AppList.tempFormList, DevType.EtherCAT);
            var slave = Drivers.Machine.Board("EtherCAT", 0).Slaves[6];
            try
            {
                Drivers.Machine.SetAnalogInput("EtherCAT", 0, 1, 36.5);
                var rows = Form.Get<ListView>(temp, "lvwItem").Items;
                Pump(() => rows[1].SubItems[2].Text == "36.5000");
                Assert.Equal(new[] { "0.0000", "36.5000" }, new[] { rows[0].SubItems[2].Text, rows[1].SubItems[2].Text });

                Form.Get<Button>(temp, "btnSetup").PerformClick();
                Assert.False(Form.Get<SplitContainer>(temp, "scMain").Panel2Collapsed);
                var tree = Form.Get<TreeView>(temp, "tvwChList");
                tree.SelectedNode = tree.Nodes[0].Nodes[2];
                temp.pgParam.AioRange = 3;
                Assert.Equal(3L, slave.Sdo[(0x8000 + 2 * 16) << 8 | 9]);
                Assert.Equal(3, temp.pgParam.AioRange);
                Assert.False(slave.Sdo.ContainsKey(0x8000 << 8 | 9));
                Form.Get<Button>(temp, "btnState").PerformClick();
                Assert.False(Form.Get<SplitContainer>(temp, "scMain").Panel1Collapsed);
            }
            finally { Drivers.Machine.SetAnalogInput("EtherCAT", 0, 1, 0); CloseIo(temp); }
        }

        // A slave of that profile that is another device (a turbo pump, 2070) gets no Temp Controller screen.
        [Fact]
        public void TempPanel_LeavesOutTheProfilesOtherDevices()
        {
            Drivers.Machine.Reset();
            Drivers.Machine.Board("EtherCAT", 0).Slaves[6].Sdo[0xF010 << 8 | 1] = 2070;
            Btn("rbBtnDeviceLoad").PerformClick();
            Assert.Empty(Form.Get<RibbonPanel>(main, "rbPnlTemp").Items);
        }

        // A click on a list's cell that opens the number pad, which gets text and OK (no text: it is closed, as Cancel does);
        // how many pads came up.
        static int Pad(ListView lvw, int row, int column, string text = null)
        {
            var cell = lvw.Items[row].SubItems[column].Bounds;
            return Form.Modal(() => Drag(lvw, new System.Drawing.Point(cell.X + 2, cell.Y + 2)), pad =>
            {
                if (text == null) return;
                pad.Controls.OfType<TextBox>().Single().Text = text;
                pad.DialogResult = DialogResult.OK;
            });
        }

        // A value typed on the number pad for a channel's value cell is put out by the device.
        [Fact]
        public void AoScreen_PutsOutTheTypedValue()
        {
            Scan();
            var ao = OpenIo<formAO>("rbPnlAo", AppList.aoFormList, DevType.DAQ_DX);
            try
            {
                var lvw = Form.Get<ListView>(ao, "lvwItem");
                Assert.Equal(1, Pad(lvw, 2, 2, "3.5"));
                Assert.Equal(3.5, Drivers.Machine.Board("DX", 0).AO[2]);
                // a pad left with Cancel on another channel leaves that channel's output as it was
                Assert.Equal(1, Pad(lvw, 1, 2));
                Assert.Equal(0, Drivers.Machine.Board("DX", 0).AO[1]);
                // as does an entry that is not a number
                Pad(lvw, 2, 2, "2..5");
                Assert.Equal(3.5, Drivers.Machine.Board("DX", 0).AO[2]);
            }
            finally { CloseIo(ao); }
        }

        // With channel 0 unchecked in Setup, the first row is channel 1: a value typed there is put out on channel 1.
        [Fact]
        public void AoScreen_WithAChannelUnchecked_PutsOutTheRowsChannel()
        {
            Scan();
            var ao = OpenIo<formAO>("rbPnlAo", AppList.aoFormList, DevType.DAQ_DX);
            try
            {
                Form.Get<Button>(ao, "btnSetup").PerformClick();
                Form.Get<TreeView>(ao, "tvwChList").Nodes[0].Nodes[0].Checked = false;
                Form.Get<Button>(ao, "btnState").PerformClick();
                Assert.Equal(1, Pad(Form.Get<ListView>(ao, "lvwItem"), 0, 2, "1.5"));
                Assert.Equal(new[] { 0.0, 1.5 }, Drivers.Machine.Board("DX", 0).AO.Take(2));
            }
            finally { CloseIo(ao); }
        }

        // A channel name cleared in the AO screen's name editor leaves the channel with an empty name.
        [Fact]
        public void AoScreen_NameClearedInTheNameEditor_LeavesAnEmptyName()
        {
            Scan();
            var ao = OpenIo<formAO>("rbPnlAo", AppList.aoFormList, DevType.DAQ_DX);
            try
            {
                Form.Get<Button>(ao, "btnSetup").PerformClick();
                Form.Get<CheckBox>(ao, "chkName").Checked = true;
                var cell = Form.Get<DataGridView>(ao, "dgv").Rows[1].Cells[1];
                object name = cell.Value;
                cell.Value = null;
                Assert.Equal("", Form.Get<TreeView>(ao, "tvwChList").Nodes[0].Nodes[1].Text);
                cell.Value = name;
                Form.Get<CheckBox>(ao, "chkName").Checked = false;
            }
            finally { CloseIo(ao); }
        }

        // A pulse generator started from its screen gives pulses, and the board's counter (wired to it) counts them.
        [Fact]
        public void PulseGenerator_GeneratesAndTheCounterCounts()
        {
            Scan();
            var pg = OpenIo<formPG>("rbPnlPG", AppList.pgFormList, DevType.DAQ_DX);
            var cnt = OpenIo<formCounter>("rbPnlCounter", AppList.cntFormList, DevType.DAQ_DX);
            try
            {
                var sheet = Form.Get<PgParameter>(pg, "pgParam");
                sheet.Frequency = "2000";
                sheet.Number = "300";
                var rows = Form.Get<ListView>(pg, "lvwItem").Items;
                rows[0].Checked = true;
                Assert.Equal(new[] { "2000", "RUN" }, new[] { rows[0].SubItems[3].Text, rows[0].SubItems[4].Text });
                var counts = Form.Get<ListView>(cnt, "lvwItem").Items;
                Pump(() => counts[0].SubItems[2].Text == "300");
                Assert.Equal(new[] { "300", "0" }, new[] { counts[0].SubItems[2].Text, counts[1].SubItems[2].Text });
                Pump(() => rows[0].SubItems[4].Text == "STOP");
                Assert.Equal("STOP", rows[0].SubItems[4].Text);
            }
            finally { CloseIo(pg); CloseIo(cnt); }
        }

        // State after Setup lists each channel once with its settings, and unchecking a row stops its generator.
        [Fact]
        public void PulseGenerator_StateAfterSetupListsEachChannelOnce_UncheckingStops()
        {
            Scan();
            var pg = OpenIo<formPG>("rbPnlPG", AppList.pgFormList, DevType.DAQ_DX);
            try
            {
                Form.Get<Button>(pg, "btnSetup").PerformClick();
                Form.Get<PgParameter>(pg, "pgParam").Frequency = "1500";
                Form.Get<Button>(pg, "btnState").PerformClick();
                var rows = Form.Get<ListView>(pg, "lvwItem").Items;
                Assert.Equal(new[] { "1500", "1000" }, rows.Cast<ListViewItem>().Select(r => r.SubItems[2].Text));
                rows[0].Checked = true;
                Assert.True(Drivers.Machine.Board("DX", 0).Pg[0].Active);
                rows[0].Checked = false;
                Assert.False(Drivers.Machine.Board("DX", 0).Pg[0].Active);
            }
            finally { CloseIo(pg); }
        }

        // With the first channel left out in Setup, State's first row is the second channel: checking it starts that one.
        [Fact]
        public void PulseGenerator_ARowStartsItsOwnChannel_WhenAChannelIsLeftOut()
        {
            Scan();
            var pg = OpenIo<formPG>("rbPnlPG", AppList.pgFormList, DevType.DAQ_DX);
            try
            {
                Form.Get<Button>(pg, "btnSetup").PerformClick();
                Form.Get<TreeView>(pg, "tvwChList").Nodes[0].Nodes[0].Checked = false;
                Form.Get<Button>(pg, "btnState").PerformClick();
                var rows = Form.Get<ListView>(pg, "lvwItem").Items;
                var board = Drivers.Machine.Board("DX", 0);
                rows[0].Checked = true;
                Assert.Equal(new[] { false, true }, new[] { board.Pg[0].Active, board.Pg[1].Active });
                rows[0].Checked = false;
                Assert.False(board.Pg[1].Active);
            }
            finally { CloseIo(pg); }
        }

        [Fact]
        public void CustomDo_AddMakesAScreenOfThePickedChannels_DeleteRemovesIt()
        {
            Scan();
            int before = AppList.customDoBtnList.Count;
            Btn("rbBtnAddCustomDo").PerformClick();
            var custom = AppList.doCustomDevice.Last();
            var btn = AppList.customDoBtnList.Last();
            Assert.True(btn.Checked);
            var tree = Form.Get<TreeView>(custom, "tvwChList");
            var pulseDo = WelredexSys.Devices.First(x => x.DeviceType == DevType.PCI_Pulse).doList[0];
            tree.Nodes.Cast<TreeNode>().First(n => n.Text == pulseDo.Name).Nodes[6].Checked = true;
            var lamp = Form.Get<FlowLayoutPanel>(custom, "pnlChannel").Controls.Cast<CheckBox>().Single();
            lamp.Checked = true;
            Assert.True(MotionBoard.Sim.Output(6));
            ((ChInfo_DIO)pulseDo.chList[6]).State = false;
            Pump(() => lamp.BackColor != System.Drawing.Color.LimeGreen);
            Assert.NotEqual(System.Drawing.Color.LimeGreen, lamp.BackColor);

            Form.Get<Button>(custom, "btnDelete").PerformClick();
            Assert.True(custom.IsDisposed);
            Assert.Equal(before, AppList.customDoBtnList.Count);
            Assert.DoesNotContain(btn, Form.Get<RibbonPanel>(main, "rbPnlCustomDo").Items);
            Assert.DoesNotContain(btn, Form.Get<RibbonPanel>(main, "rbPnlCustomDi").Items);
        }

        [Fact]
        public void CustomDi_LampsFollowTheInputs()
        {
            Scan();
            Btn("rbBtnAddCustomDi").PerformClick();
            var custom = AppList.diCustomDevice.Last();
            try
            {
                var dxDi = WelredexSys.Devices.First(x => x.DeviceType == DevType.DAQ_DX).diList[0];
                Form.Get<TreeView>(custom, "tvwChList").Nodes.Cast<TreeNode>().First(n => n.Nodes[0].Tag == dxDi.chList[0]).Nodes[2].Checked = true;
                var lamp = Form.Get<FlowLayoutPanel>(custom, "pnlChannel").Controls.Cast<CheckBox>().Single();
                Drivers.Machine.SetInput("DX", 0, 2, true);
                Pump(() => lamp.Checked);
                Assert.True(lamp.Checked);
            }
            finally { Form.Get<Button>(custom, "btnDelete").PerformClick(); }
        }

        // A grid row as the property sheet hands it to its change handler.
        class Row : GridItem
        {
            readonly string label; readonly object value;
            public Row(string label, object value) { this.label = label; this.value = value; }
            public override GridItemCollection GridItems => null;
            public override GridItemType GridItemType => GridItemType.Property;
            public override string Label => label;
            public override GridItem Parent => null;
            public override System.ComponentModel.PropertyDescriptor PropertyDescriptor => null;
            public override object Value => value;
            public override bool Select() => true;
        }

        static formSerial OpenPort(string port)
        {
            // Add makes a screen and its button (the first after a scan or a project load is not opened: its button is)
            Form.Get<RibbonPanel>(main, "rbPnlSerial").Items.Last().PerformClick();
            if (!AppList.serialBtnList.Last().Checked) AppList.serialBtnList.Last().PerformClick();
            var serial = AppList.serialDevice.Last();
            Assert.Contains(port, Item.comPort);
            Form.Get<object>(serial, "pgParam").GetType().GetProperty("ComPort").SetValue(Form.Get<object>(serial, "pgParam"), port);
            Form.Call(serial, "pgSetup_PropertyValueChanged", new PropertyValueChangedEventArgs(new Row("\t\t\tComPort", port), null));
            Form.Get<Button>(serial, "btnConnect").PerformClick();
            return serial;
        }

        // Two ports of the cEIP node's serial module, wired to each other: a line sent on one is read on the other.
        [Fact]
        public void Serial_SendsALineThatThePairedPortReads()
        {
            // the program's settings as shipped beside it (here beside the runner), read at its start
            string setup = AppSetup.FilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(setup));
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(QualeRioTests).Assembly.Location), "Data", "AppSetup.xml"), setup, true);
            AppSetup.t = null;
            formSerial a = null, b = null;
            try
            {
                Scan();
                a = OpenPort("[Node 00] COM02");
                b = OpenPort("[Node 00] COM03");
                a.Activate();   // its tab, when both share a window
                Form.Get<RichTextBox>(a, "rtbSend").Text = "hello 42";
                Form.Get<Button>(a, "btnSend").PerformClick();
                var received = Form.Get<RichTextBox>(b, "rtbReceive");
                Pump(() => received.Text == "hello 42");
                Assert.Equal("hello 42", received.Text);
                Assert.Equal("", Form.Get<RichTextBox>(a, "rtbReceive").Text);
                // Setup after the open shows the port's serial type as it was
                Form.Get<Button>(a, "btnSetup").PerformClick();
                var sheet = Form.Get<object>(a, "pgParam");
                Assert.Equal("RS232", sheet.GetType().GetProperty("SerialType").GetValue(sheet).ToString());
                // a serial type chosen on the grid is the one the port opens with
                Form.Get<Button>(a, "btnDisconnect").PerformClick();
                Form.Call(a, "pgSetup_PropertyValueChanged", new PropertyValueChangedEventArgs(new Row("\t\tSerialType", formSerial.SerialType.RS485), null));
                Form.Get<Button>(a, "btnConnect").PerformClick();
                Form.Get<Button>(a, "btnSetup").PerformClick();
                Assert.Equal("RS485", sheet.GetType().GetProperty("SerialType").GetValue(sheet).ToString());
            }
            finally
            {
                foreach (var s in new[] { a, b }) if (s != null) { Form.Get<Button>(s, "btnDisconnect").PerformClick(); s.Hide(); }
                File.Delete(setup);
                AppSetup.t = null;
            }
        }

        // A drive's built-in DO enabled from code, on a fresh sheet: the enable changes, the drive's output mask stays.
        [Fact]
        public void DriverDoEnable_KeepsTheDrivesOutputMask()
        {
            Scan();
            var ecat = WelredexSys.Devices.First(x => x.DeviceType == DevType.EtherCAT);
            int err = 0, mask = 0;
            bool on = false;
            ElvaVia.EtherCAT.SafeNativeMethods.ecmSxDO_SetBitMask(ecat.ID, 0, false, 5, ref err);
            new DoParameter_ECAT(new DevInfo_IO(ecat, 4, 0, Item.IoType.DO, 0, Item.AioMode.Volt), null).DriverDoEnable = EnableItem.Enable;
            ElvaVia.EtherCAT.SafeNativeMethods.ecmSxDO_GetBitMask(ecat.ID, 0, ref on, ref mask, ref err);
            Assert.True(on);
            Assert.Equal(5, mask);
        }
    }
}

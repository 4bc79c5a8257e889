using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MotionBuilder4;
using Xunit;

namespace Tests
{
    // The stand-in boards under MotionBuilder4: the NEMO boards' interpolation (speed pattern, arcs, helix) and the pulse
    // board's own screens (CMP, Latch, DR, Interrupt, Register).
    public partial class MotionBuilder4Tests
    {
        // The NEMO board of a bus becomes current with its first axes picked for interpolation.
        static Drivers.Board Nemo(d.DevType type, string bus, int axes)
        {
            Select(type);
            Device.CurrentMotion = Device.CurrentDevice.motionList[0];
            for (int i = 0; i < Device.CurrentMotion.AxisCount; i++) Device.CurrentMotion.axisList[i].isSelected = i < axes;
            return Drivers.Machine.Board(bus, Device.CurrentDevice.motionList[0].ID);
        }

        static void WaitIdle(Drivers.Board b) { foreach (var a in b.Axes) a.Wait(); }

        // IxSpeed reads the map's pattern from an MLink2 board and writes the changed one back, mapped or not.
        [Fact]
        public void IxSpeed_OnMLink2_WritesAndReadsTheMapsPattern()
        {
            Nemo(d.DevType.MLink2, "MLink2", 2);
            Btn("rbBtnIxSetSpeed").PerformClick();
            var speed = Window<formIxSetSpeed>("IxSetSpeed");
            Form.Get<TextBox[]>(speed, "edtSpeed")[0].Text = "40";
            Assert.DoesNotContain(Logged(() => Form.Call(speed, "IxSetSpeed")), e => e.Command == "IxSetSpeedPattern" && e.ErrorCode != "-");
            Btn("rbBtnIxSetSpeed").PerformClick();
            var read = Logged(() => Btn("rbBtnIxSetSpeed").PerformClick()).First(e => e.Command == "IxGetSpeedPattern");
            Assert.Equal("-", read.ErrorCode);
            Assert.Contains("workSpeed = 40.", read.LogMessage);
            Btn("rbBtnIxSetSpeed").PerformClick();
        }

        // IxArc on an RTEX board: + turns the axes about the centre offset by the typed angle (clockwise).
        [Fact]
        public void IxArc_OnRtex_EndsWhereTheArcEnds()
        {
            var board = Nemo(d.DevType.RTEX, "RTEX", 2);
            Open("rbBtnIxArc");
            var arc = Window<formIxArc>("IxArc");
            try
            {
                Form.Get<TextBox>(arc, "edtPosX0").Text = "100";
                Form.Get<TextBox>(arc, "edtPosY0").Text = "0";
                Form.Get<TextBox>(arc, "edtAngle").Text = "90";
                Form.Call(arc, "btnMoveP_Click");
                WaitIdle(board);
                Assert.Equal(new[] { 100.0, 100 }, board.Axes.Take(2).Select(x => System.Math.Round(x.Command, 6)));
            }
            finally { Btn("rbBtnIxArc").PerformClick(); }
        }

        // Helical on an MLink2 board: X and Y turn about the centre position, Z moves by its travel.
        [Fact]
        public void Helical_OnMLink2_TurnsXYAndMovesZ()
        {
            var board = Nemo(d.DevType.MLink2, "MLink2", 3);
            Open("rbBtnIxHelical");
            var hel = Window<formIxArc>("IxHelicarl");
            int[] kept = formAxisList.helAxesList.ToArray();
            try
            {
                formAxisList.helAxesList = new[] { 0, 1, 2, -1 };
                Form.Get<TextBox>(hel, "edtPosX0").Text = "100";
                Form.Get<TextBox>(hel, "edtPosY0").Text = "0";
                Form.Get<TextBox>(hel, "edtPosX1").Text = "50";
                Form.Get<TextBox>(hel, "edtAngle").Text = "90";
                Form.Call(hel, "btnMoveP_Click");
                WaitIdle(board);
                Assert.Equal(new[] { 100.0, -100, 50 }, board.Axes.Take(3).Select(x => System.Math.Round(x.Command, 6)));
            }
            finally { formAxisList.helAxesList = kept; Btn("rbBtnIxHelical").PerformClick(); }
        }

        // The pulse board current, with its first axis.
        static void Pulse()
        {
            Select(d.DevType.PCI_Pulse);
            Device.CurrentMotion = Device.CurrentDevice.motionList[0];
            Axis.CurrentAxis = Device.CurrentMotion[0];
        }

        static void Until(System.Func<bool> done) { for (int i = 0; i < 500 && !done(); i++) { Thread.Sleep(10); Form.DoEvents(); } }

        // Latch lists the positions the machine latches on the set-up axis (inputs.txt `latch`).
        [Fact]
        public void Latch_OnThePulseBoard_ListsTheLatchedPositions()
        {
            Pulse();
            Btn("rbBtnLatch").PerformClick();
            var latch = Window<formLatch>("Latch");
            try
            {
                Form.Call(latch, "btnSetup_Click");
                Form.Call(latch, "btnStart_Click");
                File.WriteAllText(Path.Combine(MotionBoard.Sim.Dir, "inputs.txt"), "latch 0=1234\n");
                var rows = Form.Get<ListView>(latch, "lvItem").Items;
                Until(() => rows.Count > 0);
                Assert.Equal("1234", rows[0].SubItems[2].Text);
            }
            finally { Btn("rbBtnLatch").PerformClick(); }
        }

        // Setup pressed again for an axis already in the latch list writes its logic to that axis, not to the one at its list position.
        [Fact]
        public void Latch_SetupAgain_WritesTheListedAxis()
        {
            Pulse();
            Btn("rbBtnLatch").PerformClick();
            var latch = Window<formLatch>("Latch");
            try
            {
                object setup = Form.Get<object>(latch, "latch_Pulse");
                Form.Set(setup, "AxisNumber", Item.axisNumber[1]);
                MotionBoard.Sim.Read().Axes[0].Mio.TryGetValue(11, out int axis0);
                foreach (int logic in new[] { 0, 1 }) { Form.Set(setup, "Logic", Item.logic[logic]); Form.Call(latch, "btnSetup_Click"); }
                Assert.Equal(1, MotionBoard.Sim.Read().Axes[1].Mio[11]);
                MotionBoard.Sim.Read().Axes[0].Mio.TryGetValue(11, out int after);
                Assert.Equal(axis0, after);
            }
            finally { Btn("rbBtnLatch").PerformClick(); }
        }

        // CMP hands the points registered for an axis to the board's compare queue, which keeps them all.
        [Fact]
        public void Cmp_OnThePulseBoard_QueuesItsTable()
        {
            Pulse();
            Btn("rbBtnCmp").PerformClick();
            var cmp = Window<formCMP>("CMP");
            try
            {
                Form.Call(cmp, "btnRegister_Click");                    // axis 0 set up
                Form.Get<RadioButton>(cmp, "rdoPoint").Checked = true;
                object points = Form.Get<object>(cmp, "cmpPoint_Multi");
                Form.Set(points, "Position", "100");
                Form.Set(points, "Count", "3");
                Form.Set(points, "Interval", "50");
                Form.Call(cmp, "btnRegister_Click");
                Form.Call(cmp, "btnStart_Click");
                var axis = MotionBoard.Sim.Read().Axes[0];
                Assert.Equal(new[] { 100.0, 150, 200 }, axis.CmpTable);
                Assert.Equal(1, axis.CmpRunning);
            }
            finally
            {
                Form.Call(cmp, "btnStop_Click");    // its state worker ends at the next look (CancelAsync)
                Until(() => !Form.Get<System.ComponentModel.BackgroundWorker>(cmp, "worker").IsBusy);
                Btn("rbBtnCmp").PerformClick();
            }
        }

        // CMP with two axes, the first (axis 1) registered twice: Start queues each axis's own table on the board.
        [Fact]
        public void Cmp_OnThePulseBoard_QueuesTheTablesOfTwoAxes()
        {
            Pulse();
            Btn("rbBtnCmp").PerformClick();
            var cmp = Window<formCMP>("CMP");
            void Setup(int axis)
            {
                Form.Get<RadioButton>(cmp, "rdoSetup").Checked = true;
                Form.Set(Form.Get<object>(cmp, "cmpSetup"), "AxisNumber", string.Format("[{0}] Axis {0}", axis));
                Form.Call(cmp, "btnRegister_Click");
            }
            void Points(string start, string count, string interval)
            {
                Form.Get<RadioButton>(cmp, "rdoPoint").Checked = true;
                object points = Form.Get<object>(cmp, "cmpPoint_Multi");
                Form.Set(points, "Position", start);
                Form.Set(points, "Count", count);
                Form.Set(points, "Interval", interval);
                Form.Call(cmp, "btnRegister_Click");
            }
            try
            {
                Setup(1);
                Setup(1);
                Points("100", "3", "50");
                Setup(0);
                Points("10", "2", "5");
                Form.Call(cmp, "btnStart_Click");
                var axes = MotionBoard.Sim.Read().Axes;
                Assert.Equal(new[] { 100.0, 150, 200 }, axes[1].CmpTable);
                Assert.Equal(new[] { 10.0, 15 }, axes[0].CmpTable);
            }
            finally
            {
                Form.Call(cmp, "btnStop_Click");
                Until(() => Form.Get<System.ComponentModel.BackgroundWorker>(cmp, "worker")?.IsBusy != true);
                Btn("rbBtnCmp").PerformClick();
            }
        }

        // CMP Save, Clear, Load (pulse board) with two axes: each loaded axis gets the logic, method, source, pulse width and points
        // that were saved.
        [Fact]
        public void Cmp_OnThePulseBoard_LoadsTheSavedSetup()
        {
            Pulse();
            Btn("rbBtnCmp").PerformClick();
            var cmp = Window<formCMP>("CMP");
            string file = Path.Combine(Path.GetTempPath(), "mb4-cmp-" + System.Guid.NewGuid().ToString("N") + ".ini");
            void Through(string handler) => Assert.Equal(1, Form.ThroughFileDialog(() => Form.Call(cmp, handler), file));
            try
            {
                Form.Get<RadioButton>(cmp, "rdoSetup").Checked = true;
                object setup = Form.Get<object>(cmp, "cmpSetup");
                Form.Set(setup, "AxisNumber", "[1] Axis 1");
                Form.Set(setup, "CmpLogic", Item.logic[1]);
                Form.Set(setup, "CmpSource", "Feedback");
                Form.Set(setup, "CmpMethod", "CmpData > CmpSourceValue");
                Form.Set(setup, "CmpPulseWidth", "4");
                Form.Call(cmp, "btnRegister_Click");
                object points = Form.Get<object>(cmp, "cmpPoint_Multi");
                Form.Set(points, "Position", "100");
                Form.Set(points, "Count", "2");
                Form.Set(points, "Interval", "50");
                Form.Call(cmp, "btnRegister_Click");
                Form.Get<RadioButton>(cmp, "rdoSetup").Checked = true;           // and axis 0, without points
                Form.Set(Form.Get<object>(cmp, "cmpSetup"), "AxisNumber", "[0] Axis 0");
                Form.Call(cmp, "btnRegister_Click");
                Through("btnSave_Click");
                Form.Call(cmp, "btnClear_Click");
                Through("btnLoad_Click");
                var axes = Form.Get<System.Collections.Generic.List<formCMP.CmpAxis>>(cmp, "AxisList");
                Assert.Equal(new[] { 1, 0 }, axes.Select(a => a.axisNumber));
                Assert.Equal(new[] { 1, 1, 4, 4 }, new[] { axes[0].logic, axes[0].source, axes[0].method, axes[0].pulseWidth });
                Assert.Equal(new[] { "100", "150" }, Form.Get<ListView>(cmp, "lvwItem").Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text));
            }
            finally
            {
                Btn("rbBtnCmp").PerformClick();
                File.Delete(file);
            }
        }

        // Interrupt lists each event of the checked axis that its mask lets through, and only those.
        [Fact]
        public void Interrupt_OnThePulseBoard_ListsTheEnabledEvents()
        {
            Pulse();
            Btn("rbBtnInterrupt").PerformClick();
            var mon = Window<formInterruptMonitor>("InterruptMonitor");
            var setup = Form.Get<CheckBox>(mon, "chkSetup");
            try
            {
                Form.Get<CheckBox>(mon, "chkMask0").Checked = true;     // normal stop
                setup.Checked = true;
                MotionBoard.Sim.RaiseEvent(0, 1 | 1 << 6);
                var list = Form.Get<System.Collections.Generic.List<ListView>>(mon, "lvInterruptList")[0];
                Until(() => list.Items.Count > 0);
                Assert.Single(list.Items);
            }
            finally { setup.Checked = false; Btn("rbBtnInterrupt").PerformClick(); }
        }

        // Register reads the checked registers of the checked axes: RCUN1 is the command counter.
        [Fact]
        public void Register_OnThePulseBoard_ReadsTheCommandCounter()
        {
            Pulse();
            MotionBoard.Cmm.StSetPosition(0, 0, 4321);
            Btn("rbBtnRegister").PerformClick();
            var reg = Window<formReadRegister>("RegisterMonitor");
            var start = Form.Get<CheckBox>(reg, "chkStart");
            try
            {
                var counter = Form.Get<TreeView>(reg, "tvwRegister").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "RCUN1");
                counter.Checked = true;
                start.Checked = true;
                Form.Call(reg, "t_Register_Tick");
                Assert.Equal("4321", Form.Get<ListView>(reg, "lvwRegister").Items[0].SubItems[1].Text);
            }
            finally { start.Checked = false; Btn("rbBtnRegister").PerformClick(); }
        }

        // File logging after a monitoring run has been stopped: the checked register's values go on into the file.
        [Fact]
        public void Register_FileLoggingAfterMonitoring_WritesTheValues()
        {
            Pulse();
            MotionBoard.Cmm.StSetPosition(0, 0, 4321);
            Btn("rbBtnRegister").PerformClick();
            var reg = Window<formReadRegister>("RegisterMonitor");
            var start = Form.Get<CheckBox>(reg, "chkStart");
            var logging = Form.Get<CheckBox>(reg, "chkFileLog");
            string file = null;
            try
            {
                var counter = Form.Get<TreeView>(reg, "tvwRegister").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "RCUN1");
                counter.Checked = true;
                start.Checked = true;
                start.Checked = false;
                logging.Checked = true;
                file = Form.Get<string>(reg, "FilePath");
                Until(() => File.ReadAllText(file).Contains("4321"));
                Assert.Contains("4321", File.ReadAllText(file));
            }
            finally { logging.Checked = false; Btn("rbBtnRegister").PerformClick(); if (file != null) File.Delete(file); }
        }

        // DLL: Start sets the driver's log (at the level and path the screen shows); a DR move is then written to it.
        [Fact]
        public void Dll_OnThePulseBoard_WritesTheDriversLog()
        {
            Pulse();
            Btn("rbBtnDllLog").PerformClick();
            var dll = Window<formReadDll>("LibMonitor");
            var start = Form.Get<CheckBox>(dll, "chkStart");
            Btn("rbBtnDr").PerformClick();
            var dr = Window<formExternalSwitch>("ExternalSwitch");
            try
            {
                start.Checked = true;
                Form.Get<RadioButton>(dr, "rdoRel").Checked = true;
                Form.Get<TextBox>(dr, "edtPos").Text = "250";
                Form.Call(dr, "btnDrMove_Click");
                string file = Form.Get<TextBox>(dll, "edtPath").Text.Replace(".txt", System.DateTime.Now.ToString("_yyMMdd") + ".txt");
                Assert.Contains("cmmExMoveStart (0, 250) Exit Return=0", File.ReadAllText(file));
            }
            finally { start.Checked = false; Btn("rbBtnDr").PerformClick(); Btn("rbBtnDllLog").PerformClick(); }
        }

        // DLL on EtherCAT: LogViewerToFile at level 2 (commands), shown as they come, Start; the library's lines for a home
        // move come through its viewer pipe to the screen and to the file it shows, again after Stop and a second Start.
        [Fact]
        public void Dll_OnEtherCAT_ShowsTheLibrarysLog()
        {
            Ecat();
            Axis.CurrentAxis = Device.CurrentMotion[0];
            Btn("rbBtnDllLog").PerformClick();
            var dll = Window<formReadDll>("LibMonitor");
            var start = Form.Get<CheckBox>(dll, "chkStart");
            if (!Btn("rbBtnHomeReturn").Checked) Btn("rbBtnHomeReturn").PerformClick();
            try
            {
                Form.Get<ComboBox>(dll, "cbxLogType").SelectedIndex = 3;
                Form.Get<ComboBox>(dll, "cbxLogLevel").SelectedIndex = 2;
                Form.Get<CheckBox>(dll, "chkLatest").Checked = false;
                var log = Form.Get<RichTextBox>(dll, "rtbLog");
                int Moves(string text) => text.Split('\n').Count(l => l.Contains("ENTER ecmHomeMot_Move"));
                for (int round = 1; round <= 2; round++)
                {
                    start.Checked = true;
                    Form.Call(Window<formHomeReturn>("HomeReturn"), "btnHomming_Click");
                    Until(() => Moves(log.Text) == round);
                    Assert.Equal(round, Moves(log.Text));
                    Assert.Equal(round, Moves(File.ReadAllText(Form.Get<TextBox>(dll, "edtPath").Text)));
                    start.Checked = false;
                }
            }
            finally { start.Checked = false; Btn("rbBtnDllLog").PerformClick(); }
        }

        // DR (external switch) moves the current pulse axis by the typed distance.
        [Fact]
        public void Dr_OnThePulseBoard_MovesTheAxisByTheDistance()
        {
            Pulse();
            Btn("rbBtnDr").PerformClick();
            var dr = Window<formExternalSwitch>("ExternalSwitch");
            try
            {
                Form.Get<RadioButton>(dr, "rdoRel").Checked = true;
                Form.Get<TextBox>(dr, "edtPos").Text = "500";
                double from = MotionBoard.Sim.CommandPosition(0);
                Form.Call(dr, "btnDrMove_Click");
                MotionBoard.Sim.FinishMotion();
                Assert.Equal(from + 500, MotionBoard.Sim.CommandPosition(0));
            }
            finally { Btn("rbBtnDr").PerformClick(); }
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElvaVia;
using QualeRio;
using QualeRio.MotionControl;
using Xunit;

namespace Tests
{
    // The Motion Control II tab, each job through frmMain's ribbon buttons, on the pulse board (stubs/MotionBoard) and the
    // driver stand-ins' EtherCAT board.
    public partial class QualeRioTests
    {
        // A button of a screen pressed as the user does: mouse down, up, click.
        static void Push(Control c)
        {
            var e = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            Form.DoEvents();
        }
        static void Push(System.Windows.Forms.Form f, string name) => Push(Form.Get<Control>(f, name));

        // A mouse gesture on a drawing: down at the first point, moves through the others, up at the last.
        static void Drag(Control c, params System.Drawing.Point[] points)
        {
            MethodInfo M(string n) => typeof(Control).GetMethod(n, BindingFlags.Instance | BindingFlags.NonPublic);
            MouseEventArgs At(System.Drawing.Point p) => new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
            M("OnMouseDown").Invoke(c, new object[] { At(points[0]) });
            foreach (var p in points.Skip(1)) M("OnMouseMove").Invoke(c, new object[] { At(p) });
            M("OnMouseUp").Invoke(c, new object[] { At(points.Last()) });
        }

        // The value typed into the property grid's field of the object it shows.
        static void Type(PropertyGrid pg, string property, object value)
        {
            var o = pg.SelectedObject;
            o.GetType().GetProperty(property).SetValue(o, value);
            pg.Refresh();
        }

        static void Wait(int ms = 300) { for (int i = 0; i < ms / 10; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); } }

        static T OnPulse<T>(string button) where T : class
        {
            Scan();
            Select(DevType.PCI_Pulse);
            return Open<T>(button);
        }

        static double At(int axis) { MotionBoard.Sim.FinishMotion(); return MotionBoard.Sim.CommandPosition(axis); }

        static List<string[]> Rows(ListView lv) => lv.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();

        // LIST: three moves registered through its grid run as one list on the board; the axes end where the list says.
        [Fact]
        public void List_RunsItsMovesOnTheBoard()
        {
            var f = OnPulse<formListedMotion>("rbBtnListMotion");
            try
            {
                var cbx = Form.Get<ComboBox>(f, "cbxLmItemFunction");
                var pg = Form.Get<PropertyGrid>(f, "pgItem");
                foreach (var row in new[] { ("SxMove", 0, "1000"), ("SxMove", 1, "2000"), ("SxMoveTo", 0, "300") })
                {
                    cbx.SelectedIndex = cbx.Items.Cast<object>().ToList().FindIndex(x => x.ToString() == row.Item1);
                    Type(pg, "AxisIndex", row.Item2);
                    Type(pg, row.Item1 == "SxMove" ? "Distance" : "Position", row.Item3);
                    Push(f, "btnRegister");
                }
                Assert.Equal(3, Form.Get<ListView>(f, "lvwItem").Items.Count);
                var log = Logged(() => { Push(f, "btnStart"); Wait(); });
                Assert.Contains(log, l => l.title == "cmmLmStartMotion" && l.errorCode == 0);
                Assert.Equal(new[] { 300.0, 2000.0 }, new[] { At(0), At(1) });
                Pump(() => Form.Get<System.ComponentModel.BackgroundWorker>(f, "worker").IsBusy == false);   // its end clears the running state a scan waits for
            }
            finally { Close("rbBtnListMotion"); }
        }

        // LIST on EtherCAT: the moves go into the network's list motion and run one after another (two relative moves of one
        // axis add up); the screen sees the list end.
        [Fact]
        public void List_OnEtherCAT_RunsItsMovesInTurn()
        {
            Scan();
            Select(DevType.EtherCAT);
            var f = Open<formListedMotion>("rbBtnListMotion");
            try
            {
                var cbx = Form.Get<ComboBox>(f, "cbxLmItemFunction");
                var pg = Form.Get<PropertyGrid>(f, "pgItem");
                foreach (var row in new[] { ("SxMove", 2, "700"), ("SxMove", 2, "300"), ("SxMoveTo", 3, "-250") })
                {
                    cbx.SelectedIndex = cbx.Items.Cast<object>().ToList().FindIndex(x => x.ToString() == row.Item1);
                    Type(pg, "AxisIndex", row.Item2);
                    Type(pg, row.Item1 == "SxMove" ? "Distance" : "Position", row.Item3);
                    Push(f, "btnRegister");
                }
                var board = Drivers.Machine.Board("EtherCAT", 0);
                double from = board.Axes[2].Command;
                var log = Logged(() => { Push(f, "btnStart"); Pump(() => Form.Get<System.ComponentModel.BackgroundWorker>(f, "worker")?.IsBusy == false); });
                Assert.Contains(log, l => l.details == "ListMotion Complete");
                Assert.Equal(new[] { from + 1000, -250.0 }, new[] { board.Axes[2].Command, board.Axes[3].Command });
            }
            finally { Close("rbBtnListMotion"); }
        }

        // LIST: an IxArcPTo row ends at its end position (absolute), so a second same row stays there.
        [Fact]
        public void List_IxArcPTo_EndsAtItsEndPosition()
        {
            var f = OnPulse<formListedMotion>("rbBtnListMotion");
            try
            {
                var cbx = Form.Get<ComboBox>(f, "cbxLmItemFunction");
                foreach (var item in new[] { "IxMapAxes", "IxArcPTo", "IxArcPTo" })
                {
                    cbx.SelectedIndex = cbx.Items.Cast<object>().ToList().FindIndex(x => x.ToString() == item);
                    Push(f, "btnRegister");
                }
                Push(f, "btnStart");
                Wait();
                Assert.Equal(new[] { 20000.0, 20000.0 }, new[] { At(0), At(1) });
                Pump(() => Form.Get<System.ComponentModel.BackgroundWorker>(f, "worker").IsBusy == false);
            }
            finally { Close("rbBtnListMotion"); }
        }

        // CMP: the setup's axis, then three points; Start loads them into the board's compare table.
        [Fact]
        public void Cmp_LoadsItsCompareTableIntoTheBoard()
        {
            var f = OnPulse<formCMP>("rbBtnCmp");
            try
            {
                var pg = Form.Get<PropertyGrid>(f, "pgItem");
                var log = Logged(() => Push(f, "btnStart"));
                Assert.Contains(log, l => l.details == "Setup First.");
                Type(pg, "AxisIndex", "Axis1");
                Push(f, "btnRegister");
                foreach (var p in new[] { "100", "250", "400" }) { Type(pg, "Position", p); Push(f, "btnRegister"); }
                Push(f, "btnStart");
                Wait();
                var axis = MotionBoard.Sim.Read().Axes[1];
                Assert.Equal(new[] { 100.0, 250.0, 400.0 }, axis.CmpTable);
                Assert.Equal(1, axis.CmpRunning);
                Push(f, "btnStop");
                Wait();
                Assert.Equal(0, MotionBoard.Sim.Read().Axes[1].CmpRunning);
            }
            finally { Close("rbBtnCmp"); }
        }

        // CMP: a point clicked in the list and moved up with Up trades places with the one above; Start loads that order.
        [Fact]
        public void Cmp_UpSwapsTheClickedPointWithTheOneAbove()
        {
            var f = OnPulse<formCMP>("rbBtnCmp");
            try
            {
                var pg = Form.Get<PropertyGrid>(f, "pgItem");
                Type(pg, "AxisIndex", "Axis1");
                Push(f, "btnRegister");
                foreach (var p in new[] { "100", "250", "400" }) { Type(pg, "Position", p); Push(f, "btnRegister"); }
                var lv = Form.Get<ListView>(f, "lvwItem");
                lv.Items[1].Selected = lv.Items[1].Focused = true;      // the click on row 1's point (x 75, y 50)
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lv, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 75, 50, 0) });
                Push(f, "btnUp");
                Assert.Equal(new[] { "0", "250", "1", "100", "2", "400" }, lv.Items.Cast<ListViewItem>().SelectMany(i => new[] { i.SubItems[0].Text, i.SubItems[1].Text }));
                Push(f, "btnStart");
                Wait();
                Assert.Equal(new[] { 250.0, 100.0, 400.0 }, MotionBoard.Sim.Read().Axes[1].CmpTable);
            }
            finally { Push(f, "btnStop"); Wait(); Close("rbBtnCmp"); }
        }

        // Latch: Setup and Start on axis 0; a latch the machine makes (inputs.txt) shows as a row with its position.
        [Fact]
        public void Latch_ShowsTheLatchedPositions()
        {
            var f = OnPulse<formLatch>("rbBtnLatch");
            try
            {
                Push(f, "btnSetup");
                Push(f, "btnStart");
                File.WriteAllText(Path.Combine(MotionBoard.Sim.Dir, "inputs.txt"), "latch 0=1234.5\n");
                var lv = Form.Get<ListView>(f, "lvItem");
                for (int i = 0; i < 200 && lv.Items.Count == 0; i++) Wait(10);
                Assert.Equal("1234.5", Rows(lv).Single()[2]);
            }
            finally { File.Delete(Path.Combine(MotionBoard.Sim.Dir, "inputs.txt")); Close("rbBtnLatch"); }
        }

        // Latch: Setup for axis 1 leaves the Logic typed after it on axis 1; Setup again for axis 1 (listed second of
        // two) gives axis 1 the new queue size.
        [Fact]
        public void Latch_SetupWritesThePickedAxis()
        {
            var f = OnPulse<formLatch>("rbBtnLatch");
            try
            {
                var pg = Form.Get<PropertyGrid>(f, "pgSetup");
                int logic0 = MotionBoard.Sim.Read().Axes[0].Mio.TryGetValue(11, out int l0) ? l0 : 0;
                Type(pg, "AxisIndex", 1);
                Push(f, "btnSetup");
                Type(pg, "Logic", logic0 == 0 ? Item.Logic.LogicB : Item.Logic.LogicA);
                Assert.Equal(1 - logic0, MotionBoard.Sim.Read().Axes[1].Mio[11]);
                Type(pg, "AxisIndex", 0);
                Push(f, "btnSetup");
                int size0 = MotionBoard.Sim.Read().Axes[0].LtcQueSize;
                Type(pg, "AxisIndex", 1);
                Type(pg, "QueSize", (size0 + 7).ToString());
                Push(f, "btnSetup");
                Assert.Equal(size0 + 7, MotionBoard.Sim.Read().Axes[1].LtcQueSize);
                Assert.Equal(size0, MotionBoard.Sim.Read().Axes[0].LtcQueSize);
                Assert.Equal(logic0, MotionBoard.Sim.Read().Axes[0].Mio.TryGetValue(11, out int l) ? l : 0);
            }
            finally { Close("rbBtnLatch"); }
        }

        // Latch on the DX board: Setup sets the mode of the channel picked (here channel 1, the first one listed).
        [Fact]
        public void Latch_OnDx_SetupSetsThePickedChannel()
        {
            Scan();
            Select(DevType.DAQ_DX);
            var f = Open<formLatch>("rbBtnLatch");
            try
            {
                var pg = Form.Get<PropertyGrid>(f, "pgSetup");
                Type(pg, "AxisIndex", 1);
                Type(pg, "LtcMode", Item.LatchMode.Continuous);
                Push(f, "btnSetup");
                int[] mode = new int[2];
                for (int ch = 0; ch < 2; ch++) WelredexDx.SafeNativeMethods.DX_LtcGetMode(WelredexSys.Device.DeviceHandle, ch, ref mode[ch]);
                Assert.Equal(new[] { 0, (int)Item.LatchMode.Continuous }, mode);
            }
            finally { Close("rbBtnLatch"); }
        }

        // Touch probe (EtherCAT): Stop ends the polling that Start began.
        [Fact]
        public void Latch_OnEtherCAT_StopEndsThePolling()
        {
            Scan();
            Select(DevType.EtherCAT);
            var f = Open<formLatch>("rbBtnLatch");
            try
            {
                Push(f, "btnStart");
                Pump(() => v.runningState.HasFlag(QualeRio.d.RunningState.LATCH));
                Push(f, "btnStop");
                Wait();
                Assert.False(v.isRun.HasFlag(QualeRio.d.RunningState.LATCH));
                Assert.False(v.runningState.HasFlag(QualeRio.d.RunningState.LATCH));
            }
            finally { Close("rbBtnLatch"); }
        }

        // DR: the distance typed in Rel mode is what the external-switch move goes.
        [Fact]
        public void Dr_MovesTheDistanceTyped()
        {
            var f = OnPulse<formExternalSwitch>("rbBtnDr");
            try
            {
                Axes.Axis = WelredexSys.Motion[2];
                double from = At(2);
                Push(f, "btnRel");
                Form.Get<TextBox>(f, "tbxPos0").Text = "750";
                Push(f, "btnMoveP");
                Assert.Equal(from + 750, At(2));
            }
            finally { Close("rbBtnDr"); }
        }

        // MPG: Absolute mode moves the current axis to the position typed.
        [Fact]
        public void Mpg_MovesToThePositionTyped()
        {
            var f = OnPulse<formManualPulsar>("rbBtnMpg");
            try
            {
                Axes.Axis = WelredexSys.Motion[1];
                Form.Get<RadioButton>(f, "rdoAbs").Checked = true;
                Form.Get<TextBox>(f, "tbxPos").Text = "-420";
                Push(f, "btnMove");
                Assert.Equal(-420, At(1));
            }
            finally { Close("rbBtnMpg"); }
        }

        // Torque: the Velocity and Torque buttons switch the axis's control mode on the board.
        [Fact]
        public void Torque_SwitchesTheControlMode()
        {
            var f = OnPulse<formTorque>("rbBtnTorque");
            try
            {
                Axes.Axis = WelredexSys.Motion[0];
                int mode = -1;
                Push(f, "btnAbs");
                ElvaVia.CMM.SafeNativeMethods.cmmCfgGetCtrlMode(0, ref mode);
                Assert.Equal(2, mode);
                Push(f, "btnRel");
                ElvaVia.CMM.SafeNativeMethods.cmmCfgGetCtrlMode(0, ref mode);
                Assert.Equal(1, mode);
            }
            finally { Push((System.Windows.Forms.Form)Btn("rbBtnTorque").Tag, "btnJog"); Close("rbBtnTorque"); }
        }

        // AutoTrq (an EtherCAT function): with a torque registered, Enable sends the torque, the limits and the enable for the
        // current axis to the board; the next move's end switches the axis to torque control at that torque (read back).
        [Fact]
        public void AutoTorque_TurnsOnOnTheBoard()
        {
            Scan();
            Select(DevType.EtherCAT);
            var f = Open<formAutoTorque>("rbBtnAutoTorque");
            try
            {
                Axes.Axis = WelredexSys.Motion[1];
                Push(f, "btnAdd");
                var log = Logged(() => Form.Get<CheckBox>(f, "chkAutoTorqueEnable").Checked = true);
                Assert.Equal(new[] { "ecmSxCfg_AutoTorq_SetValMode", "ecmSxCfg_AutoTorq_SetValue", "ecmSxCfg_AutoTorq_SetLimit", "ecmSxCfg_AutoTorq_SetEnable" },
                    log.Where(l => l.errorCode == 0).Select(l => l.title));
                Assert.Equal("OutTorqueVal : 100", log[1].details);
                Assert.NotEqual(2, Axes.Axis.Mode_Control);
                Axes.Axis.SxMove(500, 1);
                Assert.Equal(2, Axes.Axis.Mode_Control);
                Assert.Equal(100, Axes.Axis.Torque);
            }
            finally { Form.Get<CheckBox>(f, "chkAutoTorqueEnable").Checked = false; Close("rbBtnAutoTorque"); }
        }

        // AutoTrq with two steps: Enable sends each row's torque and duration, and a row added after Disable takes the text
        // boxes' values, not the last row's.
        [Fact]
        public void AutoTorque_ARowAddedAfterAMultiStepEnableTakesTheTextBoxes()
        {
            Scan();
            Select(DevType.EtherCAT);
            var f = Open<formAutoTorque>("rbBtnAutoTorque");
            var chk = Form.Get<CheckBox>(f, "chkAutoTorqueEnable");
            try
            {
                Axes.Axis = WelredexSys.Motion[1];
                Push(f, "btnAdd");
                Form.Get<TextBox>(f, "tbxTorque").Text = "50"; Form.Get<TextBox>(f, "tbxDuration").Text = "300";
                Push(f, "btnAdd");
                Form.Get<TextBox>(f, "tbxTorque").Text = "70"; Form.Get<TextBox>(f, "tbxDuration").Text = "200";
                var log = Logged(() => chk.Checked = true);
                Assert.Contains(log, l => l.details == "ValIndex = 1, OutTorqueVal : 50, Duration : 300" && l.errorCode == 0);
                chk.Checked = false;
                Push(f, "btnAdd");
                var row = Form.Get<ListView>(f, "lvwItem").Items[2];
                Assert.Equal(new[] { "70", "200" }, new[] { row.SubItems[1].Text, row.SubItems[2].Text });
            }
            finally { chk.Checked = false; Close("rbBtnAutoTorque"); }
        }

        // AutoTrq: moving to an axis whose AutoTorque is already on shows it on, and sends that axis nothing of this form's.
        [Fact]
        public void AutoTorque_ShowsAnEnabledAxisWithoutWritingIt()
        {
            Scan();
            Select(DevType.EtherCAT);
            var f = Open<formAutoTorque>("rbBtnAutoTorque");
            try
            {
                Axes.Axis = WelredexSys.Motion[1];
                Push(f, "btnAdd");
                int err = 0;
                ElvaVia.EtherCAT.SafeNativeMethods.ecmSxCfg_AutoTorq_SetEnable(WelredexSys.Device.ID, WelredexSys.Motion[0].ID, true, false, ref err);
                var log = Logged(() => Axes.Axis = WelredexSys.Motion[0]);
                Assert.True(Form.Get<CheckBox>(f, "chkAutoTorqueEnable").Checked);
                Assert.DoesNotContain(log, l => l.title.StartsWith("ecmSxCfg_AutoTorq_Set"));
            }
            finally { Form.Get<CheckBox>(f, "chkAutoTorqueEnable").Checked = false; Close("rbBtnAutoTorque"); }
        }

        // Gantry teaching by torque (EtherCAT, the lead's servo on): the pair goes through the steps, and each row gets the
        // follower's position where the drives' torques differ least.
        [Fact]
        public void Gantry_TeachesByTorque_MovingThePairThroughItsSteps()
        {
            Scan();
            Select(DevType.EtherCAT);
            var f = Open<formGantry>("rbBtnGantry");
            try
            {
                WelredexSys.Motion[0].IsServoOn = true;
                EcatAxes()[0].Vel = 1000000;   // the lead drive's speed, which the pair's steps take
                Type(Form.Get<PropertyGrid>(f, "pgItem"), "StepCount", "2");
                Push(f, "btnRegister");
                var log = Logged(() => { Push(f, "btnStart"); Pump(() => !Form.Get<System.ComponentModel.BackgroundWorker>(f, "worker").IsBusy); });
                Assert.Contains(log, l => l.details == "Gantry-Teaching Complete");
                Assert.Equal(new[] { "0", "100000", "200000" }, Rows(Form.Get<ListView>(f, "lvwItem")).Select(r => r[2]));
                Assert.Equal(new[] { 200000.0, 200000.0 }, EcatAxes().Take(2).Select(a => a.Command));
            }
            finally { WelredexSys.Motion[0].IsServoOn = false; Close("rbBtnGantry"); }
        }

        // Colla (an EtherCAT function): Enable writes the pair and turns collision avoidance on in the board.
        [Fact]
        public void Colla_TurnsOnOnTheBoard()
        {
            Scan();
            Select(DevType.EtherCAT);
            var f = Open<formCollA>("rbBtnColla");
            try
            {
                Push(f, "btnEnable");
                int err = 0;
                Assert.True(ElvaVia.EtherCAT.SafeNativeMethods.ecmCollA_GetEnable(WelredexSys.Device.ID, 0, ref err));
            }
            finally { Close("rbBtnColla"); }
        }

        // CMP_AB (EtherCAT, on the network's AB trigger module): Setup, three X/Y points, Start loads them into the module's
        // compare table on channel 0 and enables it; Stop disables it.
        [Fact]
        public void CmpAB_LoadsItsCompareTableIntoTheTriggerModule()
        {
            Scan();
            Select(DevType.EtherCAT);
            var f = Open<formCMP_AB>("rbBtnCmpAB");
            try
            {
                var pg = Form.Get<PropertyGrid>(f, "pgItem");
                Push(f, "btnRegister");
                foreach (var p in new[] { ("100", "10"), ("250", "20"), ("400", "-30") }) { Type(pg, "PositionX", p.Item1); Type(pg, "PositionY", p.Item2); Push(f, "btnRegister"); }
                Push(f, "btnStart");
                var ch = Drivers.Machine.Board("EtherCAT", 0).Slaves.Single(s => s.ProductCode == 0x5032DBC2).Trigger[0];
                Assert.Equal(new[] { "100,10", "250,20", "400,-30" }, ch.Data.OrderBy(d => d.Key).Select(d => string.Join(",", d.Value)));
                Assert.Equal(3, ch.CmpNum);
                Assert.Equal(1, ch.CmpEnable);
                Push(f, "btnStop");
                Wait();
                Assert.Equal(0, ch.CmpEnable);
            }
            finally { Close("rbBtnCmpAB"); }
        }

        // CMP_AB: a click on the empty list while points are being entered leaves the point typed in the grid, which Register
        // then adds.
        [Fact]
        public void CmpAB_ClickOnTheEmptyList_KeepsThePointBeingEntered()
        {
            Scan();
            Select(DevType.EtherCAT);
            var f = Open<formCMP_AB>("rbBtnCmpAB");
            try
            {
                var pg = Form.Get<PropertyGrid>(f, "pgItem");
                Push(f, "btnRegister");
                Type(pg, "PositionX", "100");
                Type(pg, "PositionY", "10");
                Push(f, "lvwItem");
                Push(f, "btnRegister");
                var row = Rows(Form.Get<ListView>(f, "lvwItem")).Single();
                Assert.Equal(new[] { "100", "10" }, new[] { row[1], row[2] });
            }
            finally { Close("rbBtnCmpAB"); }
        }

    }
}
namespace Tests
{
    public partial class QualeRioTests
    {
        // Path: a line and an arc drawn in a new drawing go to the Spline screen as its points (ToSpline), and Spline's
        // Build makes them the board's list of moves.
        [Fact]
        public void Path_TurnsADrawnLineAndArcIntoMoves()
        {
            var spline = OnPulse<formIxSpline>("rbBtnIxSpline");
            var path = Open<QualeRio.MotionControl.MotionPath.formMotionPath>("rbBtnMotionPath");
            try
            {
                Push(spline, "btnRegister");
                RibbonButton Rb(string name) => Form.Get<RibbonButton>(path, name);
                Rb("rbBtnNewPjt").PerformClick();
                var vs = path.CurContent.vs;
                Rb("rbBtnLine").PerformClick();
                Drag(vs, new System.Drawing.Point(10, 100), new System.Drawing.Point(60, 100), new System.Drawing.Point(110, 100));
                Rb("rbBtnArc").PerformClick();
                Drag(vs, new System.Drawing.Point(110, 100), new System.Drawing.Point(210, 100));
                Rb("rbBtnOutport_Spline").PerformClick();
                var rows = Rows(Form.Get<ListView>(spline, "lvwItem"));
                Assert.Equal(new[] { "10", "100" }, rows[0].Skip(1));
                Assert.Equal(new[] { "110", "100" }, rows[1].Skip(1));
                Assert.Equal(new[] { "160", "50" }, rows[10].Skip(1));     // the arc's top, half way round
                Assert.Equal(new[] { "210", "100" }, rows.Last().Skip(1));
                Assert.Equal(20, rows.Count);
                var start = Form.Get<Control>(spline, "btnStart");
                Push(spline, "btnFunc1");
                Pump(() => start.Enabled);
                Assert.Equal(200, MotionBoard.Sim.Read().Lists[0].Items.Count);
            }
            finally { Close("rbBtnMotionPath"); Close("rbBtnIxSpline"); }
        }

        // Motion (the dispenser, on EtherCAT): three points registered for the first two axes are built into the motion
        // table, and Start runs it on the board: both axes end at the last point.
        [Fact]
        public void Dispenser_RunsItsPointsOnTheBoard()
        {
            Scan();
            Select(DevType.EtherCAT);
            var f = Open<formDispensor>("rbBtnMotion");
            try
            {
                Push(f, "btnRegister");
                var props = Form.Get<List<CustomProperty>>(f, "customPropertyList");
                foreach (var pt in new[] { new[] { 100, 50 }, new[] { 200, 150 }, new[] { 300, -100 } })
                {
                    props[0].Value = pt[0].ToString(); props[1].Value = pt[1].ToString();
                    Push(f, "btnRegister");
                }
                Assert.Equal(3, Form.Get<ListView>(f, "lvwItem").Items.Count);
                Push(f, "btnFunc1");
                Push(f, "btnStart");
                var board = Drivers.Machine.Board("EtherCAT", 0);
                for (int i = 0; i < 300 && board.Axes.Take(2).Any(a => a.Busy); i++) Wait(10);
                Assert.Equal(new[] { 300.0, -100.0 }, board.Axes.Take(2).Select(a => a.Command));
            }
            finally { Close("rbBtnMotion"); }
        }

        // M_Torq and Corr2D name screens that no file holds (nothing in the program's model or drivers gives a torque
        // switched by another axis's position, or a 2D correction map): the click logs the missing screen and unchecks.
        [Fact]
        public void MultiTorqueAndCorr2D_LogTheMissingScreen()
        {
            Scan();
            Select(DevType.EtherCAT);
            foreach (var b in new[] { "rbBtnMultiTorq", "rbBtnPosCorr2D" })
            {
                var log = Logged(() => Btn(b).PerformClick());
                Assert.False(Btn(b).Checked);
                Assert.Contains(log, l => (l.errorString ?? "").Contains("Could not load type"));
            }
        }
    
        // LIST's Draw tab: a speed profile drawn on the axis (x the time, the height the speed), synced to a distance of
        // 1000, runs as the board's list: the axis goes 1000.
        [Fact]
        public void ListDraw_RunsTheDrawnProfileAsMoves()
        {
            var f = OnPulse<formListedMotion>("rbBtnListMotion");
            try
            {
                var draw = (formListedMotion_Draw)Form.Get<TabPage>(f, "tabDraw").Controls[0];
                var vs = Form.Get<formVectShape>(draw, "f").vs;
                int b = vs.ClientSize.Height;
                MethodInfo M(string n) => typeof(Control).GetMethod(n, BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (var p in new[] { new System.Drawing.Point(0, b), new System.Drawing.Point(100, b - 100), new System.Drawing.Point(200, b - 100), new System.Drawing.Point(300, b) })
                {
                    var e = new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
                    M("OnMouseDown").Invoke(vs, new object[] { e });
                    M("OnMouseUp").Invoke(vs, new object[] { e });
                }
                M("OnMouseDoubleClick").Invoke(vs, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 300, b, 0) });
                double from = At(0);
                Form.Get<ToolStripTextBox>(draw, "tbxDist").Text = "1000";
                Form.Get<ToolStripButton>(draw, "btnSyncDist").PerformClick();
                Form.Get<ToolStripButton>(draw, "btnMove").PerformClick();
                Wait();
                Assert.Equal(from + 1000, At(0), 6);
            }
            finally { Close("rbBtnListMotion"); }
        }

        // Gantry teaching after a step row is deleted: the run covers the rows left and completes.
        [Fact]
        public void Gantry_AfterARowIsDeleted_TeachesTheRowsLeft()
        {
            Scan();
            Select(DevType.EtherCAT);
            var f = Open<formGantry>("rbBtnGantry");
            try
            {
                WelredexSys.Motion[0].IsServoOn = true;
                EcatAxes()[0].Vel = 1000000;
                Type(Form.Get<PropertyGrid>(f, "pgItem"), "StepCount", "2");
                Push(f, "btnRegister");
                var lvw = Form.Get<ListView>(f, "lvwItem");
                lvw.FocusedItem = lvw.Items[2];
                Push(f, "btnDelete");
                var log = Logged(() => { Push(f, "btnStart"); Pump(() => !Form.Get<System.ComponentModel.BackgroundWorker>(f, "worker").IsBusy); });
                Assert.Contains(log, l => l.details == "Gantry-Teaching Complete");
                Assert.Equal(2, Rows(lvw).Count);
                Assert.Equal(new[] { 100000.0, 100000.0 }, EcatAxes().Take(2).Select(a => a.Command));
            }
            finally { WelredexSys.Motion[0].IsServoOn = false; Close("rbBtnGantry"); }
        }

        // Latch on the DX board: the channel picked in the grid (Channel 2) is set up and started; the latches the machine
        // makes on it show in its own column, after No and Time.
        [Fact]
        public void Latch_OnDx_ShowsTheLatchesInTheChannelsColumn()
        {
            Scan();
            Select(DevType.DAQ_DX);
            var f = Open<formLatch>("rbBtnLatch");
            var board = Drivers.Machine.Find("DX", (long)WelredexSys.Device.DeviceHandle, out _);
            try
            {
                Form.TypeGridRow(Form.Get<PropertyGrid>(f, "pgSetup"), "Channel", "Channel 2");
                Push(f, "btnSetup");
                Push(f, "btnStart");
                board.Params["ltcdatacount|2"] = new object[] { 2 };
                board.Params["ltcreadalllatch|2,0,2"] = new object[] { new[] { 1500, 2500 } };
                var lv = Form.Get<ListView>(f, "lvItem");
                for (int i = 0; i < 200 && lv.Items.Count < 2; i++) Wait(10);
                Assert.Equal(new[] { "No", "Time", "Axis2" }, lv.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                Assert.Equal(new[] { "1500", "2500" }, Rows(lv).Select(r => r[2]));
            }
            finally
            {
                Push(f, "btnStop");
                board.Params.Remove("ltcdatacount|2");
                board.Params.Remove("ltcreadalllatch|2,0,2");
                Close("rbBtnLatch");
            }
        }
    }
}

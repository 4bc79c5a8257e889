using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElvaVia;
using QualeRio;
using QualeRio.MotionControl;
using Xunit;

namespace Tests
{
    // The Motion Control I tab, each job through frmMain's ribbon buttons, after Scan, on the pulse board (stubs/MotionBoard)
    // or the stand-ins' EtherCAT network.
    public partial class QualeRioTests : IDisposable
    {
        static readonly MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        // A press of a screen's button as the user makes it: mouse down, up, click.
        static void Press(Control c)
        {
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { Left });
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            Form.DoEvents();
        }

        static double BoardPos(int axis) { MotionBoard.Sim.FinishMotion(); return MotionBoard.Sim.CommandPosition(axis); }

        static T OpenOn<T>(DevType type, string button) where T : class
        {
            Scan();
            Select(type);
            return Open<T>(button);
        }

        // The axis list's buttons as a user clicks them (a click on the current axis selects or unselects it).
        static void ClickAxes(params int[] axes)
        {
            var list = (formAxisList)Btn("rbBtnAxisList").Tag;
            foreach (int i in axes) Press(list.itemList[i]);
        }

        static Control Ctl(object form, string name) => Form.Get<Control>(form, name);

        // The screens a test opened close as a new scan closes them (their timers would run on into the next tests).
        // Every test empties the log view after it: a polling screen logs on each tick, and under Mono a full log view lays out
        // all its rows on each entry, which holds up the next test's pumping.
        public void Dispose() => EmptyLog();

        static void CloseScreens() { FormManager.T.ResetDockPanel(true); Form.DoEvents(); }

        [Fact]
        public void AxisList_SelectsTheMultiAxisScreensAxes_AndSetsTheMask()
        {
            try
            {
                var multi = OpenOn<formMultiAxis>(DevType.PCI_Pulse, "rbBtnMultiAxes");
                Assert.True(Btn("rbBtnAxisList").Checked);
                ClickAxes(0, 2, 2);
                Assert.Equal(new[] { true, false, true, false }, WelredexSys.Motion.axisList.Select(a => a.isSelected));
                Assert.Equal(5, AxisMask.CurrentAxisMask);
                Assert.Equal(2, WelredexSys.Motion.MxAxesCount);
                ClickAxes(0, 0);
                Assert.Equal(4, AxisMask.CurrentAxisMask);
            }
            finally { CloseScreens(); }
        }

        // Setup shows the current axis read from the board; a setting changed in its grid goes to the board.
        [Fact]
        public void Setup_ShowsTheAxis_AndWritesAChangedSetting()
        {
            try
            {
                var setup = OpenOn<formSetup_Motion>(DevType.PCI_Pulse, "rbBtnSetup");
                var grid = Form.Get<PropertyGrid>(setup, "pgSetup");
                Assert.Same(WelredexSys.Motion[0], grid.SelectedObject);
                int now = 0;
                MotionBoard.Cmm.CfgGetMioProperty(0, 0, ref now);
                TypeDescriptor.GetProperties(grid.SelectedObject)["Alarm_Logic"].SetValue(grid.SelectedObject, 1 - now);
                int read = 0;
                MotionBoard.Cmm.CfgGetMioProperty(0, 0, ref read);
                Assert.Equal(1 - now, read);
                Assert.Equal(1 - now, TypeDescriptor.GetProperties(grid.SelectedObject)["Alarm_Logic"].GetValue(grid.SelectedObject));
            }
            finally { CloseScreens(); }
        }

        [Fact]
        public void HomeSpeed_ReadsTheBoard_AndWritesTheChangedSpeedBack()
        {
            try
            {
                var hs = OpenOn<formHomeSetSpeed>(DevType.PCI_Pulse, "rbBtnHomeSetSpeed");
                Assert.Equal(MotionBoard.Sim.Read().Axes[0].HomeWork.ToString(), hs.tbxWorkSpeed.Text);
                hs.tbxWorkSpeed.Text = "7100";
                Press(hs.btnSetup);
                Assert.Equal(7100, MotionBoard.Sim.Read().Axes[0].HomeWork);
                // a new scan reads the devices afresh: the board kept the speed
                CloseScreens();
                Assert.Equal("7100", OpenOn<formHomeSetSpeed>(DevType.PCI_Pulse, "rbBtnHomeSetSpeed").tbxWorkSpeed.Text);
            }
            finally { CloseScreens(); }
        }

        [Fact]
        public void Home_ReturnsTheCurrentAxisToItsOrigin()
        {
            try
            {
                var home = OpenOn<formHomeReturn>(DevType.PCI_Pulse, "rbBtnHomeReturn");
                Axes.Axis = WelredexSys.Motion[1];
                MotionBoard.Cmm.StSetPosition(1, 0, 2500);
                Press(Ctl(home, "btnStart"));
                Assert.Equal(0, BoardPos(1));
            }
            finally { CloseScreens(); }
        }

        // On EtherCAT the list holds the drives' homing methods: the one picked goes to the drive by its number, stays picked
        // as the screen updates, and Start homes with it; the screen says Success.
        [Fact]
        public void Home_OnEtherCAT_HomesByThePickedHomingMethod()
        {
            try
            {
                var home = OpenOn<formHomeReturn>(DevType.EtherCAT, "rbBtnHomeReturn");
                var axis = Drivers.Machine.Board("EtherCAT", 0).Axes[Axes.Axis.ID];
                axis.MoveTo(1500); axis.Wait();
                var modes = Form.Get<ComboBox>(home, "cbxHomeMode");
                modes.SelectedIndex = modes.Items.IndexOf(Item.homeMode_E[34]);
                Assert.Equal(35, Axes.Axis.Home_Mode);
                home.UpdateForm(null, EventArgs.Empty);
                Assert.Equal(Item.homeMode_E[34], modes.Text);
                Press(Ctl(home, "btnStart"));
                Pump(() => Ctl(home, "btnHommingState").Text == "Success");
                Assert.Equal("Success", Ctl(home, "btnHommingState").Text);
                Assert.Equal(0, axis.Command);
            }
            finally { CloseScreens(); }
        }

        // With no method picked, the list shows the drive's own method and Start homes by it; the screen says Success.
        [Fact]
        public void Home_OnEtherCAT_ByTheDrivesMethod_EndsInSuccess()
        {
            try
            {
                var home = OpenOn<formHomeReturn>(DevType.EtherCAT, "rbBtnHomeReturn");
                var axis = Drivers.Machine.Board("EtherCAT", 0).Axes[Axes.Axis.ID];
                axis.MoveTo(1500); axis.Wait();
                Press(Ctl(home, "btnStart"));
                Pump(() => Ctl(home, "btnHommingState").Text == "Success");
                Assert.Equal("Success", Ctl(home, "btnHommingState").Text);
                Assert.Equal(0, axis.Command);
            }
            finally { CloseScreens(); }
        }

        [Fact]
        public void SxSpeed_ReadsTheBoard_AndWritesTheChangedSpeedBack()
        {
            try
            {
                var sx = OpenOn<formSxSetSpeed>(DevType.PCI_Pulse, "rbBtnSxSetSpeed");
                string board = MotionBoard.Sim.Read().Axes[0].WorkSpeed.ToString();
                Pump(() => sx.tbxWorkSpeed.Text == board);
                Assert.Equal(board, sx.tbxWorkSpeed.Text);
                sx.tbxWorkSpeed.Text = "23000";
                Press(sx.btnSetup);
                Assert.Equal(23000, MotionBoard.Sim.Read().Axes[0].WorkSpeed);
            }
            finally { CloseScreens(); }
        }

        // A press of Setup let go just before the long-press time (600 ms) writes the speed to the current axis only.
        [Fact]
        public void SxSpeed_ShortPressWritesTheCurrentAxisOnly()
        {
            var ui = System.Threading.SynchronizationContext.Current;
            try
            {
                var sx = OpenOn<formSxSetSpeed>(DevType.PCI_Pulse, "rbBtnSxSetSpeed");
                string board = MotionBoard.Sim.Read().Axes[0].WorkSpeed.ToString();
                Pump(() => sx.tbxWorkSpeed.Text == board);
                double other = MotionBoard.Sim.Read().Axes[1].WorkSpeed;
                sx.tbxWorkSpeed.Text = (other + 1000).ToString();
                Action<string> mouse = m => typeof(Control).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sx.btnSetup, new object[] { Left });
                // the press's wait goes on off this thread, on time, while the test sleeps through it (three presses)
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
                for (int i = 0; i < 3; i++)
                {
                    mouse("OnMouseDown");
                    System.Threading.Thread.Sleep(550);
                    mouse("OnMouseUp");
                    for (var t = DateTime.Now.AddMilliseconds(300); DateTime.Now < t;) { Form.DoEvents(); System.Threading.Thread.Sleep(5); }
                    Assert.Equal(other + 1000, MotionBoard.Sim.Read().Axes[0].WorkSpeed);
                    Assert.Equal(other, MotionBoard.Sim.Read().Axes[1].WorkSpeed);
                }
            }
            finally { System.Threading.SynchronizationContext.SetSynchronizationContext(ui); CloseScreens(); }
        }

        // Single moves the current axis: Rel by Distance 1 (+), Abs to Position 0 (-).
        [Fact]
        public void Single_MovesTheCurrentAxisRelativeAndAbsolute()
        {
            try
            {
                var single = OpenOn<formSingleAxis>(DevType.PCI_Pulse, "rbBtnSingleAxis");
                Axes.Axis = WelredexSys.Motion[2];
                double start = BoardPos(2);
                Press(Ctl(single, "btnRel"));
                Ctl(single, "tbxPos1").Text = "1500";
                Press(Ctl(single, "btnMoveP"));
                Assert.Equal(start + 1500, BoardPos(2));
                Press(Ctl(single, "btnAbs"));
                Ctl(single, "tbxPos0").Text = "-700";
                Press(Ctl(single, "btnMoveN"));
                Assert.Equal(-700, BoardPos(2));
            }
            finally { CloseScreens(); }
        }

        // Multi moves the axes selected in the axis list together; with none selected it says so.
        [Fact]
        public void Multi_MovesTheSelectedAxes_OrSaysNoneIsSelected()
        {
            try
            {
                var multi = OpenOn<formMultiAxis>(DevType.PCI_Pulse, "rbBtnMultiAxes");
                WelredexSys.Motion.axisList.ForEach(a => a.isSelected = false);
                Press(Ctl(multi, "btnAbs"));
                Assert.Contains(Logged(() => Press(Ctl(multi, "btnMoveP"))), l => l.details == "Axis is not selected");
                ClickAxes(1, 1, 3, 3);
                foreach (int i in new[] { 1, 3 }) { Axes.Axis = WelredexSys.Motion[i]; Ctl(multi, "tbxPos1").Text = (i * 100).ToString(); }
                Press(Ctl(multi, "btnMoveP"));
                Assert.Equal(new[] { 100.0, 300.0 }, new[] { BoardPos(1), BoardPos(3) });
            }
            finally { CloseScreens(); }
        }

        // IxSpeed writes the interpolation map's changed speed pattern to the board, and shows it read back when opened again;
        // Master or Vector is written at once.
        [Fact]
        public void IxSpeed_WritesTheChangedPattern_AndReadsItBack()
        {
            try
            {
                var ix = OpenOn<formIxSetSpeed>(DevType.PCI_Pulse, "rbBtnIxSetSpeed");
                int map = WelredexSys.Motion.IxMapIndex;
                Assert.False(ix.tbxIni.Visible);
                ix.tbxWorkSpeed.Text = "12345";
                Press(ix.btnSetup);
                Assert.Equal(12345, MotionBoard.Sim.Read().Ix[map].Vel);
                var vector = ix.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<RadioButton>().Single(r => r.Text == "Vector Speed");
                vector.Checked = !vector.Checked;
                Assert.Equal(vector.Checked ? 1 : 0, MotionBoard.Sim.Read().Ix[map].IsVector);
                Btn("rbBtnIxSetSpeed").PerformClick();
                Assert.Equal("12345", Open<formIxSetSpeed>("rbBtnIxSetSpeed").tbxWorkSpeed.Text);
                // the Setup press's long-press wait (0.6 s) and button flash run out here, not in a later test's log
                for (var end = DateTime.Now.AddSeconds(1); DateTime.Now < end; System.Threading.Thread.Sleep(10)) Form.DoEvents();
            }
            finally { CloseScreens(); }
        }

        // The speed IxSpeed sets is that of the map IxLine moves on: the map of the screen in use, IxLine's own.
        [Fact]
        public void IxLine_MovesOnTheMapWhoseSpeedIxSpeedSets()
        {
            try
            {
                Scan();
                Select(DevType.PCI_Pulse);
                Open<formAxisList>("rbBtnAxisList");
                Open<formIxArc>("rbBtnIxArc");
                var line = Open<formIxLine>("rbBtnIxLine");
                var ix = Open<formIxSetSpeed>("rbBtnIxSetSpeed");
                ix.tbxWorkSpeed.Text = "4321";
                Press(ix.btnSetup);
                WelredexSys.Motion.axisList.ForEach(a => a.isSelected = false);
                Axes.Axis = WelredexSys.Motion[0];
                ClickAxes(0, 1, 1);
                Press(Ctl(line, "btnRel"));
                var log = Logged(() => Press(Ctl(line, "btnMoveP")));
                int map = int.Parse(log.Single(l => l.title == "IxLineStart" && l.errorCode == 0).sender);
                Assert.Equal(4321, MotionBoard.Sim.Read().Ix[map].Vel);
            }
            finally { CloseScreens(); }
        }

        [Fact]
        public void IxLine_MovesTheSelectedAxesTogether()
        {
            try
            {
                Scan();
                Select(DevType.PCI_Pulse);
                Open<formAxisList>("rbBtnAxisList");
                var line = Open<formIxLine>("rbBtnIxLine");
                WelredexSys.Motion.axisList.ForEach(a => a.isSelected = false);
                Axes.Axis = WelredexSys.Motion[0];
                ClickAxes(0, 1, 1);
                double x = BoardPos(0), y = BoardPos(1);
                Press(Ctl(line, "btnRel"));
                Axes.Axis = WelredexSys.Motion[0]; Ctl(line, "tbxPos1").Text = "300";
                Axes.Axis = WelredexSys.Motion[1]; Ctl(line, "tbxPos1").Text = "400";
                Press(Ctl(line, "btnMoveP"));
                Assert.Equal(new[] { x + 300, y + 400 }, new[] { BoardPos(0), BoardPos(1) });
            }
            finally { CloseScreens(); }
        }

        // IxArc: centre (1000, 0) from the start, 90 degrees: the X and Y picked in the axis list end a quarter turn on.
        [Fact]
        public void IxArc_MovesTheTwoPickedAxesAlongTheArc()
        {
            try
            {
                Scan();
                Select(DevType.PCI_Pulse);
                Open<formAxisList>("rbBtnAxisList");
                var arc = Open<formIxArc>("rbBtnIxArc");
                MotionBoard.Cmm.StSetPosition(0, 0, 0);
                MotionBoard.Cmm.StSetPosition(1, 0, 0);
                Axes.Axis = WelredexSys.Motion[3];
                Assert.Contains(Logged(() => Press(Ctl(arc, "btnMoveP"))), l => l.details == "Select more Axis");
                ClickAxes(0, 0, 1, 1);
                Ctl(arc, "tbxPosX0").Text = "1000";
                Ctl(arc, "tbxPosY0").Text = "0";
                Ctl(arc, "tbxAngle").Text = "90";
                Press(Ctl(arc, "btnMoveP"));
                Assert.Equal(1000, BoardPos(0), 3);
                Assert.Equal(1000, Math.Abs(BoardPos(1)), 3);
            }
            finally { CloseScreens(); }
        }

        // IxArc repeat after a scan: two-way (the default) turns 90 degrees about the centre and back; one-way (chosen from the
        // repeat button's menu) turns on by 90 degrees each time.
        [Fact]
        public void IxArc_Repeat_TurnsBackTwoWay_AndOnOneWay()
        {
            var arcs = new List<string>();
            Action<LogInfo> h = l => { if (l.title == "IxArcATo") lock (arcs) arcs.Add(l.details.Substring(l.details.LastIndexOf('=') + 2)); };
            try
            {
                Scan();
                Select(DevType.PCI_Pulse);
                Open<formAxisList>("rbBtnAxisList");
                var arc = Open<formIxArc>("rbBtnIxArc");
                // from 0,0 at a set speed along the path on the repeat's map (earlier tests leave other positions and speeds)
                foreach (int ax in new[] { 0, 1 }) MotionBoard.Cmm.StSetPosition(ax, 0, 0);
                MotionBoard.Cmm.IxSetSpeedPattern(Form.Get<int>(arc, "repeatMapIndex"), 1, 0, 1000, 1000, 1000);
                WelredexSys.Motion.axisList.ForEach(a => a.isSelected = false);
                Axes.Axis = WelredexSys.Motion[3];
                ClickAxes(0, 0, 1, 1);
                Ctl(arc, "tbxPosX0").Text = "10";
                Ctl(arc, "tbxPosY0").Text = "0";
                Ctl(arc, "tbxAngle").Text = "90";
                ((CheckBox)Ctl(arc, "chkRepeat")).Checked = true;
                Ctl(arc, "tbxRepeat").Text = "10";
                ElvaVia.Log.LogAdded += h;
                string[] Run()
                {
                    lock (arcs) arcs.Clear();
                    Press(Ctl(arc, "btnMoveP"));
                    Pump(() => { lock (arcs) return arcs.Count >= 2; });
                    Press(Ctl(arc, "btnStop"));
                    Pump(() => !v.runningState.HasFlag(QualeRio.d.RunningState.IXARC));
                    lock (arcs) return arcs.Take(2).ToArray();
                }
                Assert.Equal(new[] { "90", "-90" }, Run());
                Form.Get<ToolStripMenuItem>(arc, "oneWayToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "90", "90" }, Run());
            }
            finally { ElvaVia.Log.LogAdded -= h; CloseScreens(); foreach (int ax in new[] { 0, 1 }) MotionBoard.Cmm.StSetPosition(ax, 0, 0); }
        }

        // IxHelical takes X, Y and Z from the axis list and hands the board's helical the four axes of their chip: X and Y turn
        // about the centre, Z moves by its travel.
        [Fact]
        public void IxHelical_TurnsThePickedXYAboutTheCentre_AndMovesZ()
        {
            try
            {
                Scan();
                Select(DevType.PCI_Pulse);
                Open<formAxisList>("rbBtnAxisList");
                var hel = Open<formIxArc>("rbBtnIxHelical");
                WelredexSys.Motion.axisList.ForEach(a => a.isSelected = false);
                Axes.Axis = WelredexSys.Motion[3];
                ClickAxes(0, 0, 1, 1, 2, 2);
                Assert.Equal(new[] { 0, 1, 2 }, formAxisList.helAxesList.Take(3));
                foreach (int ax in new[] { 0, 1, 2 }) MotionBoard.Cmm.StSetPosition(ax, 0, 0);
                Ctl(hel, "tbxPosX0").Text = "1000";
                Ctl(hel, "tbxPosY0").Text = "0";
                Ctl(hel, "tbxPosX1").Text = "500";
                Ctl(hel, "tbxAngle").Text = "180";
                var log = Logged(() => Press(Ctl(hel, "btnMoveP")));
                Assert.Contains(log, l => l.title == "cmmIxxHelOnceStart" && l.errorCode == 0);
                Assert.Equal(15, Form.Get<int>(hel, "mapMask"));
                // half a turn about (1000, 0) from (0, 0), Z by its travel
                Assert.Equal(2000, BoardPos(0), 3);
                Assert.Equal(0, BoardPos(1), 3);
                Assert.Equal(500, BoardPos(2), 3);
            }
            finally { CloseScreens(); foreach (int ax in new[] { 0, 1, 2 }) MotionBoard.Cmm.StSetPosition(ax, 0, 0); }
        }

        // Spline: the first two axes become the point columns; the points registered are built into the board's list motion,
        // which Start runs.
        [Fact]
        public void Spline_BuildsTheRegisteredPointsIntoTheBoardsListAndRunsIt()
        {
            try
            {
                var f = OpenOn<formIxSpline>(DevType.PCI_Pulse, "rbBtnIxSpline");
                Assert.Equal(new[] { "No", "Axis 0", "Axis 1" }, Form.Get<ListView>(f, "lvwItem").Columns.Cast<ColumnHeader>().Select(c => c.Text));
                Press(Ctl(f, "btnRegister"));
                var props = Form.Get<List<CustomProperty>>(f, "customPropertyList");
                foreach (var pt in new[] { new[] { 100, 50 }, new[] { 200, 150 }, new[] { 300, 100 } })
                {
                    props[0].Value = pt[0].ToString(); props[1].Value = pt[1].ToString();
                    Press(Ctl(f, "btnRegister"));
                }
                var start = Ctl(f, "btnStart");
                Press(Ctl(f, "btnFunc1"));
                Pump(() => start.Enabled);
                var log = Logged(() => { Press(start); Pump(() => !v.runningState.HasFlag(QualeRio.d.RunningState.SPLINE)); Form.DoEvents(); });
                var list = MotionBoard.Sim.Read().Lists[0];
                Assert.Equal(30, list.Items.Count);
                Assert.True(list.Items.All(i => i.T0 >= 0));
                Assert.Contains(log, l => l.title == "StateComplete" && l.details == "Complete");
                Assert.DoesNotContain(log, l => l.title == "StateComplete" && l.errorCode != 0);
            }
            finally { CloseScreens(); }
        }

        // PT: time and position points registered for the first two axes go to the board's PT motion on Start; the axes end at the last.
        [Fact]
        public void PtMotion_RunsTheRegisteredPointsOnStart()
        {
            try
            {
                var f = OpenOn<formPtMotion>(DevType.PCI_Pulse, "rbBtnPtMotion");
                Assert.Equal(new[] { "No", "Time", "Axis 0", "Axis 1" }, Form.Get<ListView>(f, "lvwItem").Columns.Cast<ColumnHeader>().Select(c => c.Text));
                // the pulse board fixes the coordinate type alone: the sheet's other settings (and every other sheet's) stay editable
                var setup = System.ComponentModel.TypeDescriptor.GetProperties(Form.Get<PropertyGrid>(f, "pgItem").SelectedObject);
                Assert.True(setup["CoordinateType"].IsReadOnly && !setup["TimeInterval"].IsReadOnly);
                Press(Ctl(f, "btnRegister"));
                var props = f.customPropertyList;
                foreach (var pt in new[] { new[] { 1, 100, 50 }, new[] { 2, 200, 150 } })
                {
                    for (int i = 0; i < 3; i++) props[i].Value = pt[i].ToString();
                    Press(Ctl(f, "btnRegister"));
                }
                var log = Logged(() => Press(Ctl(f, "btnStart")));
                Assert.Contains(log, l => l.title == "cmmPtAddItem2" && l.details == "pointCount = 2. finalFlag = 0" && l.errorCode == 0);
                Assert.Equal(new double[] { 200, 150 }, new[] { BoardPos(0), BoardPos(1) });
            }
            finally { CloseScreens(); MotionBoard.Cmm.StSetPosition(0, 0, 0); MotionBoard.Cmm.StSetPosition(1, 0, 0); }
        }

        // PT cone with the two default axes picked: the first three axes take its points, so the third rises to the last Z on Start.
        [Fact]
        public void PtMotion_ConeWithTwoAxesPicked_MovesTheThirdAxisToo()
        {
            try
            {
                var f = OpenOn<formPtMotion>(DevType.PCI_Pulse, "rbBtnPtMotion");
                Form.Get<CheckBox>(f, "chkMode2").Checked = true;
                f.customPropertyList[1].Value = "2";        // two points after the start point, Z 200 apart
                Press(Ctl(f, "btnRegister"));
                var log = Logged(() => Press(Ctl(f, "btnStart")));
                Assert.Contains(log, l => l.title == "cmmPtAddItem2" && l.errorCode == 0);
                Assert.Equal(400.0, BoardPos(2));
            }
            finally { CloseScreens(); for (int a = 0; a < 3; a++) MotionBoard.Cmm.StSetPosition(a, 0, 0); }
        }

        // MPR2X on the EtherCAT network: the points registered for X and Y become the device's multi-point path, then start.
        [Fact]
        public void Mpr2X_RunsTheRegisteredPathToItsLastPoint()
        {
            try
            {
                var f = OpenOn<formMpr2X>(DevType.EtherCAT, "rbBtnMprLin2X");
                Assert.True(WelredexSys.Motion[0].isSelected && WelredexSys.Motion[1].isSelected);
                Press(Ctl(f, "btnRegister"));
                var pt = Form.Get<object>(f, "pgPoint");
                foreach (var p in new[] { new[] { "100", "0" }, new[] { "100", "100" } })
                {
                    Form.Set(pt, "PositionX", p[0]); Form.Set(pt, "PositionY", p[1]); Form.Set(pt, "RoundData", "10");
                    Press(Ctl(f, "btnRegister"));
                }
                var axes = Drivers.Machine.Board("EtherCAT", 0).Axes;
                double x = axes[0].Command, y = axes[1].Command;
                var log = Logged(() => Press(Ctl(f, "btnStart")));
                Assert.Equal(2, log.Count(l => l.title == "ecmIxCfg_MPRLin2X_SetRefPoint" && l.errorCode == 0));
                Assert.Contains(log, l => l.title == "ecmIxMot_MPRLin2X_Start" && l.errorCode == 0);
                // incremental points: the path ends at its last point from where it started
                axes[0].Wait(); axes[1].Wait();
                Assert.Equal(new[] { x + 100, y + 100 }, new[] { axes[0].Command, axes[1].Command });
            }
            finally { CloseScreens(); }
        }

        // MPR2X: two axes picked elsewhere before its Setup is registered (here axes 1 and 2, in the multi-axis screen's list)
        // become its X and Y, its grid shows their mask, and its path runs on them.
        [Fact]
        public void Mpr2X_RunsOnTheTwoAxesPickedBeforeItsSetup()
        {
            try
            {
                var f = OpenOn<formMpr2X>(DevType.EtherCAT, "rbBtnMprLin2X");
                Open<formMultiAxis>("rbBtnMultiAxes");
                ClickAxes(0, 2, 2);
                Assert.Equal(new[] { false, true, true, false }, WelredexSys.Motion.axisList.Select(a => a.isSelected));
                Assert.Equal("6", Form.Get<string>(Form.Get<object>(f, "pgSetup"), "AxisMask"));
                Press(Ctl(f, "btnRegister"));
                var pt = Form.Get<object>(f, "pgPoint");
                Form.Set(pt, "PositionX", "100"); Form.Set(pt, "PositionY", "50"); Form.Set(pt, "RoundData", "0");
                Press(Ctl(f, "btnRegister"));
                var axes = EcatAxes();
                double[] was = axes.Select(a => a.Command).ToArray();
                Press(Ctl(f, "btnStart"));
                foreach (var a in axes) a.Wait();
                Assert.Equal(new[] { was[0], was[1] + 100, was[2] + 50 }, axes.Take(3).Select(a => a.Command));
            }
            finally { CloseScreens(); }
        }

        // Via on the EtherCAT network: the via point and target registered in Setup go to the device's via move on Start.
        [Fact]
        public void Via_MovesThroughTheViaPointToTheTarget()
        {
            try
            {
                var f = OpenOn<formIxVia>(DevType.EtherCAT, "rbBtnIxVia");
                var pg = Form.Get<object>(f, "pgSetup");
                Form.Set(pg, "P0_X", "100"); Form.Set(pg, "P0_Y", "50"); Form.Set(pg, "P1_X", "200"); Form.Set(pg, "P1_Y", "-30");
                Press(Ctl(f, "btnRegister"));
                Assert.Equal(1, Form.Get<ListView>(f, "lvwItem").Items.Count);
                var axes = Drivers.Machine.Board("EtherCAT", 0).Axes;
                double x = axes[0].Command, y = axes[1].Command;
                var log = Logged(() => Press(Ctl(f, "btnStart")));
                Assert.Contains(log, l => l.title == "ecmIxCfg_MapAxes" && l.errorCode == 0);
                Assert.Contains(log, l => l.title == "ecmIxMot_MoveVia2X_Start" && l.errorCode == 0);
                // through the via point to the target (incremental): it ends at the target
                axes[0].Wait(); axes[1].Wait();
                Assert.Equal(new[] { x + 200, y - 30 }, new[] { axes[0].Command, axes[1].Command });
            }
            finally { CloseScreens(); }
        }

        static Drivers.Axis[] EcatAxes() => Drivers.Machine.Board("EtherCAT", 0).Axes;

        // IxHelical on the EtherCAT network: X and Y picked in the axis list turn about the centre, Z moves by its travel.
        [Fact]
        public void IxHelical_OnEtherCAT_TurnsXYAboutTheCentre_AndMovesZ()
        {
            try
            {
                Scan();
                Select(DevType.EtherCAT);
                Open<formAxisList>("rbBtnAxisList");
                var hel = Open<formIxArc>("rbBtnIxHelical");
                foreach (var a in EcatAxes()) a.SetCommand(0);
                WelredexSys.Motion.axisList.ForEach(a => a.isSelected = false);
                Axes.Axis = WelredexSys.Motion[3];
                ClickAxes(0, 0, 1, 1);
                Ctl(hel, "tbxPosX0").Text = "1000";
                Ctl(hel, "tbxPosY0").Text = "0";
                Ctl(hel, "tbxPosX1").Text = "500";
                Ctl(hel, "tbxAngle").Text = "180";
                // with X and Y alone the screen asks for a third axis and nothing moves
                Assert.Contains(Logged(() => Press(Ctl(hel, "btnMoveP"))), l => l.details == "Select more Axis to run the Helical");
                Assert.All(EcatAxes().Take(3), a => Assert.Equal(0.0, a.Command));
                ClickAxes(2, 2);
                Press(Ctl(hel, "btnMoveP"));
                foreach (var a in EcatAxes()) a.Wait();
                Assert.Equal(new[] { 2000, 0, 500.0 }, EcatAxes().Take(3).Select(a => Math.Round(a.Command, 6)));
            }
            finally { CloseScreens(); }
        }

        // Spline on the EtherCAT network: the points registered are set into the device's spline object, which is built from
        // them and run on Start: the axes end at the last point (relative to where they started).
        [Fact]
        public void Spline_OnEtherCAT_BuildsTheRegisteredPointsAndRunsThem()
        {
            try
            {
                var f = OpenOn<formIxSpline>(DevType.EtherCAT, "rbBtnIxSpline");
                foreach (var a in EcatAxes()) a.SetCommand(0);
                Press(Ctl(f, "btnRegister"));
                var props = Form.Get<List<CustomProperty>>(f, "customPropertyList");
                foreach (var pt in new[] { new[] { 100, 50 }, new[] { 200, 150 }, new[] { 300, 100 } })
                {
                    props[0].Value = pt[0].ToString(); props[1].Value = pt[1].ToString();
                    Press(Ctl(f, "btnRegister"));
                }
                var start = Ctl(f, "btnStart");
                Press(Ctl(f, "btnFunc1"));
                Pump(() => start.Enabled);
                var log = Logged(() => { Press(start); Pump(() => !v.runningState.HasFlag(QualeRio.d.RunningState.SPLINE)); Form.DoEvents(); });
                Assert.Contains(log, l => l.title == "StateComplete" && l.details == "Complete");
                Assert.Equal(new double[] { 300, 100 }, EcatAxes().Take(2).Select(a => a.Command));
            }
            finally { CloseScreens(); }
        }

        // The coordinate type picked in the grid is the one the spline is built in: Relative ends from where the axes stood,
        // Absolute at the point itself.
        [Fact]
        public void Spline_OnEtherCAT_BuildsInTheCoordinateTypePicked()
        {
            try
            {
                foreach (var type in new[] { Item.CoordinateType.Relative, Item.CoordinateType.Absolute })
                {
                    var f = OpenOn<formIxSpline>(DevType.EtherCAT, "rbBtnIxSpline");
                    foreach (var a in EcatAxes()) a.SetCommand(1000);
                    Form.Call(f, "pgItem_PropertyValueChanged", new PropertyValueChangedEventArgs(new Row("\t\tCoordinateType", type), null));
                    Press(Ctl(f, "btnRegister"));
                    var props = Form.Get<List<CustomProperty>>(f, "customPropertyList");
                    foreach (var pt in new[] { new[] { 100, 50 }, new[] { 300, 100 } })
                    {
                        props[0].Value = pt[0].ToString(); props[1].Value = pt[1].ToString();
                        Press(Ctl(f, "btnRegister"));
                    }
                    var start = Ctl(f, "btnStart");
                    Press(Ctl(f, "btnFunc1"));
                    Pump(() => start.Enabled);
                    Press(start); Pump(() => !v.runningState.HasFlag(QualeRio.d.RunningState.SPLINE)); Form.DoEvents();
                    double from = type == Item.CoordinateType.Relative ? 1000 : 0;
                    Assert.Equal(new double[] { from + 300, from + 100 }, EcatAxes().Take(2).Select(a => a.Command));
                    CloseScreens();
                }
            }
            finally { CloseScreens(); }
        }

        // PT on the EtherCAT network: each point registered is queued with its time after the one before; the run completes
        // at the last point.
        [Fact]
        public void PtMotion_OnEtherCAT_RunsThePointsInTheirTimes()
        {
            try
            {
                var f = OpenOn<formPtMotion>(DevType.EtherCAT, "rbBtnPtMotion");
                foreach (var a in EcatAxes()) a.SetCommand(0);
                Press(Ctl(f, "btnRegister"));
                var props = f.customPropertyList;
                foreach (var pt in new[] { new[] { "0.2", "100", "50" }, new[] { "0.4", "200", "150" } })
                {
                    for (int i = 0; i < 3; i++) props[i].Value = pt[i];
                    Press(Ctl(f, "btnRegister"));
                }
                var log = Logged(() => { Press(Ctl(f, "btnStart")); Pump(() => !v.runningState.HasFlag(QualeRio.d.RunningState.PTMOTION)); Form.DoEvents(); });
                Assert.Equal(2, log.Count(l => l.title == "ecmPtmCmd_AddItem_PT" && l.details.StartsWith("durTime =0.2") && l.errorCode == 0));
                Assert.Contains(log, l => l.title == "StateComplete" && l.details == "Complete");
                // the screen's run ends with the last point's step; the axes reach it in its time
                foreach (var a in EcatAxes()) a.Wait();
                Assert.Equal(new double[] { 200, 150 }, EcatAxes().Take(2).Select(a => a.Command));
            }
            finally { CloseScreens(); }
        }

        // DR: the Logic and Filter buttons show on the screen (a click at their place reaches them); Logic sets the axis's DR logic.
        [Fact]
        public void Dr_ShowsLogicAndFilter_AndLogicSetsTheAxis()
        {
            try
            {
                var f = OpenOn<formExternalSwitch>(DevType.PCI_Pulse, "rbBtnDr");
                Axes.Axis = WelredexSys.Motion[2];
                foreach (string name in new[] { "chkLogic", "chkFilter" })
                {
                    var chk = Ctl(f, name);
                    Control hit = f;
                    var p = f.PointToClient(chk.PointToScreen(new System.Drawing.Point(chk.Width / 2, chk.Height / 2)));
                    for (Control c; (c = hit.GetChildAtPoint(p)) != null; hit = c) p = c.PointToClient(hit.PointToScreen(p));
                    Assert.Same(chk, hit);
                }
                int was = ((iPulseMio)WelredexSys.Motion[2]).DR_Logic;
                Press(Ctl(f, "chkLogic"));
                Assert.Equal(1 - was, ((iPulseMio)WelredexSys.Motion[2]).DR_Logic);
            }
            finally { CloseScreens(); }
        }

        // MIO: every signal unchecked in the column menu leaves the monitor refreshing; a signal checked again comes back as its column.
        [Fact]
        public void Mio_AllSignalsUnchecked_ThenOneChecked_ShowsThatColumn()
        {
            try
            {
                var f = OpenOn<QualeRio.Monitor.formMIO>(DevType.PCI_Pulse, "rbBtnMIO");
                var menu = Form.Get<ContextMenuStrip>(f, "cmsMenuItem");
                menu.Show(f, System.Drawing.Point.Empty);
                var on = menu.Items.Cast<ToolStripMenuItem>().Where(i => i.Checked).ToList();
                foreach (var i in on) i.PerformClick();
                menu.Close();
                Form.DoEvents();
                Assert.False(f.IsUpdating);
                menu.Show(f, System.Drawing.Point.Empty);
                on[0].PerformClick();
                menu.Close();
                Form.DoEvents();
                Assert.Equal(on[0].Text.Substring(0, 3), Form.Get<List<Label>>(f, "menuList").Single().Text);
            }
            finally { CloseScreens(); }
        }

        // AutoTrq (EtherCAT) with one row: Enable sends the row's torque, not a torque typed in the text box after it was added.
        [Fact]
        public void AutoTorque_OneRow_SendsTheRowsTorque()
        {
            var f = OpenOn<formAutoTorque>(DevType.EtherCAT, "rbBtnAutoTorque");
            var chk = Form.Get<CheckBox>(f, "chkAutoTorqueEnable");
            try
            {
                Axes.Axis = WelredexSys.Motion[1];
                Form.Get<TextBox>(f, "tbxTorque").Text = "60";
                Press(Ctl(f, "btnAdd"));
                Form.Get<TextBox>(f, "tbxTorque").Text = "80";
                var log = Logged(() => chk.Checked = true);
                Assert.Contains(log, l => l.title == "ecmSxCfg_AutoTorq_SetValue" && l.details == "OutTorqueVal : 60" && l.errorCode == 0);
                Axes.Axis.SxMove(500, 1);
                Assert.Equal(60, Axes.Axis.Torque);
            }
            finally { chk.Checked = false; CloseScreens(); }
        }

        // CMP_AB (EtherCAT): an encoder init count past Int16 set in the setup grid reaches the trigger module on Setup; a width
        // that is not a number keeps the width set, and the grid shows it again.
        [Fact]
        public void CmpAB_SetupSendsALargeInitCount_AndKeepsAWidthThatIsNoNumber()
        {
            try
            {
                var f = OpenOn<formCMP_AB>(DevType.EtherCAT, "rbBtnCmpAB");
                var pg = Form.Get<PropertyGrid>(f, "pgItem");
                Form.TypeGridRow(pg, "Enc InitCount", "40000");
                Form.TypeGridRow(pg, "Cmp Width", "5");
                Form.TypeGridRow(pg, "Cmp Width", "fast");
                var setup = pg.SelectedObject;
                Assert.Equal("5", setup.GetType().GetProperty("CmpWidth").GetValue(setup));
                Press(Ctl(f, "btnRegister"));
                var ch = Drivers.Machine.Board("EtherCAT", 0).Slaves.Single(s => s.ProductCode == 0x5032DBC2).Trigger[0];
                Assert.Equal(new[] { 40000, 5 }, new[] { ch.EncInit, ch.Width });
            }
            finally { CloseScreens(); }
        }

        // LIST on the pulse board, which has no list pause: Pause and then Start runs the list.
        [Fact]
        public void List_OnThePulseBoard_PauseThenStart_RunsTheList()
        {
            try
            {
                var f = OpenOn<formListedMotion>(DevType.PCI_Pulse, "rbBtnListMotion");
                var cbx = Form.Get<ComboBox>(f, "cbxLmItemFunction");
                var pg = Form.Get<PropertyGrid>(f, "pgItem");
                foreach (var row in new[] { (0, "400"), (1, "-600") })
                {
                    cbx.SelectedIndex = cbx.Items.Cast<object>().ToList().FindIndex(x => x.ToString() == "SxMoveTo");
                    Type(pg, "AxisIndex", row.Item1);
                    Type(pg, "Position", row.Item2);
                    Press(Ctl(f, "btnRegister"));
                }
                Press(Ctl(f, "btnPause"));
                var log = Logged(() => { Press(Ctl(f, "btnStart")); Pump(() => Form.Get<BackgroundWorker>(f, "worker")?.IsBusy == false); });
                Assert.Contains(log, l => l.title == "cmmLmStartMotion" && l.errorCode == 0);
                Assert.Equal(new[] { 400.0, -600.0 }, new[] { BoardPos(0), BoardPos(1) });
            }
            finally { CloseScreens(); }
        }
    }
}

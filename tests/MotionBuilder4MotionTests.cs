using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MotionBuilder4;
using Xunit;

namespace Tests
{
    // Motion View and Motion Control: the moves reach the board's axes where the screens' inputs say.
    public partial class MotionBuilder4Tests
    {
        // Presses a screen's button as the mouse does (down, then up), through the handlers the screen wires.
        static void Press(object screen, string button, string down, string up)
        {
            var b = Form.Get<Button>(screen, button);
            var e = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            foreach (string h in new[] { down, up })
                screen.GetType().GetMethod(h, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(screen, new object[] { b, e });
        }

        static Drivers.Axis BoardAxis(string bus, int id, int axis) => Drivers.Machine.Board(bus, id).Axes[axis];

        // Waits (pumping the screens) until the board's axis stands at the position.
        static void Reaches(Drivers.Axis axis, double position)
        {
            for (int i = 0; i < 300 && axis.Command != position; i++) { Form.DoEvents(); Thread.Sleep(10); axis.Update(); }
            Assert.Equal(position, axis.Command);
        }

        // Single moves the current axis to the absolute position typed for its + button.
        [Fact]
        public void Single_MovesTheAxisToTheTypedPosition()
        {
            Select(d.DevType.MLink2);
            Device.CurrentMotion = Device.CurrentDevice.motionList[0];
            Axis.CurrentAxis = Device.CurrentMotion[1];
            Axis.CurrentAxis.appSpeed[(int)d.SpeedIndex.Velocity] = 100000;
            Open("rbBtnSingleAxis");
            var single = Window<formSingleAxis>("SingleAxis");
            Form.Get<RadioButton>(single, "rdoAbs").PerformClick();
            Form.Get<TextBox>(single, "edtPos1").Text = "1500";
            Press(single, "btnMoveP", "btnMove_MouseDown", "btnMove_MouseUp");
            Reaches(BoardAxis("MLink2", 0, 1), 1500);
        }

        // A press of SxSetSpeed's Setup let go just before the long-press time (600 ms) sets the current axis's speed only.
        [Fact]
        public void SxSetSpeed_ShortPressSetsTheCurrentAxisOnly()
        {
            Select(d.DevType.MLink2);
            Device.CurrentMotion = Device.CurrentDevice.motionList[0];
            Axis.CurrentAxis = Device.CurrentMotion[0];
            var speeds = Device.CurrentMotion[0].axisSpeed.ToArray();
            var appSpeeds = Device.CurrentMotion[0].appSpeed.ToArray();
            var board = BoardAxis("MLink2", 0, 0);
            var profile = new[] { board.Vel, board.Acc, board.Dec };
            try
            {
                Open("rbBtnSxSetSpeed");
                var sx = Window<formSxSetSpeed>("SxSetSpeed");
                double other = Device.CurrentMotion[1].axisSpeed[0];
                sx.edtSpeed[0].Text = (other + 1000).ToString();
                var e = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                Form.Call(sx, "btnSetup_MouseDown", e);
                Thread.Sleep(550);
                Form.Call(sx, "btnSetup_MouseUp", e);
                for (var t = DateTime.Now.AddMilliseconds(300); DateTime.Now < t;) { Form.DoEvents(); Thread.Sleep(5); }
                Assert.Equal(other + 1000, Device.CurrentMotion[0].axisSpeed[0]);
                Assert.Equal(other, Device.CurrentMotion[1].axisSpeed[0]);
            }
            finally
            {
                // the next tests move this axis at the speed it had
                speeds.CopyTo(Device.CurrentMotion[0].axisSpeed, 0);
                appSpeeds.CopyTo(Device.CurrentMotion[0].appSpeed, 0);
                board.Vel = profile[0]; board.Acc = profile[1]; board.Dec = profile[2];
            }
        }

        // A long press of SxSetSpeed's Setup on EtherCAT with a jerk ratio that is not a number is logged as an error
        // (as a short press is); the program goes on.
        [Fact]
        public void SxSetSpeed_LongPressWithABadJerkRatioIsLogged()
        {
            Ecat();
            Axis.CurrentAxis = Device.CurrentMotion[0];
            var speeds = Device.CurrentMotion[0].axisSpeed.ToArray();
            try
            {
                Open("rbBtnSxSetSpeed");
                var sx = Window<formSxSetSpeed>("SxSetSpeed");
                sx.edtSpeed[5].Text = "1.5x";
                var e = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                var log = Logged(() =>
                {
                    Form.Call(sx, "btnSetup_MouseDown", e);
                    for (var t = DateTime.Now.AddMilliseconds(900); DateTime.Now < t;) { Form.DoEvents(); Thread.Sleep(5); }
                    Form.Call(sx, "btnSetup_MouseUp", e);
                });
                Assert.Contains(log, l => l.Command == "btnAxis_MouseDown" && l.ErrorCode == "100");
            }
            finally { speeds.CopyTo(Device.CurrentMotion[0].axisSpeed, 0); }
        }

        // IxLine moves the axes picked in the axis list (a second click on the current axis picks it) together, each to
        // the absolute position typed while it was current.
        [Fact]
        public void IxLine_MovesThePickedAxesToTheirTypedPositions()
        {
            Select(d.DevType.MLink2);
            Btn("rbBtnMotionMulti").PerformClick();      // the axis list picks axes in the multi-axis layout
            if (!Btn("rbBtnIxLine").Checked) Btn("rbBtnIxLine").PerformClick();
            if (!Btn("rbBtnAxisList").Checked) Btn("rbBtnAxisList").PerformClick();
            var line = Window<formSingleAxis>("IxLine");
            var list = Window<formAxisList>("AxisList");
            FormType.CurrentFormType = d.formType.IxLine;    // the IxLine screen is the active one
            Form.Get<RadioButton>(line, "rdoAbs").PerformClick();
            var left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            foreach (var (n, pos) in new[] { (2, "300"), (3, "-400") })
            {
                Device.CurrentMotion[n].appSpeed[(int)d.SpeedIndex.Velocity] = 100000;
                for (int k = 0; k < 2; k++) list.btnAxis_MouseUp(list.btnAxesList[n], left);
                Form.Get<TextBox>(line, "edtPos1").Text = pos;
            }
            Press(line, "btnMoveP", "btnMove_MouseDown", "btnMove_MouseUp");
            Reaches(BoardAxis("MLink2", 0, 2), 300);
            Reaches(BoardAxis("MLink2", 0, 3), -400);
        }

        // Multi moves each axis picked in the axis list by the distance typed while it was current.
        [Fact]
        public void Multi_MovesEachPickedAxisByItsDistance()
        {
            Select(d.DevType.RTEX);
            Btn("rbBtnMotionMulti").PerformClick();
            if (!Btn("rbBtnMultiAxes").Checked) Btn("rbBtnMultiAxes").PerformClick();
            if (!Btn("rbBtnAxisList").Checked) Btn("rbBtnAxisList").PerformClick();
            var multi = Window<formSingleAxis>("MultiAxes");
            var list = Window<formAxisList>("AxisList");
            FormType.CurrentFormType = d.formType.MultiAxes;
            Form.Get<RadioButton>(multi, "rdoRel").PerformClick();
            BoardAxis("RTEX", 1, 1).SetCommand(1000);
            var left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            foreach (var (n, distance) in new[] { (1, "250"), (2, "125") })
            {
                Device.CurrentMotion[n].appSpeed[(int)d.SpeedIndex.Velocity] = 100000;
                for (int k = 0; k < 2; k++) list.btnAxis_MouseUp(list.btnAxesList[n], left);
                Form.Get<TextBox>(multi, "edtPos1").Text = distance;
            }
            Press(multi, "btnMoveP", "btnMove_MouseDown", "btnMove_MouseUp");
            Reaches(BoardAxis("RTEX", 1, 1), 1250);
            Reaches(BoardAxis("RTEX", 1, 2), 125);
            Btn("rbBtnMultiAxes").PerformClick();       // closed, as a user leaves it
            Btn("rbBtnAxisList").PerformClick();
        }

        // Multi: a long press on an axis not picked in the axis list picks all the axes.
        [Fact]
        public void Multi_LongPressOnAnAxis_PicksAllTheAxes()
        {
            Select(d.DevType.RTEX);
            Btn("rbBtnMotionMulti").PerformClick();
            Open("rbBtnAxisList");
            var list = Window<formAxisList>("AxisList");
            FormType.CurrentFormType = d.formType.MultiAxes;
            foreach (var a in Device.CurrentMotion.axisList) a.isSelected = false;
            Device.CurrentMotion.mxAxesCount = 0;
            var left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            list.btnAxis_MouseDown(list.btnAxesList[0], left);
            for (int i = 0; i < 100 && Device.CurrentMotion.mxAxesCount == 0; i++) { Thread.Sleep(20); Form.DoEvents(); }
            list.btnAxis_MouseUp(list.btnAxesList[0], left);
            Assert.All(Device.CurrentMotion.axisList, a => Assert.True(a.isSelected));
            Btn("rbBtnAxisList").PerformClick();
        }

        // Home returns the current axis to its origin.
        [Fact]
        public void Home_ReturnsTheAxisToItsOrigin()
        {
            Select(d.DevType.RTEX);
            Axis.CurrentAxis = Device.CurrentMotion[2];
            var axis = BoardAxis("RTEX", 1, 2);
            axis.SetCommand(700);
            if (!Btn("rbBtnHomeReturn").Checked) Btn("rbBtnHomeReturn").PerformClick();
            Form.Call(Window<formHomeReturn>("HomeReturn"), "btnHomming_Click");
            Reaches(axis, 0);
        }

        // A negative offset typed into Home's box sets the axis's home offset; the lone minus sign on the way does not fail.
        [Fact]
        public void Home_TakesANegativeOffsetAsItIsTyped()
        {
            Select(d.DevType.RTEX);
            Axis.CurrentAxis = Device.CurrentMotion[2];
            if (!Btn("rbBtnHomeReturn").Checked) Btn("rbBtnHomeReturn").PerformClick();
            var offset = Form.Get<TextBox>(Window<formHomeReturn>("HomeReturn"), "edtOffDis");
            foreach (string text in new[] { "-", "-2", "-25" }) offset.Text = text;
            Assert.Equal(-25, Axis.CurrentAxis.HomeOffset);
        }

        // On EtherCAT the screen shows the drive's own homing method ("MODE n : ...", found by its number) and homes by it.
        [Fact]
        public void Home_OnEtherCAT_ShowsTheDrivesMethodAndHomesByIt()
        {
            var axis = Ecat().Axes[0];
            Axis.CurrentAxis = Device.CurrentMotion[0];
            axis.SetCommand(-600);
            if (!Btn("rbBtnHomeReturn").Checked) Btn("rbBtnHomeReturn").PerformClick();
            var home = Window<formHomeReturn>("HomeReturn");
            Assert.StartsWith("MODE " + Axis.CurrentAxis.HomeMode + " ", Form.Get<ComboBox>(home, "cmbHomeMode").Text);
            Form.Call(home, "btnHomming_Click");
            Reaches(axis, 0);
        }

        // The EtherCAT board current, with its first two axes; the screens' own lists of settings are typed into.
        static Drivers.Board Ecat()
        {
            Select(d.DevType.EtherCAT);
            Device.CurrentMotion = Device.CurrentDevice.motionList[0];
            return Drivers.Machine.Board("EtherCAT", 0);
        }

        static System.Collections.Generic.List<CustomProperty> Props(object screen) => Form.Get<System.Collections.Generic.List<CustomProperty>>(screen, "customPropertyList");

        static void Ends(System.ComponentModel.BackgroundWorker worker)
        {
            for (int i = 0; i < 1000 && worker.IsBusy; i++) { Form.DoEvents(); Thread.Sleep(10); }
            Assert.False(worker.IsBusy);
        }

        // Spline (EtherCAT): the registered points (relative to where the axes stand) are built into the board's spline,
        // which ends at the last; its end frees the program for the next scan.
        [Fact]
        public void Spline_MovesTheAxesThroughTheirPointsToTheLast()
        {
            var board = Ecat();
            Open("rbBtnIxSpline");
            var spline = Window<formIxSpline>("IxSpline");
            Form.Call(spline, "btnRegister_Click");            // the two axes confirmed
            foreach (var (x, y) in new[] { ("100", "50"), ("200", "0"), ("300", "80") })
            {
                Props(spline)[0].Value = x; Props(spline)[1].Value = y;
                Form.Call(spline, "btnRegister_Click");
            }
            Form.Call(spline, "btnStart_Click");
            Ends(Form.Get<System.ComponentModel.BackgroundWorker>(spline, "worker"));
            Reaches(board.Axes[0], 300);
            Reaches(board.Axes[1], 80);
            Assert.Equal(d.RunningState.NONE, v.runningState & d.RunningState.SPLINE);
            Btn("rbBtnIxSpline").PerformClick();
        }

        // PT (EtherCAT): each registered point of the picked axes is reached at its time, the last one ends the run.
        [Fact]
        public void Pt_ReachesEachPointAtItsTime()
        {
            var board = Ecat();
            AxisMask.CurrentAxisMask = 3;
            Open("rbBtnPtMotion");
            var pt = Window<formPtMotion>("PtMotion");
            Form.Call(pt, "btnRegister_Click");                // Time and one position per axis
            foreach (var (t, x, y) in new[] { ("0.05", "100", "50"), ("0.1", "200", "-40"), ("0.2", "300", "80") })
            {
                Props(pt)[0].Value = t; Props(pt)[1].Value = x; Props(pt)[2].Value = y;
                Form.Call(pt, "btnRegister_Click");
            }
            Form.Call(pt, "btnStart_Click");
            Ends(Form.Get<System.ComponentModel.BackgroundWorker>(pt, "worker"));     // it ends as the last point starts
            Reaches(board.Axes[0], 300);
            Reaches(board.Axes[1], 80);
            Btn("rbBtnPtMotion").PerformClick();
        }

        // On the pulse board in the Multi layout (its Single is the screen before), the screen opened from its ribbon button, then
        // axes 1 and 3 picked in the axis list.
        static T OpenPickingAxes1And3<T>(string button, string field)
        {
            Pulse();
            foreach (var a in Device.CurrentMotion.axisList) a.isSelected = false;
            Btn("rbBtnMotionMulti").PerformClick();
            Open("rbBtnAxisList");
            Open(button);
            var list = Window<formAxisList>("AxisList");
            foreach (int n in new[] { 1, 3 })
                for (int k = 0; k < 2; k++) list.btnAxis_MouseUp(list.btnAxesList[n], new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            return Window<T>(field);
        }

        // PT opened from the ribbon (pulse board): the axes picked in the axis list become its columns and move through the points.
        [Fact]
        public void PtFromTheRibbon_MovesTheAxesPickedInTheAxisList()
        {
            var pt = OpenPickingAxes1And3<formPtMotion>("rbBtnPtMotion", "PtMotion");
            Assert.Equal(new[] { "No", "Time", "Axis 1", "Axis 3" }, Form.Get<ListView>(pt, "lvwItem").Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Form.Call(pt, "btnRegister_Click");
            foreach (var (t, x, y) in new[] { ("0.05", "400", "-250"), ("0.1", "900", "120") })
            {
                Props(pt)[0].Value = t; Props(pt)[1].Value = x; Props(pt)[2].Value = y;
                Form.Call(pt, "btnRegister_Click");
            }
            Form.Call(pt, "btnStart_Click");
            MotionBoard.Sim.FinishMotion();
            Assert.Equal(new[] { 900.0, 120 }, new[] { 1, 3 }.Select(MotionBoard.Sim.CommandPosition));
            Btn("rbBtnPtMotion").PerformClick();
            Btn("rbBtnAxisList").PerformClick();
        }

        // PT cone with two axes picked (pulse board): the first three axes take its points, so the third rises to the last Z on Start.
        [Fact]
        public void PtCone_WithTwoAxesPicked_MovesTheFirstThreeAxes()
        {
            var pt = OpenPickingAxes1And3<formPtMotion>("rbBtnPtMotion", "PtMotion");
            try
            {
                Form.Get<CheckBox>(pt, "chkCircularCorn").Checked = true;
                Props(pt)[1].Value = "2";          // two points after the start point, Z 200 apart
                Form.Call(pt, "btnRegister_Click");
                Form.Call(pt, "btnStart_Click");
                MotionBoard.Sim.FinishMotion();
                Assert.Equal(400.0, MotionBoard.Sim.CommandPosition(2));
            }
            finally
            {
                Btn("rbBtnPtMotion").PerformClick();
                Btn("rbBtnAxisList").PerformClick();
                for (int a = 0; a < 4; a++) MotionBoard.Cmm.StSetPosition(a, 0, 0);
            }
        }

        // PT (pulse board) with three axes: a CSV list loaded from a file gives each point all three positions on Start.
        [Fact]
        public void PtCsvLoad_WithThreeAxes_MovesTheThirdAxisToo()
        {
            Pulse();
            AxisMask.CurrentAxisMask = 7;
            Open("rbBtnPtMotion");
            var pt = Window<formPtMotion>("PtMotion");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mb4-pt-" + Guid.NewGuid().ToString("N") + ".csv");
            System.IO.File.WriteAllText(file, "0.05,100,200,300\n0.1,150,250,350\n");
            try
            {
                Form.Call(pt, "btnRegister_Click");                // Time and one position per axis
                Form.Get<OpenFileDialog>(pt, "dlgOpenFile").FileName = "PtMotionSeq.xml";
                WithFile(() => Form.Call(pt, "btnLoad_Click"), file);
                Form.Call(pt, "btnStart_Click");
                MotionBoard.Sim.FinishMotion();
                Assert.Equal(new[] { 150.0, 250, 350 }, new[] { 0, 1, 2 }.Select(MotionBoard.Sim.CommandPosition));
            }
            finally
            {
                Btn("rbBtnPtMotion").PerformClick();
                System.IO.File.Delete(file);
                for (int a = 0; a < 3; a++) MotionBoard.Cmm.StSetPosition(a, 0, 0);
            }
        }

        // Spline opened from the ribbon (pulse board), as PT: the axes picked in the axis list become its columns and reach its last point.
        [Fact]
        public void SplineFromTheRibbon_MovesTheAxesPickedInTheAxisList()
        {
            var spline = OpenPickingAxes1And3<formIxSpline>("rbBtnIxSpline", "IxSpline");
            Assert.Equal(new[] { "No", "Axis 1", "Axis 3" }, Form.Get<ListView>(spline, "lvwItem").Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Form.Call(spline, "btnRegister_Click");
            foreach (var (x, y) in new[] { ("100", "50"), ("200", "0"), ("300", "80") })
            {
                Props(spline)[0].Value = x; Props(spline)[1].Value = y;
                Form.Call(spline, "btnRegister_Click");
            }
            Form.Call(spline, "btnStart_Click");
            MotionBoard.Sim.FinishMotion();
            Ends(Form.Get<System.ComponentModel.BackgroundWorker>(spline, "worker"));
            Assert.Equal(new[] { 300.0, 80 }, new[] { 1, 3 }.Select(MotionBoard.Sim.CommandPosition));
            Btn("rbBtnIxSpline").PerformClick();
            Btn("rbBtnAxisList").PerformClick();
        }

        // Spline (EtherCAT): an axis mask typed as a non-number leaves the axes of the screen and shows their mask again; a
        // mask typed after it picks its axes.
        [Fact]
        public void Spline_AxisMaskThatIsNotANumber_KeepsTheAxes()
        {
            Ecat();
            Open("rbBtnIxSpline");
            var spline = Window<formIxSpline>("IxSpline");
            try
            {
                var grid = Form.Get<PropertyGrid>(spline, "pgItem");
                var columns = Form.Get<ListView>(spline, "lvwItem").Columns;
                string[] Columns(params int[] axes) => new[] { "No" }.Concat(axes.Select(a => Device.CurrentMotion[a].AxisName)).ToArray();
                Form.TypeGridRow(grid, "AxisMask", "x");
                Assert.Equal(Columns(0, 1), columns.Cast<ColumnHeader>().Select(c => c.Text));
                Assert.Equal("3", Props(spline)[0].Value);
                Form.TypeGridRow(grid, "AxisMask", "5");
                Assert.Equal(Columns(0, 2), columns.Cast<ColumnHeader>().Select(c => c.Text));
            }
            finally { Btn("rbBtnIxSpline").PerformClick(); }
        }

        // LIST (MLink2, the NEMO list motion): the registered single-axis moves run in order and the list ends.
        [Fact]
        public void List_RunsItsMovesOnTheBoard()
        {
            Select(d.DevType.MLink2);
            Device.CurrentMotion = Device.CurrentDevice.motionList[0];
            Open("rbBtnListMotion");
            var list = Window<formListedMotion>("ListedMotion");
            var combo = Form.Get<ComboBox>(list, "cmbLmItemFunction");
            combo.SelectedItem = combo.Items.Cast<object>().First(o => o.ToString() == "SxMoveTo");
            foreach (var (n, pos) in new[] { (1, "700"), (2, "-300") })
            {
                var item = Form.Get<object>(list, "sxMoveTo");
                Form.Set(item, "AxisNumber", "[" + n + "] " + Device.CurrentMotion[n].AxisName);
                Form.Set(item, "Position", pos);
                Form.Call(list, "btnRegister_Click");
            }
            Form.Call(list, "btnStart_Click");
            Ends(Form.Get<System.ComponentModel.BackgroundWorker>(list, "worker"));
            Reaches(BoardAxis("MLink2", 0, 1), 700);
            Reaches(BoardAxis("MLink2", 0, 2), -300);
            Btn("rbBtnListMotion").PerformClick();
        }

        // LIST (MLink2): a speed pattern whose speed is not a number is not registered; its speed field is emptied.
        [Fact]
        public void List_SpeedPatternWithAWrongSpeed_EmptiesTheField()
        {
            Select(d.DevType.MLink2);
            Device.CurrentMotion = Device.CurrentDevice.motionList[0];
            Open("rbBtnListMotion");
            var list = Window<formListedMotion>("ListedMotion");
            var combo = Form.Get<ComboBox>(list, "cmbLmItemFunction");
            combo.SelectedItem = combo.Items.Cast<object>().First(o => o.ToString() == "SxSetSpeedPattern");
            var item = Form.Get<object>(list, "sxSetSpeed_NEMO");
            Form.Set(item, "WorkSpeed", "fast");
            Form.Call(list, "btnRegister_Click");
            Assert.Empty(Form.Get<ListView>(list, "lvwItem").Items);
            Assert.Equal("", Form.Get<string>(item, "WorkSpeed"));
            Btn("rbBtnListMotion").PerformClick();
        }

        // LIST on the NEMO boards: an IxSetSpeedPattern row sets its map's pattern as typed (the S-curve of the mode list; init,
        // end, work, acceleration, deceleration), read back from the board as IxSpeed reads it (work, acceleration, deceleration,
        // init, end).
        [Fact]
        public void List_IxSetSpeedPattern_SetsTheMapsSpeedsOnEachNemoBoard()
        {
            foreach (var type in new[] { d.DevType.MLink2, d.DevType.RTEX, d.DevType.MLink3, d.DevType.SSCNET3 })
            {
                Select(type);
                Device.CurrentMotion = Device.CurrentDevice.motionList[0];
                Open("rbBtnListMotion");
                var list = Window<formListedMotion>("ListedMotion");
                var combo = Form.Get<ComboBox>(list, "cmbLmItemFunction");
                combo.SelectedItem = combo.Items.Cast<object>().First(o => o.ToString() == "IxSetSpeedPattern");
                var item = Form.Get<object>(list, "ixSetSpeed_NEMO");
                Form.Set(item, "MapIndex", Device.CurrentMotion.IxMapIndex.ToString());
                foreach (var (field, value) in new[] { ("SpeedMode", Item.speedMode.Single(m => m.StartsWith("S"))), ("IniSpeed", "100"), ("EndSpeed", "200"), ("WorkSpeed", "40000"), ("Accel", "500000"), ("Decel", "600000") })
                    Form.Set(item, field, value);
                Form.Call(list, "btnRegister_Click");
                Form.Call(list, "btnStart_Click");
                Ends(Form.Get<System.ComponentModel.BackgroundWorker>(list, "worker"));
                Btn("rbBtnListMotion").PerformClick();
                Device.CurrentMotion.IxGetSpeedPattern();          // as IxSpeed reads it when it opens
                Assert.Equal(new[] { 40000.0, 500000, 600000, 100, 200 }, Device.CurrentMotion.ixSpeed);
                Assert.Equal(2, Device.CurrentMotion.ixSpeedMode);
            }
        }

        // LIST (MLink2): an IxSetSpeedPattern row clicked shows its speeds in the editor as typed, and Modify then Start keep
        // them (the map's pattern read back as IxSpeed reads it: work, acceleration, deceleration, init, end).
        [Fact]
        public void List_IxSetSpeedPatternRowClickedAndModified_KeepsItsSpeeds()
        {
            Select(d.DevType.MLink2);
            Device.CurrentMotion = Device.CurrentDevice.motionList[0];
            Open("rbBtnListMotion");
            var list = Window<formListedMotion>("ListedMotion");
            try
            {
                var combo = Form.Get<ComboBox>(list, "cmbLmItemFunction");
                combo.SelectedItem = combo.Items.Cast<object>().First(o => o.ToString() == "IxSetSpeedPattern");
                var item = Form.Get<object>(list, "ixSetSpeed_NEMO");
                var typed = new[] { ("IniSpeed", "100"), ("EndSpeed", "200"), ("WorkSpeed", "40000"), ("Accel", "500000"), ("Decel", "600000") };
                Form.Set(item, "MapIndex", Device.CurrentMotion.IxMapIndex.ToString());
                foreach (var (field, value) in typed) Form.Set(item, field, value);
                Form.Call(list, "btnRegister_Click");
                foreach (var (field, _) in typed) Form.Set(item, field, "");
                Form.Get<ListView>(list, "lvwItem").Items[0].Focused = true;
                Form.Call(list, "lvwItem_Click");
                Assert.Equal(typed.Select(t => t.Item2), typed.Select(t => Form.Get<string>(item, t.Item1)));
                Form.Call(list, "btnModify_Click");
                Form.Call(list, "btnStart_Click");
                Ends(Form.Get<System.ComponentModel.BackgroundWorker>(list, "worker"));
                Device.CurrentMotion.IxGetSpeedPattern();
                Assert.Equal(new[] { 40000.0, 500000, 600000, 100, 200 }, Device.CurrentMotion.ixSpeed);
            }
            finally { Btn("rbBtnListMotion").PerformClick(); }
        }

        // LIST (EtherCAT): an SxSetSpeedPattern row clicked and modified as it is still gives its axis the work speed,
        // acceleration and deceleration typed.
        [Fact]
        public void List_SxSetSpeedPatternRowModifiedOnEtherCAT_KeepsItsSpeeds()
        {
            var board = Ecat();
            var axis = board.Axes[1];
            var profile = new[] { axis.Vel, axis.Acc, axis.Dec };
            Open("rbBtnListMotion");
            var list = Window<formListedMotion>("ListedMotion");
            try
            {
                var combo = Form.Get<ComboBox>(list, "cmbLmItemFunction");
                combo.SelectedItem = combo.Items.Cast<object>().First(o => o.ToString() == "SxSetSpeedPattern");
                var item = Form.Get<object>(list, "sxSetSpeed_NEMO");
                Form.Set(item, "AxisNumber", "[1] " + Device.CurrentMotion[1].AxisName);
                foreach (var (field, value) in new[] { ("InitSpeed", "100"), ("EndSpeed", "200"), ("WorkSpeed", "40000"), ("Accel", "500000"), ("Decel", "600000") })
                    Form.Set(item, field, value);
                Form.Call(list, "btnRegister_Click");
                Form.Get<ListView>(list, "lvwItem").Items[0].Focused = true;
                Form.Call(list, "lvwItem_Click");
                Form.Call(list, "btnModify_Click");
                Form.Call(list, "btnStart_Click");
                Ends(Form.Get<System.ComponentModel.BackgroundWorker>(list, "worker"));
                Assert.Equal(new[] { 40000.0, 500000, 600000 }, new[] { axis.Vel, axis.Acc, axis.Dec });
            }
            finally
            {
                Btn("rbBtnListMotion").PerformClick();
                axis.Vel = profile[0]; axis.Acc = profile[1]; axis.Dec = profile[2];
            }
        }

        // LIST (MLink2): an IxArcPTo row ends at its end position (absolute), so a second same row stays there.
        [Fact]
        public void List_IxArcPTo_EndsAtItsEndPosition()
        {
            Select(d.DevType.MLink2);
            Device.CurrentMotion = Device.CurrentDevice.motionList[0];
            Open("rbBtnListMotion");
            var list = Window<formListedMotion>("ListedMotion");
            var combo = Form.Get<ComboBox>(list, "cmbLmItemFunction");
            foreach (var name in new[] { "IxMapAxes", "IxArcPTo", "IxArcPTo" })
            {
                combo.SelectedItem = combo.Items.Cast<object>().First(o => o.ToString() == name);
                Form.Call(list, "btnRegister_Click");
            }
            Form.Call(list, "btnStart_Click");
            Ends(Form.Get<System.ComponentModel.BackgroundWorker>(list, "worker"));
            Reaches(BoardAxis("MLink2", 0, 0), 20000);
            Reaches(BoardAxis("MLink2", 0, 1), 20000);
            Btn("rbBtnListMotion").PerformClick();
        }

        // MPR2X (EtherCAT): Start runs the registered path (relative points) and ends at its last point.
        [Fact]
        public void Mpr2X_StartEndsAtTheLastPoint()
        {
            var board = Ecat();
            Open("rbBtnMprLin2X");
            var mpr = Window<formMprLin2X>("Mpr2X");
            Form.Call(mpr, "btnRegister_Click");
            var point = Form.Get<formMprLin2X.MprPoint>(mpr, "pgPoint");
            foreach (var (x, y) in new[] { ("500", "100"), ("900", "-200") })
            {
                point.PositionX = x; point.PositionY = y; point.RoundData = "0";
                Form.Call(mpr, "btnRegister_Click");
            }
            Form.Get<Button>(mpr, "btnMoveP").PerformClick();
            Reaches(board.Axes[0], 900);
            Reaches(board.Axes[1], -200);
            Btn("rbBtnMprLin2X").PerformClick();
        }

        // MPR2X (EtherCAT): the path runs on the two axes chosen in the setup.
        [Fact]
        public void Mpr2X_RunsTheAxesChosenInTheSetup()
        {
            var board = Ecat();
            Open("rbBtnMprLin2X");
            var mpr = Window<formMprLin2X>("Mpr2X");
            var setup = Form.Get<formMprLin2X.MprSetup>(mpr, "pgSetup");
            setup.AxisX = Item.axisNumber[2]; setup.AxisY = Item.axisNumber[3];
            Form.Call(mpr, "btnRegister_Click");
            var point = Form.Get<formMprLin2X.MprPoint>(mpr, "pgPoint");
            point.PositionX = "400"; point.PositionY = "-250"; point.RoundData = "0";
            Form.Call(mpr, "btnRegister_Click");
            Form.Get<Button>(mpr, "btnMoveP").PerformClick();
            Reaches(board.Axes[2], 400);
            Reaches(board.Axes[3], -250);
            Assert.Equal(new[] { 0.0, 0 }, board.Axes.Take(2).Select(a => a.Command));
            Btn("rbBtnMprLin2X").PerformClick();
        }

        // Via (EtherCAT): Start moves the chosen axes through the via point to the target (absolute).
        [Fact]
        public void Via_MovesToTheTarget()
        {
            var board = Ecat();
            Open("rbBtnIxVia");
            var via = Window<formIxVia>("IxVia");
            var setup = Form.Get<object>(via, "pgIxVia");
            foreach (var (name, value) in new[] { ("Axis0", Item.axisNumber[0]), ("Axis1", Item.axisNumber[1]), ("AbsPosMode", Item.absMode[1]),
                ("RoundDataType", Item.roundData[0]), ("P0_X", "300"), ("P0_Y", "400"), ("P1_X", "600"), ("P1_Y", "100"), ("NormalRadius", "10"), ("MinimumRadius", "1") })
                Form.Set(setup, name, value);
            Form.Call(via, "btnRegister_Click");
            Form.Get<Button>(via, "btnStart").PerformClick();
            Reaches(board.Axes[0], 600);
            Reaches(board.Axes[1], 100);
            Btn("rbBtnIxVia").PerformClick();
        }

        // Via (EtherCAT): Stop halts the move that Start began (no row of its list picked).
        [Fact]
        public void Via_StopHaltsTheMove()
        {
            var board = Ecat();
            Open("rbBtnIxVia");
            var via = Window<formIxVia>("IxVia");
            try
            {
                var setup = Form.Get<object>(via, "pgIxVia");
                foreach (var (name, value) in new[] { ("Axis0", Item.axisNumber[0]), ("Axis1", Item.axisNumber[1]), ("AbsPosMode", Item.absMode[1]),
                    ("RoundDataType", Item.roundData[0]), ("P0_X", "30000"), ("P0_Y", "40000"), ("P1_X", "60000"), ("P1_Y", "10000"), ("NormalRadius", "10"), ("MinimumRadius", "1") })
                    Form.Set(setup, name, value);
                Form.Get<Button>(via, "btnStart").PerformClick();
                Form.Get<Button>(via, "btnStop").PerformClick();
                Assert.False(board.Axes[0].Busy || board.Axes[1].Busy);
            }
            finally { Btn("rbBtnIxVia").PerformClick(); }
        }

        // Gantry (EtherCAT): teaching moves master and slave to each step target, searches the slave's least torque about
        // it, and lists the slave's position for each step; both end at the last target.
        [Fact]
        public void Gantry_TeachesEachStepAndEndsAtTheLast()
        {
            var board = Ecat();
            Device.CurrentMotion[0].IsServoOn = true;
            Open("rbBtnGantry");
            var gantry = Window<formGantry>("Gantry");
            var setup = Form.Get<object>(gantry, "pgSetup");
            foreach (var (name, value) in new[] { ("StepStartPosition", "100"), ("StepCount", "1"), ("StepInterval", "200"),
                ("MicroStepCount", "2"), ("MicroStepInterval", "10"), ("SearchDelay", "1") })
                Form.Set(setup, name, value);
            Form.Call(gantry, "btnRegister_Click");
            Form.Call(gantry, "btnStart_Click");
            Ends(Form.Get<System.ComponentModel.BackgroundWorker>(gantry, "worker"));
            Form.DoEvents();
            Assert.Equal(new[] { "100", "300" }, Form.Get<ListView>(gantry, "lvwItem").Items.Cast<ListViewItem>().Select(r => r.SubItems[2].Text));
            Assert.Equal(new[] { 300.0, 300 }, board.Axes.Take(2).Select(a => a.Command));
            Btn("rbBtnGantry").PerformClick();
        }

        // AutoTrq (EtherCAT): with AutoTorque enabled, the axis's next move ends in torque mode with the set torque.
        [Fact]
        public void AutoTorque_SwitchesTheAxisToTorqueAfterItsMove()
        {
            var board = Ecat();
            Axis.CurrentAxis = Device.CurrentMotion[1];
            Axis.CurrentAxis.appSpeed[(int)d.SpeedIndex.Velocity] = 100000;
            Open("rbBtnAutoTorque");
            var auto = Window<formAutoTorque>("AutoTorque");
            Form.Get<TextBox>(auto, "tbxTorque1").Text = "120";
            Form.Get<CheckBox>(auto, "chkAutoTorqueEnable").Checked = true;
            Open("rbBtnSingleAxis");
            var single = Window<formSingleAxis>("SingleAxis");
            Form.Get<RadioButton>(single, "rdoAbs").PerformClick();
            Form.Get<TextBox>(single, "edtPos1").Text = "1500";
            Press(single, "btnMoveP", "btnMove_MouseDown", "btnMove_MouseUp");
            Reaches(board.Axes[1], 1500);
            Assert.Equal((int)d.controlMode.TORQUE, Axis.CurrentAxis.ControlMode);
            Assert.Equal(120, board.Axes[1].Torque);
            Form.Get<CheckBox>(auto, "chkAutoTorqueEnable").Checked = false;
            Btn("rbBtnSingleAxis").PerformClick();
            Btn("rbBtnAutoTorque").PerformClick();
        }

        // The IO tab's screen of a scanned board's channels, opened by its button.
        static T IoScreen<T>(string list, string board) where T : System.Windows.Forms.Form
        {
            Scan();
            Form.Get<System.Collections.Generic.List<RibbonButton>>(main, list).First(b => b.Text.Contains(board)).PerformClick();
            return Application.OpenForms.OfType<T>().Last();
        }

        // DI (pulse board): the lamps follow the board's inputs (inputs.txt).
        [Fact]
        public void Di_LampsFollowTheBoardsInputs()
        {
            var di = IoScreen<formDIO>("diBtnList", "LX508");
            System.IO.File.WriteAllText(System.IO.Path.Combine(MotionBoard.Sim.Dir, "inputs.txt"), "di=5\n");
            Form.Call(di, "UpdateState");
            Assert.Equal(new[] { true, false, true, false }, di.btnList.Take(4).Select(b => b.BackColor == System.Drawing.Color.LimeGreen));
            System.IO.File.WriteAllText(System.IO.Path.Combine(MotionBoard.Sim.Dir, "inputs.txt"), "");
            di.Close();
        }

        // DI (DAQ and LX boards): the lamps follow the board's inputs; DO (LX): a pressed lamp stays lit.
        [Fact]
        public void DaqDiDo_LampsShowTheChannels()
        {
            foreach (var bus in new[] { "DAQ", "DasLX" })
            {
                var di = IoScreen<formDIO>("diBtnList", bus + " #");
                Drivers.Machine.SetInput(bus, 0, 1, true);
                Form.Call(di, "UpdateState");
                Drivers.Machine.SetInput(bus, 0, 1, false);
                Assert.Equal(new[] { false, true, false }, di.btnList.Take(3).Select(b => b.BackColor == System.Drawing.Color.LimeGreen));
                di.Close();
            }
            var dout = IoScreen<formDIO>("doBtnList", "DasLX #");
            dout.btnList[2].PerformClick();
            Form.Call(dout, "UpdateState");
            Assert.Equal(System.Drawing.Color.LimeGreen, dout.btnList[2].BackColor);
            dout.btnList[2].PerformClick();
            dout.Close();
        }

        // AI (DX): in State mode each channel shows the voltage the board reads, refreshed by the main window's timer.
        [Fact]
        public void Ai_ShowsTheBoardsVoltage()
        {
            var ai = IoScreen<formAI>("aiBtnList", "DX");
            Form.Call(ai, "btnState_Click");
            Drivers.Machine.Board("DX", 0).AI[1] = 3.25;
            var value = Form.Get<ListView>(ai, "lvwItem").Items[1].SubItems[2];
            for (int i = 0; i < 100 && value.Text != "3.2500"; i++) { Form.DoEvents(); Thread.Sleep(10); }    // the main window's AI timer
            Assert.Equal("3.2500", value.Text);
            ai.Close();
        }

        // AI: a formula with a character it does not know inside parentheses is evaluated to an end, not forever.
        [Fact]
        public void Ai_FormulaWithAnUnknownCharacterInParentheses_Ends()
        {
            var ai = IoScreen<formAI>("aiBtnList", "DX");
            string formula = "2(x$1)";
            bool isSuccess = true;
            var run = System.Threading.Tasks.Task.Run(() => ai.MakeExpression(ref formula, 3, ref isSuccess));
            Assert.True(run.Wait(5000));
            ai.Close();
        }

        // AI (DX): a formula typed in Setup that ends with an operator is taken without an error.
        [Fact]
        public void Ai_FormulaEndingWithAnOperator_IsTaken()
        {
            var ai = IoScreen<formAI>("aiBtnList", "DX");
            Form.Call(ai, "btnSetup_Click");
            Form.TypeGridRow(Form.Get<PropertyGrid>(ai, "pgSetup"), "Formula", "2x+");
            Form.Call(ai, "btnState_Click");
            ai.Close();
        }

        // AO (DX): a click on a channel's value opens the key pad; the typed voltage goes out on the board.
        [Fact]
        public void Ao_WritesTheTypedVoltage()
        {
            var ao = IoScreen<formAO>("aoBtnList", "DX");
            Form.Call(ao, "btnState_Click");
            AoTypeValue(ao, 55, "2.5");   // channel 1's value
            Assert.Equal(2.5, Drivers.Machine.Board("DX", 0).AO[1]);
            ao.Close();
        }

        // Types a value into the key pad that a click on the AO list's value column, at height y, opens.
        static void AoTypeValue(formAO ao, int y, string value)
        {
            var list = Form.Get<ListView>(ao, "lvwItem");
            var click = new MouseEventArgs(MouseButtons.Left, 1, list.Columns[1].Width + list.Columns[0].Width + 5, y, 0);
            Form.Modal(() => Form.Call(ao, "lvwItem_MouseUp", click), pad =>
            {
                pad.Controls.OfType<TextBox>().First().Text = value;
                pad.Controls.OfType<TableLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
        }

        // AO (DX) with channel 0 unchecked in Setup: the first row is channel 1, and its typed voltage goes out on channel 1.
        [Fact]
        public void Ao_WithAChannelUnchecked_WritesTheRowsChannel()
        {
            var ao = IoScreen<formAO>("aoBtnList", "DX");
            Form.Call(ao, "btnSetup_Click");
            Form.Get<TreeView>(ao, "tvwChList").Nodes[0].Nodes[0].Checked = false;
            Form.Call(ao, "btnState_Click");
            var board = Drivers.Machine.Board("DX", 0);
            board.AO[0] = board.AO[1] = 0;
            AoTypeValue(ao, 30, "1.5");   // the first row's value
            Assert.Equal(new[] { 0.0, 1.5 }, board.AO.Take(2));
            ao.Close();
        }

        // AO (a DX board with six outputs): the fifth row's value can be typed in too, and goes out on channel 4.
        [Fact]
        public void Ao_OnSixChannels_WritesTheFifthRowsVoltage()
        {
            string machine = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllLines(machine, System.IO.File.ReadLines(Environment.GetEnvironmentVariable("DRIVERS_MACHINE"))
                .Select(l => l.StartsWith("DX ") ? "DX 0 2 16 16 4 6 0 1.0.0.0 2 2" : l));
            try
            {
                Scan(machine);
                Form.Get<System.Collections.Generic.List<RibbonButton>>(main, "aoBtnList").First(b => b.Text.Contains("DX")).PerformClick();
                var ao = Application.OpenForms.OfType<formAO>().Last();
                AoTypeValue(ao, 130, "2.5");   // channel 4's value
                Assert.Equal(2.5, Drivers.Machine.Board("DX", 0).AO[4]);
                ao.Close();
            }
            finally { System.IO.File.Delete(machine); Scan(); }
        }

        // Counter (DX): State shows the pulses counted on the board (refreshed by the main window's timer); Clear All clears
        // the board's counters.
        [Fact]
        public void Counter_ShowsAndClearsTheBoardsCount()
        {
            var cnt = IoScreen<formCounter>("cntBtnList", "DX");
            var board = Drivers.Machine.Board("DX", 0);
            board.Pg[0].Freq = 10000; board.Pg[0].Number = 50; board.Pg[0].Start();     // pulses wired to counter 0
            for (int i = 0; i < 100 && board.Count(0) < 50; i++) Thread.Sleep(10);
            Form.Call(cnt, "btnState_Click");
            var value = Form.Get<ListView>(cnt, "lvwItem").Items[0].SubItems[2];
            for (int i = 0; i < 100 && value.Text != "50"; i++) { Form.DoEvents(); Thread.Sleep(10); }    // the main window's counter timer
            Assert.Equal("50", value.Text);
            Form.Call(cnt, "counterClearAllToolStripMenuItem_Click");
            Assert.Equal(0, board.Count(0));
            cnt.Close();
        }

        // Counter (DX): with channel 0 unticked, Clear on the first row clears the channel that row shows (channel 1).
        [Fact]
        public void Counter_ClearOnARowClearsThatRowsChannel()
        {
            var cnt = IoScreen<formCounter>("cntBtnList", "DX");
            var board = Drivers.Machine.Board("DX", 0);
            for (int ch = 0; ch < 2; ch++) { board.Pg[ch].Freq = 10000; board.Pg[ch].Number = 50; board.Pg[ch].Start(); }
            for (int i = 0; i < 100 && (board.Count(0) < 50 || board.Count(1) < 50); i++) Thread.Sleep(10);
            var first = Form.Get<TreeView>(cnt, "tvwChList").Nodes[0].Nodes[0];
            try
            {
                Form.Call(cnt, "btnSetup_Click");
                first.Checked = false;
                Form.Call(cnt, "btnState_Click");
                Form.Set(cnt, "selectedItemRowIndex", 0);
                Form.Call(cnt, "counterClearToolStripMenuItem_Click");
                Assert.Equal(new long[] { 50, 0 }, new[] { board.Count(0), board.Count(1) });
            }
            finally { Form.Call(cnt, "btnSetup_Click"); first.Checked = true; Form.Call(cnt, "btnState_Click"); cnt.Close(); }
        }

        // Custom DI: ADD makes a window of the ticked channels (two of the pulse board's) whose lamps follow the inputs; its
        // button hides it and shows it again.
        [Fact]
        public void CustomDi_LampsOfThePickedChannelsFollowTheInputs()
        {
            Scan();
            Btn("rbBtnAddCustomDi").PerformClick();
            var custom = List.diCustomDevice.Last();
            var module = Form.Get<TreeView>(custom, "tvwChList").Nodes.Cast<TreeNode>().First(n => n.Text.Contains("LX508"));
            module.Nodes[0].Checked = module.Nodes[1].Checked = true;
            var lamps = Form.Get<FlowLayoutPanel>(custom, "pnlChannel").Controls.Cast<Button>().Where(b => b.Visible).ToList();
            System.IO.File.WriteAllText(System.IO.Path.Combine(MotionBoard.Sim.Dir, "inputs.txt"), "di=2\n");
            for (int i = 0; i < 50 && lamps[1].BackColor != System.Drawing.Color.LimeGreen; i++) { Form.DoEvents(); Thread.Sleep(10); }
            Assert.Equal(new[] { false, true }, lamps.Select(b => b.BackColor == System.Drawing.Color.LimeGreen));
            System.IO.File.WriteAllText(System.IO.Path.Combine(MotionBoard.Sim.Dir, "inputs.txt"), "");
            main.customDiBtnList.Last().PerformClick();
            Assert.False(custom.Visible);
            main.customDiBtnList.Last().PerformClick();
            Assert.True(custom.Visible);
            Form.Get<Button>(custom, "btnDelete").PerformClick();
        }
    }
}

using System;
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
            for (int i = 0; i < 300 && axis.Command != position; i++) { Application.DoEvents(); Thread.Sleep(10); axis.Update(); }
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
    }
}

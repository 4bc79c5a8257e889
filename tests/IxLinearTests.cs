using System.Windows.Forms;
using IxLinear;
using MotionBoard;
using Xunit;

namespace Tests
{
    // 016_IxLinear: frmIxLinear (the program) and its C# copy IxLinear on the simulated board.
    public class IxLinearTests
    {
        static frmIxLinear Open(int axes = 4)
        {
            Board.Fresh(axes);
            var f = Form.Open(new frmIxLinear());
            f.Timer1.Enabled = false;
            return f;
        }

        // Master speed, absolute: the map holds X and Y, the axes end at the coordinates, Y is named master.
        [Fact]
        public void Go_MasterAbsolute_MovesToCoordinates()
        {
            var f = Open();
            f.cmbYAxis.SelectedIndex = 3;
            f.rdoAbsPosMode.Checked = true;
            f.txtXAxisPos.Text = "3000";
            f.txtYAxisPos.Text = "5000";
            Form.Call(f, "btnGo_Click");
            var ix = Sim.Read().Ix[0];
            Assert.Equal(1 | 8, ix.Mask);
            Assert.Equal(0, ix.IsVector);
            Assert.Equal(100, ix.Vel);
            Sim.FinishMotion();
            Form.Call(f, "Timer1_Tick");
            Assert.Equal("3000", f.lblCmdXAxis.Text);
            Assert.Equal("5000", f.lblFeedYAxis.Text);
            Assert.Equal("Master 축은 Y축 입니다.", f.txtMstAxisCompare.Text);
            Assert.True(f.btnGo.Enabled);
            // A position box left empty: the tick names no master, GO is refused with a box and stays usable.
            f.txtYAxisPos.Text = "";
            Form.Call(f, "Timer1_Tick");
            Assert.Equal(1, Form.Modal(() => Form.Call(f, "btnGo_Click")));
            Assert.True(f.btnGo.Enabled);
        }

        // Vector speed, relative: each GO moves on by the coordinates.
        [Fact]
        public void Go_VectorRelative_AddsToPosition()
        {
            var f = Open();
            f.rdoVecSpdMode.Checked = true;
            Form.Call(f, "btnGo_Click");
            Sim.FinishMotion();
            Form.Call(f, "btnGo_Click");
            Assert.Equal(1, Sim.Read().Ix[0].IsVector);
            Sim.FinishMotion();
            Form.Call(f, "Timer1_Tick");
            Assert.Equal("20000", f.lblCmdXAxis.Text);
            Assert.Equal("20000", f.lblCmdYAxis.Text);
            Assert.Equal("Master 축 확인", f.txtMstAxisCompare.Text);
        }

        [Fact]
        public void StopAndReset()
        {
            var f = Open();
            Form.Call(f, "btnStop_Click");          // no map yet: nothing to stop
            Form.Call(f, "btnGo_Click");
            Form.Call(f, "btnStop_Click");
            double x = Sim.CommandPosition(0);
            Assert.InRange(x, 0, 1000);
            Assert.False(Sim.Read().Axes[0].Segs.Count > 0);
            Form.Call(f, "btnResetPos_Click");
            Form.Call(f, "Timer1_Tick");
            Assert.Equal("0", f.lblCmdXAxis.Text);
            Assert.Equal("0", f.lblFeedYAxis.Text);
        }

        // Axes from 32 up go into the second mask word as bit (axis - 32).
        [Fact]
        public void Go_AxesAbove31_MapToSecondMask()
        {
            var f = Open(34);
            f.cmbXAxis.SelectedIndex = 32;
            f.cmbYAxis.SelectedIndex = 33;
            Form.Call(f, "btnGo_Click");
            Assert.Equal(3L << 32, Sim.Read().Ix[0].Mask);
        }

        // A GO while the last one still runs is refused by the board and its error shown; GO stays usable.
        [Fact]
        public void Go_WhileMoving_ShowsBoardError()
        {
            var f = Open();
            Form.Call(f, "btnGo_Click");
            Form.Call(f, "btnGo_Click");
            Assert.Contains("busy", Sim.LastShownError);
            Assert.True(f.btnGo.Enabled);
        }

        // A map the board refuses (axis 3 after the board was set up again with 2 axes) shows its error and GO moves
        // nothing: the axes of the map left from before stay where they are (the program and its C# copy).
        [Fact]
        public void Go_MapRefused_ShowsTheErrorAndMovesNoAxisOfTheEarlierMap()
        {
            foreach (var f in new System.Windows.Forms.Form[] { Open(), Form.Open(new IxLinear.IxLinear()) })
            {
                Form.Get<Timer>(f, f is frmIxLinear ? "Timer1" : "timer1").Stop();
                Board.Fresh(2);
                int n = 0;
                Cmm.GnDeviceLoad(0, ref n);
                Cmm.IxMapAxes(0, 3, 0);
                Form.Get<ComboBox>(f, "cmbYAxis").SelectedIndex = 3;
                Form.Call(f, "btnGo_Click");
                Sim.FinishMotion();
                Assert.Equal(new[] { 0.0, 0 }, new[] { Sim.CommandPosition(0), Sim.CommandPosition(1) });
                Assert.Contains(Sim.ErrorText(Sim.ERR_AXIS), Sim.LastShownError);
                Assert.True(Form.Get<Button>(f, "btnGo").Enabled);
            }
        }

        // The C# copy in master speed: the tick names the master axis, and a target box cleared or left at a part of a
        // number names none (the last name stays) and throws nothing.
        [Fact]
        public void CSharpCopy_MasterTick_TargetNotANumber_NamesNoMaster()
        {
            Board.Fresh(4);
            var f = Form.Open(new IxLinear.IxLinear());
            Form.Get<Timer>(f, "timer1").Stop();
            Form.Get<TextBox>(f, "txtYAxisPos").Text = "20000";
            Form.Call(f, "timer1_Tick");
            Assert.Equal("Master 축은 Y 축입니다.", Form.Get<TextBox>(f, "txtMstAxisCompare").Text);
            foreach (var text in new[] { "", "-", "1e" })
            {
                Form.Get<TextBox>(f, "txtXAxisPos").Text = text;
                Form.Call(f, "timer1_Tick");
                Assert.Equal("Master 축은 Y 축입니다.", Form.Get<TextBox>(f, "txtMstAxisCompare").Text);
            }
        }

        // The C# copy of the screen: GO maps the axes and moves them, STOP halts, Reset zeroes.
        [Fact]
        public void CSharpCopy_GoStopReset()
        {
            Board.Fresh(4);
            var f = Form.Open(new IxLinear.IxLinear());
            Form.Get<Timer>(f, "timer1").Stop();
            Assert.All(Sim.Read().Axes, a => Assert.Equal(0, a.Servo));   // its config load fails here: no servo on
            Form.Get<RadioButton>(f, "rdoVecSpdMode").Checked = true;
            Form.Call(f, "btnGo_Click");
            Assert.Equal(3, Sim.Read().Ix[0].Mask);
            Form.Call(f, "btnStop_Click");
            Assert.InRange(Sim.CommandPosition(1), 0, 9999);
            Form.Call(f, "btnResetPos_Click");
            Form.Call(f, "timer1_Tick");
            Assert.Equal("0", Form.Get<Label>(f, "txtCmdYAxis").Text);
            Form.Get<TextBox>(f, "txtXAxisPos").Text = "";
            Assert.Equal(1, Form.Modal(() => Form.Call(f, "btnGo_Click")));
            Assert.True(Form.Get<Button>(f, "btnGo").Enabled);
        }
    }
}

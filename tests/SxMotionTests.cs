using Thread = System.Threading.Thread;
using System.Windows.Forms;
using MotionBoard;
using Xunit;
using SX = SxMotion.SxMotion;

namespace Tests
{
    // 025_SxMotion on the simulated board, with 021's speed dialog (MxMotion.SpeedSettingForm) that it opens.
    public class SxMotionTests
    {
        static SX Open(int axes = 2)
        {
            Board.Fresh(axes);
            var f = Form.Open(new SX());
            Form.Get<Timer>(f, "timer1").Stop();
            return f;
        }

        static readonly MouseEventArgs Press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
        static double Pos(int axis) { double p = 0; Cmm.StGetPosition(axis, 0, ref p); return p; }
        static bool Done(int axis) { int d = 0; Cmm.SxIsDone(axis, ref d); return d == 1; }

        [Fact]
        public void Load_ListsTheAxisNames_TimerShowsThePositionsOfTheSelectedAxis()
        {
            using (var f = Open(3))
            {
                var list = Form.Get<ComboBox>(f, "cmbAxisList");
                // No Default.cme2 in Environment.SystemDirectory here: the failed load lists the axes but switches no servo on.
                Assert.Contains("not found", Sim.LastShownError);
                Assert.All(Sim.Read().Axes, a => Assert.Equal(0, a.Servo));
                Assert.Equal(3, list.Items.Count);
                Assert.Equal("Axis2", list.Items[2].ToString().TrimEnd('\0'));
                Cmm.StSetPosition(1, 0, 1500);
                Cmm.StSetPosition(1, 1, 1600);
                list.SelectedIndex = 1;
                Form.Call(f, "timer1_Tick");
                Assert.Equal("1500", Form.Get<TextBox>(f, "txtCmdPos").Text);
                Assert.Equal("1600", Form.Get<TextBox>(f, "txtFeedPos").Text);
            }
        }

        [Fact]
        public void JogModeSelect_SetsTheModeAndTheButtons()
        {
            using (var f = Open())
            {
                Form.Get<RadioButton>(f, "rdoRelPosMove").Checked = true;
                Assert.Equal(1, f.SELOPMODE);
                Assert.Equal("Move (+)", Form.Get<Button>(f, "btnPlus").Text);
                Assert.True(Form.Get<TextBox>(f, "txtDist").Enabled);
                Form.Get<RadioButton>(f, "rdoAbsPosMove").Checked = true;
                Assert.Equal(2, f.SELOPMODE);
                Assert.Equal("Position1", Form.Get<Button>(f, "btnMinus").Text);
                Form.Get<RadioButton>(f, "rdoJogMove").Checked = true;
                Assert.Equal(0, f.SELOPMODE);
                Assert.False(Form.Get<Button>(f, "btnStop").Enabled);
            }
        }

        [Fact]
        public void Jog_PlusRunsPositive_MinusNegative_ReleaseStops()
        {
            using (var f = Open())
            {
                Form.Call(f, "btnPlus_MouseDown", Press);
                Thread.Sleep(30);
                Form.Call(f, "btnPlus_MouseUp", Press);
                double p = Pos(0);
                Assert.True(p > 0);
                Assert.True(Done(0));
                Form.Call(f, "btnMinus_MouseDown", Press);
                Thread.Sleep(60);
                Form.Call(f, "btnMinus_MouseUp", Press);
                Assert.True(Pos(0) < p);
                Assert.True(Done(0));
            }
        }

        [Fact]
        public void Move_RelativeByTheDistance_AbsoluteToPosition1()
        {
            using (var f = Open())
            {
                Form.Get<RadioButton>(f, "rdoRelPosMove").Checked = true;
                Form.Get<TextBox>(f, "txtDist").Text = "";
                Form.Call(f, "btnPlus_MouseDown", Press);   // no distance: no move, the buttons stay usable
                Assert.True(Done(0) && Form.Get<Button>(f, "btnPlus").Enabled);
                Form.Get<TextBox>(f, "txtDist").Text = "10000";
                Form.Call(f, "btnPlus_MouseDown", Press);
                Form.Call(f, "btnPlus_MouseUp", Press);
                Assert.False(Done(0));
                Sim.FinishMotion();
                Assert.Equal(10000, Pos(0));
                Form.Get<RadioButton>(f, "rdoAbsPosMove").Checked = true;
                Form.Get<TextBox>(f, "txtPos1").Text = "-300";
                Form.Call(f, "btnMinus_MouseDown", Press);
                Sim.FinishMotion();
                Assert.Equal(-300, Pos(0));
            }
        }

        [Fact]
        public void Stop_AndEmgStop_HaltTheMoveBeforeItsEnd()
        {
            using (var f = Open())
            {
                Form.Get<RadioButton>(f, "rdoRelPosMove").Checked = true;
                foreach (var stop in new[] { "btnStop_Click", "btnStopEmg_Click" })
                {
                    Form.Call(f, "btnPlus_MouseDown", Press);
                    Form.Call(f, stop);
                    Assert.True(Done(0));
                    double p = Pos(0);
                    Thread.Sleep(20);
                    Assert.Equal(p, Pos(0));
                    Assert.True(p < 10000);
                }
            }
        }

        [Fact]
        public void ResetPos_ZeroesCommandAndFeedback()
        {
            using (var f = Open())
            {
                Cmm.StSetPosition(0, 0, 500);
                Cmm.StSetPosition(0, 1, 700);
                Form.Call(f, "btnResetPos_Click");
                double fb = 1;
                Cmm.StGetPosition(0, 1, ref fb);
                Assert.Equal(0, Pos(0));
                Assert.Equal(0, fb);
            }
        }

        [Fact]
        public void SpeedRatio_TrackBarSetsTheRatioOfTheNextMove()
        {
            using (var f = Open())
            {
                Form.Get<TrackBar>(f, "trbSpdRatio").Value = 40;
                Form.Call(f, "trbSpdRatio_Scroll");
                Assert.Equal("40", Form.Get<TextBox>(f, "txtSpdRatio").Text);
                Form.Call(f, "btnPlus_MouseDown", Press);
                Assert.Equal(40, Sim.Read().Axes[0].RatioVel);
                Form.Call(f, "btnPlus_MouseUp", Press);
            }
        }

        [Fact]
        public void Move_WhileTheAxisRuns_ShowsTheDriverError()
        {
            using (var f = Open())
            {
                Cmm.SxVMoveStart(0, 1);
                Form.Get<RadioButton>(f, "rdoRelPosMove").Checked = true;
                Form.Call(f, "btnPlus_MouseDown", Press);
                Assert.StartsWith("Error -5", Sim.LastShownError);
                Assert.True(Form.Get<Button>(f, "btnPlus").Enabled);
            }
        }

        // 021's dialog as Set Speed Pattern opens it: the selected axis only, its pattern read from the board; OK writes it.
        [Fact]
        public void SetSpeedPattern_OpensTheDialogForTheAxis_OkWritesItsFields()
        {
            using (var f = Open())
            {
                Cmm.CfgSetSpeedPattern(1, 0, 3000, 30000, 40000);
                Cmm.CfgSetSpeedRange(1, 50000);
                Form.Get<ComboBox>(f, "cmbAxisList").SelectedIndex = 1;
                Assert.Equal(1, Form.Modal(() => Form.Call(f, "btnSetSpdPattern_Click"), d =>
                {
                    Assert.IsAssignableFrom<MxMotion.SpeedSettingForm>(d);
                    var axes = Form.Get<ComboBox>(d, "cmbAxisList");
                    Assert.Equal("Axis1", axes.Items[0].ToString().TrimEnd('\0'));
                    Assert.Equal(1, axes.Items.Count);
                    Assert.Equal(0, Form.Get<ComboBox>(d, "cmbSpeedMode").SelectedIndex);
                    Assert.Equal("3000", Form.Get<TextBox>(d, "txtWorkSpeed").Text);
                    Assert.Equal("50000", Form.Get<TextBox>(d, "txtMaxSpeed").Text);
                    Form.Get<ComboBox>(d, "cmbSpeedMode").SelectedIndex = 2;
                    Form.Get<TextBox>(d, "txtWorkSpeed").Text = "8000";
                    Form.Get<TextBox>(d, "txtAcc").Text = "80000";
                    Form.Get<TextBox>(d, "txtInitSpeed").Text = "50";
                    Form.Get<TextBox>(d, "txtMaxSpeed").Text = "9e4";
                    Form.Get<Button>(d, "btnOK").PerformClick();
                }));
                var a = Sim.Read().Axes[1];
                Assert.Equal(new double[] { 2, 8000, 80000, 40000, 50, 90000 }, new[] { a.SpeedMode, a.WorkSpeed, a.Accel, a.Decel, a.IniSpeed, a.SpeedRange });
                Assert.Equal(10000, Sim.Read().Axes[0].WorkSpeed);
            }
        }

        [Fact]
        public void SpeedDialog_TextThatDoesNotParse_KeepsTheLastValue()
        {
            using (var f = Open())
            {
                Assert.Equal(1, Form.Modal(() => Form.Call(f, "btnSetSpdPattern_Click"), d =>
                {
                    Form.Get<TextBox>(d, "txtWorkSpeed").Text = "12000";
                    Form.Get<TextBox>(d, "txtWorkSpeed").Text = "12x";
                    Form.Get<Button>(d, "btnOK").PerformClick();
                }));
                Assert.Equal(12000, Sim.Read().Axes[0].WorkSpeed);
            }
        }
    }
}

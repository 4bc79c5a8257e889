using System.Windows.Forms;
using Homming;
using MotionBoard;
using Xunit;

namespace Tests
{
    // 009_Homming: frmHomming on the simulated board (never closed here: its FormClosed ends the process).
    public class HommingTests
    {
        static frmHomming Open(double pos)
        {
            Board.Fresh(4);
            var f = new frmHomming();
            Homming.My.MyProject.Forms.frmHomming = f;
            Form.Open(f);
            f.Timer1.Enabled = false;
            Cmmsdk.cmmStSetPosition(0, 0, pos);
            return f;
        }

        // Home runs without blocking; the timer shows busy, then success once the move is over.
        [Fact]
        public void Home_TimerShowsBusyThenSuccess()
        {
            var f = Open(1000);
            f.rdoDirP.Checked = true;
            Form.Call(f, "btnHome_Click");
            Form.Call(f, "Timer1_Tick");
            Assert.Equal("Homming is busy", f.txtHomeIsBusy.Text);
            Assert.Equal("원점복귀 실패", f.txtHomeSuccess.Text);
            Sim.FinishMotion();
            Form.Call(f, "Timer1_Tick");
            Assert.Equal("Homming is not busy", f.txtHomeIsBusy.Text);
            Assert.Equal("원점복귀 완료", f.txtHomeSuccess.Text);
            Assert.Equal("0", f.lblPosC.Text);
        }

        [Fact]
        public void Stop_EndsHomeWithoutSuccess()
        {
            var f = Open(100000);
            Form.Call(f, "btnHome_Click");
            Form.Call(f, "btnStop_Click");
            Form.Call(f, "Timer1_Tick");
            Assert.Equal("Homming is not busy", f.txtHomeIsBusy.Text);
            Assert.Equal("원점복귀 실패", f.txtHomeSuccess.Text);
            Assert.True(Sim.CommandPosition(0) > 90000);
        }

        [Fact]
        public void ResetPos_ZeroesChosenAxis()
        {
            var f = Open(0);
            f.cmbAxis.SelectedIndex = 1;
            Cmmsdk.cmmStSetPosition(1, 0, 500);
            Cmmsdk.cmmStSetPosition(1, 1, 700);
            Form.Call(f, "btnResetPos_Click");
            Form.Call(f, "Timer1_Tick");
            Assert.Equal("0", f.lblPosC.Text);
            Assert.Equal("0", f.lblPosF.Text);
        }

        // Home Config opens HomeSetupForm on the chosen axis; Apply writes the home settings there.
        [Fact]
        public void HomeConfig_AppliesToChosenAxis()
        {
            var f = Open(0);
            f.cmbAxis.SelectedIndex = 2;
            Form.Call(f, "btnHomeConfig_Click");
            var s = Homming.My.MyProject.Forms.frmHomeSetup;
            Assert.True(s.Visible);
            Form.Get<TextBox>(s, "txtWorkSpeed").Text = "8000";
            Form.Get<ComboBox>(s, "cmbHomeMode").SelectedIndex = 1;
            Form.Call(s, "btnApply_Click");
            Form.Call(s, "btnQuit_Click");
            var a = Sim.Read().Axes[2];
            Assert.Equal(8000, a.HomeWork);
            Assert.Equal(1, a.HomeMode);
            Assert.Equal(5000, Sim.Read().Axes[0].HomeWork);
            Assert.NotSame(s, Homming.My.MyProject.Forms.frmHomeSetup);
        }

        // After a successful home, Home asks first; Cancel drops only this request (the program goes on).
        [Fact]
        public void Home_AgainCancelled_DoesNotMove()
        {
            var f = Open(0);
            Form.Call(f, "btnHome_Click");
            Cmmsdk.cmmStSetPosition(0, 0, 1000);
            string text = null;
            Form.Modal(() => Form.Call(f, "btnHome_Click"), b => { text = Form.BoxText(b); b.DialogResult = DialogResult.Cancel; });
            Assert.StartsWith("이전에 원점복귀가", text);
            Assert.Empty(Sim.Read().Axes[0].Segs);
            Assert.Equal(1000, Sim.CommandPosition(0));
        }

        // A second Home while the first still runs is refused by the board and its error is shown.
        [Fact]
        public void Home_WhileBusy_ShowsBoardError()
        {
            var f = Open(100000);
            Form.Call(f, "btnHome_Click");
            Form.Call(f, "btnHome_Click");
            Assert.Contains("busy", Sim.LastShownError);
        }
    }
}

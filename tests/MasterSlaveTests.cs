using System.Threading;
using System.Windows.Forms;
using MasterSlave;
using MotionBoard;
using Xunit;

namespace Tests
{
    // 020_MasterSlave: frmMasterSlave on the simulated board (the master of axis n is n ^ 1).
    public class MasterSlaveTests
    {
        static readonly MouseEventArgs Press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        static frmMasterSlave Open(int axes = 4)
        {
            Board.Fresh(axes);
            var f = Form.Open(new frmMasterSlave());
            f.Timer1.Enabled = false;
            return f;
        }

        [Fact]
        public void RegisterThenUnregister_TimerShowsState()
        {
            var f = Open();
            f.cmbSlvAxis.SelectedIndex = 2;
            Form.Call(f, "btnRegSlave_Click");
            Assert.Equal(3, Sim.Read().Axes[2].SlaveOf);
            Assert.Equal(4, Sim.Read().Axes[3].OutMode);
            Form.Call(f, "Timer1_Tick");
            Assert.Equal("Registered", f.lblSlvState.Text);
            Assert.StartsWith("Axis3", f.lblMstAxis.Text);
            Assert.False(f.btnRegSlave.Enabled);
            Form.Call(f, "btnUnregSlave_Click");
            Form.Call(f, "Timer1_Tick");
            Assert.Equal("Unregistered", f.lblSlvState.Text);
            Assert.Equal(-1, Sim.Read().Axes[2].SlaveOf);
            Assert.False(f.btnUnregSlave.Enabled);
        }

        // JOG (-) held then released moves the master at the slider's ratio; the registered slave follows.
        [Fact]
        public void Jog_PressAndRelease_MovesMasterAndSlave()
        {
            var f = Open();
            Form.Call(f, "btnRegSlave_Click");
            f.trbSpdRatio.Value = 30;
            Form.Call(f, "trbSpdRatio_Scroll");
            Assert.Equal("30 (%)", f.lblSpeedRatio.Text);
            Form.Call(f, "btnJogN_MouseDown", Press);
            Assert.Equal(30, Sim.Read().Axes[1].RatioVel);
            Thread.Sleep(50);
            Form.Call(f, "btnJogN_MouseUp", Press);
            double m = Sim.CommandPosition(1);
            Thread.Sleep(20);
            Assert.Equal(m, Sim.CommandPosition(1));
            Assert.True(m < 0);
            Form.Call(f, "Timer1_Tick");
            Assert.Equal(f.lblMstPosC.Text, f.lblSlvPosC.Text);
            Form.Call(f, "btnJogP_MouseDown", Press);
            Thread.Sleep(20);
            Form.Call(f, "btnJogP_MouseUp", Press);
            Assert.True(Sim.CommandPosition(0) > m);
        }

        [Fact]
        public void ResetPos_ZeroesSlaveAndMaster()
        {
            var f = Open();
            f.cmbSlvAxis.SelectedIndex = 1;
            Cmmsdk.cmmStSetPosition(0, 0, 300);
            Cmmsdk.cmmStSetPosition(1, 1, 400);
            Form.Call(f, "btnResetPos_Click");
            Form.Call(f, "Timer1_Tick");
            Assert.Equal(new[] { "0", "0", "0", "0" }, new[] { f.lblSlvPosC.Text, f.lblSlvPosF.Text, f.lblMstPosC.Text, f.lblMstPosF.Text });
        }

        // An axis without a master axis on the board cannot be registered; the board's error is shown.
        [Fact]
        public void Register_WithoutMasterAxis_ShowsBoardError()
        {
            var f = Open(3);
            f.cmbSlvAxis.SelectedIndex = 2;
            Form.Call(f, "btnRegSlave_Click");
            Assert.Contains("axis does not exist", Sim.LastShownError);
            Assert.Equal(-1, Sim.Read().Axes[2].SlaveOf);
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using MotionBoard;
using Xunit;
using F = ExtListMotion.frmExtListMotion;

namespace Tests
{
    // 007_ExtListMotion: the real form on the simulated board (X = axis 0, Z = axis 2); Timer1 is run by hand.
    public class ExtListMotionTests
    {
        static F Open()
        {
            Board.Fresh();
            F f = Form.Open(new F());
            f.Timer1.Stop();
            return f;
        }

        static MotionList List0 => Sim.Read().Lists[0];

        [Fact]
        public void Start_QueuesTheNineItemsAndTimer1ShowsTheOneRunning()
        {
            using (F f = Open())
            {
                f.trbVelRatio.Value = 2;
                Form.Call(f, "Timer1_Tick");
                Form.Call(f, "btnStart_Click");
                MotionList l = List0;
                Assert.Equal(Enumerable.Range(0, 9), l.Items.Select(i => i.Id));
                Assert.Equal(new[] { 1500.0, 500.0 }, l.Items[4].P1);
                Assert.Equal(500 / (2 * 2000.0), l.Items[1].Duration, 6);   // Z to -500 at the slider's 2 x 100 % of the master X axis's 2000
                int before = 0, after = 0;
                Cmm.LmxGetSts(0, 4, ref before);      // the item running around the tick (the list runs on meanwhile)
                Form.Call(f, "Timer1_Tick");
                Cmm.LmxGetSts(0, 4, ref after);
                Assert.Contains(f.lblSeqIdx.Text, new[] { " " + before, " " + after });
                Assert.InRange(before, 0, 7);
                Sim.FinishMotion();
                Form.Call(f, "Timer1_Tick");
                Assert.Equal(" 8", f.lblSeqIdx.Text);
                Assert.Equal(new[] { " 0", " 0" }, new[] { f.lblXPosCmd.Text, f.lblZPosCmd.Text });
            }
        }

        [Fact]
        public void StopAndEStop_EndTheListAndHoldBothAxes()
        {
            foreach (string stop in new[] { "btnStop_Click", "btnEmgStop_Click" })
                using (F f = Open())
                {
                    Form.Call(f, "btnStart_Click");
                    Form.Call(f, stop);
                    var b = Sim.Read();
                    Assert.False(b.Lists[0].Extended);
                    Assert.Empty(b.Axes[0].Segs.Concat(b.Axes[2].Segs));
                }
        }

        [Fact]
        public void Home_RunsBothAxesToZero()
        {
            using (F f = Open())
            {
                Cmm.StSetPosition(0, 0, 300);
                Cmm.StSetPosition(2, 0, -200);
                Form.Call(f, "btnHome_Click");
                var b = Sim.Read();
                Assert.Equal(new[] { 500.0, 100.0 }, new[] { b.Axes[0].HomeWork, b.Axes[2].HomeWork });
                Sim.FinishMotion();
                Assert.Equal(new[] { 0.0, 0.0 }, new[] { Sim.CommandPosition(0), Sim.CommandPosition(2) });
            }
        }

        [Fact]
        public void Reset_ZeroesBothAxes()
        {
            using (F f = Open())
            {
                Cmm.StSetPosition(0, 0, 300);
                Cmm.StSetPosition(2, 1, 40);
                Form.Call(f, "btnResetPos_Click");
                double fb = 1;
                Cmm.StGetPosition(2, 1, ref fb);
                Assert.Equal(new[] { 0.0, 0.0 }, new[] { Sim.CommandPosition(0), fb });
            }
        }

        [Fact]
        public void ServoChecksAndSettingCombos_WriteEachAxis()
        {
            using (F f = Open())
            {
                f.chkServoOnZ.CheckState = CheckState.Checked;   // as a click does (Mono raises CheckStateChanged only then)
                f.cmbAlmLogicX.SelectedIndex = 1;
                f.cmbAlmLogicZ.SelectedIndex = 1;
                f.cmbLimitLogicX.SelectedIndex = 1;
                f.cmbLimitLogicZ.SelectedIndex = 1;
                f.cmbCmdOutModeX.SelectedIndex = 1;
                f.cmbCmdOutModeZ.SelectedIndex = 2;
                f.cmbFeedInModeX.SelectedIndex = 1;
                f.cmbFeedInModeZ.SelectedIndex = 2;
                AxisState x = Sim.Read().Axes[0], z = Sim.Read().Axes[2];
                Assert.Equal(new[] { 0, 1, 1, 1, 1, 1 }, new[] { x.Servo, x.Mio[0], x.Mio[4], x.OutMode, x.InMode, z.Servo });
                Assert.Equal(new[] { 1, 1, 2, 2 }, new[] { z.Mio[0], z.Mio[4], z.OutMode, z.InMode });
            }
        }

        [Fact]
        public void Apply_SetsTheIntervalRoundedOr100WhenEmpty()
        {
            using (F f = Open())
            {
                f.txtThreadIntv.Text = "10.5";
                Form.Call(f, "btnIntvApply_Click");
                Assert.Equal(10, f.g_dwThreadInterval);
                f.txtThreadIntv.Text = "";
                Form.Call(f, "btnIntvApply_Click");
                Assert.Equal(100, f.g_dwThreadInterval);
            }
        }

        // Each axis's signals show; an alarm on X is not undone by the bits read after it, and ORG (read last) does not stop.
        [Fact]
        public void Timer1_ShowsSignals_AnAlarmStopsReady_OriginDoesNot()
        {
            using (F f = Open())
            {
                Sim.SetSensor(2, Sim.MIO_ORG, true);
                Form.Call(f, "Timer1_Tick");
                Assert.True(f.chkMachineZ[5].Checked);
                Assert.Equal("Ready", f.txtStatus.Text);
                Assert.Equal("Stop", f.lblMotStatesZ.Text);
                Sim.SetSensor(2, Sim.MIO_ORG, false);
                Sim.SetSensor(0, Sim.MIO_ALM, true);
                Form.Call(f, "Timer1_Tick");
                Assert.True(f.chkMachineX[1].Checked);
                Assert.StartsWith("Cannot Run", f.txtStatus.Text);
            }
        }
    }
}

using System.Windows.Forms;
using Microsoft.VisualBasic.Compatibility.VB6;
using MotionBoard;
using Xunit;
using F = CalcTaktTime.frmCalcTaktTime;

namespace Tests
{
    // 002_CalcTaktTime: the real form on the simulated board (axis 0); its timers are run by hand.
    public class CalcTaktTimeTests
    {
        static F Open()
        {
            Board.Fresh();
            Sim.SetSensor(0, Sim.MIO_INP, true);   // the drive is in position: INP Enable (checked on load) waits for it
            F f = Form.Open(new F());
            f.Timer1.Stop();
            f.Timer2.Stop();
            return f;
        }

        static AxisState Axis0 => Sim.Read().Axes[0];

        [Fact]
        public void Start_ShuttlesTheAxisAndShowsTheTaktTime()
        {
            using (F f = Open())
            {
                f.txtWorkSpeed.Text = "1000";
                Form.Call(f, "btnStart_Click");
                Form.Call(f, "Timer2_Tick");
                Assert.Equal(1000, Axis0.Segs[0].P1);
                Assert.Equal(1000, Axis0.WorkSpeed);   // the text box times the slider's first value, 1
                Assert.False(f.cmbAlmLogicX.Enabled);
                Sim.FinishMotion();
                Form.Call(f, "Timer2_Tick");
                Assert.True(int.Parse(f.txtTaktTime.Text) >= 0);
                Form.Call(f, "Timer2_Tick");
                Sim.FinishMotion();
                Assert.Equal(0, Sim.CommandPosition(0));
            }
        }

        [Fact]
        public void StopAndEStop_EndTheCycleAndUnlockTheSettings()
        {
            foreach (string stop in new[] { "btnStop_Click", "btnEmgStop_Click" })
                using (F f = Open())
                {
                    f.txtWorkSpeed.Text = "100";
                    Form.Call(f, "btnStart_Click");
                    Form.Call(f, "Timer2_Tick");
                    Form.Call(f, stop);
                    Assert.Empty(Axis0.Segs);
                    Form.Call(f, "Timer2_Tick");
                    Assert.Empty(Axis0.Segs);
                    Assert.True(f.btnStart.Enabled && f.btnHome.Enabled && f.cmbFeedInModeX.Enabled);
                }
        }

        [Fact]
        public void Home_RunsTheAxisToZero()
        {
            using (F f = Open())
            {
                Cmm.StSetPosition(0, 0, 700);
                Form.Call(f, "btnHome_Click");
                Assert.Equal(new[] { 500.0, 250.0 }, new[] { Axis0.HomeWork, Axis0.HomeRv });
                Sim.FinishMotion();
                Assert.Equal(0, Sim.CommandPosition(0));
                Assert.Equal(1, Axis0.HomeSuccess);
            }
        }

        [Fact]
        public void Apply_SetsTheIntervalRoundedOr100WhenEmptyOrNotANumber()
        {
            using (F f = Open())
            {
                f.txtThreadIntv.Text = "15.6";
                Form.Call(f, "btnIntvApply_Click");
                Assert.Equal(16, f.g_dwThreadInterval);
                f.txtThreadIntv.Text = "";
                Form.Call(f, "btnIntvApply_Click");
                Assert.Equal(100, f.g_dwThreadInterval);
                f.txtThreadIntv.Text = "1O";   // a letter O typed for a zero
                Form.Call(f, "btnIntvApply_Click");
                Assert.Equal(100, f.g_dwThreadInterval);
            }
        }

        [Fact]
        public void ResetPos_ZeroesCommandAndFeedback()
        {
            using (F f = Open())
            {
                Cmm.StSetPosition(0, 0, 300);
                Cmm.StSetPosition(0, 1, 310);
                Form.Call(f, "btnResetPos_Click");
                double cmd = 1, fb = 1;
                Cmm.StGetPosition(0, 0, ref cmd);
                Cmm.StGetPosition(0, 1, ref fb);
                Assert.Equal(new[] { 0.0, 0.0 }, new[] { cmd, fb });
            }
        }

        [Fact]
        public void ServoAndInpChecks_AndSettingCombos_WriteTheBoard()
        {
            using (F f = Open())
            {
                Assert.Equal(4, Axis0.OutMode);
                f.chkServoOnX.CheckState = CheckState.Checked;   // as a click does (Mono raises CheckStateChanged only then)
                f.chkInpEnable.CheckState = CheckState.Unchecked;
                Assert.Equal(0, Axis0.Mio[9]);
                f.chkInpEnable.CheckState = CheckState.Checked;
                f.cmbAlmLogicX.SelectedIndex = 1;
                f.cmbLimitLogicX.SelectedIndex = 1;
                f.cmbCmdOutModeX.SelectedIndex = 2;
                f.cmbFeedInModeX.SelectedIndex = 3;
                AxisState a = Axis0;
                Assert.Equal(new[] { 1, 1, 1, 1, 2, 3 }, new[] { a.Servo, a.Mio[9], a.Mio[0], a.Mio[4], a.OutMode, a.InMode });
            }
        }

        [Fact]
        public void InpEnable_StaysOnWhileTheBoxIsChecked()
        {
            using (F f = Open())
            {
                Form.Call(f, "Timer2_Tick");
                Assert.True(f.chkInpEnable.Checked);
                Assert.Equal(1, Axis0.Mio[9]);
            }
        }

        // A box cleared to type a new value keeps the last speed pattern and distance while the cycle runs.
        [Fact]
        public void ClearedSpeedOrDistanceBox_KeepsTheLastValues()
        {
            using (F f = Open())
            {
                f.txtWorkSpeed.Text = "1000";
                Form.Call(f, "btnStart_Click");
                Form.Call(f, "Timer2_Tick");
                f.txtWorkSpeed.Text = f.txtAccSpeed.Text = f.txtDistance.Text = "";
                Sim.FinishMotion();
                Form.Call(f, "Timer2_Tick");
                Form.Call(f, "Timer2_Tick");
                Assert.Equal(new[] { 1000.0, 1000000.0 }, new[] { Axis0.WorkSpeed, Axis0.Accel });
                Sim.FinishMotion();
                Assert.Equal(0, Sim.CommandPosition(0));
            }
        }

        [Fact]
        public void Sliders_MultiplyTheSpeedPattern()
        {
            using (F f = Open())
            {
                f.trbVelRatio.Value = 3;
                f.trbAccRatio.Value = 2;
                Form.Call(f, "Timer1_Tick");
                Form.Call(f, "Timer2_Tick");
                Assert.Equal(new[] { 300000.0, 2000000.0, 2000000.0 }, new[] { Axis0.WorkSpeed, Axis0.Accel, Axis0.Decel });
            }
        }

        [Fact]
        public void Timer1_ShowsSignalsStatePositionsAndSpeeds()
        {
            using (F f = Open())
            {
                Sim.SetSensor(0, Sim.MIO_PEL, true);
                Cmm.StSetPosition(0, 0, 250);
                Form.Call(f, "Timer2_Tick");   // the running form's tick
                Form.Call(f, "Timer1_Tick");
                Assert.True(f.chkMachineX[2].Checked);
                Assert.False(f.chkMachineX[1].Checked);
                Assert.Equal("Stop", f.lblMotStatesX.Text);   // no NUL bytes of the buffer
                Assert.Equal(" 250", f.lblXPosCmd.Text);
                Assert.Equal(" 0", f.lblXSpeedCmd.Text);
                Assert.StartsWith("Cannot Run", f.txtStatus.Text);
            }
        }

        // An alarm or a limit stops the cycle whatever the later bits; ORG (the last bit read) does not.
        [Fact]
        public void Timer1_AlarmHoldsTheCycle_OriginDoesNot()
        {
            using (F f = Open())
            {
                Sim.SetSensor(0, Sim.MIO_ALM, true);
                Form.Call(f, "Timer1_Tick");
                Assert.StartsWith("Cannot Run", f.txtStatus.Text);
                Form.Call(f, "btnStart_Click");
                Form.Call(f, "Timer2_Tick");
                Assert.Empty(Axis0.Segs);

                Sim.SetSensor(0, Sim.MIO_ALM, false);
                Sim.SetSensor(0, Sim.MIO_ORG, true);
                Form.Call(f, "Timer1_Tick");
                Assert.Equal("Ready", f.txtStatus.Text);
            }
        }
    }
}

using System.Drawing;
using System.Windows.Forms;
using MotionBoard;
using StateMonitor;
using Xunit;

namespace Tests
{
    // 024_StateMonitor: frmStateMonitor (the program) and its C# copy StateMonitor on the simulated board.
    public class StateMonitorTests
    {
        static readonly MouseEventArgs Press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        static frmStateMonitor Open()
        {
            Board.Fresh(4);
            var f = Form.Open(new frmStateMonitor());
            f.Timer1.Enabled = false;
            return f;
        }

        // Choosing an axis shows its logic and mode settings; a logic combo writes its property to that axis only.
        [Fact]
        public void AxisSelect_ShowsSettings_LogicComboWrites()
        {
            var f = Open();
            Cmmsdk.cmmCfgSetMioProperty(2, 4, 1);
            Cmmsdk.cmmCfgSetMioProperty(2, 20, 2);
            f.cmbAxis.SelectedIndex = 2;
            Assert.Equal(1, f.cmbLogicEL.SelectedIndex);
            Assert.Equal(2, f.cmbModeSTP.SelectedIndex);
            f.cmbLogicALM.SelectedIndex = 1;
            Assert.Equal(1, Sim.Read().Axes[2].Mio[0]);
            Assert.Equal(0, Sim.Read().Axes[0].Mio[0]);
        }

        [Fact]
        public void ServoResetErcAlarm_WriteTheBoard()
        {
            var f = Open();
            f.cmbAxis.SelectedIndex = 1;
            f.chkServoOn.Checked = false;
            Assert.Equal(0, Sim.Read().Axes[1].Servo);
            Cmmsdk.cmmStSetPosition(1, 0, 50);
            Form.Call(f, "btnResetPos_Click");
            Assert.Equal(0, Sim.CommandPosition(1));
            Form.Call(f, "btnERCOut_Click");
            Assert.Equal(1, Sim.Read().Axes[1].ErcOutCount);
            Assert.Equal(6, Sim.Read().Axes[1].Mio[24]);
            Cmmsdk.cmmGnSetAlarmRes(1, 1);
            Sim.SetSensor(1, Sim.MIO_ALM, true);
            Form.Call(f, "btnARMReset_MouseDown", Press);
            Assert.Equal(Color.Blue.ToArgb(), f.shpLed[17].BackColor.ToArgb());
            Form.Call(f, "btnARMReset_MouseUp", Press);
            Assert.Equal(0, Sim.Read().Axes[1].AlarmRes);
            Assert.Equal(0, Sim.Read().Axes[1].Sensors & 1 << Sim.MIO_ALM);
        }

        // The poll shows servo, motion state, positions, speeds and one lamp per MIO bit (ALM red, others green).
        [Fact]
        public void Timer_ShowsStateAndLeds()
        {
            var f = Open();
            Cmmsdk.cmmGnSetServoOn(0, 0);
            Sim.SetSensor(0, Sim.MIO_ALM, true);
            Sim.SetSensor(0, Sim.MIO_ORG, true);
            Cmmsdk.cmmSxMoveStart(0, 100000);
            Form.Call(f, "Timer1_Tick");
            Assert.False(f.chkServoOn.Checked);
            Assert.StartsWith("Run", f.lblMotionState.Text);
            Assert.NotEqual("0", f.lblSpdC.Text);
            Assert.Equal(Color.Red.ToArgb(), f.shpLed[1].BackColor.ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), f.shpLed[7].BackColor.ToArgb());
            Assert.Equal(Color.FromArgb(192, 192, 192).ToArgb(), f.shpLed[2].BackColor.ToArgb());
            Cmmsdk.cmmSxStop(0, 0, 0);
            Form.Call(f, "Timer1_Tick");
            Assert.StartsWith("Stop", f.lblMotionState.Text);
            Assert.Equal(f.lblPosC.Text, f.lblPosF.Text);
        }

        // The C# copy of the screen: an axis's settings, a logic write and the poll.
        [Fact]
        public void CSharpCopy_SettingsAndPoll()
        {
            Board.Fresh(4);
            Cmmsdk.cmmGnDeviceLoad(-1, ref Unused);
            Cmmsdk.cmmCfgSetMioProperty(1, 13, 1);
            var f = Form.Open(new StateMonitor.StateMonitor());
            Form.Get<Timer>(f, "timer1").Stop();
            Form.Get<ComboBox>(f, "cmbAxis").SelectedIndex = 1;
            Assert.Equal(1, Form.Get<ComboBox>(f, "cmbLogicORG").SelectedIndex);
            Form.Get<ComboBox>(f, "cmbLogicALM").SelectedIndex = 1;
            Assert.Equal(1, Sim.Read().Axes[1].Mio[0]);
            Sim.SetSensor(1, Sim.MIO_ALM, true);
            Form.Call(f, "timer1_Tick");
            Assert.Equal(Color.Red, Form.Get<Control>(f, "pbxALM").BackColor);
            Form.Call(f, "btnARMReset_MouseDown", Press);
            Form.Call(f, "btnARMReset_MouseUp", Press);
            Form.Call(f, "timer1_Tick");
            Assert.Equal(Color.Silver, Form.Get<Control>(f, "pbxALM").BackColor);
        }

        static int Unused;
    }
}

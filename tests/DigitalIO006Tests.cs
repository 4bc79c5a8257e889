using System.Drawing;
using System.Windows.Forms;
using MotionBoard;
using Xunit;
using DIO = Digital_IO.Digital_IO;

namespace Tests
{
    // 006_DigitalIO: the Digital_IO form on the simulated board (reached as ElvaVia.CMM.SafeNativeMethods).
    public class DigitalIO006Tests
    {
        static DIO Open()
        {
            var f = Form.Open(new DIO());
            Form.Get<Timer>(f, "timer1").Stop();
            return f;
        }

        static Label Lamp(DIO f, string name) => Form.Get<Label>(f, name);

        [Fact]
        public void Load_ShowsTheChannelCountsAndTheOutputsAlreadyOn()
        {
            Board.Fresh(2);
            int n = 0;
            Cmm.GnDeviceLoad(1, ref n);
            Cmm.DoPutOne(3, 1);
            using (var f = Open())
            {
                Assert.Equal("32", Form.Get<TextBox>(f, "txtAvailInput").Text);
                Assert.Equal("32", Form.Get<TextBox>(f, "txtAvailOuput").Text);
                Assert.Equal("on", Lamp(f, "lblLedOuputCh3").Text);
                Assert.Equal("off", Lamp(f, "lblLedOuputCh2").Text);
                Assert.True(Lamp(f, "lblLedInputCh7").Enabled);
            }
        }

        [Fact]
        public void Timer_LightsTheLampsOfTheInputsThatAreOn()
        {
            Board.Fresh(2);
            Sim.SetInput(0, true);
            Sim.SetInput(2, true);
            using (var f = Open())
            {
                Form.Call(f, "timer1_Tick");
                Assert.Equal("on", Lamp(f, "lblLedInputCh0").Text);
                Assert.Equal(Color.Red, Lamp(f, "lblLedInputCh2").BackColor);
                Assert.Equal("off", Lamp(f, "lblLedInputCh1").Text);
                Sim.SetInput(0, false);
                Form.Call(f, "timer1_Tick");
                Assert.Equal(Color.Black, Lamp(f, "lblLedInputCh0").BackColor);
            }
        }

        [Fact]
        public void OutputLamp_TogglesItsChannel()
        {
            Board.Fresh(2);
            using (var f = Open())
            {
                Form.Call(f, "lblLedOuputCh5_Click");
                Assert.True(Sim.Output(5));
                Assert.Equal("on", Lamp(f, "lblLedOuputCh5").Text);
                Form.Call(f, "lblLedOuputCh5_Click");
                Assert.False(Sim.Output(5));
                Assert.Equal("off", Lamp(f, "lblLedOuputCh5").Text);
                Assert.False(Sim.Output(4));
            }
        }

        [Fact]
        public void AllOn_ThenAllOff_SetAndClearTheEightOutputs()
        {
            Board.Fresh(2);
            using (var f = Open())
            {
                Form.Call(f, "btnAllOn_Click");
                Assert.Equal(0xFFu, Sim.Read().DoBits);
                Assert.Equal("on", Lamp(f, "lblLedOuputCh7").Text);
                Form.Call(f, "btnAllOff_Click");
                Assert.Equal(0u, Sim.Read().DoBits);
                Assert.Equal("off", Lamp(f, "lblLedOuputCh0").Text);
            }
        }

        [Fact]
        public void Close_UnloadsTheDevice_SoAToggleChangesNothing()
        {
            Board.Fresh(2);
            var f = Open();
            f.Close();
            Assert.False(Sim.IsLoaded);
            Form.Call(f, "lblLedOuputCh1_Click");
            Assert.Equal("off", Lamp(f, "lblLedOuputCh1").Text);
            Assert.Equal(Sim.ERR_NOT_LOADED, Sim.LastError);
        }
    }
}

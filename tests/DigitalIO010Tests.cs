using System.Linq;
using System.Windows.Forms;
using MotionBoard;
using Xunit;
using F = DigitalIO.frmDigitalIO;

namespace Tests
{
    // 010_DigitalIO: the real form on the simulated board's digital outputs (nothing on it reads the inputs).
    public class DigitalIO010Tests
    {
        static F Open(int output = -1)
        {
            Board.Fresh();
            if (output >= 0) { int n = 0; Cmm.GnDeviceLoad(0, ref n); Cmm.DoPutOne(output, 1); }
            return Form.Open(new F());
        }

        static string[] Texts(F f) => Enumerable.Range(0, 8).Select(i => f.chkOuput[(short)i].Text).ToArray();

        // A click toggles the button's CheckState, which is what the handler hangs on.
        static void Click(CheckBox c) => c.CheckState = c.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;

        [Fact]
        public void Load_ShowsChannelCountsAndTheOutputsState()
        {
            using (F f = Open(3))
            {
                Assert.Equal(new[] { "32", "32" }, new[] { f.txtAvailInput.Text, f.txtAvailOuput.Text });
                Assert.Equal(new[] { "off", "off", "off", "on", "off", "off", "off", "off" }, Texts(f));
                Assert.True(f.chkOuput[(short)7].Enabled);
            }
        }

        [Fact]
        public void OutputButton_TogglesItsChannel()
        {
            using (F f = Open())
            {
                Click(f.chkOuput[(short)2]);
                Assert.True(Sim.Output(2));
                Assert.Equal("on", f.chkOuput[(short)2].Text);
                Click(f.chkOuput[(short)2]);
                Assert.False(Sim.Output(2));
                Assert.Equal("off", f.chkOuput[(short)2].Text);
            }
        }

        [Fact]
        public void AllOnAndAllOff_SetEveryOutput()
        {
            using (F f = Open(20))
            {
                Form.Call(f, "btnAllOn_Click");
                Assert.Equal(0xFFu | 1u << 20, Sim.Read().DoBits);
                Assert.All(Texts(f), t => Assert.Equal("on", t));
                Form.Call(f, "btnAllOff_Click");
                Assert.Equal(0u, Sim.Read().DoBits);   // all 32 reported channels
                Assert.All(Texts(f), t => Assert.Equal("off", t));
            }
        }

        // A button whose channel cannot be read writes nothing and keeps its look.
        [Fact]
        public void OutputButton_WhenTheReadFails_LeavesTheChannel()
        {
            using (F f = Open())
            {
                Cmm.GnDeviceUnload();
                Click(f.chkOuput[(short)1]);
                Assert.Equal("off", f.chkOuput[(short)1].Text);
                Assert.Equal(Sim.ERR_NOT_LOADED, Sim.LastError);
            }
        }
    }
}

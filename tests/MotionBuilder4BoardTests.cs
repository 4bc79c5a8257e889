using System.Linq;
using System.Windows.Forms;
using MotionBuilder4;
using Xunit;

namespace Tests
{
    // The stand-in boards under MotionBuilder4: the NEMO boards' interpolation (speed pattern, arcs, helix).
    public partial class MotionBuilder4Tests
    {
        // The NEMO board of a bus becomes current with its first axes picked for interpolation.
        static Drivers.Board Nemo(d.DevType type, string bus, int axes)
        {
            Select(type);
            Device.CurrentMotion = Device.CurrentDevice.motionList[0];
            for (int i = 0; i < Device.CurrentMotion.AxisCount; i++) Device.CurrentMotion.axisList[i].isSelected = i < axes;
            return Drivers.Machine.Board(bus, Device.CurrentDevice.motionList[0].ID);
        }

        static void WaitIdle(Drivers.Board b) { foreach (var a in b.Axes) a.Wait(); }

        // IxSpeed reads the map's pattern from an MLink2 board and writes the changed one back, mapped or not.
        [Fact]
        public void IxSpeed_OnMLink2_WritesAndReadsTheMapsPattern()
        {
            Nemo(d.DevType.MLink2, "MLink2", 2);
            Btn("rbBtnIxSetSpeed").PerformClick();
            var speed = Window<formIxSetSpeed>("IxSetSpeed");
            Form.Get<TextBox[]>(speed, "edtSpeed")[0].Text = "40";
            Assert.DoesNotContain(Logged(() => Form.Call(speed, "IxSetSpeed")), e => e.Command == "IxSetSpeedPattern" && e.ErrorCode != "-");
            Btn("rbBtnIxSetSpeed").PerformClick();
            var read = Logged(() => Btn("rbBtnIxSetSpeed").PerformClick()).First(e => e.Command == "IxGetSpeedPattern");
            Assert.Equal("-", read.ErrorCode);
            Assert.Contains("workSpeed = 40.", read.LogMessage);
            Btn("rbBtnIxSetSpeed").PerformClick();
        }

        // IxArc on an RTEX board: + turns the axes about the centre offset by the typed angle (clockwise).
        [Fact]
        public void IxArc_OnRtex_EndsWhereTheArcEnds()
        {
            var board = Nemo(d.DevType.RTEX, "RTEX", 2);
            Btn("rbBtnIxArc").PerformClick();
            var arc = Window<formIxArc>("IxArc");
            try
            {
                Form.Get<TextBox>(arc, "edtPosX0").Text = "100";
                Form.Get<TextBox>(arc, "edtPosY0").Text = "0";
                Form.Get<TextBox>(arc, "edtAngle").Text = "90";
                Form.Call(arc, "btnMoveP_Click");
                WaitIdle(board);
                Assert.Equal(new[] { 100.0, 100 }, board.Axes.Take(2).Select(x => System.Math.Round(x.Command, 6)));
            }
            finally { Btn("rbBtnIxArc").PerformClick(); }
        }

        // Helical on an MLink2 board: X and Y turn about the centre position, Z moves by its travel.
        [Fact]
        public void Helical_OnMLink2_TurnsXYAndMovesZ()
        {
            var board = Nemo(d.DevType.MLink2, "MLink2", 3);
            Btn("rbBtnIxHelical").PerformClick();
            var hel = Window<formIxArc>("IxHelicarl");
            int[] kept = formAxisList.helAxesList.ToArray();
            try
            {
                formAxisList.helAxesList = new[] { 0, 1, 2, -1 };
                Form.Get<TextBox>(hel, "edtPosX0").Text = "100";
                Form.Get<TextBox>(hel, "edtPosY0").Text = "0";
                Form.Get<TextBox>(hel, "edtPosX1").Text = "50";
                Form.Get<TextBox>(hel, "edtAngle").Text = "90";
                Form.Call(hel, "btnMoveP_Click");
                WaitIdle(board);
                Assert.Equal(new[] { 100.0, -100, 50 }, board.Axes.Take(3).Select(x => System.Math.Round(x.Command, 6)));
            }
            finally { formAxisList.helAxesList = kept; Btn("rbBtnIxHelical").PerformClick(); }
        }
    }
}

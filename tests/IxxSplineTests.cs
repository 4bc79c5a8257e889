using IxxSpline;
using MotionBoard;
using Xunit;

namespace Tests
{
    // 018_IxxSpline: frmIxxSpline on the simulated board.
    public class IxxSplineTests
    {
        static frmIxxSpline Open()
        {
            Board.Fresh(4);
            var f = Form.Open(new frmIxxSpline());
            f.Timer1.Enabled = false;
            return f;
        }

        [Fact]
        public void Load_ListsFivePoints()
        {
            var f = Open();
            Assert.Equal(5, f.lsbPoints.Items.Count);
            Assert.Equal("[3][60000, 30000]", f.lsbPoints.Items[3]);
        }

        // Move Start builds 5 x precision spline points and lists a line to each (plus the first and last again).
        [Fact]
        public void MoveStart_RunsSplineList()
        {
            var f = Open();
            foreach (var bad in new[] { "", "-1" })   // refused: Move Start stays usable, nothing is listed
            {
                f.txtPrecision.Text = bad;
                Form.Call(f, "btnMoveStart_Click");
                Assert.True(f.btnMoveStart.Enabled);
            }
            f.txtPrecision.Text = "4";
            Form.Call(f, "btnMoveStart_Click");
            var items = Sim.Read().Lists[0].Items;
            Assert.Equal(22, items.Count);
            Assert.Equal(new[] { 0.0, 0.0 }, items[0].P1);
            Assert.Equal(new[] { 100000.0, 60000.0 }, items[21].P1);
            Assert.True(f.btnMoveStart.Enabled);
            Sim.FinishMotion();
            Form.Call(f, "Timer1_Tick");
            Assert.Equal("100000", f.txtPosX.Text);
            Assert.Equal("60000", f.txtPosY.Text);
        }

        // The list runs at 10000 % of the X axis's speed (master mode): 1 s in all at 1000 pps.
        [Fact]
        public void Stop_AbortsList()
        {
            var f = Open();
            Cmm.CfgSetSpeedPattern(0, 1, 1000, 0, 0);
            Form.Call(f, "btnMoveStart_Click");
            System.Threading.Thread.Sleep(100);
            Form.Call(f, "btnStop_Click");
            var b = Sim.Read();
            Assert.Empty(b.Axes[0].Segs);
            Assert.InRange(Sim.CommandPosition(1), 1, 59999);
            Assert.True(f.btnMoveStart.Enabled);
        }

        // Without a Y point list Move Start builds nothing.
        [Fact]
        public void MoveStart_NoYList_DoesNothing()
        {
            var f = Open();
            Form.Set(f, "g_fPosYList", null);
            Form.Call(f, "btnMoveStart_Click");
            Assert.Empty(Sim.Read().Lists[0].Items);
        }
    }
}

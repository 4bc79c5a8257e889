using MotionBoard;
using Xunit;
using F = IxArc.frmIxArc;

namespace Tests
{
    // 015_IxArc: the real form on the simulated board; each arc is waited for (master mode: 100 % of the X axis's speed).
    public class IxArcTests
    {
        static F Open(int axes = 4)
        {
            Board.Fresh(axes);
            F f = Form.Open(new F());
            f.Timer1.Stop();
            return f;
        }

        static double[] At(int x, int y) => new[] { Sim.CommandPosition(x), Sim.CommandPosition(y) };

        static double[] Move(F f, string button, int tab, int x = 0, int y = 1)
        {
            f.tabArcMethod.SelectedIndex = tab;
            Form.Call(f, button);
            return At(x, y);
        }

        [Fact]
        public void AngleArc_MovesBothWaysAroundTheCentreOffset()
        {
            using (F f = Open())
            {
                f.txtAngCenAxisX.Text = "10";
                f.txtAngCenAxisY.Text = "0";
                Assert.Equal(new[] { 20.0, 0 }, Move(f, "btnMoveP_Click", 0), new Near());
                AxisState a = Sim.Read().Axes[1];
                Assert.Equal(new[] { 10000.0, 2 }, new[] { a.WorkSpeed, a.SpeedMode });
                Assert.Equal(new[] { 0.0, 0 }, Move(f, "btnMoveN_Click", 0), new Near());
            }
        }

        // The default arc (master mode, 100 %) runs at the master axis's own work speed: 2000 pulses of X at 10000 pps.
        [Fact]
        public void DefaultArc_EndsInTheMasterAxissTime()
        {
            using (F f = Open())
            {
                var watch = System.Diagnostics.Stopwatch.StartNew();
                Assert.Equal(new[] { 2000.0, 2000 }, Move(f, "btnMoveP_Click", 0), new Near());
                Assert.InRange(watch.Elapsed.TotalSeconds, 0.15, 1.5);
            }
        }

        [Fact]
        public void PointAnd3PointArcs_EndAtTheirRelativeEndPoints()
        {
            using (F f = Open())
            {
                f.txtPntEndAxisX.Text = "";
                Assert.Equal(new[] { 0.0, 0 }, Move(f, "btnMoveP_Click", 1));   // an empty end point starts nothing
                f.txtPntEndAxisX.Text = "10";
                f.txtPntEndAxisY.Text = "5";
                Assert.Equal(new[] { 10.0, 5 }, Move(f, "btnMoveP_Click", 1));
                f.txt3PntP3AxisX.Text = "6";
                f.txt3PntP3AxisY.Text = "7";
                Assert.Equal(new[] { 16.0, 12 }, Move(f, "btnMoveP_Click", 2));
            }
        }

        [Fact]
        public void AbsoluteMode_RenamesTheFieldsAndEndsAtThePositions()
        {
            using (F f = Open())
            {
                f.cmbMovMode.SelectedIndex = 1;
                Assert.Equal("Axis-X Center Position (Pulse)", f.lblPntCenAxisX.Text);
                f.txtPntEndAxisX.Text = "15";
                f.txtPntEndAxisY.Text = "5";
                Assert.Equal(new[] { 15.0, 5 }, Move(f, "btnMoveP_Click", 1));
                f.txt3PntP3AxisX.Text = "3";
                f.txt3PntP3AxisY.Text = "4";
                Assert.Equal(new[] { 3.0, 4 }, Move(f, "btnMoveP_Click", 2));
            }
        }

        [Fact]
        public void VectorSpeedMode_SwapsTheGroupsAndSetsThePathSpeed()
        {
            using (F f = Open())
            {
                f.cmbSpeedMode.SelectedIndex = 1;
                Assert.True(f.grbVec.Enabled && !f.grbMstX.Enabled && !f.txtWorkY.Enabled);
                f.txtWorkVec.Text = "4000";
                f.txtMaxVec.Text = "50000";
                f.txt3PntP3AxisX.Text = "60";
                f.txt3PntP3AxisY.Text = "80";
                Assert.Equal(new[] { 60.0, 80 }, Move(f, "btnMoveP_Click", 2));
                var b = Sim.Read();
                Assert.Equal(new[] { 1, 4000.0, 50000 }, new[] { b.Ix[0].IsVector, b.Ix[0].Vel, b.Axes[0].SpeedRange });
            }
        }

        [Fact]
        public void StopAndEStop_HoldTheMappedAxes_AndShowTheBoardsError()
        {
            foreach (string stop in new[] { "btnStop_Click", "btnStopEmg_Click" })
                using (F f = Open())
                {
                    f.txtPntEndAxisX.Text = "1";
                    Move(f, "btnMoveP_Click", 1);
                    Cmm.IxLineStart(0, new[] { 1e6, 1e6 });
                    Form.Call(f, stop);
                    Assert.Empty(Sim.Read().Axes[1].Segs);
                    Cmm.GnDeviceUnload();
                    Form.Call(f, stop);
                    Assert.Contains(Sim.ErrorText(Sim.ERR_NOT_LOADED), Sim.LastShownError);
                }
        }

        [Fact]
        public void Timer1_ShowsBothAxesCounts()
        {
            using (F f = Open())
            {
                Cmm.StSetPosition(1, 0, -42);
                Form.Call(f, "Timer1_Tick");
                Assert.Equal(new[] { "0", "-42" }, new[] { f.txt3PntP1AxisX.Text, f.txt3PntP1AxisY.Text });
            }
        }

        // Axes from 32 go in the upper mask word as 1 << (axis - 32).
        [Fact]
        public void Move_OnAxes32And33_MapsTheUpperWord()
        {
            using (F f = Open(34))
            {
                f.cmbAxisX.SelectedIndex = 32;
                f.cmbAxisY.SelectedIndex = 33;
                f.txtPntEndAxisX.Text = "10";
                f.txtPntEndAxisY.Text = "5";
                Assert.Equal(new[] { 10.0, 5 }, Move(f, "btnMoveP_Click", 1, 32, 33));
                Assert.Equal(3L << 32, Sim.Read().Ix[0].Mask);
            }
        }

        // The same axis picked as X and Y maps that axis alone: no other axis is mapped, and the axes of the map
        // before it are not moved again.
        [Fact]
        public void Move_SameAxisAsXAndY_MapsAndMovesNoOtherAxis()
        {
            using (F f = Open())
            {
                Assert.Equal(new[] { 2000.0, 2000 }, Move(f, "btnMoveP_Click", 0), new Near());
                f.cmbAxisX.SelectedIndex = 3;
                f.cmbAxisY.SelectedIndex = 3;
                Assert.Equal(new[] { 2000.0, 2000 }, Move(f, "btnMoveP_Click", 0), new Near());
                Assert.Equal(8, Sim.Read().Ix[0].Mask);
            }
        }

        // A map the board refuses (axis 3 after the board was set up again with 2 axes) shows its error and moves
        // nothing: the axes of the map left from before stay where they are.
        [Fact]
        public void Move_MapRefused_ShowsTheErrorAndMovesNoAxisOfTheEarlierMap()
        {
            using (F f = Open())
            {
                Board.Fresh(2);
                int n = 0;
                Cmm.GnDeviceLoad(0, ref n);
                Cmm.IxMapAxes(0, 3, 0);
                f.cmbAxisY.SelectedIndex = 3;
                Assert.Equal(new[] { 0.0, 0 }, Move(f, "btnMoveP_Click", 0));
                Assert.Contains(Sim.ErrorText(Sim.ERR_AXIS), Sim.LastShownError);
            }
        }

        class Near : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double a, double b) => System.Math.Abs(a - b) < 1e-6;
            public int GetHashCode(double a) => 0;
        }
    }
}

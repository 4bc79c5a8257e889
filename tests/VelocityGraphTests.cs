using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MotionBoard;
using Xunit;
using VG = VelocityGraph.VelocityGraph;

namespace Tests
{
    // 026_VelocityGraph: the real form on the simulated board, drawing into the graph stand-in behind its AxSolvoVan.
    public class VelocityGraphTests
    {
        static VG Open(int axes, string dir = null)
        {
            Environment.SetEnvironmentVariable("MOTION_BOARD_NO_ERROR_BOX", "1");
            Environment.SetEnvironmentVariable("MOTION_BOARD_DIR", Path.Combine(Path.GetTempPath(), "vg-" + Guid.NewGuid().ToString("N")));
            Sim.Reset(axes);
            if (dir != null) Environment.SetEnvironmentVariable("MOTION_BOARD_DIR", dir);
            VG f = Form.Open(new VG());
            Form.Get<Timer>(f, "timer1").Stop();
            return f;
        }

        static Graph.GraphControl Graph(VG f) => Form.Get<Graph.GraphControl>(Form.Get<AxBelteNo.AxSolvoVan>(f, "axSolvoVan"), "ocx");

        static double Speed(int axis) { double v = 0; Cmm.StGetSpeed(axis, 0, ref v); return v; }

        [Fact]
        public void Load_FillsAxisCombosAndSetsUpTheGraph()
        {
            using (VG f = Open(4))
            {
                Assert.Equal(4, Form.Get<ComboBox>(f, "cmbAxisCh1").Items.Count);
                Assert.Equal(1, Form.Get<ComboBox>(f, "cmbAxisCh1").SelectedIndex);
                Assert.True(f.TopMost);
                Assert.Equal(8, Graph(f).Channels.Count);
                Assert.Equal(11000, Graph(f).YAxisRangeMax, 6);
            }
        }

        [Fact]
        public void Timer_PlotsTheSpeedsOfBothChannelAxes()
        {
            using (VG f = Open(4))
            {
                Form.Get<CheckBox>(f, "chkCmdCh1").Checked = true;
                Cmm.CfgSetSpeedPattern(1, 0, 4000, 1e5, 1e5);
                Cmm.SxMoveStart(0, 1e6);
                Cmm.SxMoveStart(1, -1e6);
                Form.Call(f, "timer1_Tick");
                Form.Call(f, "timer1_Tick");
                var g = Graph(f);
                Assert.Equal(new[] { 0.0, 2.0 }, g.Channels[0].X);
                Assert.Equal(new[] { Speed(0), Speed(0) }, g.Channels[0].Y);
                Assert.Equal(new[] { -Speed(1), -Speed(1) }, g.Channels[4].Y);
                Assert.Empty(g.Channels[1].Y);
            }
        }

        [Fact]
        public void AxisCombo_ChoosesTheAxisChannel0Plots()
        {
            using (VG f = Open(4))
            {
                Form.Get<ComboBox>(f, "cmbAxisCh0").SelectedIndex = 2;
                Cmm.CfgSetSpeedPattern(2, 0, 3000, 1e5, 1e5);
                Cmm.SxMoveStart(2, 1e6);
                Form.Call(f, "timer1_Tick");
                Assert.Equal(new[] { Speed(2) }, Graph(f).Channels[0].Y);
            }
        }

        [Fact]
        public void TopMost_TogglesOnEachClick()
        {
            using (VG f = Open(2))
            {
                Form.Call(f, "btnTopMost_Click");
                Assert.False(f.TopMost);
                Form.Call(f, "btnTopMost_Click");
                Assert.True(f.TopMost);
                Assert.Equal(System.Drawing.Color.Red, Form.Get<Button>(f, "btnTopMost").ForeColor);
            }
        }

        [Fact]
        public void Reset_ClearsThePlotsAndMovesTheXWindowToZero()
        {
            using (VG f = Open(2))
            {
                var g = Graph(f);
                Cmm.SxMoveStart(0, 1e6);
                Form.Call(f, "timer1_Tick");
                g.SetXAxisRange(0, 500, 1300, 1);
                g.SetChartPause(1);
                Form.Call(f, "btnResetCh0_Click");
                Assert.Empty(g.Channels[0].Y);
                Assert.Equal(new[] { 0.0, 800.0 }, new[] { g.XAxisRangeMin, g.XAxisRangeMax });
                Assert.Equal(0, g.GetChartPause());
            }
        }

        [Fact]
        public void XRangeApply_SetsTheRangeTyped()
        {
            using (VG f = Open(2))
            {
                Form.Get<TextBox>(f, "txtXrangeMin").Text = "100";
                Form.Get<TextBox>(f, "txtXrangeMax").Text = "600";
                Form.Call(f, "btnXrangeApply_Click");
                Assert.Equal(new[] { 100.0, 600.0 }, new[] { Graph(f).XAxisRangeMin, Graph(f).XAxisRangeMax });
            }
        }

        [Fact]
        public void DoubleClickOnTheGraph_SetsTheYRangeFromTheFasterAxis()
        {
            using (VG f = Open(2))
            {
                Cmm.CfgSetSpeedPattern(1, 0, 20000, 1e5, 1e5);
                // The double-click comes from the graph through its event connection, as a user's would.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Graph(f), new object[] { EventArgs.Empty });
                Assert.Equal(new[] { -22000.0, 22000.0 }, new[] { Graph(f).YAxisRangeMin, Graph(f).YAxisRangeMax });
            }
        }

        // 003's graph library (the one behind this graph) gives a channel's title back in the caller's buffer.
        [Fact]
        public void GraphLibrary_GivesAChannelTitleBack()
        {
            using (VG f = Open(2))
            {
                IntPtr h = Graph(f).Handle;
                ComiControl.SafeNativeMethods.cgcSetChannelTitle(h, 1, "Feed X");
                var title = new System.Text.StringBuilder(32);
                Assert.Equal(0, ComiControl.SafeNativeMethods.cgcGetChannelTitle(h, 1, title, title.Capacity));
                Assert.Equal("Feed X", title.ToString());
            }
        }

        [Fact]
        public void Load_OnAOneAxisBoard_PutsBothChannelsOnAxis0()
        {
            using (VG f = Open(1))
            {
                Assert.Equal(0, Form.Get<ComboBox>(f, "cmbAxisCh1").SelectedIndex);
                Assert.Equal(0, Form.Get<int[]>(f, "g_anAxis")[1]);
                Form.Call(f, "timer1_Tick");
                Assert.Empty(Graph(f).Channels[0].Y);
            }
        }

        [Fact]
        public void Load_WhenTheDeviceFailsOrHasNoAxes_ShowsTheErrorAndPlotsNothing()
        {
            string file = Path.GetTempFileName();
            using (VG f = Open(2, Path.Combine(file, "board")))
            {
                Assert.Contains(Sim.ErrorText(Sim.ERR_STATE_FILE), Sim.LastShownError);
                Assert.Empty(Form.Get<ComboBox>(f, "cmbAxisCh0").Items);
            }
            using (VG f = Open(0))
            {
                Cmm.SxMoveStart(0, 1e6);
                Form.Call(f, "timer1_Tick");
                Assert.False(Form.Get<bool>(f, "g_bEnable"));
                Assert.Empty(Graph(f).Channels[0].Y);
            }
            File.Delete(file);
        }
    }
}

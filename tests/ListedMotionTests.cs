using System.Linq;
using System.Windows.Forms;
using MotionBoard;
using Xunit;
using F = ListedMotion.frmListedMotion;

namespace Tests
{
    // 013_ListedMotion: the program's form (and the C# copy of the screen) on the simulated board; timers run by hand.
    public class ListedMotionTests
    {
        static F Open(int axes = 8)
        {
            Board.Fresh(axes);
            F f = Form.Open(new F());
            f.Timer1.Stop();
            f.Timer2.Stop();
            return f;
        }

        [Fact]
        public void Start_RunsTheFiveMoveListAndTheLabelsFollowIt()
        {
            using (F f = Open())
            {
                Form.Call(f, "btnStart_Click");
                Assert.Equal(new[] { 10000.0, 20000, 40000, 30000, 20000 }, Sim.Read().Lists[0].Items.Select(i => i.P1[0]));
                Form.Call(f, "Timer2_Tick");
                Assert.Equal("SEQ # 1", f.lblSeqIdx.Text);
                Sim.FinishMotion();
                Form.Call(f, "Timer2_Tick");
                Form.Call(f, "Timer1_Tick");
                Assert.Equal("Not Active", f.lblSeqIdx.Text);
                Assert.Equal("20000", f.lblXPos.Text);
                Assert.True(f.btnStart.Enabled);
            }
        }

        [Fact]
        public void Abort_StopsTheListWhereTheAxisIs()
        {
            using (F f = Open())
            {
                Form.Call(f, "btnStart_Click");
                Form.Call(f, "btnStop_Click");
                Form.Call(f, "Timer2_Tick");
                Assert.Equal("Not Active", f.lblSeqIdx.Text);
                Assert.Empty(Sim.Read().Axes[0].Segs);
                Assert.InRange(Sim.CommandPosition(0), 0, 10000);
            }
        }

        // The list maps axes 0 and 1: on a one-axis board the error is shown and Start stays off.
        [Fact]
        public void Start_OnAOneAxisBoard_ShowsTheMapErrorAndStaysDisabled()
        {
            using (F f = Open(1))
            {
                Form.Call(f, "btnStart_Click");
                Assert.Contains(Sim.ErrorText(Sim.ERR_AXIS), Sim.LastShownError);
                Assert.False(f.btnStart.Enabled);
            }
        }

        [Fact]
        public void CSharpScreen_RunsItsSixLineListOnThreeAxes()
        {
            Board.Fresh();
            using (var f = Form.Open(new ListedMotion.ListedMotion()))
            {
                Form.Get<Timer>(f, "timer1").Stop();
                Assert.All(Sim.Read().Axes, a => Assert.Equal(0, a.Servo));
                Form.Call(f, "btnStart_Click");
                Assert.Equal(new[] { 500000.0, 220000, 44000 }, Sim.Read().Lists[0].Items.Last().P1);
                Sim.FinishMotion();
                Form.Call(f, "timer1_Tick");
                Assert.Equal("500000", Form.Get<Label>(f, "lblXPos").Text);
                Form.Call(f, "btnResetPos_Click");
                Assert.Equal(0, Sim.CommandPosition(2));
            }
        }
    }
}

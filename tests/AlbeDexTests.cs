using System;
using System.Linq;
using System.Windows.Forms;
using MotionBoard;
using Xunit;
using AD = AlbeDex.AlbeDex;

namespace Tests
{
    // 005_AlbeDex on the simulated board, with 009's HomeSetupForm that Home Config opens.
    public class AlbeDexTests : IDisposable
    {
        readonly AD f;

        public AlbeDexTests()
        {
            Board.Fresh(4);
            f = Form.Open(new AD());
            Form.Get<Timer>(f, "timer1").Stop();
        }

        public void Dispose() => f.Close();

        static double Pos(int axis) { double p = 0; Cmm.StGetPosition(axis, 0, ref p); return p; }
        const string HomeOk = "원점복귀가 정상적으로 수행되었습니다", HomeFailed = "원점복귀가 정상적으로 수행되지 못하였습니다!";

        string GoHome(Action<System.Windows.Forms.Form> answer = null)
        {
            string text = null;
            Form.Modal(() => Form.Call(f, "btnGoHome_Click"), d => { text = Form.BoxText(d); answer?.Invoke(d); });
            return text;
        }

        [Fact]
        public void Load_ListsTheAxes_AndAFailedConfigLoadSwitchesNoServoOn()
        {
            var axes = Form.Get<ComboBox>(f, "cmbAxis");
            Assert.Equal(new[] { "Axis0", "Axis1", "Axis2", "Axis3" }, axes.Items.Cast<string>());
            Assert.Equal(0, axes.SelectedIndex);
            // No Default.cme2 in Environment.SystemDirectory here: the failed config load switches no servo on.
            Assert.All(Sim.Read().Axes, a => Assert.Equal(0, a.Servo));
        }

        [Fact]
        public void Timer_ShowsTheSelectedAxisPositions_ResetPosZeroesThem()
        {
            Cmm.StSetPosition(1, 0, 1500);
            Cmm.StSetPosition(1, 1, 1600);
            Form.Get<ComboBox>(f, "cmbAxis").SelectedIndex = 1;
            Form.Call(f, "timer1_Tick");
            Assert.Equal("1500", Form.Get<Label>(f, "lblPosC").Text);
            Assert.Equal("1600", Form.Get<Label>(f, "lblPosF").Text);
            Form.Call(f, "btnResetPos_Click");
            Form.Call(f, "timer1_Tick");
            Assert.Equal("0", Form.Get<Label>(f, "lblPosC").Text);
            Assert.Equal("0", Form.Get<Label>(f, "lblPosF").Text);
        }

        [Fact]
        public void HomeConfig_OpensTheHomeSetupOfTheSelectedAxis()
        {
            Cmm.HomeSetConfig(2, 3, 1, 250, 0);
            Form.Get<ComboBox>(f, "cmbAxis").SelectedIndex = 2;
            Assert.Equal(1, Form.Modal(() => Form.Call(f, "btnHomeConfig_Click"), d =>
            {
                Assert.IsType<Homming.HomeSetupForm>(d);
                Assert.Equal(3, Form.Get<ComboBox>(d, "cmbHomeMode").SelectedIndex);
                Assert.Equal("250", Form.Get<TextBox>(d, "txtEscDist").Text);
            }));
        }

        [Fact]
        public void GoHome_WaitsForTheHomingAndReportsSuccess()
        {
            Cmm.StSetPosition(0, 0, 1000);
            Assert.Equal(HomeOk, GoHome());
            Assert.Equal(0, Pos(0));
        }

        [Fact]
        public void GoHome_AfterAnEarlierHome_NoLeavesTheAxis()
        {
            Assert.Equal(HomeOk, GoHome());
            Cmm.StSetPosition(0, 0, 700);
            Assert.StartsWith("이전에 원점복귀가", GoHome(d => d.DialogResult = DialogResult.No));
            Assert.Equal(700, Pos(0));
        }

        [Fact]
        public void GoHome_OnARunningAxis_ShowsTheDriverErrorAndFailure()
        {
            Cmm.SxVMoveStart(0, 1);
            Assert.Equal(HomeFailed, GoHome());
            Assert.StartsWith("Error -5", Sim.LastShownError);
        }

        // Demo Run from the start point of the box (where the approach move has nothing to do): the thread records the
        // box into list 0 and runs it with the tool down; Stop ends it and the axes stay where they stopped (the thread
        // issues no move back to 0,0).
        [Fact]
        public void DemoRun_DrawsTheBoxOnAThread_StopLeavesTheAxesWhereTheyStopped()
        {
            Cmm.StSetPosition(0, 0, 22000);
            Cmm.StSetPosition(1, 0, 9350);
            Form.Call(f, "btnDemoRun_Click");
            // the demo thread starts the list; on a busy machine that can take longer than a moment
            for (int i = 0; i < 200 && !(Sim.Read().Lists[0].Items.Count == 10 && Sim.Read().Lists[0].Items[0].T0 > 0); i++) System.Threading.Thread.Sleep(10);
            Assert.False(Form.Get<Button>(f, "btnDemoRun").Enabled);
            var list = Sim.Read().Lists[0];
            Assert.Equal(10, list.Items.Count);
            Assert.True(list.Items[0].T0 > 0);
            Assert.True(Sim.Output(2));
            Assert.NotEqual(22000, Pos(0));
            Form.Call(f, "btnStop_Click");
            var stopped = new[] { Pos(0), Pos(1) };
            System.Threading.Thread.Sleep(150);
            Sim.FinishMotion();
            Assert.Equal(stopped, new[] { Pos(0), Pos(1) });
            Assert.False(Sim.Output(2));
            Assert.True(Form.Get<Button>(f, "btnGoHome").Enabled);
        }
    }
}

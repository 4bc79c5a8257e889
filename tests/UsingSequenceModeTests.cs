using System;
using System.IO;
using MotionBoard;
using UsingSequenceMode;
using Xunit;

namespace Tests
{
    // 012_UsingSequenceMode: frmUsingSequenceMode on the simulated board; Timer2_Tick issues the clicked moves.
    public class UsingSequenceModeTests
    {
        // A board folder of its own, whose Default.cme2 sets a work speed the board does not start with.
        static frmUsingSequenceMode Open()
        {
            Board.Fresh(2);
            var dir = Path.Combine(Path.GetTempPath(), "usm-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MOTION_BOARD_DIR", dir);
            Sim.Reset(2);
            File.WriteAllText(Sim.CmeFile, "speed=1,20000,1e5,1e5\n");
            return Form.Open(new frmUsingSequenceMode());
        }

        static void Click(frmUsingSequenceMode f, string button) { Form.Call(f, button); Form.Call(f, "Timer2_Tick"); }

        [Fact]
        public void Load_LoadsDeviceReadsInitFileAndServosOn()
        {
            using (var f = Open())
            {
                Assert.Equal(2, f.cmbAxis.Items.Count);
                var b = Sim.Read();
                Assert.All(b.Axes, a => { Assert.Equal(1, a.Servo); Assert.Equal(20000, a.WorkSpeed); });
                Assert.Equal(0, b.SeqMode);
            }
        }

        // The first click moves at once, the next one goes through the queued path once the axis is done.
        [Fact]
        public void MoveRelative_PlusThenMinus()
        {
            using (var f = Open())
            {
                f.txtDist.Text = "";
                Click(f, "btnMoveP_Click");   // no distance: no move, no error
                f.txtDist.Text = "50000";
                Click(f, "btnMoveP_Click");
                Sim.FinishMotion();
                Assert.Equal(50000, Sim.CommandPosition(0));
                Click(f, "btnMoveN_Click");
                Sim.FinishMotion();
                Assert.Equal(0, Sim.CommandPosition(0));
            }
        }

        [Fact]
        public void MoveAbsolute_GoesToPosition2ThenPosition1()
        {
            using (var f = Open())
            {
                f.cmbMoveMode.SelectedIndex = 1;
                Assert.False(f.btnStop.Enabled);
                f.txtPos1.Text = "1000";
                f.txtPos2.Text = "3000";
                Click(f, "btnMoveP_Click");
                Sim.FinishMotion();
                Assert.Equal(3000, Sim.CommandPosition(0));
                Click(f, "btnMoveN_Click");
                Sim.FinishMotion();
                Assert.Equal(1000, Sim.CommandPosition(0));
            }
        }

        // Wait mode holds the move clicked during a move and issues it once the axis is done; skip mode drops it.
        [Theory]
        [InlineData(1, 100000)]
        [InlineData(0, 50000)]
        public void SeqMode_WaitsOrSkipsTheMoveClickedDuringAMove(int seqMode, double end)
        {
            using (var f = Open())
            {
                f.cmbSeqMode.SelectedIndex = seqMode;
                Assert.Equal(seqMode, Sim.Read().SeqMode);
                Click(f, "btnMoveP_Click");
                Click(f, "btnMoveP_Click");
                Assert.Contains(seqMode == 1 ? "WAIT_RUN" : "SKIP_RUN", f.lblStatus.Text);
                Sim.FinishMotion();
                Form.Call(f, "Timer2_Tick");
                Sim.FinishMotion();
                Assert.Equal(end, Sim.CommandPosition(0));
            }
        }

        // Stop with a move waiting: the axis stops, the waiting move is dropped and the next click moves at once.
        [Fact]
        public void Stop_StopsTheAxisAndDropsTheWaitingMove()
        {
            using (var f = Open())
            {
                f.cmbSeqMode.SelectedIndex = 1;
                Click(f, "btnMoveP_Click");
                Click(f, "btnMoveP_Click");
                Click(f, "btnStop_Click");
                Assert.Equal("정지됨", f.lblStatus.Text);
                double p = Sim.CommandPosition(0);
                Assert.True(p < 50000);
                Assert.False(f.g_nThreadCountFlag);
                Click(f, "btnMoveP_Click");
                Sim.FinishMotion();
                Assert.Equal(p + 50000, Sim.CommandPosition(0));
            }
        }

        [Fact]
        public void PositionLabels_ShowTheMove_AndResetPositionZeroesBoth()
        {
            using (var f = Open())
            {
                Click(f, "btnMoveN_Click");
                Sim.FinishMotion();
                Form.Call(f, "Timer1_Tick");
                Assert.Equal("-50000", f.lblPosC.Text);
                Assert.Equal("-50000", f.lblPosF.Text);
                Form.Call(f, "btnResetPos_Click");
                Form.Call(f, "Timer1_Tick");
                Assert.Equal("0", f.lblPosC.Text);
                Assert.Equal("0", f.lblPosF.Text);
            }
        }

        // A refused move shows the board's error once and is dropped: the next ticks neither issue it again nor show the
        // error again.
        [Fact]
        public void Move_OnAMissingAxis_ShowsTheErrorOnceAndDropsTheMove()
        {
            using (var f = Open())
            {
                f.g_nAxis = 5;
                Click(f, "btnMoveP_Click");
                Assert.Equal(Sim.ERR_AXIS, Sim.LastError);
                Assert.Contains("does not exist", Sim.LastShownError);
                Sim.LastShownError = null;
                Form.Call(f, "Timer2_Tick");
                Form.Call(f, "Timer2_Tick");
                Assert.Null(Sim.LastShownError);
                Assert.False(f.g_bThread1);
                Assert.Equal(0, Sim.CommandPosition(0));
            }
        }
    }
}

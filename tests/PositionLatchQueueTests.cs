using System.Linq;
using System.Windows.Forms;
using MotionBoard;
using Xunit;
using PLQ = PositionLatchQueue.PositionLatchQueue;

namespace Tests
{
    // 023_PositionLatchQueue: the form on the simulated board; latch triggers come from Sim.Latch.
    public class PositionLatchQueueTests
    {
        static PLQ Open()
        {
            Board.Fresh(2);
            var f = Form.Open(new PLQ());
            C<Timer>(f, "timer1").Stop();
            return f;
        }

        static T C<T>(PLQ f, string name) => Form.Get<T>(f, name);

        // Enables the queue (and the latch interrupt) on axis 0 and latches at the given positions.
        static void Latch(PLQ f, bool mask, params double[] at)
        {
            C<CheckBox>(f, "chkLtcQEnable").Checked = true;
            C<CheckBox>(f, "chkLtcMask").Checked = mask;
            foreach (var p in at) { Sim.Latch(0, p); System.Threading.Thread.Sleep(5); Form.DoEvents(); }
        }

        static string Text(PLQ f, string box) => C<TextBox>(f, box).Text;

        [Fact]
        public void Config_SetsLogicAndSizesTheQueueForTheChosenSource()
        {
            using (var f = Open())
            {
                Assert.All(Sim.Read().Axes, a => Assert.Equal(0, a.Servo));   // its config load fails here: no servo on
                C<ComboBox>(f, "cmbLtcLogic").SelectedIndex = 1;
                C<ComboBox>(f, "cmbLtcSource").SelectedIndex = 1;
                Cmmsdk.cmmStSetPosition(0, 1, 5);
                Latch(f, false, 10, 20, 30);
                var a = Sim.Read().Axes[0];
                Assert.Equal(1, a.Mio[11]);
                Assert.Equal(100, a.LtcQueSize);
                Assert.Equal(new[] { 15.0, 25, 35 }, a.LtcQue);
            }
        }

        // The latch interrupt marks the latch and adds each new index; PEEK AT reads one without taking it.
        [Fact]
        public void LtcMask_InterruptAddsEachLatch_AndPeekAtReadsOne()
        {
            using (var f = Open())
            {
                Latch(f, true, 10, 20, 30);
                Assert.Equal(1 << 14, Sim.Read().Axes[0].IntMask);
                Assert.True(C<CheckBox>(f, "chkIsIntLatched").Checked);
                Assert.Equal(new[] { "0", "1", "2" }, C<ComboBox>(f, "cmbQIndex").Items.Cast<string>());
                C<ComboBox>(f, "cmbQIndex").SelectedIndex = 1;
                Form.Call(f, "btnPeekAt_Click");
                Assert.Equal("20", Text(f, "txtPeekAtValue"));
                Assert.Equal(3, Sim.Read().Axes[0].LtcQue.Count);
            }
        }

        [Fact]
        public void GetItemCount_ShowsTheQueueLength()
        {
            using (var f = Open())
            {
                Latch(f, false, 10, 20);
                Form.Call(f, "btnGetItemCount_Click");
                Assert.Equal("2", Text(f, "txtItemCount"));
            }
        }

        [Fact]
        public void Reset_EmptiesTheQueueAndTheBoxes()
        {
            using (var f = Open())
            {
                Latch(f, false, 10);
                Form.Call(f, "btnGetItemCount_Click");
                Form.Call(f, "btnLatchQueueReset_Click");
                Assert.Empty(Sim.Read().Axes[0].LtcQue);
                Assert.Equal("", Text(f, "txtItemCount"));
            }
        }

        [Fact]
        public void Deque_TakesTheHeadAndRelistsTheRest()
        {
            using (var f = Open())
            {
                Latch(f, false, 10, 20, 30);
                Form.Call(f, "btnDeque_Click");
                Assert.Equal("10", Text(f, "txtDequeValue"));
                Assert.Equal(new[] { "20", "30" }, C<ListBox>(f, "lstLatchQueue").Items.Cast<string>());
                Assert.Equal(new[] { 20.0, 30 }, Sim.Read().Axes[0].LtcQue);
            }
        }

        [Fact]
        public void Timer_ListsTheQueue_AndDisablesTheButtonsWhenEmpty()
        {
            using (var f = Open())
            {
                Latch(f, false, 10, 20);
                Form.Call(f, "timer1_Tick");
                Assert.Equal(new[] { "10", "20" }, C<ListBox>(f, "lstLatchQueue").Items.Cast<string>());
                Assert.True(C<Button>(f, "btnDeque").Enabled);
                Form.Call(f, "btnLatchQueueReset_Click");
                Form.Call(f, "timer1_Tick");
                Assert.Empty(C<ListBox>(f, "lstLatchQueue").Items);
                Assert.False(C<Button>(f, "btnDeque").Enabled);
            }
        }

        // Deque and PEEK AT check a fresh count first: nothing is shown for an index the queue no longer has,
        // an empty queue, or an unloaded device.
        [Fact]
        public void DequeAndPeekAt_OnShrunkQueueOrUnloadedDevice_ShowNothing()
        {
            using (var f = Open())
            {
                Latch(f, true, 10, 20);
                C<ComboBox>(f, "cmbQIndex").SelectedIndex = 1;
                Shared.CMDLL.cmmLtcQue_ResetItemCount(0);
                Form.Call(f, "btnPeekAt_Click");
                Form.Call(f, "btnDeque_Click");
                Assert.Equal("", Text(f, "txtPeekAtValue"));
                Assert.Equal("", Text(f, "txtDequeValue"));
                Latch(f, false, 30);
                Shared.CMDLL.cmmGnDeviceUnload();
                Form.Call(f, "btnDeque_Click");
                Assert.Equal(Sim.ERR_NOT_LOADED, Sim.LastError);
                Assert.Equal("", Text(f, "txtDequeValue"));
                Assert.Single(Sim.Read().Axes[0].LtcQue);
            }
        }
    }
}

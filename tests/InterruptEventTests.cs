using System.Threading;
using InterruptEvent;
using MotionBoard;
using Xunit;

namespace Tests
{
    // 014_InterruptEvent: frmInterruptEvent on the simulated board; Timer1_Tick fills the event list once the callback came.
    public class InterruptEventTests
    {
        static frmInterruptEvent Open(int axis = 0)
        {
            Board.Fresh(34);
            var f = Form.Open(new frmInterruptEvent());
            f.Timer1.Enabled = false;
            f.cmbAxis.SelectedIndex = axis;
            return f;
        }

        // Enables the monitor and raises the event bits, waiting for the board's callback.
        static void Raise(frmInterruptEvent f, int events, int errors = 0)
        {
            f.chkEnInterrupt.CheckState = System.Windows.Forms.CheckState.Checked;
            Sim.RaiseEvent(f.g_nAxis, events, errors);
            for (int i = 0; i < 100 && !f.g_bIntrCallback; i++) Thread.Sleep(10);
            Form.Call(f, "Timer1_Tick");
        }

        [Fact]
        public void ApplyMask_WritesTheCheckedEventBits()
        {
            using (var f = Open(2))
            {
                f._chkMask_0.Checked = true;
                f._chkMask_2.Checked = true;
                Form.Call(f, "btnApplyMask_Click");
                Assert.Equal(1 | 1 << 4, Sim.Read().Axes[2].IntMask);
            }
        }

        [Fact]
        public void SelectAll_ThenClear()
        {
            using (var f = Open())
            {
                Form.Call(f, "btnSelectAll_Click");
                Form.Call(f, "btnApplyMask_Click");
                Assert.Equal(0x7FCF3, Sim.Read().Axes[0].IntMask);
                Form.Call(f, "btnClear_Click");
                Form.Call(f, "btnApplyMask_Click");
                Assert.Equal(0, Sim.Read().Axes[0].IntMask);
            }
        }

        // The monitor starts with the callback; a masked-out event does not call it and is not kept, a let-through one is
        // listed alone (two masks tried).
        [Fact]
        public void Enable_ListsOnlyTheEventsTheMaskEnables()
        {
            using (var f = Open())
            {
                f._chkMask_4.Checked = true;   // bit 6, start of deceleration
                Form.Call(f, "btnApplyMask_Click");
                f.chkEnInterrupt.CheckState = System.Windows.Forms.CheckState.Checked;
                Sim.RaiseEvent(0, 1);
                Form.Call(f, "Timer1_Tick");
                Assert.False(f.g_bIntrCallback);
                Assert.Empty(f.lstEvent.Items);
                Assert.Contains("활성화", f.lblStatus.Text);
                Raise(f, 1 << 6 | 1);
                Assert.True(f.g_bIntrCallback);
                Assert.EndsWith(" Start of deceleration", (string)Assert.Single(f.lstEvent.Items));
                f._chkMask_4.Checked = false;
                f._chkMask_0.Checked = true;   // bit 0, normal stop
                Form.Call(f, "btnApplyMask_Click");
                Raise(f, 1 << 6 | 1);
                Assert.Equal(2, f.lstEvent.Items.Count);
                Assert.EndsWith(" Normal Stop", (string)f.lstEvent.Items[1]);
            }
        }

        // An error on the chosen axis is found through its bit of the interrupt flags, below and above axis 32.
        [Theory]
        [InlineData(1)]
        [InlineData(33)]
        public void Timer_ListsAnErrorOfTheChosenAxis(int axis)
        {
            using (var f = Open(axis))
            {
                Raise(f, 0, unchecked((int)0x80000001));
                Assert.Single(f.lstEvent.Items);
                Assert.EndsWith(" Error Event", (string)f.lstEvent.Items[0]);
            }
        }

        [Fact]
        public void ListClear_EmptiesTheList()
        {
            using (var f = Open())
            {
                f.lstEvent.Items.Add("x");
                Form.Call(f, "btnListClear_Click");
                Assert.Empty(f.lstEvent.Items);
                Assert.Contains("삭제", f.lblStatus.Text);
            }
        }

        // A failed status read lists nothing: on an axis the board lacks, or once the device is unloaded.
        [Fact]
        public void Timer_OnMissingAxisOrUnloadedDevice_ListsNothing()
        {
            using (var f = Open())
            {
                f.g_bIntrCallback = true;
                f.g_nAxis = 40;
                Form.Call(f, "Timer1_Tick");
                Assert.Equal(Sim.ERR_AXIS, Sim.LastError);
                f.g_nAxis = 0;
                Sim.RaiseEvent(0, 1);
                Cmmsdk.cmmGnDeviceUnload();
                Form.Call(f, "Timer1_Tick");
                Assert.Equal(Sim.ERR_NOT_LOADED, Sim.LastError);
                Assert.Empty(f.lstEvent.Items);
            }
        }
    }
}

using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MotionBuilder4;
using Xunit;

namespace Tests
{
    // Servo's parameter tables (Data\ServoParam\<servo type>.csv beside the program) and the jobs on them.
    public partial class MotionBuilder4Tests
    {
        // Runs one of the Servo screen's buttons and waits for its read or write to end.
        static void Run(formServoTune servo, string handler)
        {
            Form.Call(servo, handler);
            var worker = Form.Get<BackgroundWorker>(servo, "worker");
            for (int i = 0; i < 500 && worker != null && worker.IsBusy; i++) { Form.DoEvents(); Thread.Sleep(10); }
            Form.DoEvents();
        }

        static Button Key(System.Windows.Forms.Form pad, string text) =>
            System.Linq.Enumerable.First(System.Linq.Enumerable.OfType<Button>(pad.Controls[0].Controls), b => b.Text == text);

        // The drive's parameters listed by its table are read from it; one typed in on the keypad is written to it and
        // read back (MLink2 drives by ServoParamRead/Set, the other NEMO boards' by GnGetParam/GnSetParam, EtherCAT drives'
        // by their CoE objects).
        [Theory]
        [InlineData(d.DevType.MLink2, "Speed Loop Gain")]
        [InlineData(d.DevType.RTEX, "Position Loop Gain")]
        [InlineData(d.DevType.EtherCAT, "Profile Velocity")]
        public void Servo_ReadsAndWritesTheDrivesParameters(d.DevType board, string first)
        {
            Select(board);
            if (!Btn("rbBtnServoTune").Checked) Btn("rbBtnServoTune").PerformClick();
            var servo = Window<formServoTune>("ServoTune");
            var grid = Form.Get<DataGridView>(servo, "currentView");
            Assert.Equal(6, grid.Rows.Count);
            Assert.Equal(first, grid.Rows[0].Cells[3].Value);
            Assert.False(grid.Columns[10].Visible);     // MainIndex and the columns after it are hidden until View All
            Run(servo, "btnReadOne_Click");
            Assert.True(Axis.CurrentAxis.isParamRead);
            Assert.Equal("0", grid.Rows[0].Cells[7].Value.ToString());

            grid.CurrentCell = grid.Rows[0].Cells[8];
            var click = typeof(formServoTune).GetMethod("dgvServoParam_CellClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Form.Modal(() => click.Invoke(servo, new object[] { grid, new DataGridViewCellEventArgs(8, 0) }),
                pad => { foreach (string key in new[] { "CE", "5", "0", "0", "OK" }) Key(pad, key).PerformClick(); });
            Run(servo, "btnWriteOne_Click");    // lists the changed parameters
            Run(servo, "btnWriteOne_Click");    // writes them
            Run(servo, "btnReadOne_Click");
            Assert.Equal("500", grid.Rows[0].Cells[7].Value.ToString());
            Btn("rbBtnServoTune").Checked = false;   // stays open (see Servo_ListsTheAxesOfTheCurrentBoard)
        }
    }
}

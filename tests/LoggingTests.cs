using System;
using System.IO;
using System.Windows.Forms;
using MotionBoard;
using Xunit;
using LG = Logging.Logging;

namespace Tests
{
    // 019_Logging: the Logging form on the simulated board; its worker thread moves the axis and logs each move
    // (to the screen and to its day's file "C:\COMILOG_MMdd.txt", here under a temp folder with a "C:" folder).
    public class LoggingTests : IDisposable
    {
        readonly string oldDir = Environment.CurrentDirectory;
        readonly LG f;

        public LoggingTests()
        {
            var dir = Path.Combine(Path.GetTempPath(), "logging-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "C:"));
            Environment.CurrentDirectory = dir;
            Board.Fresh(2);
            f = Form.Open(new LG());
            Form.Get<Timer>(f, "timer1").Stop();
            Form.Get<TextBox>(f, "txtIntv").Text = "0";
        }

        public void Dispose()
        {
            Form.Set(f, "g_bThreadStop", true);
            f.Dispose();
            Environment.CurrentDirectory = oldDir;
        }

        static double Pos(int axis) { double p = 0; Cmm.StGetPosition(axis, 0, ref p); return p; }

        // Waits for the worker to end its passes (it sets the stop flag when a single pass ends).
        void WaitStopped() { for (int i = 0; i < 400 && !Form.Get<bool>(f, "g_bThreadStop"); i++) System.Threading.Thread.Sleep(5); }

        ListBox Log => Form.Get<ListBox>(f, "lstScreenLog");

        [Fact]
        public void MovePlus_OnePass_MovesAndLogsTheErrorTextAndPosition_TimerShowsThem()
        {
            Assert.All(Sim.Read().Axes, a => Assert.Equal(0, a.Servo));   // its config load fails here: no servo on
            Form.Get<CheckBox>(f, "chkRepeat").Checked = false;
            Form.Call(f, "btnMoveP_Click");
            Assert.False(Form.Get<Button>(f, "btnMoveP").Enabled);
            WaitStopped();
            Form.Call(f, "timer1_Tick");
            Assert.Equal("10000", Form.Get<TextBox>(f, "txtCurPos").Text);
            Assert.Equal("Axis0 에러스트링 : No error", Log.Items[0]);
            Assert.EndsWith("=> Axis0 지령펄스 위치 : 10000", (string)Log.Items[1]);
            Assert.Contains("지령펄스 위치 : 10000", File.ReadAllText(Directory.GetFiles(".", "*COMILOG_*", SearchOption.AllDirectories)[0]));
        }

        [Fact]
        public void MoveMinus_RepeatsBackAndForth_UntilStop()
        {
            Form.Get<ComboBox>(f, "cmbAxis").SelectedIndex = 1;
            Form.Get<TextBox>(f, "txtWork").Text = "1000000";
            Form.Call(f, "btnMoveN_Click");
            for (int i = 0; i < 400 && Form.Get<int>(f, "g_nRunCount") < 3; i++) System.Threading.Thread.Sleep(5);
            Form.Call(f, "btnStop_Click");
            Assert.True(Form.Get<Button>(f, "btnMoveN").Enabled);
            System.Threading.Thread.Sleep(200);
            int runs = Form.Get<int>(f, "g_nRunCount");
            System.Threading.Thread.Sleep(100);
            Assert.Equal(runs, Form.Get<int>(f, "g_nRunCount"));
            Assert.Equal(runs % 2 == 1 ? -10000 : 0, Pos(1));
            Assert.Equal(0, Pos(0));
        }

        [Fact]
        public void StopThenMoveAgain_WhileTheOldRunSleeps_OnlyTheNewRunMovesBackAndForth()
        {
            Form.Get<TextBox>(f, "txtWork").Text = "1000000";
            Form.Get<TextBox>(f, "txtIntv").Text = "100";
            Form.Call(f, "btnMoveP_Click");
            System.Threading.Thread.Sleep(40);
            Form.Call(f, "btnStop_Click");
            Form.Call(f, "btnMoveN_Click");
            for (int i = 0; i < 400 && Form.Get<int>(f, "g_nRunCount") < 4; i++) System.Threading.Thread.Sleep(5);
            Form.Call(f, "btnStop_Click");
            System.Threading.Thread.Sleep(300);
            int runs = Form.Get<int>(f, "g_nRunCount");
            Assert.Equal(runs % 2 == 1 ? 0 : 10000, Pos(0));
        }

        [Fact]
        public void Move_OnABusyAxis_LogsTheDriverErrorText()
        {
            Form.Get<CheckBox>(f, "chkRepeat").Checked = false;
            Cmm.SxVMoveStart(0, 1);
            Form.Call(f, "btnMoveP_Click");
            WaitStopped();
            Form.Call(f, "timer1_Tick");
            Assert.Equal("Axis0 에러스트링 : " + Cmm.ErrText(Sim.ERR_BUSY), Log.Items[0]);
        }

        // The day's log file held open by another program: each pass leaves the file out and the run goes on moving back
        // and forth (the worker does not end the program).
        [Fact]
        public void MoveRepeat_WithTheLogFileHeldByAnotherProgram_GoesOnMoving()
        {
            string held = Path.Combine("C:", "COMILOG_" + DateTime.Now.ToString("MMdd") + ".txt");
            using (new FileStream(held, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            {
                Form.Get<TextBox>(f, "txtWork").Text = "1000000";
                Form.Call(f, "btnMoveP_Click");
                for (int i = 0; i < 400 && Form.Get<int>(f, "g_nRunCount") < 3; i++) System.Threading.Thread.Sleep(5);
                Form.Call(f, "btnStop_Click");
                System.Threading.Thread.Sleep(200);
                Assert.True(Form.Get<int>(f, "g_nRunCount") >= 3);
            }
            Assert.Equal(0, new FileInfo(held).Length);
        }

        [Fact]
        public void Close_EndsTheMoveThread()
        {
            Form.Call(f, "btnMoveP_Click");
            f.Close();
            System.Threading.Thread.Sleep(200);
            int runs = Form.Get<int>(f, "g_nRunCount");
            System.Threading.Thread.Sleep(100);
            Assert.Equal(runs, Form.Get<int>(f, "g_nRunCount"));
        }

        [Fact]
        public void ResetPos_ZeroesTheCommandPosition()
        {
            Cmm.StSetPosition(0, 0, 4321);
            Form.Call(f, "btnResetPos_Click");
            Assert.Equal(0, Pos(0));
        }

        // Clear empties the log; a repeat run past 256 passes goes on showing its lines, at most 256 of them (a full list
        // starts again).
        [Fact]
        public void Clear_EmptiesTheLog_AndARunPast256PassesGoesOnShowingItsLines()
        {
            Log.Items.Add("x");
            Form.Call(f, "btnClear_Click");
            Assert.Empty(Log.Items);
            Form.Get<TextBox>(f, "txtWork").Text = "1000000";
            Form.Get<TextBox>(f, "txtDist").Text = "100";
            Form.Call(f, "btnMoveP_Click");
            for (int i = 0; i < 4000 && Form.Get<int>(f, "g_nRunCount") < 300; i++)
            {
                System.Threading.Thread.Sleep(1);
                Form.Call(f, "timer1_Tick");
            }
            Form.Call(f, "btnStop_Click");
            System.Threading.Thread.Sleep(200);
            Form.Call(f, "timer1_Tick");
            Assert.True(Form.Get<int>(f, "g_nRunCount") >= 300);
            Assert.InRange(Log.Items.Count, 2, 256);
            Assert.Contains("=> Axis0 지령펄스 위치 : ", (string)Log.Items[Log.Items.Count - 1]);
        }
    }
}

using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElvaVia;
using QualeRio.Tool;
using Xunit;

namespace Tests
{
    // Servo Tune (Tool/formServoTune) on the stand-ins' drives, which report vendor 131 (OMRON's): the table
    // Data/ServoParam/OMRON.csv shipped beside the program, read and written through the drives' own calls; and the number
    // pad, whose keys lie inside it.
    public partial class QualeRioTests
    {
        // Clicks the pad's keys where they show, as a user does; every key of the pad must lie inside it.
        static void PressKeyPadKeys(System.Windows.Forms.Form pad, params string[] labels)
        {
            var keys = pad.Controls.OfType<TableLayoutPanel>().Single();
            Assert.All(keys.Controls.OfType<Button>(), b => Assert.True(keys.ClientRectangle.Contains(b.Bounds), b.Text + " lies outside the pad"));
            foreach (string label in labels)
            {
                var b = keys.Controls.OfType<Button>().First(x => x.Text == label);
                ((Button)keys.GetChildAtPoint(new System.Drawing.Point(b.Left + b.Width / 2, b.Top + b.Height / 2))).PerformClick();
            }
        }

        // Opens Servo Tune on the device's first axis, with the table beside the runner as the program has it beside itself.
        static formServoTune OpenServoTuneOn(DevType type)
        {
            string dir = Path.GetDirectoryName(typeof(QualeRioTests).Assembly.Location), to = Path.Combine(Application.StartupPath, "Data", "ServoParam");
            Directory.CreateDirectory(to);
            File.Copy(Path.Combine(dir, "Data", "ServoParam", "OMRON.csv"), Path.Combine(to, "OMRON.csv"), true);
            Scan();
            Select(type);
            return Open<formServoTune>("rbBtnServoTune");
        }

        // A button of the screen, waited for until its read ends.
        static void PressServoTuneButton(formServoTune servo, string button)
        {
            Form.Get<Button>(servo, button).PerformClick();
            var worker = Form.Get<BackgroundWorker>(servo, "worker");
            for (int i = 0; i < 500 && worker != null && worker.IsBusy; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
            Form.DoEvents();
        }

        // A click on a row's value (Value_Display) opens the pad; acts type on it.
        static void TypeServoTuneValue(DataGridView grid, int row, System.Action<System.Windows.Forms.Form> act)
        {
            grid.CurrentCell = grid[8, row];
            Form.Modal(() => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(8, row) }), act);
        }

        // Clicking 1, F and OK on the pad of a PDO output's hex cell puts out 0x1F.
        [Fact]
        public void KeyPad_ShowsAllItsKeysInside_AndTheHexKeysClickedAreTyped()
        {
            Scan();
            Select(DevType.EtherCAT);
            var pdo = Open<formPDO>("rbBtnPdoEditor");
            try
            {
                Click(pdo.slaveList, 4);
                var cell = pdo.lvwRxPdo.Items[0].SubItems[8].Bounds;
                Form.Modal(() => Drag(pdo.lvwRxPdo, new System.Drawing.Point(cell.X + 2, cell.Y + 2)), pad => PressKeyPadKeys(pad, "1", "F", "OK"));
                Assert.Equal(31, Drivers.Machine.Board("EtherCAT", 0).Slaves[4].OutPdo[0]);
            }
            finally { Close("rbBtnPdoEditor"); }
        }

        // The selected axis's table is shown whole, its detail columns (MainIndex and after) hidden; no load error is logged.
        [Fact]
        public void ServoTune_ShowsTheDrivesTableWithItsDetailColumnsHidden()
        {
            formServoTune servo = null;
            var log = Logged(() => servo = OpenServoTuneOn(DevType.EtherCAT));
            try
            {
                var grid = Form.Get<DataGridView>(servo, "currentView");
                Assert.True(grid.Visible);
                Assert.Equal("Profile Velocity", grid.Rows[0].Cells[3].Value);
                Assert.Equal(7, grid.Rows.Count);
                Assert.False(grid.Columns[10].Visible);
                Assert.DoesNotContain(log, l => l.title == "LoadCSV");
            }
            finally { Close("rbBtnServoTune"); }
        }

        // Read One fills the drive's values; a value typed on the pad in decimal, then in the hex view, is written to the drive's
        // object by Write One; an entry that is no number leaves the value as it was.
        [Fact]
        public void ServoTune_OnEtherCAT_WritesTheValueTypedOnThePadToTheDrive()
        {
            var servo = OpenServoTuneOn(DevType.EtherCAT);
            var sdo = Drivers.Machine.Board("EtherCAT", 0).Slaves[0].Sdo;
            try
            {
                var grid = Form.Get<DataGridView>(servo, "currentView");
                PressServoTuneButton(servo, "btnReadOne");
                Assert.Equal("131", grid.Rows[6].Cells[7].Value.ToString());     // the drive's vendor ID (0x1018:1)

                Form.Get<RadioButton>(servo, "rdoDec").PerformClick();
                TypeServoTuneValue(grid, 0, pad => PressKeyPadKeys(pad, "5", "0", "0", "OK"));
                PressServoTuneButton(servo, "btnWriteOne");    // lists the changed values
                PressServoTuneButton(servo, "btnWriteOne");    // writes them
                Assert.Equal(500L, sdo[0x6081 << 8]);

                Form.Get<RadioButton>(servo, "rdoHex").PerformClick();
                TypeServoTuneValue(grid, 0, pad =>
                {
                    while (pad.Controls.OfType<TextBox>().Single().Text.Length > 0) PressKeyPadKeys(pad, "←");
                    PressKeyPadKeys(pad, "3", "E", "8", "OK");
                });
                PressServoTuneButton(servo, "btnWriteOne");
                PressServoTuneButton(servo, "btnWriteOne");
                Assert.Equal(1000L, sdo[0x6081 << 8]);

                Form.Get<RadioButton>(servo, "rdoDec").PerformClick();
                TypeServoTuneValue(grid, 0, pad => { pad.Controls.OfType<TextBox>().Single().Text = "5x"; PressKeyPadKeys(pad, "OK"); });
                Assert.Equal("1000", grid.Rows[0].Cells[8].Value.ToString());
                PressServoTuneButton(servo, "btnWriteOne");
                PressServoTuneButton(servo, "btnWriteOne");
                Assert.Equal(1000L, sdo[0x6081 << 8]);
            }
            finally { Close("rbBtnServoTune"); }
        }

        // On the MLink2 board Read One and Write One go through the NEMO servo-parameter calls.
        [Fact]
        public void ServoTune_OnMLink2_ReadsAndWritesTheDrivesParameters()
        {
            var servo = OpenServoTuneOn(DevType.MLink2);
            try
            {
                int value = 2500;
                WelredexMLink2.SafeNativeMethods.ServoParamSet(0, 0, 0x6083, 4, ref value);
                var grid = Form.Get<DataGridView>(servo, "currentView");
                PressServoTuneButton(servo, "btnReadOne");
                Assert.Equal("2500", grid.Rows[1].Cells[7].Value.ToString());

                TypeServoTuneValue(grid, 0, pad => PressKeyPadKeys(pad, "5", "0", "0", "OK"));
                PressServoTuneButton(servo, "btnWriteOne");
                PressServoTuneButton(servo, "btnWriteOne");
                WelredexMLink2.SafeNativeMethods.ServoParamRead(0, 0, 0x6081, 4, ref value);
                Assert.Equal(500, value);
            }
            finally { Close("rbBtnServoTune"); }
        }

        // From the hex view back to the mixed one (the default), the rows whose unit is no H show in decimal again.
        [Fact]
        public void ServoTune_BackFromTheHexView_ShowsTheDecimalRowsInDecimal()
        {
            var servo = OpenServoTuneOn(DevType.EtherCAT);
            try
            {
                var grid = Form.Get<DataGridView>(servo, "currentView");
                PressServoTuneButton(servo, "btnReadOne");
                Form.Get<RadioButton>(servo, "rdoHex").PerformClick();
                Assert.StartsWith("0x", grid.Rows[6].Cells[7].Value.ToString());
                Form.Get<RadioButton>(servo, "rdoDecHex").PerformClick();
                Assert.Equal("131", grid.Rows[6].Cells[7].Value.ToString());
            }
            finally { Close("rbBtnServoTune"); }
        }
    }
}

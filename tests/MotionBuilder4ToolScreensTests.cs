using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MotionBuilder4;
using Xunit;

namespace Tests
{
    // MotionBuilder4's tool screens under Mono: DLLs lists the driver libraries this program loaded, the performance monitor
    // sends its Acc and Dec thresholds and shows its list after Setup, and Setup writes to the axis picked in the axis list.
    public partial class MotionBuilder4Tests
    {
        // The performance monitor of the EtherCAT network opened from the ribbon, its 50 ms timer made slow (the test ticks it).
        static formPMonitor ToolScreensOpenPMonitor()
        {
            Select(d.DevType.EtherCAT);
            Open("rbBtnPMonitor");
            var pm = Window<formPMonitor>("PMonitor");
            Form.Get<Timer>(pm, "t_PMonitor").Interval = 3600000;
            return pm;
        }

        // DLLs opened from the ribbon, SCAN pressed and its pass over the processes waited for: the rows' DLL and Path.
        static string[][] DllFinderRows()
        {
            Open("rbBtnDllFinder");
            var finder = Window<formDllFinder>("DllFinder");
            Form.Get<Button>(finder, "btnScan").PerformClick();
            var bar = Form.Get<ProgressBar>(finder, "pgbUpdate");
            for (var end = DateTime.Now.AddSeconds(60); DateTime.Now < end && !(bar.Value > 0 && bar.Value == bar.Maximum);) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
            var rows = Form.Get<ListView>(finder, "lvwItem").Items.Cast<ListViewItem>().Select(i => new[] { i.SubItems[1].Text, i.SubItems[2].Text }).ToArray();
            Btn("rbBtnDllFinder").PerformClick();
            return rows;
        }

        // SCAN lists, in this program's group, the library files holding the drivers of the scanned boards: the pulse board's,
        // the field-bus boards' and the EtherCAT driver's with the full machine, the pulse board's alone where no field-bus board is found.
        [Fact]
        public void Dlls_ListTheDriverLibrariesOfTheScannedBoards()
        {
            string drivers = typeof(Drivers.Machine).Assembly.Location, ecat = typeof(TelmeTro.SafeNativeMethods).Assembly.Location, pulse = typeof(MotionBoard.Sim).Assembly.Location;
            string empty = Path.GetTempFileName();
            try
            {
                foreach (var (machine, listed) in new[] { (null, new[] { pulse, drivers, ecat }), (empty, new[] { pulse }) })
                {
                    Scan(machine);
                    var files = DllFinderRows().Select(r => r[1]).Where(f => f == drivers || f == ecat || f == pulse).ToArray();
                    Assert.Equal(listed, files);
                }
            }
            finally { File.Delete(empty); Scan(); }
        }

        // DLLs closed right after SCAN is pressed: its pass over the processes ends quietly and the program runs on.
        [Fact]
        public void Dlls_ClosedWhileScanning_TheProgramRunsOn()
        {
            Open("rbBtnDllFinder");
            var finder = Window<formDllFinder>("DllFinder");
            Form.Get<Button>(finder, "btnScan").PerformClick();
            Btn("rbBtnDllFinder").PerformClick();
            Assert.True(finder.IsDisposed);
            for (int i = 0; i < 300; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        // Torq_Accel and PosDev_Decel typed in the setup grid reach the driver's monitor for the axis picked in the monitor view.
        [Fact]
        public void PMonitor_SendsTheAccelAndDecelThresholdsOfTheGrid()
        {
            var pm = ToolScreensOpenPMonitor();
            Form.Call(pm, "btnMonitor_Click");
            Form.Get<ComboBox>(pm, "cmbAxis").SelectedIndex = 2;
            Form.Call(pm, "btnSetup_Click");
            Form.TypeGridRow(Form.Get<PropertyGrid>(pm, "pgParam"), "Torq_Accel", "40");
            Form.TypeGridRow(Form.Get<PropertyGrid>(pm, "pgParam"), "PosDev_Decel", "900");
            var thresholds = (double[,])Drivers.Machine.Board("EtherCAT", 0).Params["mpmon|" + Device.CurrentMotion[2].ID][1];
            Assert.Equal(new[] { 40.0, 900 }, new[] { thresholds[0, 3], thresholds[1, 7] });     // Acc's torque, Dec's deviation
            pm.Close();
        }

        // Monitor, Setup, Monitor again: the list shows, filled by the timer's read.
        [Fact]
        public void PMonitor_ShowsItsListAfterSetupAndBack()
        {
            var pm = ToolScreensOpenPMonitor();
            Form.Call(pm, "btnMonitor_Click");
            Form.Call(pm, "btnSetup_Click");
            Form.Call(pm, "btnMonitor_Click");
            Form.Call(pm, "t_PMonitor_Tick");
            var list = Form.Get<ListView>(pm, "lvwItem");
            Assert.True(list.Visible);
            Assert.Equal(6, list.Items.Count);
            Assert.NotEqual("0", Form.Get<Label>(pm, "lblDataCount").Text);
            pm.Close();
        }

        // Setup from the ribbon, axis 0 picked in the axis list (Multi layout): a work speed typed in the grid is written to the
        // board and shown when Setup is opened again, on the EtherCAT network and on the pulse board.
        [Fact]
        public void Setup_WritesTheWorkSpeedToTheAxisPickedInTheAxisList()
        {
            foreach (var (type, speed) in new[] { (d.DevType.EtherCAT, "5000"), (d.DevType.PCI_Pulse, "12345") })
            {
                Select(type);
                foreach (var a in Device.CurrentMotion.axisList) a.isSelected = false;
                FormType.CurrentFormType = d.formType.NONE;     // no screen entered yet, as at the start
                Btn("rbBtnMotionMulti").PerformClick();
                Open("rbBtnAxisList");
                var list = Window<formAxisList>("AxisList");
                Action<int> click = n => list.btnAxis_MouseUp(list.btnAxesList[n], new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                click(1); click(0);         // axis 0 made the current one (no screen picks on these clicks)
                Open("rbBtnSetup");
                click(0);                   // a click on the current axis picks it for Setup
                Form.TypeGridRow(Window<formSetup_Motion>("Setup").pgSetup, "WorkSpeed", speed);
                Assert.Equal(double.Parse(speed), type == d.DevType.EtherCAT ? Drivers.Machine.Board("EtherCAT", 0).Axes[0].Vel : MotionBoard.Sim.Read().Axes[0].WorkSpeed);
                Btn("rbBtnSetup").PerformClick();
                Btn("rbBtnSetup").PerformClick();
                Assert.Equal(speed, Form.Get<string>(Window<formSetup_Motion>("Setup").pgSetup.SelectedObject, "WorkSpeed"));
                Btn("rbBtnSetup").PerformClick();
                Btn("rbBtnAxisList").PerformClick();
            }
        }
    }
}

using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using MotionBuilder4;
using Xunit;

namespace Tests
{
    // DLLs lists no row with the runtime's own file (its driver rows: Dlls_ListTheDriverLibrariesOfTheScannedBoards); Setup on
    // EtherCAT shows the drive's work speed and a write of it leaves the drive's Acc and Dec.
    public partial class MotionBuilder4Tests
    {
        [Fact]
        public void Setup_OpensWithTheDrivesWorkSpeedAndAWriteKeepsAccDec()
        {
            Select(d.DevType.EtherCAT);         // a fresh machine: the drives hold 10000 / 100000 / 100000
            FormType.CurrentFormType = d.formType.NONE;
            Btn("rbBtnMotionMulti").PerformClick();
            Open("rbBtnAxisList");
            var list = Window<formAxisList>("AxisList");
            Action<int> click = n => list.btnAxis_MouseUp(list.btnAxesList[n], new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            click(1); click(0);
            Open("rbBtnSetup");
            click(0);
            var grid = Window<formSetup_Motion>("Setup").pgSetup;
            Assert.Equal("10000", Form.Get<string>(grid.SelectedObject, "WorkSpeed"));
            Form.TypeGridRow(grid, "WorkSpeed", "5000");
            var axis = Drivers.Machine.Board("EtherCAT", 0).Axes[0];
            Assert.Equal(new[] { 5000.0, 100000, 100000 }, new[] { axis.Vel, axis.Acc, axis.Dec });
            // the toggle view shows the axis picked: Limit(+) set on axis 0 shows unset on axis 1, where a click sets it
            var setup = Window<formSetup_Motion>("Setup");
            Form.Call(setup, "btnModeChangeToMetro_Click");
            var pel = Form.Get<CheckBox>(setup, "chkLogic_Pel");
            pel.Checked = true;
            click(1);
            Form.Call(setup, "btnModeChangeToMetro_Click");
            Assert.False(pel.Checked);
            pel.Checked = !pel.Checked;
            Assert.True(Device.CurrentMotion[1].Logic_PEL);
            Btn("rbBtnSetup").PerformClick();
            Btn("rbBtnAxisList").PerformClick();
        }

        [Fact]
        public void Dlls_ListNoRowWithTheRuntimesFileWhileAnotherMonoProgramRuns()
        {
            Scan();
            string drivers = typeof(Drivers.Machine).Assembly.Location, runtime = Process.GetCurrentProcess().MainModule.FileName;
            var psi = new ProcessStartInfo("csharp", string.Format("-r:{0} -e \"System.Threading.Thread.Sleep(120000);\"", drivers)) { UseShellExecute = false };
            using (var other = Process.Start(psi))
            {
                try
                {
                    for (var end = DateTime.Now.AddSeconds(30); DateTime.Now < end && !Process.GetProcessById(other.Id).Modules.Cast<ProcessModule>().Any(m => m.ModuleName == "Drivers.dll");)
                        System.Threading.Thread.Sleep(100);
                    var rows = DllFinderRows();
                    Assert.Contains(rows, r => r[1] == drivers);
                    Assert.DoesNotContain(rows, r => r[1] == runtime);
                }
                finally { other.Kill(); other.WaitForExit(); }
            }
        }
    }
}

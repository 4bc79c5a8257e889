using System;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using QualeRio;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    // The main window's panels and the Main tab's Servo, PCM and Shell, through frmMain's own buttons.
    public partial class QualeRioTests
    {
        static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 1500 && !done(); i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        // The start docks the device list and navigator on the left and the log view below; the scan is in the log.
        [Fact]
        public void MainWindow_DocksItsPanelsAndLogsTheScan()
        {
            Assert.Equal(new[] { DockState.DockLeft, DockState.DockLeft, DockState.DockBottom }, Window.StartStates);
            Scan();
            var rows = main.ucLogView.lvLogView.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
            Assert.Contains(rows, r => r.Contains("ecNet_ScanSlaves") && r.Contains("numSlaves = 8"));
        }

        // Servo lists the selected device's axes (the first selection raised a null fault under Mono) and follows a click.
        [Fact]
        public void Servo_ListsTheDevicesAxesAndFollowsTheSelection()
        {
            Scan();
            Select(DevType.EtherCAT);
            var servo = Open<QualeRio.Tool.formServoTune>("rbBtnServoTune");
            try
            {
                Assert.Equal("[0] EtherCAT", servo.tvwAxisList.Nodes[0].Text);
                Assert.Equal(new[] { "Axis0 (OMRON)", "Axis1 (OMRON)", "Axis2 (OMRON)", "Axis3 (OMRON)" }, servo.tvwAxisList.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("[0] Axis0", Form.Get<Label>(servo, "lblAxis").Text);
                servo.tvwAxisList.SelectedNode = servo.tvwAxisList.Nodes[0].Nodes[2];
                Assert.Same(WelredexSys.Device.Motion.axisList[2], Axes.Axis);
                Assert.Equal("[2] Axis2", Form.Get<Label>(servo, "lblAxis").Text);
            }
            finally { Close("rbBtnServoTune"); }
        }

        [Fact]
        public void Servo_OfADeviceWithoutAxes_SaysSo()
        {
            Scan();
            Select(DevType.CNet);
            var servo = Open<QualeRio.Tool.formServoTune>("rbBtnServoTune");
            Assert.Equal("Axis is Nothing", Form.Get<Label>(servo, "lblAxis").Text);
            Close("rbBtnServoTune");
        }

        // PCM: the cores, their total and the memory; the module list of each process (psapi, Windows only) is not
        // read here, and logs nothing.
        [Fact]
        public void Pcm_ShowsTheCoresWithoutLoggingErrors()
        {
            Scan();
            QualeRio.Tool.formPC pc = null;
            var log = Logged(() =>
            {
                pc = Open<QualeRio.Tool.formPC>("rbBtnPcPerformance");
                Pump(() => Form.Get<bool>(pc, "isLoadComplete"));
                Form.DoEvents();
            });
            try
            {
                var names = Form.Get<ListView>(pc, "lvwItem").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList();
                Assert.Equal(Environment.ProcessorCount + 2, names.Count);
                Assert.Equal(new[] { "Core 0", "Total", "Available (MB)" }, new[] { names[0], names[names.Count - 2], names.Last() });
                Assert.DoesNotContain(log, l => l.errorCode < 0);
            }
            finally { Close("rbBtnPcPerformance"); }
        }

        // Shell: a line typed at its prompt calls the selected device's library by name; a wrong parameter count is refused.
        [Fact]
        public void Shell_CallsTheDevicesLibrary()
        {
            Scan();
            Select(DevType.EtherCAT);
            var shell = Open<QualeRio.Tool.formShell>("rbBtnCmd");
            var edt = Form.Get<QualeRio.Tool.ConsoleEditor>(shell, "edtCmd");
            try
            {
                foreach (string line in new[] { "ecNet_ScanSlaves(0,data0)", "ecNet_ScanSlaves(0)" })
                {
                    Pump(() => edt.IsReadLineMode);
                    edt.InsertText(line);
                    edt.InsertText("\n");
                    Pump(() => edt.IsReadLineMode);
                }
                Assert.Contains("return : 8", edt.Text);
                Assert.Contains("Invalid parameter", edt.Text);
            }
            finally { Close("rbBtnCmd"); }
        }

        // Shell, IDE mode: "name,axis" picks the axis; a property name with a value sets it on that axis.
        [Fact]
        public void Shell_IdeModeSetsAnAxisProperty()
        {
            Scan();
            Select(DevType.EtherCAT);
            var axis = WelredexSys.Motion.axisList[0];
            string name = axis.AxisName;
            var shell = Open<QualeRio.Tool.formShell>("rbBtnCmd");
            var edt = Form.Get<QualeRio.Tool.ConsoleEditor>(shell, "edtCmd");
            try
            {
                foreach (string line in new[] { "IDE", "AXIS," + axis.ID, "AxisName,=,Gripper", "EXIT" })
                {
                    Pump(() => edt.IsReadLineMode);
                    edt.InsertText(line);
                    edt.InsertText("\n");
                    Pump(() => edt.IsReadLineMode);
                }
                Assert.Equal("Gripper", axis.AxisName);
            }
            finally { Close("rbBtnCmd"); axis.AxisName = name; }
        }
    }
}

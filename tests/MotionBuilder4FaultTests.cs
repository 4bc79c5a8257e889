using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MotionBuilder4;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    // MotionBuilder4's faults met by pressing every button: IxLine/IxArc's speed window in the One layout, the position
    // monitor after the current device changes, DR on the boards it is for.
    public partial class MotionBuilder4Tests
    {
        // In the One layout IxLine and IxArc open the interpolation speed window beside themselves, Home its home speed window.
        [Fact]
        public void IxLineAndIxArcInOne_OpenTheirSpeedWindow()
        {
            Select(d.DevType.MLink2);
            Btn("rbBtnMotionOne").PerformClick();
            foreach (var (button, field) in new[] { ("rbBtnIxLine", "IxLine"), ("rbBtnIxArc", "IxArc") })
            {
                if (Btn("rbBtnIxSetSpeed").Checked) Btn("rbBtnIxSetSpeed").PerformClick();
                var log = Logged(() => Open(button));
                Assert.DoesNotContain(log, e => e.Command == "rbBtnIxSetSpeed_Click" || e.Command == "FormTypeChangeEvent");
                Assert.True(Btn("rbBtnIxSetSpeed").Checked);
                var speed = Window<formIxSetSpeed>("IxSetSpeed");
                Assert.True(speed.Visible);
                Assert.Equal(Window<DockContent>(field).DockState, speed.DockState);
                Btn(button).PerformClick();
            }
            Btn("rbBtnIxSetSpeed").PerformClick();
            // Home opens the home speed window the same way
            Open("rbBtnHomeReturn");
            Assert.True(Btn("rbBtnHomeSetSpeed").Checked);
            Btn("rbBtnHomeReturn").PerformClick();
            Btn("rbBtnHomeSetSpeed").PerformClick();
        }

        // The performance monitor stays open on a second EtherCAT network picked in the Device List (its fourth axis picked
        // before): its timer, started again with the others, reads nothing in the setup view, and the monitor view reads the
        // new board's first axis.
        [Fact]
        public void PMonitor_ReadsOnAfterTheDeviceChanges()
        {
            string machine = Path.GetTempFileName();
            File.WriteAllLines(machine, new[] { "EtherCAT 0 4 16 16 4 4 6 2.20.0.0", "EtherCAT 1 2 16 16 4 4 3 2.20.0.0" });
            try
            {
                Scan(machine);
                var ecat = List.device.Where(x => x.deviceType == d.DevType.EtherCAT).ToList();
                Device.CurrentDevice = ecat[0];
                Btn("rbBtnPMonitor").PerformClick();
                var pm = Window<formPMonitor>("PMonitor");
                Form.Get<ComboBox>(pm, "cmbAxis").SelectedIndex = 3;
                var tree = Window<formDevList>("DeviceList").tvwDevList;
                var node = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => Convert.ToInt32(n.Tag) == List.device.IndexOf(ecat[1]));
                main.tvDevList_NodeMouseClick(tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
                Pump(200);
                Form.Call(pm, "btnMonitor_Click");
                Drivers.Machine.Board("EtherCAT", 1).Axes[0].Torque = 42;
                Pump(200);
                var rows = Form.Get<ListView>(pm, "lvwItem").Items;
                Assert.Equal("42", rows[0].SubItems[2 + (int)formPMonitor.PMonSectID.Idle].Text);      // the idle axis's maximum torque
                Assert.NotEqual("0", Form.Get<Label>(pm, "lblDataCount").Text);
                pm.Close();
            }
            finally { File.Delete(machine); Scan(); }
        }

        // DR's screen drives the PCI pulse board (its external-switch moves): a cEIP board closes and hides it, the pulse
        // board shows it again.
        [Fact]
        public void Dr_IsForThePulseBoardOnly()
        {
            Scan();
            Device.CurrentDevice = List.device.First(x => x.deviceType == d.DevType.PCI_Pulse);
            Btn("rbBtnDr").PerformClick();
            var dr = Window<formExternalSwitch>("ExternalSwitch");
            Device.CurrentDevice = List.device.First(x => x.deviceType == d.DevType.cEIP);
            Assert.False(Btn("rbBtnDr").Visible);
            Assert.False(Btn("rbBtnDr").Checked);
            Assert.True(dr.IsDisposed);
            Device.CurrentDevice = List.device.First(x => x.deviceType == d.DevType.PCI_Pulse);
            Assert.True(Btn("rbBtnDr").Visible);
        }

        // Serial (here a cEIP serial module, as the settings' SerialModuleCount gives) opens its terminal on its setup
        // grid, at 9600 baud and 8 data bits.
        [Fact]
        public void Serial_OpensItsTerminalOnTheSetup()
        {
            AppSetup.serialModuleCount = 1;
            try { Scan(); } finally { AppSetup.serialModuleCount = 0; }
            var btn = Form.Get<RibbonPanel>(main, "rbPnlSerial").Items.OfType<RibbonButton>().First(b => b.Text == "Serial");
            btn.PerformClick();
            var serial = List.serialDevice[0];
            Assert.True(serial.Visible);
            var setup = Form.Get<PropertyGrid>(serial, "pgSetup").SelectedObject;
            Assert.Equal(new[] { "9600", "8" }, new[] { Form.Get<string>(setup, "BaudRate"), Form.Get<string>(setup, "DataBit") });
            btn.PerformClick();
            // a second terminal (Add opens it), then the first closed: the second's button hides and shows its own terminal
            Form.Get<RibbonPanel>(main, "rbPnlSerial").Items.OfType<RibbonButton>().Last().PerformClick();
            var second = List.serialDevice[1];
            var btn2 = main.serialBtnList[1];
            btn.PerformClick();
            serial.Close();
            Assert.Equal(new[] { second }, List.serialDevice);
            btn2.PerformClick();
            Assert.False(second.Visible);
            btn2.PerformClick();
            Assert.True(second.Visible);
            second.Close();
        }

        // A DI window closed by its own close box comes back on its ribbon button, reading again.
        [Fact]
        public void DiWindow_ClosedThenItsButton_ShowsItAgain()
        {
            Scan();
            var btn = Form.Get<System.Collections.Generic.List<RibbonButton>>(main, "diBtnList")[0];
            btn.PerformClick();
            var di = List.device.First(x => x.deviceType == d.DevType.PCI_Pulse).diList[0];
            di.Close();
            Assert.False(di.Visible);
            Assert.False(btn.Checked);
            btn.PerformClick();
            Assert.True(di.Visible);
            Assert.True(btn.Checked);
            Assert.True(Form.Get<Timer>(di, "t_Update").Enabled);
            di.Close();
        }

        // The pulse board's DI logic of every channel goes into the project file and comes back from it.
        [Fact]
        public void PulseDiLogic_IsSavedAndLoaded()
        {
            Scan();
            var di = List.device.First(x => x.deviceType == d.DevType.PCI_Pulse).diList[0];
            di[10].Logic = true;
            string file = Path.Combine(Path.GetTempPath(), "mb4-dilogic-" + Guid.NewGuid().ToString("N") + ".xml");
            var log = Logged(() => WithFile("rbBtnSave", file));
            Assert.DoesNotContain(log, e => e.Command == "cmmDiGetInputLogic" && e.ErrorCode != "-");
            di[10].Logic = false;
            WithFile("rbBtnLoad", file);
            Assert.True(di[10].Logic);
            di[10].Logic = false;
            File.Delete(file);
        }

        static void Pump(int ms)
        {
            for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end;) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
        }
    }
}

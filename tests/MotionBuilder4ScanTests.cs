using System.Linq;
using System.Windows.Forms;
using MotionBuilder4;
using Xunit;

namespace Tests
{
    // The jobs that rest on a scan of every board of the machine (the WMI stand-in's Plug-and-Play list).
    public partial class MotionBuilder4Tests
    {
        // Install lists the PCI boards of the Plug-and-Play list by the model their subsystem ID names.
        [Fact]
        public void Install_ListsTheBoards()
        {
            Btn("rbBtnDeviceInstall").PerformClick();
            var install = Application.OpenForms.OfType<formDeviceInstall>().Last();
            try
            {
                Form.Get<Button>(install, "btnScan").PerformClick();
                var rows = Form.Get<ListView>(install, "lvwDevList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text);
                Assert.Equal(new[] { "WELREDEX-LX508", "WELREDEX-LX530S", "WELREDEX-LX520", "WELREDEX-LX540/H", "WELREDEX-LX530", "WELREDEX-LX551",
                    "WELREDEX-LX412a", "WELREDEX-DX101", "WELREDEX-LX101", "WELREDEX-CP101" }, rows);
            }
            finally { install.Close(); }
        }

        // Servo lists the current board's axes (an MLink2 board: its servo nodes).
        [Fact]
        public void Servo_ListsTheAxesOfTheCurrentBoard()
        {
            Select(d.DevType.MLink2);
            if (!Btn("rbBtnServoTune").Checked) Btn("rbBtnServoTune").PerformClick();
            Assert.True(Btn("rbBtnServoTune").Checked);
            Assert.Equal(4, Form.Get<TreeView>(Window<formServoTune>("ServoTune"), "tvwAxisList").Nodes[0].Nodes.Count);
            Btn("rbBtnServoTune").Checked = false;   // unchecked, left open: a cEIP board chosen later closes it itself
        }
    }
}

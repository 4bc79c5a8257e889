using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ElvaVia;
using QualeRio.AddMonitor;
using Xunit;

namespace Tests
{
    // QualeRio's ESC tools: the register logger (Register), the slaves' ESC state and the interrupt monitor.
    public partial class QualeRioTests
    {
        // Register: each tick reads the checked registers of the checked axes from the board.
        [Fact]
        public void Register_ShowsTheBoardsCounters()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            MotionBoard.Cmm.StSetPosition(Axes.Axis.info.axisIndex, 0, 1234);
            var reg = Open<formReadRegister>("rbBtnRegister");
            var start = Form.Get<CheckBox>(reg, "chkStart");
            try
            {
                Form.Get<TreeView>(reg, "tvwRegister").Nodes.Find("35", true)[0].Checked = true;   // RCUN1: command position
                start.Checked = true;
                Form.Call(reg, "t_Register_Tick");
                Assert.Equal("1234", Form.Get<ListView>(reg, "lvwItem").Items[0].SubItems[2].Text);
            }
            finally { start.Checked = false; Close("rbBtnRegister"); }
        }

        // Register's file logging with no axis checked: the flush when it stops (on a pool thread) has no axis to name its
        // file by, and the program goes on (it ended the whole program).
        [Fact]
        public void Register_FileLoggingWithNoAxisStopsAndFlushes()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            var reg = Open<formReadRegister>("rbBtnRegister");
            var start = Form.Get<CheckBox>(reg, "chkStart");
            var buf = Form.Get<Label>(reg, "lblBuf2");
            try
            {
                foreach (TreeNode axis in Form.Get<TreeView>(reg, "tvwAxisList").Nodes[0].Nodes) axis.Checked = false;
                Form.Get<RadioButton>(reg, "rdoFile").Checked = true;
                start.Checked = true;
                Pump(() => buf.Text != "0");
                start.Checked = false;
                Pump(() => buf.Text == "0");
                System.Threading.Thread.Sleep(300);
                Form.DoEvents();
                Assert.Equal("0", buf.Text);
            }
            finally { start.Checked = false; Form.Get<RadioButton>(reg, "rdoMonitor").Checked = true; Close("rbBtnRegister"); }
        }

        // ESC state: the chip and the ports' links of a slave, read from its ESC registers; Prev wraps to the last slave.
        [Fact]
        public void EscState_ShowsTheSlavesChipAndLinks()
        {
            Scan();
            Select(DevType.EtherCAT);
            var esc = Open<formEscState>("rbBtnEscState");
            Label chip = Form.Get<Label>(esc, "lblESC"), link1 = Form.Get<Label>(esc, "lblLink1");
            try
            {
                Form.Call(esc, "UpdateESC");
                Assert.Equal("ET1100", chip.Text);
                Assert.Equal(Color.DarkOrange, link1.BackColor);    // port 1 goes on to the next slave
                Form.Call(esc, "btnPrv_Click");
                Form.Call(esc, "UpdateESC");
                Assert.Equal("[0x07] AB trigger module", Form.Get<Label>(esc, "lblSlaveName").Text);
                Assert.Equal("ET1200", chip.Text);
                Assert.Equal(Color.Gainsboro, link1.BackColor);     // the end of the line
                // a chip type the program does not know is shown by its number
                int type = 0x99, err = 0;
                ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteReg_A(WelredexSys.Device.ID, 7, 0, 1, ref type, ref err);
                Form.Call(esc, "UpdateESC");
                Assert.Equal("Unknown (0x99)", chip.Text);
            }
            finally { Close("rbBtnEscState"); }
        }

        // Interrupt: once started, each event of the checked axis that its mask lets through is listed.
        [Fact]
        public void Interrupt_ListsTheAxissEvents()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            var mon = Open<formInterruptMonitor>("rbBtnInterrupt");
            var setup = Form.Get<CheckBox>(mon, "chkSetup");
            try
            {
                Form.Get<CheckBox>(mon, "chkMask0").Checked = true;     // Normal stop
                setup.Checked = true;
                MotionBoard.Sim.RaiseEvent(Axes.Axis.info.axisIndex, 1);
                for (int i = 0; i < 10; i++) Form.DoEvents();
                var list = Form.Get<List<ListView>>(mon, "lvInterruptList")[0];
                Assert.Equal("Normal Stop", Assert.Single(list.Items.Cast<ListViewItem>()).SubItems[2].Text);
            }
            finally { setup.Checked = false; Close("rbBtnInterrupt"); }
        }
    }
}

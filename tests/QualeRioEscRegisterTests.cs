using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElvaVia;
using QualeRio.EtherCAT;
using Xunit;

namespace Tests
{
    // QualeRio's EtherCAT tools on the stand-ins' network: the Slaves screen's SDO write, the configurator's I/O map and
    // topology view, and the ESC button's register view.
    public partial class QualeRioTests
    {
        static Drivers.Slave EscRegisterSlave(int index) => Drivers.Machine.Board("EtherCAT", WelredexSys.Device.ID).Slaves[index];

        // A click on a slave in the EtherCAT tools' slave list (in index order): Slaves, ESC.
        static void ClickSlave(formSlaveList list, int slave) => list.SlaveChange(null, new TreeNodeMouseClickEventArgs(
            Form.Get<TreeView>(list, "tvwAxisList").Nodes[0].Nodes[0].Nodes[slave], MouseButtons.Left, 1, 0, 0));

        // Slaves, SDO, on the screen's slave: a hex value written at size 8 reads back whole (written8 checks the slave after the
        // write); one at size 4 as before.
        static void SdoEightAndFourByteHexValuesReadBack(formEcatSlaveRW rw, string index, string subIndex, Action written8)
        {
            TextBox value = Form.Get<TextBox>(rw, "tbxValue_SDO"), size = Form.Get<TextBox>(rw, "tbxSize_SDO");
            Form.Get<TextBox>(rw, "tbxIndex_SDO").Text = index;
            Form.Get<TextBox>(rw, "tbxSubIndex_SDO").Text = subIndex;
            size.Text = "8";
            value.Text = "0x0C01000000112233";
            Form.Call(rw, "btnWriteSDO_Click");
            written8();
            value.Text = "";
            Form.Call(rw, "btnReadSDO_Click");
            Assert.Equal("0xC01000000112233", value.Text);

            size.Text = "4";
            value.Text = "0x11223344";
            Form.Call(rw, "btnWriteSDO_Click");
            value.Text = "";
            Form.Call(rw, "btnReadSDO_Click");
            Assert.Equal("0x11223344", value.Text);
        }

        // Slaves, SDO: a hex value written at size 8 reaches the slave whole and reads back whole; one at size 4 as before.
        [Fact]
        public void Slaves_SdoWriteOfAnEightByteHexValue_ReadsBackWhole()
        {
            Scan();
            Select(DevType.EtherCAT);
            var rw = Open<formEcatSlaveRW>("rbBtnSlaveRW");
            try
            {
                ClickSlave(rw.slaveList, 1);
                SdoEightAndFourByteHexValuesReadBack(rw, "0x2000", "1", () => { });
            }
            finally { Close("rbBtnSlaveRW"); }
        }

        // Config, IoMap: the I/O modules' addresses are shown once prefixed, as 0x1005.
        [Fact]
        public void Config_IoMap_ShowsTheIoModulesAddresses()
        {
            Scan();
            Select(DevType.EtherCAT);
            var cfg = Open<formConfig_Main>("rbBtnConfig");
            bool custom = QualeRio.AppSetup.t.platforms.EtherCAT.Config.IsIoMapCustom;
            try
            {
                var shown = Form.Get<RibbonButton>(cfg, "rbBtnIsIoMapCustom");
                if (!shown.Checked) shown.PerformClick();
                Form.Get<RibbonButton>(cfg, "rbBtnIoMapCustom").PerformClick();
                var map = Form.Get<formConfig_IoMap>(cfg, "formIoMap");
                var addresses = new[] { "lvwDo", "lvwDi" }.SelectMany(l => Form.Get<ListView>(map, l).Items.Cast<ListViewItem>()).Select(i => i.SubItems[1].Text).ToList();
                Assert.NotEmpty(addresses);
                Assert.Contains(string.Format("0x{0:X}", EscRegisterSlave(5).PhysAddr), addresses);
                Assert.All(addresses, a => Assert.Matches("^0x[0-9A-F]+$", a));
            }
            finally { QualeRio.AppSetup.t.platforms.EtherCAT.Config.IsIoMapCustom = custom; Close("rbBtnConfig"); }
        }

        // Config, Topology: ten scans in a row with the topology view's timer ticking while each scan rebuilds the slave list.
        [Fact]
        public void Config_TenScansWithTheTopologyViewOpen_KeepTheProgramRunning()
        {
            Scan();
            Select(DevType.EtherCAT);
            var cfg = Open<formConfig_Main>("rbBtnConfig");
            var closer = new Timer { Interval = 20 };
            try
            {
                Form.Get<RibbonButton>(cfg, "rbBtnTopology").PerformClick();
                var topology = cfg.formTopology;
                topology.t_Topology.Interval = int.MaxValue;
                var tick = typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic);
                // a slow view: each box it adds waits (up to 100 ms) for the scan to change the slave list it walks
                Form.Get<FlowLayoutPanel>(topology, "panel").ControlAdded += (s, e) =>
                {
                    var slaves = Form.Get<List<SlaveInfo>>(topology, "Slaves");
                    var wait = System.Diagnostics.Stopwatch.StartNew();
                    for (int n = slaves.Count; slaves.Count == n && wait.ElapsedMilliseconds < 100;) System.Threading.Thread.Sleep(1);
                };
                // a scan's end may show its findings in a dialog: it is closed
                var findings = Form.Get<System.Windows.Forms.Form>(cfg, "formError");
                closer.Tick += (s, e) => { if (findings.Visible) findings.Close(); };
                closer.Start();
                // the log view, which holds up the scan at each entry it shows, stays out of the scans
                Log.LogAdded -= main.ucLogView.AddLibLog;
                for (int scan = 0; scan < 10; scan++)
                {
                    Form.Call(cfg, "rbBtnScan_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    var worker = Form.Get<System.ComponentModel.BackgroundWorker>(cfg, "worker_Scan");
                    while (worker.IsBusy)
                    {
                        try { tick.Invoke(topology.t_Topology, new object[] { EventArgs.Empty }); }
                        catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
                        Form.DoEvents();
                    }
                    Form.DoEvents();
                }
                tick.Invoke(topology.t_Topology, new object[] { EventArgs.Empty });
                Assert.False(cfg.IsDisposed);
                Assert.Equal(8, Form.Get<FlowLayoutPanel>(topology, "panel").Controls.Count);
            }
            finally { closer.Dispose(); Log.LogAdded -= main.ucLogView.AddLibLog; Log.LogAdded += main.ucLogView.AddLibLog; Close("rbBtnConfig"); }
        }

        // ESC: the selected slave's controller registers, read from its ESC; Read reads them again.
        [Fact]
        public void Esc_ShowsTheSelectedSlavesRegisters()
        {
            Scan();
            Select(DevType.EtherCAT);
            var esc = Open<formRegister>("rbBtnESC");
            try
            {
                var list = Form.Get<ListView>(esc, "lvwRegister");
                string Reg(string name) => list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == name).SubItems[2].Text;
                Assert.Equal("0x11", Reg("Type"));                                          // a drive's ET1100
                Assert.Equal(string.Format("0x{0:X4}", EscRegisterSlave(0).PhysAddr), Reg("Station Address"));
                ClickSlave(esc.slaveList, 7);
                Assert.Equal("0x12", Reg("Type"));                                          // the trigger module's ET1200
                Assert.Equal(string.Format("0x{0:X4}", EscRegisterSlave(7).PhysAddr), Reg("Station Address"));
                EscRegisterSlave(7).AlState = 8;
                Form.Get<Button>(esc, "btnRead").PerformClick();
                Assert.Equal("0x0008", Reg("AL Status"));
            }
            finally { Close("rbBtnESC"); }
        }
    }
}

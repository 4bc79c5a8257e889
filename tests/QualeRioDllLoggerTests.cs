using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ElvaVia;
using QualeRio.AddMonitor;
using QualeRio.MotionControl;
using Xunit;

namespace Tests
{
    // Motion View's DLL (the DLL logger, AddMonitor/formDllLogger) through frmMain's ribbon, on the stand-ins' EtherCAT network.
    public partial class QualeRioTests
    {
        static RibbonButton DllButton(formDllLogger f, string text) =>
            f.rbMenu.Tabs.SelectMany(t => t.Panels).SelectMany(p => p.Items).OfType<RibbonButton>().First(b => b.Text == text);

        // The functions of the rows the Simple view lists.
        static string[] SimpleFuncs(formDllLogger dll) =>
            dll.simpleViewer.dgvList.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<SimpleLog>().Select(r => r.Func).ToArray();

        // Open on a log saved with these lines, then a wait until the Simple view lists its last call.
        static void OpenSavedLog(formDllLogger dll, string file, string[] lines, string last)
        {
            File.WriteAllLines(file, lines);
            Assert.Equal(1, Form.ThroughFileDialog(() => DllButton(dll, "Open").PerformClick(), file));
            for (int i = 0; i < 300 && !SimpleFuncs(dll).Contains(last); i++)
            {
                Form.DoEvents();
                Thread.Sleep(10);
            }
        }

        // The memory log at level 4: a move made on the Single screen comes back from Dump in the Simple and Detail views.
        [Fact]
        public void DllLogger_ListsTheCallsTheProgramMakes()
        {
            Scan();
            Select(DevType.EtherCAT);
            var dll = Open<formDllLogger>("rbBtnDllLog");
            try
            {
                DllButton(dll, "Memory").PerformClick();
                DllButton(dll, "4 : All").PerformClick();
                Assert.Equal(4, dll.LogLevel);

                var single = Open<formSingleAxis>("rbBtnSingleAxis");
                Info_Axis axis = WelredexSys.Motion[1];
                Axes.Axis = axis;
                Press(Ctl(single, "btnRel"));
                Ctl(single, "tbxPos1").Text = "1500";
                Press(Ctl(single, "btnMoveP"));

                DllButton(dll, "Dump").PerformClick();
                var rows = Enumerable.Empty<SimpleLog>();
                for (int i = 0; i < 300 && !rows.Any(r => r.Func.StartsWith("ecmSxMot_Move")); i++)
                {
                    Form.DoEvents();
                    Thread.Sleep(10);
                    rows = dll.simpleViewer.dgvList.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<SimpleLog>().ToList();
                }
                var move = rows.First(r => r.Func.StartsWith("ecmSxMot_Move"));
                Assert.Equal(axis.ID.ToString(), move.AxisID);
                Assert.Equal(0, move.ErrorCode);
                Assert.Contains("ENTER " + move.Func + " (", dll.textViewer.rtbLog.Text);
            }
            finally
            {
                DllButton(dll, "0 : Disable").PerformClick();
                Close("rbBtnDllLog");
                CloseScreens();
                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "TelmeTroLibCfg.ini"));
            }
        }

        // Open reads a saved log into the Simple view: a call left open at the end of one log (its EXIT never written)
        // does not take the EXIT of the same call number in the next log opened, whose row shows its own error code.
        [Fact]
        public void DllLogger_OpenedLogShowsItsOwnErrorCodes()
        {
            Scan();
            Select(DevType.EtherCAT);
            var dll = Open<formDllLogger>("rbBtnDllLog");
            string enter = "<1> ENTER ecmSxMot_MoveStart (0x0, 1, 1500, &ErrCode)";
            string cut = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log"), next = cut.Replace(".log", "-next.log");
            File.WriteAllLines(cut, new[] { "[10:00:00.000] " + enter });
            File.WriteAllLines(next, new[] { "[10:00:01.000] " + enter, "[10:00:01.001] <1> EXIT ecmSxMot_MoveStart : ErrCode = -3" });
            try
            {
                var rows = Enumerable.Empty<SimpleLog>();
                foreach (var (file, time) in new[] { (cut, "10:00:00.000"), (next, "10:00:01.000") })
                {
                    Assert.Equal(1, Form.ThroughFileDialog(() => DllButton(dll, "Open").PerformClick(), file));
                    for (int i = 0; i < 300 && !rows.Any(r => r.Time == time); i++)
                    {
                        Form.DoEvents();
                        Thread.Sleep(10);
                        rows = dll.simpleViewer.dgvList.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<SimpleLog>().ToList();
                    }
                }
                Assert.Equal(-3, rows.Single().ErrorCode);
            }
            finally
            {
                Close("rbBtnDllLog");
                File.Delete(cut);
                File.Delete(next);
            }
        }

        // A saved log opened into the Simple view lists a call of the network itself (no axis) beside the axis's move, and
        // still lists it after the axis is unticked in the filter tree.
        [Fact]
        public void DllLogger_ListsTheNetworksOwnCallsAfterACheckChange()
        {
            Scan();
            Select(DevType.EtherCAT);
            var dll = Open<formDllLogger>("rbBtnDllLog");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            try
            {
                OpenSavedLog(dll, file, new[] { "[10:00:00.000] <1> ENTER ecmSEMG_GetState (0x0, &ErrCode)", "[10:00:00.001] <1> EXIT ecmSEMG_GetState : ErrCode = 0",
                    "[10:00:00.002] <2> ENTER ecmSxMot_MoveStart (0x0, 1, 1500, &ErrCode)", "[10:00:00.003] <2> EXIT ecmSxMot_MoveStart : ErrCode = 0" }, "ecmSxMot_MoveStart");
                Assert.Equal(new[] { "ecmSEMG_GetState", "ecmSxMot_MoveStart" }, SimpleFuncs(dll));
                var net = Form.Get<TreeView>(dll.filterViewer, "tvwSlave").Nodes.Cast<TreeNode>().Single(n => n.Text == "Net 0");
                net.Nodes.Cast<TreeNode>().Single(n => n.Text == "Axis 1").Checked = false;
                Form.DoEvents();
                Assert.Equal(new[] { "ecmSEMG_GetState" }, SimpleFuncs(dll));
            }
            finally
            {
                Close("rbBtnDllLog");
                File.Delete(file);
            }
        }

        // A saved log of the pulse board opened into the Simple view: its call with no axis (the device load) and the axis's
        // move are listed, and the filter tree holds the move's device.
        [Fact]
        public void DllLogger_OpenedPulseLogListsItsCallWithNoAxis()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            var dll = Open<formDllLogger>("rbBtnDllLog");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            try
            {
                OpenSavedLog(dll, file, new[] { "10:00:00.000 cmmGnDeviceLoad (1, 4) Enter", "10:00:00.000 cmmGnDeviceLoad (1, 4) Exit Return=0",
                    "10:00:00.001 cmmSxMoveStart (2, 700) Enter", "10:00:00.001 cmmSxMoveStart (2, 700) Exit Return=0" }, "cmmSxMoveStart");
                Assert.Equal(new[] { "cmmGnDeviceLoad", "cmmSxMoveStart" }, SimpleFuncs(dll));
                Assert.Equal(new[] { "Net 0" }, Form.Get<TreeView>(dll.filterViewer, "tvwSlave").Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
            finally
            {
                Close("rbBtnDllLog");
                File.Delete(file);
            }
        }

        // The pulse board's log at level 4 is followed as the board's driver writes it: the move shows in the Detail view
        // as it is made, and Dump lists it in the Simple view with its axis.
        [Fact]
        public void DllLogger_FollowsThePulseBoardsLog()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            var dll = Open<formDllLogger>("rbBtnDllLog");
            try
            {
                DllButton(dll, "4 : All").PerformClick();
                Assert.True(DllButton(dll, "Viewer").Checked);

                var single = Open<formSingleAxis>("rbBtnSingleAxis");
                Axes.Axis = WelredexSys.Motion[2];
                Press(Ctl(single, "btnRel"));
                Ctl(single, "tbxPos1").Text = "700";
                Press(Ctl(single, "btnMoveP"));
                for (int i = 0; i < 500 && !dll.textViewer.rtbLog.Text.Contains("cmmSxMoveStart (2, 700) Exit"); i++)
                {
                    Form.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.Contains("cmmSxMoveStart (2, 700) Enter", dll.textViewer.rtbLog.Text);
                for (int i = 0; i < 500 && !QualeRio.LazySingleTone<DllLogData>.t.logList.Any(l => l.Contains("cmmSxMoveStart (2, 700) Exit")); i++)
                {
                    Form.DoEvents();
                    Thread.Sleep(10);
                }

                DllButton(dll, "Dump").PerformClick();
                var rows = Enumerable.Empty<SimpleLog>();
                for (int i = 0; i < 300 && !rows.Any(r => r.Func == "cmmSxMoveStart"); i++)
                {
                    Form.DoEvents();
                    Thread.Sleep(10);
                    rows = dll.simpleViewer.dgvList.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<SimpleLog>().ToList();
                }
                var move = rows.Single(r => r.Func == "cmmSxMoveStart");
                Assert.Equal("2", move.AxisID);
                Assert.Equal(0, move.ErrorCode);
            }
            finally
            {
                DllButton(dll, "0 : Disable").PerformClick();
                Close("rbBtnDllLog");
                CloseScreens();
            }
        }
    }
}

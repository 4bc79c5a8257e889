using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using QualeRio;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    // QualeRio (004): the main window's Main tab, each job through frmMain's own handlers, on the driver stand-ins'
    // machine (stubs/Drivers/machine.txt) and the pulse board (stubs/MotionBoard). One main window serves all tests.
    public partial class QualeRioTests : IClassFixture<QualeRioTests.Window>
    {
        static frmMain main;

        public class Window : IDisposable
        {
            public Window()
            {
                RunnerFolder.Take();
                Board.Fresh(4);
                string dir = Path.GetDirectoryName(typeof(QualeRioTests).Assembly.Location);
                // the EtherCAT slaves' last configuration the program keeps (beside it and in the user's data): a scan
                // of the stand-ins' machine starts without one
                File.Delete(Path.Combine(Application.StartupPath, "Logs", "Config", "ConfigData.cpf"));
                File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DRAMERIX", "QualeRio", "ConfigData.cpf"));
                Environment.SetEnvironmentVariable("DRIVERS_MACHINE", Path.Combine(dir, "machine.txt"));
                // the program reads its module list from its own folder (here the runner's); its copy lies in QualeRio/ here,
                // since MotionBuilder4's Data/DeviceList.csv holds that path
                ElvaVia.List.moduleList.AddRange(File.ReadLines(Path.Combine(dir, "QualeRio", "DeviceList.csv")).Select(l => l.Split(',')));
                Drivers.Machine.Reset();
                main = Form.Open(new frmMain());
                StartStates = new[] { "rbBtnDevList", "rbBtnNavigator", "rbBtnLogView" }.Select(b => ((DockContent)Btn(b).Tag).DockState).ToArray();
            }

            // How the start docked the device list, navigator and log view (later tests move and close them).
            public static DockState[] StartStates;

            // The log view stays subscribed to the library's log (the program closes it only on exit): the next tests' log
            // entries would go to the closed window; the module list goes with the program.
            public void Dispose() { main.Close(); Log.LogAdded -= main.ucLogView.AddLibLog; ElvaVia.List.moduleList.Clear(); RunnerFolder.Give(); }
        }

        static RibbonButton Btn(string name) => Form.Get<RibbonButton>(main, name);

        static void Scan(string machine = null)
        {
            Drivers.Machine.Reset(machine);
            Btn("rbBtnDeviceLoad").PerformClick();
        }

        // The library log's entries while act runs.
        static List<LogInfo> Logged(Action act)
        {
            var seen = new List<LogInfo>();
            Action<LogInfo> h = seen.Add;
            ElvaVia.Log.LogAdded += h;
            try { act(); } finally { ElvaVia.Log.LogAdded -= h; }
            return seen;
        }

        // Runs a Save or Load button: its file dialog gets the path typed in and is confirmed.
        static void WithFile(string button, string path)
        {
            EmptyLog();
            Assert.Equal(1, Form.Modal(() => Btn(button).PerformClick(), dlg =>
            {
                for (int i = 0; i < 20; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                dlg.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".xml")).Text = path;
                dlg.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }));
        }

        // Screens and files are opened with an empty log view: the scan's rows and a polling screen's fill it, and under Mono a
        // full log view lays out all its rows on each entry, which held up the tests' pumping.
        static void EmptyLog() => main.ucLogView.lvLogView.Items.Clear();

        // A tool of the Main tab: its button opens the screen its Value names, in the button's Tag.
        static T Open<T>(string button) where T : class
        {
            EmptyLog();
            var btn = Btn(button);
            if (btn.Checked) btn.PerformClick();
            btn.PerformClick();
            Form.DoEvents();
            Assert.True(btn.Checked);
            return Assert.IsType<T>(btn.Tag);
        }

        [Fact]
        public void Scan_LoadsEveryBoardOfTheMachineIntoTheDeviceList()
        {
            Scan();
            var types = WelredexSys.Devices.Select(x => x.DeviceType).ToList();
            foreach (var t in new[] { DevType.PCI_Pulse, DevType.cEIP, DevType.RTEX, DevType.MLink2, DevType.MLink3, DevType.SSCNET3, DevType.EtherCAT, DevType.Soft_EtherCAT, DevType.CNet, DevType.DAQ_DX, DevType.DAQ_LX, DevType.DAQ_SD })
                Assert.Contains(t, types);
            Info_Dev ecat = WelredexSys.Devices.First(x => x.DeviceType == DevType.EtherCAT);
            Assert.Equal(8, ecat.slaveCount);
            Assert.Equal(4, ecat.Motion.AxisCount);
            var tree = ((formDevList)Btn("rbBtnDevList").Tag).tvwDevList;
            Assert.Equal(WelredexSys.Devices.Select(x => x.Name), tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Same(WelredexSys.Devices[0], WelredexSys.Device);
        }

        // The scan menu's platforms: with automatic scan off, only the checked ones load.
        [Fact]
        public void ScanOfTheCheckedPlatformsOnly()
        {
            var menu = Form.Get<ContextMenuStrip>(main, "cmsDevFind");
            AppSetup.t.platforms.AutoScan = false;
            try
            {
                foreach (ToolStripMenuItem item in menu.Items) item.Checked = item.Text == "EtherCAT";
                Form.Call(main, "cmsDevFind_Closed", new ToolStripDropDownClosedEventArgs(ToolStripDropDownCloseReason.CloseCalled));
                Scan();
                Assert.Equal(new[] { DevType.EtherCAT }, WelredexSys.Devices.Select(x => x.DeviceType).ToArray());
            }
            finally { AppSetup.t.platforms.AutoScan = true; Scan(); }
        }

        [Fact]
        public void ScanWithNoBoard_ListsNothing()
        {
            string empty = Path.GetTempFileName();
            try
            {
                Board.Fresh(0);
                Scan(empty);
                Assert.Empty(WelredexSys.Devices);
                Assert.Null(WelredexSys.Device);
                Assert.Empty(((formDevList)Btn("rbBtnDevList").Tag).tvwDevList.Nodes);
            }
            finally { File.Delete(empty); Board.Fresh(4); Scan(); }
        }

        // Save writes the devices' settings to the project file; Load puts them back: the axis names (shown in the device
        // list) and the axis settings on the board.
        [Fact]
        public void SaveThenLoad_RestoresTheAxisNamesAndSettings()
        {
            Scan();
            string file = Path.Combine(Path.GetTempPath(), "qualerio-project-" + Guid.NewGuid().ToString("N") + ".xml");
            var axis = (Info_Axis_Pulse)WelredexSys.Devices.First(x => x.DeviceType == DevType.PCI_Pulse).Motion.axisList[1];
            axis.AxisName = "Lift";
            axis.Output_Mode = 3;
            var di = (ElvaVia.IO.ChInfo_DIO)WelredexSys.Devices.First(x => x.DeviceType == DevType.PCI_Pulse).diList[0].chList[0];
            di.Logic = true;
            WithFile("rbBtnSave", file);
            Assert.Contains("Lift", File.ReadAllText(file));
            axis.AxisName = "Other";
            axis.Output_Mode = 0;
            di.Logic = false;
            WithFile("rbBtnLoad", file);
            Assert.Equal("Lift", axis.AxisName);
            Assert.Equal(3, axis.Output_Mode);     // read back from the board
            Assert.True(di.Logic);                 // saved as "True"
            di.Logic = false;
            Assert.Equal("Lift", AllNodes(((formDevList)Btn("rbBtnDevList").Tag).tvwDevList.Nodes).Single(n => n.Tag == axis).Text);
            File.Delete(file);
        }

        static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes)));

        [Fact]
        public void Update_ChecksTheUpdateDescriptionIntoTheWorkingFolder()
        {
            Form.Call(main, "rbBtnUpdate_Click");
            Assert.Equal(Environment.CurrentDirectory, AutoUpdaterDotNET.AutoUpdater.DownloadPath);
            Assert.EndsWith("UpdateInfo.xml", AutoUpdaterDotNET.AutoUpdater.AppCastURL);
        }

        // FW, Dev and Comm reset the selected device where its functions (the program's table by device) hold them: each
        // call reaches its board, which answers 0; with no device they log that they could not.
        [Fact]
        public void Resets_ResetTheSelectedDeviceOrLogTheFailure()
        {
            Scan();
            Select(DevType.SSCNET3);
            // the scan's version check stops at the library, looked for beside the runner here (the program's folder in a
            // run), before the table: its step runs on its own
            Form.Call(WelredexSys.Device, "SetSupportedFunction");
            var log = Logged(() => { foreach (string b in new[] { "rbBtnFwReset", "rbBtnDeviceReset", "rbBtnCommReset" }) Btn(b).PerformClick(); });
            Assert.Equal(new[] { "AdvFwSystemReset", "AdvFwSystemReset", "GnResetDevice", "GnResetComm" },
                log.Where(l => l.sender == WelredexSys.Device.Name && l.errorCode == 0).Select(l => l.title));
            WelredexSys.Device = null;
            log = Logged(() => Btn("rbBtnFwReset").PerformClick());
            Assert.Contains(log, l => l.details == "Reset Failed : Unsupported function");
            WelredexSys.Device = WelredexSys.Devices[0];
        }

        [Fact]
        public void Install_ListsEachPlatformsLibraryAndInstallsANewerOne()
        {
            Btn("rbBtnDeviceInstall").PerformClick();
            var ins = Application.OpenForms.OfType<QualeRio.Tool.formDeviceInstall>().Single();
            try
            {
                Assert.Contains(ins.lvwDevList.Items.Cast<ListViewItem>(), i => i.Text == "EtherCAT" && i.SubItems[1].Text == "Drivers.dll" && i.SubItems[2].Text != "None");
                ins.btnInstall.PerformClick();
                Assert.False(AppState.isDllLoadRequired);
            }
            finally { ins.Hide(); ins.Dispose(); foreach (var f in Application.OpenForms.OfType<System.Windows.Forms.Form>().Where(f => f.Opacity < 1).ToList()) f.Close(); }
        }

        static void Select(DevType type) => WelredexSys.Device = WelredexSys.Devices.First(x => x.DeviceType == type);

        static void Close(string button) { if (Btn(button).Checked) Btn(button).PerformClick(); }

        // Config: the EtherCAT configurator of the selected network, its slaves named from their ESI descriptions.
        [Fact]
        public void Config_ListsTheNetworksSlavesByTheirDescriptions()
        {
            Scan();
            Select(DevType.EtherCAT);
            var cfg = Open<QualeRio.EtherCAT.formConfig_Main>("rbBtnConfig");
            try
            {
                var names = Form.Get<TreeView>(cfg, "tvwSlave").Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
                Assert.Equal(8, names.Count);
                Assert.Equal("#00  [1001h] Servo drive", names[0]);
                Assert.Equal("#05  [1006h] I/O module 16DI/16DO", names[5]);
            }
            finally { Close("rbBtnConfig"); }
        }

        // The configurator closes itself when the selected device is not EtherCAT: the click is logged, nothing stays open.
        [Fact]
        public void Config_OfANonEtherCATDevice_ClosesAndLogs()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            var log = Logged(() => Btn("rbBtnConfig").PerformClick());
            Assert.False(Btn("rbBtnConfig").Checked);
            Assert.Contains(log, l => l.title == "Config_Click");
            Assert.Empty(QualeRio.FormManager.T.dockPanel.FloatWindows.Where(w => w.Visible));
            // nor in the dock panel: a layout saved with it could not be loaded again
            Assert.DoesNotContain(QualeRio.FormManager.T.dockPanel.Contents, c => c is QualeRio.EtherCAT.formConfig_Main);
        }

        [Fact]
        public void Slaves_ListsTheEtherCATSlavesToReadAndWrite()
        {
            Scan();
            Select(DevType.EtherCAT);
            var rw = Open<QualeRio.EtherCAT.formEcatSlaveRW>("rbBtnSlaveRW");
            try
            {
                var tree = Form.Get<TreeView>(rw.slaveList, "tvwAxisList");
                var net = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First();
                Assert.Equal(8, net.Nodes.Count);
            }
            finally { Close("rbBtnSlaveRW"); }
        }

        [Fact]
        public void AlarmH_and_FW_OpenOnTheEtherCATNetwork()
        {
            Scan();
            Select(DevType.EtherCAT);
            Assert.DoesNotContain(Logged(() => Open<QualeRio.EtherCAT.formAlarmHistory>("rbBtnAlarmHistory")), l => l.errorCode < 0 && l.title == "InitForm");
            Close("rbBtnAlarmHistory");
            Form.Call(WelredexSys.Device, "CompareVersion");   // the scan's version step past the library (see Resets_)
            var fw = Open<QualeRio.Main.Tool.formFirmUp>("rbBtnFwUpdater");
            Assert.Contains(Form.Get<TreeView>(fw, "tvwDevice").Nodes.Cast<TreeNode>(), n => n.Text == "EtherCAT");
            // the network's board firmware (machine.txt)
            Assert.Contains(Form.Get<ListView>(fw, "lvwItem").Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "FW Version" && i.SubItems[2].Text == Drivers.Machine.Board("EtherCAT", 0).Fw.ToString());
            Close("rbBtnFwUpdater");
        }

        // DSP names a screen (AddMonitor.formDSP) that the source does not hold: the click logs it and unchecks.
        [Fact]
        public void Dsp_NamesAMissingScreen_TheClickLogsIt()
        {
            var log = Logged(() => Btn("rbBtnDSP").PerformClick());
            Assert.False(Btn("rbBtnDSP").Checked);
            Assert.Contains(log, l => l.title == "DSP_Click" && l.errorString.Contains("formDSP"));
        }

        [Fact]
        public void Dlls_ListsTheLoadedDriverLibraries()
        {
            Scan();
            var finder = Open<QualeRio.Tool.formDllFinder>("rbBtnDllFinder");
            finder.btnScan.PerformClick();
            Assert.Contains(finder.lvwItem.Items.Cast<ListViewItem>(), i => i.Text == "Drivers.dll");
            Btn("rbBtnDllFinder").PerformClick();
        }
    }
}

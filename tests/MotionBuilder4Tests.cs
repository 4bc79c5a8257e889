using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MotionBuilder4;
using Xunit;

namespace Tests
{
    // MotionBuilder4 (004): the Main tab's jobs through their ribbon buttons, on the driver stand-ins' machine (the PCI boards
    // come from the WMI stand-in's Plug-and-Play list). A scan makes the first NEMO board (MLink2) the current one.
    // One main window serves all.
    public partial class MotionBuilder4Tests : IClassFixture<MotionBuilder4Tests.MainWindow>
    {
        static frmMain main;

        // Opened with the machine and data files beside the tests. The program keeps its state in its start folder (here
        // the runner's): that goes before and after, so each run is a first start.
        public class MainWindow : IDisposable
        {
            public MainWindow()
            {
                RunnerFolder.Take();
                Clean();
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "ProjectData"));   // where Save and Load open (shipped beside the program)
                string dir = Path.GetDirectoryName(typeof(MotionBuilder4Tests).Assembly.Location);
                // the tables and layouts the program reads beside itself (Data\ServoParam, Data\VersionCompability, Style)
                foreach (string f in new[] { "ServoParam", "VersionCompability" }.SelectMany(x => Directory.GetFiles(Path.Combine(dir, "Data", x)))
                    .Concat(Directory.GetFiles(Path.Combine(dir, "Style"))))
                {
                    string to = Path.Combine(Application.StartupPath, f.Substring(dir.Length + 1));
                    Directory.CreateDirectory(Path.GetDirectoryName(to));
                    File.Copy(f, to, true);
                }
                Environment.SetEnvironmentVariable("DRIVERS_MACHINE", Path.Combine(dir, "machine.txt"));
                List.infoList.AddRange(File.ReadLines(Path.Combine(dir, "Data", "infoList.csv")).Skip(1).Select(l => l.Split(',')));
                List.moduleList.AddRange(File.ReadLines(Path.Combine(dir, "MotionBuilder4", "DeviceList.csv")).Select(l => l.Split(',')));
                Drivers.Machine.Reset();
                Board.Fresh();      // the pulse board of this run
                main = Form.Open(new frmMain());
            }

            // State threads stop first (as on closing, which would save the layout); disposing a document throws under Mono.
            public void Dispose()
            {
                v.isLoadComplete = false;
                System.Threading.Thread.Sleep(200);
                try { main.Dispose(); } catch (NullReferenceException) { }
                Clean();
                RunnerFolder.Give();
            }

            static void Clean()
            {
                foreach (string d in new[] { "ProjectData", "Style", "Logs", @"Data\ServoParam", @"Data\VersionCompability" })
                    if (Directory.Exists(Path.Combine(Application.StartupPath, d))) Directory.Delete(Path.Combine(Application.StartupPath, d), true);
            }
        }

        static RibbonButton Btn(string name) => Form.Get<RibbonButton>(main, name);

        static T Window<T>(string field) => Form.Get<T>(main, field);

        static void Scan(string machine = null)
        {
            Drivers.Machine.Reset(machine);
            Btn("rbBtnDeviceLoad").PerformClick();
        }

        // The log's entries (all levels) while act runs.
        static List<LogEventArgs> Logged(Action act)
        {
            var seen = new List<LogEventArgs>();
            LogEventHandler h = (s, e) => seen.Add(e);
            int level = ucLogView.sLog.logLevel;
            ucLogView.sLog.logLevel = 4;
            Log.OnOccurredLogHandler += h;
            try { act(); } finally { Log.OnOccurredLogHandler -= h; ucLogView.sLog.logLevel = level; }
            return seen;
        }

        // Runs a Save or Load button: a few ticks after its file dialog is up, the path is typed in and confirmed.
        static void WithFile(string button, string path) => WithFile(() => Btn(button).PerformClick(), path);

        static void WithFile(Action open, string path)
        {
            int ticks = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var up = Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible).ToList();
                // a message box over the dialog (Mono's, when its last folder is gone) is answered first
                foreach (var box in up.Where(f => !f.Controls.OfType<ComboBox>().Any())) box.Close();
                var dlg = up.FirstOrDefault(f => f.Controls.OfType<ComboBox>().Any());
                if (dlg == null || ++ticks < 3) return;
                if (ticks == 3)
                {
                    dlg.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".xml") || c.Text.EndsWith(".config")).Text = path;
                    dlg.BeginInvoke(new Action(dlg.Controls.OfType<Button>().First(c => c.Text == "Save" || c.Text == "Open").PerformClick));
                }
                // still up a second after its click (a message box refused the path): it closes, the test fails and does not hang
                else if (ticks > 12) dlg.Close();
            };
            timer.Start();
            try { open(); } finally { timer.Dispose(); }
        }

        // After a scan: the board of a bus becomes the current one.
        static DeviceInfo Select(d.DevType type)
        {
            Scan();
            return Device.CurrentDevice = List.device.First(x => x.deviceType == type);
        }

        [Fact]
        public void Scan_ListsTheBoardsTheirNodesAndAxes()
        {
            Scan();
            var roots = Window<formDevList>("DeviceList").tvwDevList.Nodes.Cast<TreeNode>().ToList();
            Assert.Equal(new[] { "cEIP", "C-Net", "DAQ", "Network Motion", "Pulse Motion" }, roots.Select(n => n.Text));
            Assert.Equal("[0] WELREDEX-LX508", roots[4].Nodes[0].Text);
            Assert.Equal("[00] ceMC04P", roots[0].Nodes[0].Nodes[0].Text);
            Assert.Equal(new[] { "[0]  DasLX #0", "[0]  DAQ #0", "[0]  DX #0" }, roots[2].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "[0] WELREDEX-LX530S (MLink2)", "[3] WELREDEX-LX530 (MLink3)", "[1] WELREDEX-LX520 (RTEX)",
                "[2] WELREDEX-LX540 (SSCNET3)", "[0] COMI-LX551 (EtherCAT)" }, roots[3].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.All(List.device.Where(x => x.deviceType > d.DevType.PCI_Pulse && x.deviceType <= d.DevType.EtherCAT), x => Assert.Equal(4, x[0].AxisCount));
            Assert.Same(List.device[0], Device.CurrentDevice);
        }

        [Fact]
        public void ScanWithNoFieldBusBoard_ListsThePulseBoardOnlyAndLogsTheFailedLoad()
        {
            string empty = Path.GetTempFileName();
            try
            {
                var log = Logged(() => Scan(empty));
                Assert.All(List.device, x => Assert.Equal(d.DevType.PCI_Pulse, x.deviceType));
                Assert.Equal("Pulse Motion", Assert.Single(Window<formDevList>("DeviceList").tvwDevList.Nodes.Cast<TreeNode>()).Text);
                Assert.Contains(log, e => e.Command == "ceGnLoad" && e.ErrorCode == Drivers.Machine.ERR_NOT_LOADED.ToString());
            }
            finally { File.Delete(empty); Scan(); }
        }

        // Save writes the axes' settings to the project file; Load puts them back.
        [Fact]
        public void SaveThenLoad_RestoresTheAxisNames()
        {
            Scan();
            string file = Path.Combine(Path.GetTempPath(), "mb4-project-" + Guid.NewGuid().ToString("N") + ".xml");
            AxisInfo axis = List.device[0][0][1];
            axis.AxisName = "Lift";
            WithFile("rbBtnSave", file);
            Assert.Contains("<AxisName>Lift</AxisName>", File.ReadAllText(file));
            axis.AxisName = "Other";
            WithFile("rbBtnLoad", file);
            Assert.Equal("Lift", axis.AxisName);
            File.Delete(file);
        }

        [Fact]
        public void LoadOfABadFile_IsLoggedAndChangesNothing()
        {
            Scan();
            string file = Path.Combine(Path.GetTempPath(), "mb4-bad-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, "not a project file");
            AxisInfo axis = List.device[0][0][0];
            axis.AxisName = "Kept";
            var log = Logged(() => WithFile("rbBtnLoad", file));
            Assert.Equal("Kept", axis.AxisName);
            Assert.Contains(log, e => e.Command == "rbBtnLoad_Click");
            File.Delete(file);
        }

        // List closes its window when unchecked and opens it again with the scan's tree; Log shows the log's entries.
        [Fact]
        public void ListAndLog_ShowTheScanAndTheEntries()
        {
            Scan();
            Btn("rbBtnDevList").PerformClick();
            Assert.False(Btn("rbBtnDevList").Checked);
            Btn("rbBtnDevList").PerformClick();
            Assert.True(Window<formDevList>("DeviceList").Visible);
            Assert.Equal(5, Window<formDevList>("DeviceList").tvwDevList.Nodes.Count);
            ucLogView.sLog.Add("Main", "Test", "shown", Log.MESSAGE, 0);
            ListView rows = Window<ucLogView>("ucLogView").lvLogView;
            Assert.Same(Window<formLogView>("LogView"), rows.FindForm());
            Assert.Equal("shown", rows.Items[rows.Items.Count - 1].SubItems[4].Text);
        }

        // List on a cEIP board: a click on the Daemon row of its versions (no compatibility cell) does nothing.
        [Fact]
        public void List_ClickOnTheDaemonRowOfACeipBoard_DoesNothing()
        {
            Select(d.DevType.cEIP);
            var list = Window<formDevList>("DeviceList");
            list.UpdateVersion(Device.CurrentDevice);
            var rows = Form.Get<ListView>(list, "lvwVersion");
            rows.Items.Cast<ListViewItem>().First(r => r.SubItems[1].Text == "Daemon").Focused = true;
            Form.Call(list, "lvwVersion_Click");
        }

        [Fact]
        public void Navi_ShowsTheHelpOfTheHoveredMenu()
        {
            Scan();
            if (!Btn("rbBtnNavigator").Checked) Btn("rbBtnNavigator").PerformClick();
            NaviInfo.InfoUpdate("Project");
            var texts = Window<formNavigator>("Navigator").tlpNavi.Controls.Cast<Control>().Select(c => c.Text).ToList();
            Assert.Contains("Menu", texts);
            Assert.Contains(texts, t => t.Contains("WorkData"));
        }

        // Dev resets the current board: a cEIP node by ceGnResetNode, a NEMO board by GnResetDevice; FW and Comm are
        // NEMO's only (their buttons show for NEMO boards).
        [Fact]
        public void Resets_CallTheBoardsResetFunctions()
        {
            Select(d.DevType.cEIP);
            Assert.Contains(Logged(() => Btn("rbBtnDeviceReset").PerformClick()), e => e.Command == "ceGnResetNode" && e.ErrorCode == "-");
            Select(d.DevType.SSCNET3);
            Assert.True(Btn("rbBtnFwReset").Visible && Btn("rbBtnCommReset").Visible);
            var log = Logged(() => { Btn("rbBtnFwReset").PerformClick(); Btn("rbBtnDeviceReset").PerformClick(); Btn("rbBtnCommReset").PerformClick(); });
            Assert.Equal(new[] { "AdvFwSystemReset", "GnResetDevice", "GnResetComm" }, log.Select(e => e.Command));
        }

        // CMD runs a driver function of the current board typed on its prompt line.
        [Fact]
        public void Cmd_RunsTheTypedDriverFunction()
        {
            Select(d.DevType.cEIP);
            Btn("rbBtnCmd").PerformClick();
            var cmd = Window<formCMD>("CmdControl");
            var box = Form.Get<RichTextBox>(cmd, "rtbCmd");
            box.Text = "〉cemSxMoveTo(2, 1500, 1)\n";
            Form.Call(cmd, "rtbCmd_KeyUp", new KeyEventArgs(Keys.Return));
            Assert.Equal(1500, Drivers.Machine.Board("cEIP", 0).Axes[2].Command);
        }

        // FW shows the NEMO board's type and firmware version.
        [Fact]
        public void Fw_ShowsTheNemoBoardsFirmware()
        {
            DeviceInfo nemo = Select(d.DevType.SSCNET3);
            Btn("rbBtnFwUpdater").PerformClick();
            ListView fw = Form.Get<ListView>(Window<formFirmUp>("FwUpdater"), "lvwList");
            Assert.Equal("SSCNET3", fw.Items[0].SubItems[2].Text);
            Assert.Equal(nemo.ver_Fw, fw.Items[1].SubItems[2].Text);
            Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", nemo.ver_Fw);
        }
    }
}

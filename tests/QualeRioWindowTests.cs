using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ElvaVia;
using QualeRio;
using QualeRio.Main.Setup;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    // The main window itself: Update, the Setup orb, the IO tab's menu, the device list's firmware, Comm on CNet and the tray.
    public partial class QualeRioTests
    {
        // A press of the ribbon as the mouse makes it, at a point of the ribbon.
        static void ClickRibbonAt(Ribbon rb, MouseButtons button, Point p)
        {
            var e = new MouseEventArgs(button, 1, p.X, p.Y, 0);
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Ribbon).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rb, new object[] { e });
            Form.DoEvents();
        }

        // Update reads the description the stand-in's setting points at: a newer version is asked for and its file
        // downloaded into the working folder; an older one asks nothing and downloads nothing.
        [Fact]
        public void Update_DownloadsANewerVersionOnlyAndAsksFirst()
        {
            string dir = Path.Combine(Path.GetTempPath(), "qualerio-update-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string Describe(string version)
            {
                string setup = Path.Combine(dir, "QualeRioSetup-" + version + ".zip");
                File.WriteAllText(setup, "setup " + version);
                string xml = Path.Combine(dir, version + ".xml");
                File.WriteAllText(xml, $"<item><version>{version}</version><url>{new Uri(setup)}</url></item>");
                return xml;
            }
            string Downloaded(string version) => Path.Combine(Environment.CurrentDirectory, "QualeRioSetup-" + version + ".zip");
            try
            {
                Environment.SetEnvironmentVariable("AUTOUPDATER_APPCAST", Describe("9.1.0.0"));
                string asked = null;
                Assert.Equal(1, Form.Modal(() => { Btn("rbBtnUpdate").PerformClick(); Pump(() => File.Exists(Downloaded("9.1.0.0")) && File.ReadAllText(Downloaded("9.1.0.0")) != ""); },
                    box => { asked = Form.BoxText(box); box.DialogResult = DialogResult.Yes; }));
                Assert.Contains("9.1.0.0", asked);
                Assert.Equal("setup 9.1.0.0", File.ReadAllText(Downloaded("9.1.0.0")));

                Environment.SetEnvironmentVariable("AUTOUPDATER_APPCAST", Describe("0.9.0.0"));
                var waited = System.Diagnostics.Stopwatch.StartNew();
                Assert.Equal(0, Form.Modal(() => { Btn("rbBtnUpdate").PerformClick(); Pump(() => waited.ElapsedMilliseconds > 2000); }));
                Assert.False(File.Exists(Downloaded("0.9.0.0")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("AUTOUPDATER_APPCAST", null);
                File.Delete(Downloaded("9.1.0.0"));
                Directory.Delete(dir, true);
            }
        }

        // On a new machine (a working folder with no Windows folder, a user with no settings of the library in his own
        // folder) the Setup orb opens once the devices are loaded, and the EtherCAT IP page's settings saved with Apply are
        // read back when it opens again.
        [Fact]
        public void SetupOrb_OnANewMachine_OpensAndReadsBackItsSavedSettings()
        {
            string oldDir = Environment.CurrentDirectory, oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            string machine = Path.Combine(Path.GetTempPath(), "qualerio-machine-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(machine);
            var rb = Form.Get<Ribbon>(main, "rbMenu");
            formSetup_EtherCAT_IP OpenPage()
            {
                ClickRibbonAt(rb, MouseButtons.Left, new Point(20, 10));
                var setup = Assert.IsType<formSetup>(Form.Get<System.Windows.Forms.Form>(main, "Setup_Main"));
                Assert.True(setup.Visible);
                return Form.Get<List<System.Windows.Forms.Form>>(setup, "pages").OfType<formSetup_EtherCAT_IP>().Single();
            }
            try
            {
                Environment.CurrentDirectory = machine;
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(machine, "home", ".config"));
                Scan();
                var page = OpenPage();
                Assert.Equal("4000", Form.Get<TextBox>(page, "tbxDcDelay").Text);
                Form.Get<TextBox>(page, "tbxDcDelay").Text = "4500";
                Form.Get<TextBox>(page, "tbxMasterIP").Text = "10.1.2.3";
                Assert.Equal(0, Form.Modal(() => page.ParentForm.Controls.OfType<Button>().Single(b => b.Text == "Apply").PerformClick()));
                page.ParentForm.Close();
                page = OpenPage();
                Assert.Equal("4500", Form.Get<TextBox>(page, "tbxDcDelay").Text);
                Assert.Equal("10.1.2.3", Form.Get<TextBox>(page, "tbxMasterIP").Text);
                page.ParentForm.Close();
            }
            finally
            {
                Form.Get<System.Windows.Forms.Form>(main, "Setup_Main")?.Close();
                Environment.CurrentDirectory = oldDir;
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
                Directory.Delete(machine, true);
            }
        }

        // A right click on the IO tab's DI panel opens the panel menu; unticking Digital Out hides the DO panel when the
        // menu closes, ticking it shows it again.
        [Fact]
        public void IoTab_RightClickOpensThePanelMenu_WhichHidesAndShowsTheDoPanel()
        {
            Scan();
            var rb = Form.Get<Ribbon>(main, "rbMenu");
            var menu = Form.Get<ContextMenuStrip>(main, "cmsIO");
            var digitalOut = Form.Get<ToolStripMenuItem>(main, "digitalOutToolStripMenuItem");
            var tab = Form.Get<RibbonTab>(main, "rbTabIO");
            RibbonTab was = rb.ActiveTab;
            try
            {
                Rectangle at = Form.Get<Rectangle>(tab, "Bounds");
                ClickRibbonAt(rb, MouseButtons.Left, new Point(at.X + at.Width / 2, at.Y + at.Height / 2));
                Assert.Same(tab, rb.ActiveTab);
                rb.Refresh();
                Form.DoEvents();
                Rectangle di = Form.Get<Rectangle>(Form.Get<RibbonPanel>(main, "rbPnlDi"), "Bounds");
                foreach (bool tick in new[] { false, true })
                {
                    ClickRibbonAt(rb, MouseButtons.Right, new Point(di.X + 10, di.Bottom - 5));
                    Assert.True(menu.Visible);
                    digitalOut.PerformClick();
                    Assert.Equal(tick, digitalOut.Checked);
                    menu.Close();
                    Assert.Equal(tick, Form.Get<RibbonPanel>(main, "rbPnlDo").Visible);
                    Assert.True(Form.Get<RibbonPanel>(main, "rbPnlDi").Visible);
                }
            }
            finally { menu.Close(); rb.ActiveTab = was; rb.Invalidate(); }
        }

        // The device list shows the cEIP board's firmware as the machine file gives it.
        [Fact]
        public void DeviceList_ShowsTheCeipFirmwareOfTheMachineFile()
        {
            string machine = Path.GetTempFileName();
            File.WriteAllLines(machine, File.ReadLines(Environment.GetEnvironmentVariable("DRIVERS_MACHINE")).Select(l => l.StartsWith("cEIP") ? l + "  2.31.0.0" : l));
            try
            {
                Scan(machine);
                Select(DevType.cEIP);
                // the scan's version check stops at the library, looked for beside the runner here: its firmware step runs on its own
                Form.Call(WelredexSys.Device, "CompareVersion");
                var list = (formDevList)Btn("rbBtnDevList").Tag;
                list.tvwDevList.SelectedNode = null;
                list.tvwDevList.SelectedNode = list.tvwDevList.Nodes.Cast<TreeNode>().Single(n => n.Tag == WelredexSys.Device);
                Assert.Equal(new[] { "Firmware", "2.31.0.0" }, list.lvwVersion.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(2).Select(s => s.Text));
            }
            finally { File.Delete(machine); Scan(); }
        }

        // Comm on a CNet board resets its ring, Dev the device; both answer 0.
        [Fact]
        public void CommOnCNet_ResetsTheRing_DevTheDevice()
        {
            Scan();
            Select(DevType.CNet);
            // the scan's version check stops at the library, looked for beside the runner here, before the table: its step runs on its own
            Form.Call(WelredexSys.Device, "SetSupportedFunction");
            var log = Logged(() => { Btn("rbBtnCommReset").PerformClick(); Btn("rbBtnDeviceReset").PerformClick(); });
            Assert.Equal(new[] { "cmnGnResetRing", "cmnGnResetDevice" }, log.Where(l => l.sender == WelredexSys.Device.Name && l.errorCode == 0).Select(l => l.title));
            WelredexSys.Device = WelredexSys.Devices[0];
        }

        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11")] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11")] static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, IntPtr[] data, int count);
        [DllImport("libX11")] static extern int XDeleteProperty(IntPtr display, IntPtr window, IntPtr property);

        // What the window manager does (Xvfb runs none): minimising marks the window hidden (_NET_WM_STATE_HIDDEN), and the
        // mark goes once the window is withdrawn.
        static void SetMinimisedByTheWindowManager(System.Windows.Forms.Form f, bool minimised)
        {
            var hwnd = typeof(Control).Assembly.GetType("System.Windows.Forms.Hwnd");
            object h = hwnd.GetMethod("ObjectFromHandle", BindingFlags.Static | BindingFlags.Public).Invoke(null, new object[] { f.Handle });
            var window = (IntPtr)hwnd.GetProperty("WholeWindow").GetValue(h);
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            IntPtr state = XInternAtom(display, "_NET_WM_STATE", false);
            if (minimised) XChangeProperty(display, window, state, (IntPtr)4, 32, 0, new[] { XInternAtom(display, "_NET_WM_STATE_HIDDEN", false) }, 1);
            else XDeleteProperty(display, window, state);
            XCloseDisplay(display);
        }

        // Minimised, the window and its float windows hide and the tray icon shows; a double click on the icon brings them back.
        [Fact]
        public void Minimise_HidesTheWindowAndItsFloatWindowsIntoTheTray()
        {
            var logView = (DockContent)Btn("rbBtnLogView").Tag;
            DockState was = logView.DockState;
            var tray = Form.Get<NotifyIcon>(main, "trayIcon");
            try
            {
                logView.DockState = DockState.Float;
                var floats = FormManager.T.dockPanel.FloatWindows.Where(w => w.Visible).ToList();
                Assert.Contains(logView.Pane.FloatWindow, floats);
                SetMinimisedByTheWindowManager(main, true);
                Pump(() => !main.Visible);
                Assert.False(main.Visible);
                Assert.All(floats, w => Assert.False(w.Visible));
                Assert.True(tray.Visible);

                SetMinimisedByTheWindowManager(main, false);
                for (int i = 0; i < 30; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                Form.Call(main, "trayIcon_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Pump(() => main.Visible);
                Assert.True(main.Visible);
                Assert.All(floats, w => Assert.True(w.Visible));
                Assert.False(tray.Visible);
            }
            finally
            {
                SetMinimisedByTheWindowManager(main, false);
                main.Show();
                main.WindowState = FormWindowState.Normal;
                tray.Visible = false;
                logView.DockState = was;
                Form.DoEvents();
            }
        }
    }
}

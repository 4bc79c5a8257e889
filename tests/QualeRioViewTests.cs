using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using QualeRio;
using QualeRio.AddMonitor;
using static ElvaVia.Item;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    // QualeRio's Motion View and Style tabs, through frmMain's own buttons.
    public partial class QualeRioTests
    {
        // AlMonitor lists the EtherCAT network's slaves with their AL state whatever device is current (the column was
        // left out with another device, and each tick failed on it).
        [Fact]
        public void AlMonitor_ShowsTheSlavesAlStateWithThePulseBoardCurrent()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            var mon = Open<formAlMonitor>("rbBtnAlMonitor");
            try
            {
                // the 50 ms poll logs each slave's reads: under Mono the log view's layout takes longer than that, and the
                // test's own pumping would never end; the test runs the ticks itself
                Form.Get<Timer>(mon, "t_AlState").Interval = 600000;
                Pump(() => Form.Get<bool>(mon, "isInitCompt"));
                var log = Logged(() => Form.Call(mon, "t_AlState_Tick"));
                Assert.DoesNotContain(log, l => l.title == "t_AlState_Tick");
                Assert.Equal(6, mon.lvwAlState.Items.Count);
                Assert.All(mon.lvwAlState.Items.Cast<ListViewItem>(), i => Assert.Equal("OP", i.SubItems[3].Text));
            }
            finally { Close("rbBtnAlMonitor"); }
        }

        // EscState opened beside NetState follows NetState's selected slave in a window of its own.
        [Fact]
        public void EscState_OpensBesideNetState()
        {
            Scan();
            Select(DevType.EtherCAT);
            var net = Open<QualeRio.EtherCAT.formConfig_Topology>("rbBtnNetState");
            try
            {
                var esc = Open<formEscState>("rbBtnEscState");
                Assert.Same(net, Form.Get<QualeRio.EtherCAT.formConfig_Topology>(esc, "pf"));
                Assert.Equal(DockState.Float, esc.DockState);
                Assert.Same(net.Pane.FloatWindow, esc.Pane.FloatWindow);
            }
            finally { Close("rbBtnEscState"); Close("rbBtnNetState"); }
        }

        // Runs a Style Save or Load button: its file dialog gets the path typed in and is confirmed.
        static void WithStyleFile(string button, string path)
        {
            Assert.Equal(1, Form.Modal(() => Btn(button).PerformClick(), dlg =>
            {
                for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                dlg.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".config") || c.Text == "").Text = path;
                dlg.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }));
        }

        // Style Save keeps the screens' layout; Load closes the screens and opens the saved ones again where they were.
        [Fact]
        public void StyleSaveThenLoad_BringsTheSameScreensBack()
        {
            string file = Path.Combine(Path.GetTempPath(), "qualerio-style-" + Guid.NewGuid().ToString("N") + ".config");
            string[] buttons = { "rbBtnDevList", "rbBtnNavigator", "rbBtnLogView" };
            try
            {
                var states = buttons.Select(b => ((DockContent)Btn(b).Tag).DockState).ToArray();
                WithStyleFile("rbBtnStyleSave", file);
                WithStyleFile("rbBtnStyleLoad", file);
                Assert.All(buttons, b => Assert.True(Btn(b).Checked, b));
                Assert.Equal(states, buttons.Select(b => ((DockContent)Btn(b).Tag).DockState).ToArray());
                Assert.All(buttons, b => Assert.False(((DockContent)Btn(b).Tag).IsDisposed));
            }
            finally { File.Delete(file); }
        }

        // Each theme button sets the dock panel's theme and the colours of its Style\<mode>.ini (shipped beside the program).
        [Fact]
        public void ThemeButtons_SetTheDockThemeAndColours()
        {
            string style = Path.Combine(Application.StartupPath, "Style");
            Directory.CreateDirectory(style);
            foreach (string f in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(QualeRioTests).Assembly.Location), "Style")))
                File.Copy(f, Path.Combine(style, Path.GetFileName(f)), true);
            try
            {
                var seen = new System.Collections.Generic.List<System.Drawing.Color>();
                foreach (var (button, mode, theme) in new[] { ("rbBtnBlueTheme", ColorMode.Blue, typeof(VS2015BlueTheme)), ("rbBtnBlackTheme", ColorMode.Black, typeof(VS2015DarkTheme)), ("rbBtnLight", ColorMode.Light, typeof(VS2015LightTheme)), ("rbBtnDefaultTheme", ColorMode.Gray, typeof(VS2015LightTheme)) })
                {
                    Btn(button).PerformClick();
                    Assert.Equal(mode, AppSetup.t.style.ColorMode);
                    Assert.IsType(theme, QualeRio.FormManager.T.dockPanel.Theme);
                    seen.Add(ColorTable.Colors["RibbonBackground"]);
                }
                Assert.Equal(4, seen.Distinct().Count());
            }
            finally { Directory.Delete(style, true); }
        }
    }
}

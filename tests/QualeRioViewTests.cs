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
                Assert.Equal(8, mon.lvwAlState.Items.Count);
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
                for (int i = 0; i < 20; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                dlg.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".config") || c.Text == "").Text = path;
                dlg.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }));
        }

        // Style Save keeps the screens' layout; Load closes the screens and opens the saved ones again where they were,
        // the current device staying current.
        [Fact]
        public void StyleSaveThenLoad_BringsTheSameScreensBack()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            string file = Path.Combine(Path.GetTempPath(), "qualerio-style-" + Guid.NewGuid().ToString("N") + ".config");
            string[] buttons = { "rbBtnDevList", "rbBtnNavigator", "rbBtnLogView" };
            QualeRio.Monitor.formGraph graph = null;
            try
            {
                var states = buttons.Select(b => ((DockContent)Btn(b).Tag).DockState).ToArray();
                // a screen opened outside the list stays in the panel hidden (as the I/O panels do)
                Btn("rbBtnGraph").PerformClick();
                graph = QualeRio.FormManager.T.dockPanel.Contents.OfType<QualeRio.Monitor.formGraph>().Last();
                graph.Hide();
                WithStyleFile("rbBtnStyleSave", file);
                var log = Logged(() => WithStyleFile("rbBtnStyleLoad", file));
                Assert.Null(log.Where(l => l.title == "rbBtnStyleLoad_Click").Select(l => l.errorString + l.details).FirstOrDefault());
                Assert.All(buttons, b => Assert.True(Btn(b).Checked, b));
                Assert.Equal(states, buttons.Select(b => ((DockContent)Btn(b).Tag).DockState).ToArray());
                Assert.All(buttons, b => Assert.False(((DockContent)Btn(b).Tag).IsDisposed));
                Assert.Same(QualeRio.FormManager.T.dockPanel, graph.DockPanel);   // back where the layout holds it
                Assert.Equal(DevType.PCI_Pulse, WelredexSys.Device.DeviceType);
            }
            finally { graph?.Close(); File.Delete(file); }
        }

        // Load of a file that is not a saved layout leaves the screens open and logs why.
        [Fact]
        public void StyleLoadOfAFileNotALayout_LeavesTheScreensOpen()
        {
            string file = Path.Combine(Path.GetTempPath(), "qualerio-style-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(file, "not a layout");
            string[] buttons = { "rbBtnDevList", "rbBtnNavigator", "rbBtnLogView" };
            foreach (string b in buttons) if (!Btn(b).Checked) Btn(b).PerformClick();
            try
            {
                var log = Logged(() => WithStyleFile("rbBtnStyleLoad", file));
                Assert.Contains(log, l => l.title == "rbBtnStyleLoad_Click");
                Assert.All(buttons, b => Assert.True(Btn(b).Checked, b));
            }
            finally { File.Delete(file); }
        }

        // Each theme button sets its colour mode and the ribbon's colours from its Style\<mode>.ini (shipped beside the program).
        [Fact]
        public void ThemeButtons_SetTheColourModeAndTheRibbonsColours()
        {
            string style = Path.Combine(Application.StartupPath, "Style");
            Directory.CreateDirectory(style);
            foreach (string f in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(QualeRioTests).Assembly.Location), "Style")))
                File.Copy(f, Path.Combine(style, Path.GetFileName(f)), true);
            try
            {
                var seen = new System.Collections.Generic.List<System.Drawing.Color>();
                foreach (var (button, mode) in new[] { ("rbBtnBlueTheme", ColorMode.Blue), ("rbBtnBlackTheme", ColorMode.Black), ("rbBtnLight", ColorMode.Light), ("rbBtnDefaultTheme", ColorMode.Gray) })
                {
                    Btn(button).PerformClick();
                    Assert.Equal(mode, AppSetup.t.style.ColorMode);
                    seen.Add(ColorTable.Colors["RibbonBackground"]);
                }
                Assert.Equal(4, seen.Distinct().Count());
            }
            finally { Directory.Delete(style, true); }
        }

        // Motor (the servo list): a click on an axis's button switches its servo on the board; the tick shows its state.
        [Fact]
        public void Motor_SwitchesTheAxissServoOnTheBoard()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            Btn("rbBtnMotor").PerformClick();
            var motor = Assert.IsType<QualeRio.Monitor.formMotor>(Btn("rbBtnMotor").Tag);
            // its poll logs each axis's reads: once the log view is full, under Mono its layout takes longer than the
            // poll's interval and pumping the test's messages would never end; the test runs the ticks itself
            Form.Get<Timer>(motor, "t_ServoList").Stop();
            try
            {
                var buttons = Form.Get<System.Collections.Generic.List<Button>>(motor, "servoList");
                int index = WelredexSys.Motion.axisList[1].info.axisIndex;
                Assert.Equal(0, MotionBoard.Sim.Read().Axes[index].Servo);
                typeof(QualeRio.Monitor.formMotor).GetMethod("btnAxis_MouseUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(motor, new object[] { buttons[1], new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Assert.Equal(1, MotionBoard.Sim.Read().Axes[index].Servo);
                Form.Call(motor, "t_ServoList_Tick");
                Assert.EndsWith("Stop", buttons[1].Text);
                Assert.EndsWith("OFF", buttons[0].Text);
            }
            finally { WelredexSys.Motion.axisList[1].IsServoOn = false; Close("rbBtnMotor"); }
        }

        // Motor on EtherCAT: a servo-on axis that no list motion runs shows plain "ON".
        [Fact]
        public void Motor_OnEtherCAT_ShowsAServoOnAxisInNoListAsOn()
        {
            Scan();
            Select(DevType.EtherCAT);
            Btn("rbBtnMotor").PerformClick();
            var motor = Assert.IsType<QualeRio.Monitor.formMotor>(Btn("rbBtnMotor").Tag);
            Form.Get<Timer>(motor, "t_ServoList").Stop();     // as above
            try
            {
                var buttons = Form.Get<System.Collections.Generic.List<Button>>(motor, "servoList");
                typeof(QualeRio.Monitor.formMotor).GetMethod("btnAxis_MouseUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(motor, new object[] { buttons[1], new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Form.Call(motor, "t_ServoList_Tick");
                Assert.EndsWith("\nON", buttons[1].Text);
            }
            finally { WelredexSys.Motion.axisList[1].IsServoOn = false; Close("rbBtnMotor"); }
        }

        // Position: the axes' positions follow a move made on the board by another program.
        [Fact]
        public void Position_FollowsAMoveMadeElsewhere()
        {
            Scan();
            foreach (DevType type in new[] { DevType.PCI_Pulse, DevType.EtherCAT })
            {
                Select(type);
                Btn("rbBtnPosition").PerformClick();
                var pos = Assert.IsType<QualeRio.Monitor.formPosition>(Btn("rbBtnPosition").Tag);
                Form.Get<Timer>(pos, "t_Position").Stop();     // as Motor's poll
                try
                {
                    Info_Axis axis = WelredexSys.Motion.axisList[0];
                    axis.CommandPosition = 0;
                    var rows = Form.Get<ListView>(pos, "lvwPosition");
                    Form.Call(pos, "UpdateForm");
                    Assert.Equal("0", rows.Items[0].SubItems[1].Text);
                    // the pulse board moved by another program; the network's axis through the library
                    if (type == DevType.PCI_Pulse) MotionBoard.Cmm.StSetPosition(axis.info.axisIndex, 0, 250);
                    else axis.CommandPosition = 250;
                    Form.Call(pos, "UpdateForm");
                    Assert.Equal("250", rows.Items[0].SubItems[1].Text);
                    Form.Get<Button>(pos, "btnReset").PerformClick();
                    Form.Call(pos, "UpdateForm");
                    Assert.Equal("0", rows.Items[0].SubItems[1].Text);
                }
                finally { Close("rbBtnPosition"); }
            }
        }

        // Performance registers each axis of the EtherCAT network with the driver's monitor and lists it to choose from.
        [Fact]
        public void Performance_RegistersTheNetworksAxes()
        {
            Scan();
            Select(DevType.EtherCAT);
            formPMonitor mon = null;
            var log = Logged(() => mon = Open<formPMonitor>("rbBtnPMonitor"));
            try
            {
                Assert.Equal(WelredexSys.Motion.axisList.Select(a => a.AxisName), Form.Get<ComboBox>(mon, "cbxAxis").Items.Cast<string>());
                Assert.Equal(WelredexSys.Motion.AxisCount, log.Count(l => l.title == "ecmMPMon_AddAxis" && l.errorCode == 0));
            }
            finally { Close("rbBtnPMonitor"); }
        }

        // Performance: a threshold typed that is not a number goes back to the stored one (its conversion threw out of the grid).
        [Fact]
        public void Performance_ThresholdNotANumber_GoesBack()
        {
            Scan();
            Select(DevType.EtherCAT);
            var mon = Open<formPMonitor>("rbBtnPMonitor");
            try
            {
                var grid = Form.Get<PropertyGrid>(mon, "pgParam");
                var param = Form.Get<formPMonitor.PMonitorParam>(mon, "pMonitorParam");
                string stored = param.Torq_Accel;
                param.Torq_Accel = "abc";
                grid.Refresh();
                GridItem row = grid.SelectedGridItem;
                while (row.Parent != null) row = row.Parent;
                Func<GridItem, System.Collections.Generic.IEnumerable<GridItem>> walk = null;
                walk = x => new[] { x }.Concat(x.GridItems.Cast<GridItem>().SelectMany(y => walk(y)));
                row = walk(row).First(x => x.PropertyDescriptor != null && x.Label.Trim() == "Torq_Accel");
                Form.Call(mon, "pgParam_PropertyValueChanged", new PropertyValueChangedEventArgs(row, stored));
                Assert.Equal(stored, param.Torq_Accel);
            }
            finally { Close("rbBtnPMonitor"); }
        }

        // Graph samples the current axis while Start is down: a move made on the board shows in its last sample.
        [Fact]
        public void Graph_PlotsTheCurrentAxissMove()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            Btn("rbBtnGraph").PerformClick();
            var graph = QualeRio.FormManager.T.dockPanel.Contents.OfType<QualeRio.Monitor.formGraph>().Last();
            try
            {
                graph.chkStart.Checked = true;
                Form.Call(graph, "Sample");
                MotionBoard.Cmm.StSetPosition(Axes.Axis.info.axisIndex, 0, 500);
                Form.Call(graph, "Sample");
                var samples = Form.Get<System.Collections.Generic.List<System.Drawing.PointF>>(graph, "samples");
                Assert.Equal(500f, samples.Last().X);
                Assert.NotEqual(samples[0].X, samples.Last().X);
            }
            finally { graph.chkStart.Checked = false; graph.Close(); }
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using MotionBuilder4;
using Xunit;

namespace Tests
{
    // MotionBuilder4's document screens opened by their ribbon buttons: shown in the dock panel, closed by the button,
    // and the screens whose constructors or files were missing (MPR2X, Gantry, AutoTrq, M_Torq), and the
    // EtherCAT I/O slaves' DO buttons.
    public partial class MotionBuilder4Tests
    {
        static void Open(string button)
        {
            if (Btn(button).Checked) Btn(button).PerformClick();
            Btn(button).PerformClick();
        }

        // A document is a dock window of its own (not an MDI child, which Mono draws empty), and unchecking closes it.
        [Fact]
        public void Single_ShowsItsDocumentAndClosesIt()
        {
            Select(d.DevType.EtherCAT);
            Open("rbBtnSingleAxis");
            var single = Window<formSingleAxis>("SingleAxis");
            Assert.False(single.IsMdiChild);
            Assert.True(single.Visible);
            Assert.Equal(WeifenLuo.WinFormsUI.Docking.DockState.Document, single.DockState);
            Btn("rbBtnSingleAxis").PerformClick();
            Assert.True(single.IsDisposed);
        }

        // MPR2X: Register confirms the two axes, then adds the typed point.
        [Fact]
        public void Mpr2X_RegistersThePoint()
        {
            Select(d.DevType.EtherCAT);
            Open("rbBtnMprLin2X");
            var mpr = Window<formMprLin2X>("Mpr2X");
            Form.Call(mpr, "btnRegister_Click");
            var point = Form.Get<formMprLin2X.MprPoint>(mpr, "pgPoint");
            point.PositionX = "1500"; point.PositionY = "-700"; point.RoundData = "0";
            Form.Call(mpr, "btnRegister_Click");
            var row = Form.Get<ListView>(mpr, "lvwItem").Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { "1500", "-700" }, new[] { row.SubItems[1].Text, row.SubItems[2].Text });
        }

        // Gantry: Register lists the master's step targets from the setup (start 0, 10 steps of 100000).
        [Fact]
        public void Gantry_RegistersTheStepTargets()
        {
            Select(d.DevType.EtherCAT);
            Open("rbBtnGantry");
            var gantry = Window<formGantry>("Gantry");
            Form.Call(gantry, "btnRegister_Click");
            var rows = Form.Get<ListView>(gantry, "lvwItem").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList();
            Assert.Equal(11, rows.Count);
            Assert.Equal("300000", rows[3]);
        }

        // Gantry: a step count the grid emptied (it empties a bad value) is refused by Register, which lists nothing.
        [Fact]
        public void Gantry_RegisterRefusesAnEmptiedStepCount()
        {
            Select(d.DevType.EtherCAT);
            Open("rbBtnGantry");
            var gantry = Window<formGantry>("Gantry");
            Form.Set(Form.Get<object>(gantry, "pgSetup"), "StepCount", "");
            Form.Call(gantry, "btnRegister_Click");
            Assert.Empty(Form.Get<ListView>(gantry, "lvwItem").Items);
        }

        // AutoTrq sends the torque, the limit condition and the enable to the current EtherCAT axis; a bad value sends nothing.
        [Fact]
        public void AutoTorque_SendsItsSettingsToTheDrive()
        {
            Select(d.DevType.EtherCAT);
            Open("rbBtnAutoTorque");
            var form = Window<formAutoTorque>("AutoTorque");
            var enable = Form.Get<CheckBox>(form, "chkAutoTorqueEnable");
            Form.Get<TextBox>(form, "tbxTorque1").Text = "120";
            var log = Logged(() => enable.Checked = true).Where(e => e.Command.StartsWith("ecmSxCfg_AutoTorq")).ToList();   // the main window's state timer logs too
            Assert.Equal(new[] { "ecmSxCfg_AutoTorq_SetValMode", "ecmSxCfg_AutoTorq_SetValue", "ecmSxCfg_AutoTorq_SetLimit", "ecmSxCfg_AutoTorq_SetEnable" },
                log.Select(e => e.Command));
            Assert.Contains("OutTorqueVal : 120", log[1].LogMessage);
            Assert.Contains("LimitMask : 4", log[2].LogMessage);
            Assert.False(Form.Get<TextBox>(form, "tbxTorque1").Enabled);
            // read back from the drive: enabled, not one-shot
            Form.Call(form, "UpdateForm");
            Assert.True(enable.Checked);
            Assert.False(Form.Get<CheckBox>(form, "chkOneShot").Checked);
            enable.Checked = false;

            Form.Get<TextBox>(form, "tbxTime").Text = "x";
            log = Logged(() => enable.Checked = true);
            Assert.False(enable.Checked);
            Assert.DoesNotContain(log, e => e.Command.StartsWith("ecmSxCfg_AutoTorq_Set") && e.LogMessage.Contains("Enable : True"));
            Form.Get<TextBox>(form, "tbxTime").Text = "1000";
        }

        [Fact]
        public void MultiTorque_LogsTheMissingScreen()
        {
            Select(d.DevType.EtherCAT);
            var log = Logged(() => Btn("rbBtnMultiTorq").PerformClick());
            Assert.False(Btn("rbBtnMultiTorq").Checked);
            Assert.Contains(log, e => e.Command == "M_Torq_Click");
        }

        // The EtherCAT I/O slaves (16 DI and 16 DO each) get a DO button too; its screen switches the slave's outputs.
        [Fact]
        public void EtherCatIoSlave_DoButtonSwitchesItsOutput()
        {
            Scan();
            var buttons = Form.Get<System.Collections.Generic.List<RibbonButton>>(main, "doBtnList");
            var btn = buttons.First(b => (b.ToolTip ?? "").Contains("I/O module"));
            btn.PerformClick();
            var dio = Application.OpenForms.OfType<formDIO>().Single(f => f.isDO && f.deviceType == d.DevType.EtherCAT);
            var board = Drivers.Machine.Board("EtherCAT", 0);
            dio.btnList[5].PerformClick();
            Assert.True(board.Pdo(false, dio.channelOffset + 5));
            Assert.False(board.Pdo(false, dio.channelOffset + 4));
            dio.btnList[5].PerformClick();
            Assert.False(board.Pdo(false, dio.channelOffset + 5));
            dio.Close();
        }

        // The DX board's AI, AO and Counter screens, opened by their buttons: Exit hides each, and its button shows it again.
        [Fact]
        public void AiAoCounter_ExitHidesTheScreen_ItsButtonShowsItAgain()
        {
            foreach (var (list, screen) in new (string, System.Func<System.Windows.Forms.Form>)[] { ("aiBtnList", () => IoScreen<formAI>("aiBtnList", "DX")),
                ("aoBtnList", () => IoScreen<formAO>("aoBtnList", "DX")), ("cntBtnList", () => IoScreen<formCounter>("cntBtnList", "DX")) })
            {
                var form = screen();
                Form.Get<Button>(form, "btnClose").PerformClick();
                Assert.False(form.Visible, list);
                Form.Get<System.Collections.Generic.List<RibbonButton>>(main, list).First(b => b.Text.Contains("DX")).PerformClick();
                Assert.True(form.Visible, list);
                form.Close();
            }
        }

        // MPG (cEIP): a relative pulser move of the typed distance moves the axis by it.
        [Fact]
        public void Mpg_MovesTheAxisByTheDistance()
        {
            Select(d.DevType.cEIP);
            Open("rbBtnMpg");
            var mpg = Window<formManualPulsar>("ManualPulsar");
            var axis = Drivers.Machine.Board("cEIP", 0).Axes[Axis.CurrentAxis.ID];
            double from = axis.Command;
            Form.Get<TextBox>(mpg, "edtPos").Text = "250";
            Form.Call(mpg, "btnMove_Click");
            axis.Wait();
            Assert.Equal(from + 250, axis.Command);
        }

        // Torque (EtherCAT): in torque mode the plus button sends the typed torque to the drive, which gives it back.
        [Fact]
        public void Torque_SendsTheTypedTorque()
        {
            Select(d.DevType.EtherCAT);
            Open("rbBtnTorque");
            var torque = Window<formSingleAxis>("Torque");
            Form.Get<RadioButton>(torque, "rdoAbs").PerformClick();
            Form.Get<TextBox>(torque, "edtPos1").Text = "35";
            var btn = Form.Get<Button>(torque, "btnMoveP");
            var press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            var up = typeof(formSingleAxis).GetMethod("btnMove_MouseUp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var log = Logged(() => { torque.btnMove_MouseDown(btn, press); up.Invoke(torque, new object[] { btn, press }); });
            Assert.Contains(log, e => e.Command == "ecmSxMot_SetTargTorq" && e.LogMessage.EndsWith("torque = 35") && e.ErrorCode == "-");
            Assert.Equal(35, Axis.CurrentAxis.targetTorque);
            Assert.Equal(35, Axis.CurrentAxis.Torque);
            // a decimal torque in the box is not sent: the drive keeps the last one, and the release throws nothing
            Form.Get<TextBox>(torque, "edtPos1").Text = "12.5";
            torque.btnMove_MouseDown(btn, press); up.Invoke(torque, new object[] { btn, press });
            Assert.Equal(35, Axis.CurrentAxis.Torque);
        }

        // Custom DO: ADD makes a window of the ticked channels (two of the pulse board's); a click on a lamp switches its output
        // on the board. Delete closes the window and takes its button out of the panel.
        [Fact]
        public void CustomDo_PickedChannelsSwitchTheirOutputs_DeleteRemovesIt()
        {
            Scan();
            Btn("rbBtnAddCustomDo").PerformClick();
            var custom = List.doCustomDevice.Last();
            var btn = main.customDoBtnList.Last();
            var module = Form.Get<TreeView>(custom, "tvwChList").Nodes.Cast<TreeNode>().First(n => n.Text.Contains("LX508"));
            module.Nodes[3].Checked = module.Nodes[5].Checked = true;
            var lamps = Form.Get<FlowLayoutPanel>(custom, "pnlChannel").Controls.Cast<Button>().Where(b => b.Visible).ToList();
            lamps[1].PerformClick();
            Assert.Equal(new[] { false, true }, new[] { MotionBoard.Sim.Output(3), MotionBoard.Sim.Output(5) });
            lamps[0].PerformClick(); lamps[1].PerformClick();
            Assert.Equal(new[] { true, false }, new[] { MotionBoard.Sim.Output(3), MotionBoard.Sim.Output(5) });
            lamps[0].PerformClick();
            Form.Get<Button>(custom, "btnDelete").PerformClick();
            Assert.True(custom.IsDisposed);
            Assert.DoesNotContain(custom, List.doCustomDevice);
            Assert.DoesNotContain(btn, Form.Get<RibbonPanel>(main, "rbPnlCustomDo").Items);
        }
    }
}

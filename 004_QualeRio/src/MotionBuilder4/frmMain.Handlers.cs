using System;
using System.IO;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    /// <summary>
    /// The ribbon's handlers that the designer wires: each checkable button opens its window in the dock panel and
    /// closes it when unchecked; a window closed by itself unchecks its button.
    /// </summary>
    public partial class frmMain
    {
        /// <summary>The board name chosen for the pulse card being loaded.</summary>
        private class DeviceSetupName { public string deviceName = string.Empty; }
        private readonly DeviceSetupName deviceSetup = new DeviceSetupName();

        /// <summary>Shows the window for a checked button, or closes it when the button is unchecked.</summary>
        private void Toggle(RibbonButton btn, DockContent window, Func<DockContent> open, DockState state)
        {
            if (!btn.Checked)
            {
                window?.Close();
                return;
            }
            try
            {
                window = open();
                window.FormClosing += (s, ex) => btn.Checked = false;
                window.Show(dockPanel, state);
            }
            catch (Exception ex)
            {
                btn.Checked = false;
                ucLogView.sLog.Add("Main", string.Format("{0}_Click", btn.Text), ex.Message, 100, 0);
            }
        }

        private void rbBtnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog
            {
                Filter = "Info |*.xml",
                FileName = "Project1.xml",
                InitialDirectory = Path.Combine(Application.StartupPath, "ProjectData"),
                Title = "Save The Project Info File"
            };
            if (dlg.ShowDialog() == DialogResult.OK) ProjectManager.SaveToXml(dlg.FileName);
        }

        private void rbBtnLoad_Click(object sender, EventArgs e)
        {
            dlgOpenFile.Filter = "Info |*.xml";
            dlgOpenFile.FileName = "Project1.xml";
            dlgOpenFile.InitialDirectory = Path.Combine(Application.StartupPath, "ProjectData");
            dlgOpenFile.Title = "Open The Project Info File";
            // A file that is not a project file throws from LoadFromXml: it is logged, the settings stay as they were.
            try { if (dlgOpenFile.ShowDialog() == DialogResult.OK) ProjectManager.LoadFromXml(dlgOpenFile.FileName); }
            catch (Exception ex) { ucLogView.sLog.Add("Main", "rbBtnLoad_Click", ex); }
        }

        private void rbBtnFwReset_Click(object sender, EventArgs e)
        {
            if (Device.CurrentMotion == null) ucLogView.sLog.Add("Main", "Firmware Reset", "Reset Failed : no device", 100, 0);
            else Device.CurrentMotion.ResetFW(1);
        }

        private void rbBtnDeviceReset_Click(object sender, EventArgs e)
        {
            if (Device.CurrentMotion == null) ucLogView.sLog.Add("Main", "Device Reset", "Reset Failed : no device", 100, 0);
            else Device.CurrentMotion.ResetDevice();
        }

        private void rbBtnCommReset_Click(object sender, EventArgs e)
        {
            if (Device.CurrentMotion == null) ucLogView.sLog.Add("Main", "Comm Reset", "Reset Failed : no device", 100, 0);
            else Device.CurrentMotion.ResetComm();
        }

        private void rbBtnCmd_Click(object sender, EventArgs e)
        {
            Toggle(rbBtnCmd, CmdControl, () => CmdControl = new formCMD(), DockState.Document);
        }

        private void rbBtnFwUpdater_Click(object sender, EventArgs e)
        {
            Toggle(rbBtnFwUpdater, FwUpdater, () => FwUpdater = new formFirmUp(), DockState.Document);
        }

        private void rbBtnDllFinder_Click(object sender, EventArgs e)
        {
            Toggle(rbBtnDllFinder, DllFinder, () => DllFinder = new formDllFinder(), DockState.Document);
        }

        private void rbBtnSetup_Click(object sender, EventArgs e)
        {
            Toggle(rbBtnSetup, Setup, () => Setup = new formSetup_Motion(), DockState.Document);
            if (rbBtnSetup.Checked) FormType.CurrentFormType = d.formType.SETUP;    // as its Enter does once shown (not under Mono)
        }

        private void rbBtnHomeReturn_Click(object sender, EventArgs e)
        {
            Toggle(rbBtnHomeReturn, HomeReturn, () => HomeReturn = new formHomeReturn(), DockState.Document);
            if (rbBtnHomeReturn.Checked) FormType.CurrentFormType = d.formType.HOMERETURN;    // as its Enter does once shown (not under Mono)
        }

        private void rbBtnAutoTorque_Click(object sender, EventArgs e)
        {
            Toggle(rbBtnAutoTorque, AutoTorque, () => AutoTorque = new formAutoTorque(), DockState.Document);
        }

        /// <summary>Single, Multi, DR, MPG and Torque: the one-axis and several-axes move screens.</summary>
        private void rbBtnSingleAxis_Click(object sender, EventArgs e)
        {
            var btn = (RibbonButton)sender;
            switch (btn.Text)
            {
                case "Single": Toggle(btn, SingleAxis, () => SingleAxis = new formSingleAxis(d.formType.SingleAxis), DockState.Document); break;
                case "Multi": Toggle(btn, MultiAxes, () => MultiAxes = new formSingleAxis(d.formType.MultiAxes), DockState.Document); break;
                case "Torque": Toggle(btn, Torque, () => Torque = new formSingleAxis(d.formType.Torque), DockState.Document); break;
                case "DR": Toggle(btn, ExternalSwitch, () => ExternalSwitch = new formExternalSwitch(), DockState.Document); break;
                case "MPG": Toggle(btn, ManualPulsar, () => ManualPulsar = new formManualPulsar(), DockState.Document); break;
            }
        }

        /// <summary>IxLine, IxArc and Helical: the interpolation screens.</summary>
        private void rbBtnIx_Click(object sender, EventArgs e)
        {
            var btn = (RibbonButton)sender;
            // A screen makes its form type current as it is built, before it has a pane for its speed window to dock beside
            // (in the One layout that failed on the pane of the screen closed before): the speed window opens once the
            // screen is shown, as the shown screen's Enter does where the docking library focuses it (not under Mono).
            bool initComplete = isMotionInitComplete;
            isMotionInitComplete = false;
            switch (btn.Text)
            {
                case "IxLine": Toggle(btn, IxLine, () => IxLine = new formSingleAxis(d.formType.IxLine), DockState.Document); break;
                case "IxArc": Toggle(btn, IxArc, () => IxArc = new formIxArc(d.formType.IxArc), DockState.Document); break;
                case "Helical": Toggle(btn, IxHelicarl, () => IxHelicarl = new formIxArc(d.formType.IxHelicarl), DockState.Document); break;
            }
            isMotionInitComplete = initComplete;
            if (btn.Checked) FormType.CurrentFormType = FormType.CurrentFormType;
        }

        /// <summary>The further screens of the Tool and Additional panels, chosen by the button's text.</summary>
        private void rbBtnAddtional_Click(object sender, EventArgs e)
        {
            var btn = (RibbonButton)sender;
            switch (btn.Text)
            {
                case "Servo": Toggle(btn, ServoTune, () => ServoTune = new formServoTune(), DockState.Document); break;
                case "Spline":
                    Toggle(btn, IxSpline, () => IxSpline = new formIxSpline(), DockState.Document);
                    if (btn.Checked) IxSpline.formIxSpline_Enter(IxSpline, e);    // as its Enter does once shown (not under Mono)
                    break;
                case "LIST": Toggle(btn, ListedMotion, () => ListedMotion = new formListedMotion(), DockState.Document); break;
                case "PT":
                    Toggle(btn, PtMotion, () => PtMotion = new formPtMotion(), DockState.Document);
                    if (btn.Checked) PtMotion.formPtMotion_Enter(PtMotion, e);    // as its Enter does once shown (not under Mono)
                    break;
                case "CMP": Toggle(btn, CMP, () => CMP = new formCMP((int)Device.CurrentMotion.deviceType, 0), DockState.Document); break;
                case "Latch": Toggle(btn, Latch, () => Latch = new formLatch((int)Device.CurrentMotion.deviceType, 0), DockState.Document); break;
                // formMultiTorque is in no file and its help names none of its controls or calls: the click logs that.
                case "M_Torq":
                    btn.Checked = false;
                    ucLogView.sLog.Add("Main", "M_Torq_Click", "formMultiTorque : the screen is not in this program", 100, 0);
                    break;
                case "MPR2X": Toggle(btn, Mpr2X, () => Mpr2X = new formMprLin2X(), DockState.Document); break;
                case "Via": Toggle(btn, IxVia, () => IxVia = new formIxVia(), DockState.Document); break;
                case "Gantry": Toggle(btn, Gantry, () => Gantry = new formGantry(), DockState.Document); break;
            }
        }

        /// <summary>Custom DI/DO: a window of channels picked from the loaded modules, with its button before ADD.</summary>
        private void rbBtnAddDi_Click(object sender, EventArgs e) { AddCustomIo(false); }

        private void rbBtnAddDo_Click(object sender, EventArgs e) { AddCustomIo(true); }

        void AddCustomIo(bool isDo)
        {
            var forms = isDo ? List.doCustomDevice : List.diCustomDevice;
            var btns = isDo ? customDoBtnList : customDiBtnList;
            var pnl = isDo ? rbPnlCustomDo : rbPnlCustomDi;
            var custom = new formCustomIO(isDo, forms.Count);
            var btn = new RibbonButton { CheckOnClick = true, Image = imgList[isDo ? 3 : 0], SmallImage = imgList[isDo ? 9 : 8], Text = custom.Text };
            btn.Click += (s, e) => { if (btn.Checked) custom.Show(dockPanel, DockState.Float); else custom.Hide(); };
            // Its close box hides it (the button unchecks); its Delete closes it, and its button goes.
            custom.DockStateChanged += (s, e) => btn.Checked = custom.DockState == DockState.Float;
            custom.FormClosed += (s, e) => { forms.Remove(custom); btns.Remove(btn); pnl.Items.Remove(btn); };
            forms.Add(custom);
            btns.Add(btn);
            pnl.Items.Insert(pnl.Items.Count - 1, btn);
            btn.PerformClick();
        }

        /// <summary>A channel of a combined cEIP module changed direction: the partner module shows it instead.</summary>
        private void DioModeChangeEvent(object sender, DioModeChangeEventArgs e)
        {
            if (ioDevice == null) return;
            var from = e.isDo ? ioDevice.doList[e.indexOnDevice] : ioDevice.diList[e.indexOnDevice];
            var to = e.isDo ? ioDevice.diList[e.indexOnRelative] : ioDevice.doList[e.indexOnRelative];
            if (e.channel < from.btnList.Count) from.btnList[e.channel].Visible = false;
            if (e.channel < to.btnList.Count) to.btnList[e.channel].Visible = true;
        }
    }
}

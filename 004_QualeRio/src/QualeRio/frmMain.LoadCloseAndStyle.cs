using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using QualeRio.d;
using WeifenLuo.WinFormsUI.Docking;
using static ElvaVia.Item;

namespace QualeRio
{
    /// <summary>
    /// The handlers the designer wires (frmMain.InitializeComponent.cs) that no file of the tree defines: the start and end of the main
    /// window, stopping all motion, and the Style tab's dock and colour buttons. The shortest that does what their names
    /// and callers say.
    /// </summary>
    public partial class frmMain
    {
        /// <summary>
        /// The start: the module list, the dock panel with the device list, navigator and log view, a scan of the
        /// platforms, then the settings of the last session (when kept).
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            FileLog.sw.Start();
            // the project files' folder, where Save and Load open (a file dialog on a missing folder falls back elsewhere)
            f.GetWorkDataPath();
            DataManager.T.UpdateDeviceList();
            DataManager.T.LoadMainFormInfo(this);
            FormManager.T.Init(this);
            ucLogView = new ucLogView { Dock = DockStyle.Fill };

            Loading.UpdateText("Configuration Dock..");
            rbBtnDevList.PerformClick();
            rbBtnNavigator.PerformClick();
            rbBtnLogView.PerformClick();

            Loading.UpdateText("Device Scan & Load..");
            rbBtnDeviceLoad.PerformClick();

            Loading.UpdateText("Update settings from file..");
            DataManager.T.UpdateLastInfo();
            Log.Add(new LogInfo("Main", "frmMain_Load", string.Format("Complete ({0} ms)", FileLog.sw.ElapsedMilliseconds), LogLevel.CMD));
        }

        /// <summary>The end: all motion stopped, the devices unloaded and the window's place kept.</summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                StopAll();
                WelredexSys.Devices.ForEach(x => x.UnloadDevice());
                DataManager.T.SaveMainFormInfo(this);
            }
            catch (Exception ex) { Log.Add(new LogInfo("Main", "frmMain_FormClosing", ex)); }
        }

        /// <summary>
        /// Stops what runs on the devices, as MotionBuilder4's StopAll: the axes' repeats and the screens' loops and
        /// timers, then waits up to 2 s for every running job to end. False (logged) when one still runs.
        /// </summary>
        public bool StopAll()
        {
            v.isRun = RunningState.NONE;
            foreach (Info_Dev device in WelredexSys.Devices)
                foreach (Info_Mot motion in device.motionList)
                    foreach (Info_Axis axis in motion.axisList)
                        axis.isRepeat = false;
            EventManager.T.TimerStop();
            for (int i = 0; i < 200; i++)
            {
                if (v.runningState == RunningState.NONE) return true;
                System.Threading.Thread.Sleep(10);
            }
            Log.Add(new LogInfo("Main", "StopAll", string.Format("Still running : {0}", v.runningState), LogLevel.ERROR));
            return false;
        }

        #region Style tab
        private void rbBtnStyleChange_Click(object sender, EventArgs e)
        {
            FormManager.T.dockPanel.AllowEndUserDocking = rbBtnStyleChange.Checked;
        }

        private void rbBtnStyleSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog
            {
                Filter = "Style File|*.config",
                FileName = "CustomStyle.config",
                InitialDirectory = Path.Combine(Application.StartupPath, "Style"),
                Title = "Save The Style File"
            };
            if (dialog.ShowDialog() == DialogResult.OK) FormManager.T.dockPanel.SaveAsXml(dialog.FileName);
        }

        private void rbBtnStyleLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog
            {
                Filter = "Style File|*.config",
                InitialDirectory = Path.Combine(Application.StartupPath, "Style"),
                Title = "Open The Style File"
            };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            try
            {
                // a file that is not a saved layout is refused before the screens close
                if (System.Xml.Linq.XElement.Load(dialog.FileName).Name != "DockPanel") throw new FormatException("Not a saved layout: " + dialog.FileName);
                FormManager.T.ResetDockPanel(false);
                // the panel loads a layout only when empty: the screens kept outside the list (hidden I/O panels, graphs)
                // leave it undisposed and come back where the layout holds them
                var kept = FormManager.T.dockPanel.Contents.ToList();
                foreach (IDockContent content in kept) content.DockHandler.DockPanel = null;
                // the closed screens come back through the buttons naming them (each screen's persist string is its type)
                FormManager.T.dockPanel.LoadFromXml(dialog.FileName, persistString =>
                {
                    RibbonButton button = rbMenu.Tabs.SelectMany(t => t.Panels).SelectMany(p => p.Items).OfType<RibbonButton>().FirstOrDefault(b => b.Value == persistString);
                    if (button == null)
                    {
                        IDockContent other = kept.FirstOrDefault(c => c.GetType().ToString() == persistString);
                        kept.Remove(other);
                        return other;
                    }
                    button.Checked = true;
                    return FormManager.T.CreateDockContent(button);
                });
            }
            catch (Exception ex) { Log.Add(new LogInfo("Main", "rbBtnStyleLoad_Click", ex)); }
        }

        /// <summary>Beginner, Expert and Simple set the dock style the screens open in; Clear closes the screens.</summary>
        private void rbBtnStyle_Change(object sender, EventArgs e)
        {
            string style = (sender as RibbonButton).Text;
            if (style == "Clear")
            {
                FormManager.T.ResetDockPanel(true);
                return;
            }
            AppSetup.t.style.StyleMode = EnumHelper.ToEnum<StyleMode>(style);
        }

        private void rbBtnTheme_Click(object sender, EventArgs e)
        {
            switch ((sender as RibbonButton).Text)
            {
                case "Blue": AppSetup.t.style.ColorMode = ColorMode.Blue; break;
                case "Black": AppSetup.t.style.ColorMode = ColorMode.Black; break;
                case "Light": AppSetup.t.style.ColorMode = ColorMode.Light; break;
                default: AppSetup.t.style.ColorMode = ColorMode.Gray; break;
            }
            try { FormManager.T.dockPanel.Theme = FormManager.Theme(AppSetup.t.style.ColorMode); }
            catch (InvalidOperationException ex) { Log.Add(new LogInfo("Main", "rbBtnTheme_Click", ex)); }
        }
        #endregion
    }
}

/*
 * Handles the main form's ribbon, tray and dock-window events: scanning and loading devices,
 * building IO forms and ribbon panels from them, saving and loading projects, device resets, the
 * installer, and placement of speed-setting windows. A device load runs in a fixed order.
 * rbBtnDeviceLoad_Click resets docking and calls DeviceLoad, which clears old devices through
 * ClearDeviceInfo, scans platforms, sets up EtherCAT slaves, starts the timer and sets pauseEvent.
 * CreateIoForm then fills the AppList lists and ribbon panels, and CreateIoPanel shows or hides
 * panels by their item counts. A right-click on the load button sets
 * isRbBtnDeviceLoadMouseDownApply so that the next DeviceLoad returns without scanning, and
 * project save and load hold pauseEvent reset while they run.
 */
using ElvaVia;
using WelredexControl;
using log4net;
using System;
using System.Drawing;
using System.IO.Ports;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Diagnostics;
using QualeRio.EtherCAT;
using ElvaVia.EtherCAT;
using AutoUpdaterDotNET;
using QualeRio.d;

namespace QualeRio
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Ribbon Bar Button & Group Event

        /// <summary>
        /// Reads the current axis's home-speed settings, compares each with the application's copy,
        /// logs every difference, adopts the axis value and sets one flag bit per changed item. If
        /// any bit is set, Axes.AxisHomeSpeedChange is called. For example, if only
        /// axisHomeWorkSpeed[1] differs, the flags end up as Reverse alone.
        /// </summary>
        public void CheckHomeSpeed()
        {
            if (Axes.Axis == null) return;

            // A NotSet value is left as it is; any other earlier value is cleared to NONE so that
            // only changes found in this pass are reported.
            if (v.homeSpeedChangeItem != ElvaVia.Item.HomeSpeedPatternFlag.NotSet) v.homeSpeedChangeItem = ElvaVia.Item.HomeSpeedPatternFlag.NONE;
            // Nothing is read or compared while the axis reports a home-speed change in progress.
            if (!Axes.Axis.isHomeSpeedChanging)
            {
                Axes.Axis.GetHomeSpeed();
                // Each block below follows the same pattern: log old → new, copy the axis value
                // into the app value, then OR in the flag. Index 1 of the work-speed arrays is
                // reported as the reverse speed.
                if (Axes.Axis.axisHomeSpeedMode[0] != Axes.Axis.appHomeSpeedMode[0])
                {
                    Log.Add(new LogInfo(Text, "GetHomeSpeed", string.Format("Axis : {0}. HomeSpeedMode Changed : {1}  →  {2}", Axes.Axis.AxisName, (Item.SpeedMode)Axes.Axis.appHomeSpeedMode[0], (Item.SpeedMode)Axes.Axis.axisHomeSpeedMode[0]), 110, LogLevel.SETUPCHANGE));
                    Axes.Axis.appHomeSpeedMode[0] = Axes.Axis.axisHomeSpeedMode[0];
                    v.homeSpeedChangeItem |= ElvaVia.Item.HomeSpeedPatternFlag.SpeedMode;
                }
                if (Axes.Axis.axisHomeWorkSpeed[0] != Axes.Axis.appHomeWorkSpeed[0])
                {
                    Log.Add(new LogInfo(Text, "GetHomeSpeed", string.Format("Axis : {0}. HomeWorkSpeed Changed : {1}  →  {2}", Axes.Axis.AxisName, Axes.Axis.appHomeWorkSpeed[0], Axes.Axis.axisHomeWorkSpeed[0]), 110, LogLevel.SETUPCHANGE));
                    Axes.Axis.appHomeWorkSpeed[0] = Axes.Axis.axisHomeWorkSpeed[0];
                    v.homeSpeedChangeItem |= ElvaVia.Item.HomeSpeedPatternFlag.WorkSpeed;
                }
                if (Axes.Axis.axisHomeWorkSpeed[1] != Axes.Axis.appHomeWorkSpeed[1])
                {
                    Log.Add(new LogInfo(Text, "GetHomeSpeed", string.Format("Axis : {0}. ReverseSpeed Changed : {1}  →  {2}", Axes.Axis.AxisName, Axes.Axis.appHomeWorkSpeed[1], Axes.Axis.axisHomeWorkSpeed[1]), 110, LogLevel.SETUPCHANGE));
                    Axes.Axis.appHomeWorkSpeed[1] = Axes.Axis.axisHomeWorkSpeed[1];
                    v.homeSpeedChangeItem |= ElvaVia.Item.HomeSpeedPatternFlag.Reverse;
                }
                if (Axes.Axis.axisHomeAccSpeed[0] != Axes.Axis.appHomeAccSpeed[0])
                {
                    Log.Add(new LogInfo(Text, "GetHomeSpeed", string.Format("Axis : {0}. HomeAccelSpeed Changed : {1}  →  {2}", Axes.Axis.AxisName, Axes.Axis.appHomeAccSpeed[0], Axes.Axis.axisHomeAccSpeed[0]), 110, LogLevel.SETUPCHANGE));
                    Axes.Axis.appHomeAccSpeed[0] = Axes.Axis.axisHomeAccSpeed[0];
                    v.homeSpeedChangeItem |= ElvaVia.Item.HomeSpeedPatternFlag.Acceleration;
                }
                if (Axes.Axis.axisHomeDecSpeed[0] != Axes.Axis.appHomeDecSpeed[0])
                {
                    Log.Add(new LogInfo(Text, "GetHomeSpeed", string.Format("Axis : {0}. HomeDecelSpeed Changed : {1}  →  {2}", Axes.Axis.AxisName, Axes.Axis.appHomeDecSpeed[0], Axes.Axis.axisHomeDecSpeed[0]), 110, LogLevel.SETUPCHANGE));
                    Axes.Axis.appHomeDecSpeed[0] = Axes.Axis.axisHomeDecSpeed[0];
                    v.homeSpeedChangeItem |= ElvaVia.Item.HomeSpeedPatternFlag.Deceleration;
                }

                // Only a pass that set at least one bit, and did not leave the value as NotSet,
                // triggers the change call.
                if (v.homeSpeedChangeItem != 0 && v.homeSpeedChangeItem != ElvaVia.Item.HomeSpeedPatternFlag.NotSet) Axes.AxisHomeSpeedChange();
            }
        }

        /// <summary>
        /// Hovering a panel or tab passes its caption to NaviInfo; the tab handler below does the
        /// same.
        /// </summary>
        private void rbMenu_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate((sender as RibbonPanel).Text);
        }
        private void rbTab_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate((sender as RibbonTab).Text);
        }

        #endregion

        #region Ribbon Bar Menu

        /// <summary>
        /// A right-click opens the IO panel menu at the cursor; cmsIO_Closed applies its check
        /// states when it closes.
        /// </summary>
        private void rbPnlIO_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmsIO.Show(Control.MousePosition);
            }
        }
        /// <summary>
        /// A right-click opens the platform scan menu and sets the flag so that the click that
        /// follows does not run a scan (DeviceLoad consumes the flag). Menu item i is bound to
        /// DevType i, so the menu order must match the DevType order.
        /// </summary>
        private void rbBtnDeviceLoad_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    isRbBtnDeviceLoadMouseDownApply = true;
                    // Each item's check state is loaded from the saved scan option of the DevType
                    // with the same position.
                    for (int i = 0; i < cmsDevFind.Items.Count; i++) ((ToolStripMenuItem)cmsDevFind.Items[i]).Checked = AppSetup.t.platforms.dicPlatFormForScan[(DevType)i].Scan;
                    cmsDevFind.Show(f.GetLocation(cmsDevFind));
                }
                catch (Exception ex) { Log.Add(new LogInfo("Main", "rbBtnDeviceLoad_MouseDown", ex)); }
            }
            else { isRbBtnDeviceLoadMouseDownApply = false; if (rbBtnConfig.Checked) rbBtnConfig.PerformClick(); }
        }
        /// <summary>
        /// Keeps the menu open when an item is clicked, so several platforms can be toggled at
        /// once; any other close reason closes it.
        /// </summary>
        private void cmsDevFind_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason == ToolStripDropDownCloseReason.ItemClicked) e.Cancel = true;
        }
        /// <summary>
        /// Writes the check states back by position, using the same item i → DevType i mapping as
        /// when the menu opened.
        /// </summary>
        private void cmsDevFind_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            int i = 0;
            foreach (ToolStripMenuItem t in cmsDevFind.Items) AppSetup.t.platforms.dicPlatFormForScan[(DevType)i++].Scan = t.Checked;
        }
        /// <summary>
        /// Each item's Tag holds the index of the rbTabIO panel it shows or hides.
        /// </summary>
        private void cmsIO_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            foreach (ToolStripMenuItem t in cmsIO.Items) rbTabIO.Panels[Convert.ToInt32(t.Tag)].Visible = t.Checked;
        }

        #endregion

        #region Form Resize

        /// <summary>
        /// Only minimizing has an effect: the main form and every floating dock window are hidden,
        /// and the tray icon is shown instead.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized) return;
            Hide();
            FloatWindowCollection fwc = FormManager.T.dockPanel.FloatWindows;
            for (int i = 0; i < fwc.Count; i++)
                fwc[i].Hide();
            trayIcon.Visible = true;
        }

        #endregion

        #region Ribbon Main Bar Menu Event
        private void rbMenu_OrbClicked(object sender, EventArgs e)
        {
            // The dimming panel is closed either by the setup form's FormClosing or by the catch
            // block if opening fails.
            Form blkPanel = FormManager.T.GetBlackPanel();
            try
            {
                FormManager.T.SetFormSize(600, 550);
                Setup_Main = new QualeRio.Main.Setup.formSetup() { StartPosition = FormStartPosition.CenterScreen, TopMost = true };
                Setup_Main.FormClosing += (s, ex) => blkPanel.Close();
                blkPanel.Show();
                Setup_Main.Show();
                FormManager.T.SetFormSize(700, 500);
            }
            catch (Exception ex) { if (blkPanel != null) blkPanel.Close(); Log.Add(new LogInfo("Main", "rbMenu_OrbClicked", ex)); }
        }
        /// <summary>
        /// The order matters. CreateIoForm fills the ribbon panels, and CreateIoPanel decides
        /// visibility from their item counts, so it must run after it.
        /// </summary>
        private void rbBtnDeviceLoad_Click(object sender, EventArgs e)
        {
            FormManager.T.ResetDockPanel(true);

            DeviceLoad();

            CreateIoForm();      // 2016-04-07 IO module 별로 form을 생성함.
            CreateIoPanel();

            // Scrolls the log view to the newest entry when there is one.
            if (ucLogView != null && ucLogView.lvLogView != null && ucLogView.lvLogView.Items.Count > 0)
                ucLogView.lvLogView.Items[ucLogView.lvLogView.Items.Count - 1].EnsureVisible();

            FormManager.T.ShowErrorForm();
        }
        #endregion

        /// <summary>
        /// Scans and loads devices. isRun is set to NONE first, so the timer state stays stopped on
        /// every path until a device is found.
        /// </summary>
        public void DeviceLoad(bool isUninstall = false)
        {
            try
            {
                v.isRun = RunningState.NONE;
                // This is the load that follows a right-click: the flag is cleared and the method
                // returns at once. The return skips everything below, including clearing IsLoading
                // and restarting the timer.
                if(isRbBtnDeviceLoadMouseDownApply)
                {
                    isRbBtnDeviceLoadMouseDownApply = false;
                    return;
                }
                // Returns the same way when existing devices could not be stopped.
                if (!ClearDeviceInfo(isUninstall)) return;
                
                Loading.UpdateText("Device Scan.");
                ElvaVia.WelredexSys.DeviceLoadOption.driverCheck = AppSetup.t.platforms.DriverCheck;
                if (!ElvaVia.WelredexSys.GetInstalledDeviceList()) Log.Add(new LogInfo("Main", "DeviceLoad", "InstalledList null", LogLevel.INFO));
                bool isRun = false;

                ElvaVia.WelredexSys.IsRunDeviceScan = false;
                // Runs Count - 1 times and keys the dictionary by position, so the last DevType
                // entry is never scanned. With 5 entries, DevType 0 to 3 are scanned.
                for (int i = 0; i < PlatformInfo.t.dicPlatform.Count - 1; i++)
                {
                    Platform t = PlatformInfo.t.dicPlatform[(DevType)i];
                    bool loadOption = AppSetup.t.platforms.dicPlatFormForScan[t.Type].Scan;
                    // A platform is loaded if auto scan is on and it is installed, or if its scan
                    // option is checked on its own.
                    if ((AppSetup.t.platforms.AutoScan && t.IsInstalled) || loadOption) isRun = ElvaVia.WelredexSys.DeviceLoad(t.Type);

                }

                ElvaVia.AppState.isMotionExist = ElvaVia.WelredexSys.Devices.Exists(x => x.HasMotion);

                // The first device found becomes the current device.
                if (ElvaVia.WelredexSys.Devices.Count > 0) ElvaVia.WelredexSys.Device = ElvaVia.WelredexSys.Devices[0];
                // An open device list is rebuilt to show the new scan.
                if (rbBtnDevList.Checked) (rbBtnDevList.Tag as formDevList).InitTreeView();
            }
            catch (Exception ex) { Log.Add(new LogInfo("Main", "rbBtnDeviceLoad_Click", ex)); }

            // These lines run even after an exception in the scan, so the loading flags are always
            // cleared unless the early returns above were taken.
            Log.Add(new LogInfo("Main", "DeviceLoad", "End", LogLevel.CMD));
            ElvaVia.AppState.IsLoading = false;
            v.isLoadComplete = true;

            // For each EtherCAT device, every slave known to SlaveManager gets the configured
            // output-PDO init mode on each Rx PDO, and then the network is set to the configured
            // AL state.
            var etherCatDev = ElvaVia.WelredexSys.Devices.Where(x => x.DeviceProperty == DeviceProperty.ETHERCAT);
            foreach(var dev in etherCatDev)
            {
                for (int i=0; i<dev.slaveCount; i++)
                {
                    // Indices beyond the SlaveManager list for this device ID are skipped, so a
                    // slaveCount larger than the list does not index out of range.
                    if(LazySingleTone<SlaveManager>.t.DicSlave.ContainsKey(dev.ID) &&
                        LazySingleTone<SlaveManager>.t.DicSlave[dev.ID].Count > i)
                    {
                        var slv = LazySingleTone<SlaveManager>.t[dev.ID][i];
                        for (byte oi = 0; oi < slv.pdoInfo.RxNum; oi++)
                            SafeNativeMethods.ecSlv_OutPDO_SetInitValMode(dev.ID, slv.PhysAddr, oi, (int)AppSetup.t.platforms.EtherCAT.OutPdoInitMode, ref errorCode);
                    }
                }
                SafeNativeMethods.ecNet_SetAlState(dev.ID, AppSetup.t.platforms.EtherCAT.InitAlState, ref errorCode);
            }

            // The timer and pauseEvent are released only when at least one device exists; with
            // none, isRun stays NONE.
            if (ElvaVia.WelredexSys.Devices.Count > 0)
            {
                v.isRun |= RunningState.MainState;        // Main State for timer
                EventManager.T.TimerStart();
                pauseEvent.Set();
            }
        }
        /// <summary>
        /// Returns false only when devices exist and StopAll fails. With no devices, it returns
        /// true without touching anything.
        /// </summary>
        private bool ClearDeviceInfo(bool isUninstall)
        {
            if (ElvaVia.WelredexSys.Devices.Count > 0)
            {
                if (!StopAll()) return false;

                // Devices are unloaded only for an uninstall when no DLL reload is pending; both
                // operands are bools, so & gives the same result as &&.
                if (!ElvaVia.AppState.isDllLoadRequired & isUninstall)         // uninstall인 경우 Unload
                {
                    ElvaVia.WelredexSys.Devices.ForEach(x => x.UnloadDevice());
                    Debug.WriteLine(string.Format("\t UnloadDevice : {0}", sw.ElapsedMilliseconds));
                }
                ElvaVia.WelredexSys.Devices.Clear();
                ElvaVia.WelredexSys.Device = null;
            }

            return true;
        }
        /// <summary>
        /// Empties every IO form, button and target list so that CreateIoForm rebuilds them from
        /// nothing. The indexOnIoType lookups there depend on these lists starting empty.
        /// </summary>
        private void ClearFormList()
        {
            AppList.diFormList.Clear();

            AppList.doFormList.Clear();

            AppList.aiFormList.Clear();

            AppList.aoFormList.Clear();

            AppList.cntFormList.Clear();

            AppList.pgFormList.Clear();

            // the buttons of the screens of the last scan go with them
            foreach (RibbonPanel panel in new[] { rbPnlDi, rbPnlDo, rbPnlAi, rbPnlAo, rbPnlCounter, rbPnlPG, rbPnlTemp }) panel.Items.Clear();
            AppList.tempFormList.Clear();
            AppList.tempBtnList.Clear();
            AppList.aiBtnList.Clear();
            AppList.aoBtnList.Clear();
            AppList.cntBtnList.Clear();
            AppList.pgBtnList.Clear();

            // Output target lists and slave collections are emptied as well, so outputs from the
            // last scan are no longer offered as targets.
            AppList.targetDoModules.Clear();

            AppList.targetAoModules.Clear();

            ElvaVia.Item.DoSlaves.Clear();
            ElvaVia.Item.AoSlaves.Clear();
        }
        /// <summary>
        /// Rebuilds the IO forms for every loaded device. The new forms are not kept here; later
        /// lines reach them through the AppList lists by indexOnIoType.
        /// </summary>
        public void CreateIoForm()
        {
            ClearFormList();
            foreach (ElvaVia.Info_Dev t in ElvaVia.WelredexSys.Devices)
            {
                t.diList.ForEach(x => { new QualeRio.IO.formDIO(x, this); });
                foreach (ElvaVia.IO.DevInfo_IO slave in t.doList)
                {
                    QualeRio.IO.formDIO form = new QualeRio.IO.formDIO(slave, this);
                    // A DO channel in DioMode is paired with the DI channel of the same Name, and
                    // each form stores the other's index in indexOnRelative. If no DI has that
                    // Name, no link is made.
                    if(slave.ioProperty.HasFlag(ElvaVia.IoProperty.DioMode))
                    {
                        ElvaVia.IO.DevInfo_IO t_do = t.diList.Find(x => x.Name.Equals(slave.Name));
                        if(t_do != null)
                        {
                            AppList.doFormList[slave.indexOnIoType].indexOnRelative = t_do.indexOnIoType;
                            AppList.diFormList[t_do.indexOnIoType].indexOnRelative = slave.indexOnIoType;

                        }
                    }

                }
            
                // Runs after this device's DO forms exist so that DI targets can include them. It
                // covers all DI forms in AppList, including those of earlier devices.
                AppList.diFormList.ForEach(x => (x.pgParam as QualeRio.IO.DiParameter).UpdateDoTarget());
                t.aiList.ForEach(x => { new QualeRio.IO.formAI(x, this); });
                t.aoList.ForEach(x => { new QualeRio.IO.formAO(x, this); });
                // In the same way, AI targets are updated only after the AO forms are created.
                AppList.aiFormList.ForEach(x => (x as QualeRio.IO.formAI).pgParam.UpdateAoTarget());
                t.cntList.ForEach(x => { new QualeRio.IO.formCounter(x, this); });
                t.pgList.ForEach(x => { new QualeRio.IO.formPG(x, this); });
                // Only unknown-type entries whose ioType is SDP get a temperature form.
                t.unKnownList.FindAll(x => x.ioType == ElvaVia.Item.IoType.SDP).ForEach(x => { new QualeRio.IO.formTemp(x, this); });
            }
        }
        /// <summary>
        /// Shows or hides an IO form. In Simple style the form fills the dock panel; in any other
        /// style it floats.
        /// </summary>
        public void ShowIoForm(DockContent form, bool isShow)
        {
            if (isShow)
            {
                FormManager.T.SetFormSize(350, 450);
                if (AppSetup.t.style.StyleMode == d.StyleMode.Simple)
                {
                    form.Dock = DockStyle.Fill;
                    form.Show(FormManager.T.dockPanel);
                }
                else
                {
                    form.Show(FormManager.T.dockPanel, DockState.Float);
                }
                
            }
            else form.Hide();
        }
        /// <summary>
        /// Each IO type's ribbon panel and menu item are shown, checked and enabled only when the
        /// panel has items. The custom DI/DO panels get their Add button once.
        /// </summary>
        public void CreateIoPanel()
        {
            /// DIO, Counter, AIO, PG
            try
            {
                bool checkResult;
                checkResult = rbPnlDi.Items.Count != 0;
                digitalInToolStripMenuItem.Checked = checkResult;
                digitalInToolStripMenuItem.Enabled = checkResult;
                rbPnlDi.Visible = checkResult;
                rbPnlCustomDi.Visible = checkResult;
                if (checkResult && !rbPnlCustomDi.Items.Contains(rbBtnAddCustomDi)) rbPnlCustomDi.Items.Add(rbBtnAddCustomDi);

                checkResult = rbPnlDo.Items.Count != 0;
                digitalOutToolStripMenuItem.Checked = checkResult;
                digitalOutToolStripMenuItem.Enabled = checkResult;
                rbPnlDo.Visible = checkResult;
                rbPnlCustomDo.Visible = checkResult;
                if (checkResult && !rbPnlCustomDo.Items.Contains(rbBtnAddCustomDo)) rbPnlCustomDo.Items.Add(rbBtnAddCustomDo);

                checkResult = rbPnlAi.Items.Count != 0;
                analogInToolStripMenuItem.Checked = checkResult;
                analogInToolStripMenuItem.Enabled = checkResult;
                rbPnlAi.Visible = checkResult;

                checkResult = rbPnlAo.Items.Count != 0;
                analogOutToolStripMenuItem.Checked = checkResult;
                analogOutToolStripMenuItem.Enabled = checkResult;
                rbPnlAo.Visible = checkResult;

                checkResult = rbPnlCounter.Items.Count != 0;
                counterToolStripMenuItem.Checked = checkResult;
                counterToolStripMenuItem.Enabled = checkResult;
                rbPnlCounter.Visible = checkResult;

                checkResult = rbPnlPG.Items.Count != 0;
                pulseGeneratorToolStripMenuItem.Checked = checkResult;
                pulseGeneratorToolStripMenuItem.Enabled = checkResult;

                rbPnlPG.Visible = checkResult;
            }
            catch (Exception ex) { Log.Add(new LogInfo("DeviceLoad", "ioTabMenu", ex)); }

            /// SerialCom
            try
            {
                // The serial section runs only once. Once the panel holds items, including the Add
                // button that rbBtnLoad_Click keeps, nothing is rebuilt.
                if (rbPnlSerial.Items.Count > 0) return;

                string[] serialPorts = SerialPort.GetPortNames();
                bool checkResult = ElvaVia.WelredexSys.Devices.Exists(x => x.DeviceType == DevType.cEIP);

                // cEIP serial modules are counted only if a cEIP device was loaded.
                int multiSerialSlvNum = checkResult ? AppSetup.t.platforms.cEIP.SerialModuleCount : 0;
                // Counts OS serial ports, plus cEIP modules, plus lorentz devices whose name
                // contains "IP". For example, 2 ports + 0 + 1 gives 3, which is above 0, so serial
                // is offered.
                checkResult = (serialPorts.Count() + multiSerialSlvNum + ElvaVia.WelredexSys.Devices.FindAll(x => x.DeviceType == DevType.lorentz && x.Name.Contains("IP")).Count) > 0;

                serialToolStripMenuItem.Checked = checkResult;
                serialToolStripMenuItem.Enabled = checkResult;
                // The serial panel stays hidden in Beginner style even when ports exist.
                rbPnlSerial.Visible = checkResult && AppSetup.t.style.StyleMode != StyleMode.Beginner;

                if (checkResult)
                {
                    RibbonButton btn = new RibbonButton() { Image = Properties.Resources.Serial_Add, Text = "Add", MinimumSize = new Size(60, 0) };
                    btn.Click += (s, ce) => rbBtnAddSerial_Click(s, ce);
                    rbPnlSerial.Items.Add(btn);
                    // Calls the Add handler directly with null arguments, so one serial entry is
                    // created right away.
                    rbBtnAddSerial_Click(null, null);
                }
            }
            catch (Exception ex) { Log.Add(new LogInfo("DeviceLoad", "SerialMenu", ex)); }
        }

        private void rbBtnSave_Click(object sender, EventArgs e)
        {
            // pauseEvent stays reset and IsLoading stays true while the dialog and the save run;
            // both are restored at the end.
            pauseEvent.Reset();
            ElvaVia.AppState.IsLoading = true;
            SaveFileDialog fileDialog = new SaveFileDialog()
            {
                Filter = "Info |*.xml|Info ver.1 |*.pjt1|Info ver.2 |*.pjt2",
                FileName = "Project1.xml",
                InitialDirectory = string.Format(@"{0}\ProjectData", System.Windows.Forms.Application.StartupPath),
                Title = "Save The Project Info File",
                FilterIndex = 1
            };
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = fileDialog.FileName.ToString();
                System.IO.FileInfo fInfo = new System.IO.FileInfo(filePath);

                int fileType = 0;
                // .pjt1 and .pjt2 select the versioned formats; .xml and any other extension save
                // as Normal.
                switch (fInfo.Extension)
                {
                    case ".pjt1": fileType = (int)ProjectManager.ProjectType.Version1;
                        break;
                    case ".pjt2": fileType = (int)ProjectManager.ProjectType.Version2;
                        break;
                    default:
                        fileType = (int)ProjectManager.ProjectType.Normal;
                        break;
                }

                ProjectManager.SaveToXml(filePath, fileType);
            }
            ElvaVia.AppState.IsLoading = false;
            pauseEvent.Set();
        }
        private void rbBtnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                pauseEvent.Reset();
                ElvaVia.AppState.IsLoading = true;

                // The custom DI/DO and serial entries are cleared before the dialog opens, so they
                // are cleared even if the user cancels.
                AppList.diCustomDevice.Clear();
                AppList.customDiBtnList.Clear();
                // RemoveRange keeps the last item, which is the Add button, and removes every
                // entry before it.
                if (rbPnlCustomDi.Items.Count > 0) rbPnlCustomDi.Items.RemoveRange(0, rbPnlCustomDi.Items.Count - 1);

                AppList.doCustomDevice.Clear();
                AppList.customDoBtnList.Clear();
                if (rbPnlCustomDo.Items.Count > 0) rbPnlCustomDo.Items.RemoveRange(0, rbPnlCustomDo.Items.Count - 1);

                AppList.serialDevice.Clear();
                AppList.serialBtnList.Clear();
                if (rbPnlSerial.Items.Count > 0) rbPnlSerial.Items.RemoveRange(0, rbPnlSerial.Items.Count - 1);
                
                OpenFileDialog fileDialog = new OpenFileDialog()
                {
                    Filter = "Info |*.xml|Info ver.1 |*.pjt1|Info ver.2 |*.pjt2",
                    FileName = "Project1.xml",
                    InitialDirectory = string.Format(@"{0}\ProjectData", System.Windows.Forms.Application.StartupPath),
                    Title = "Open The Project Info File",
                    FilterIndex = 1
                };
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = fileDialog.FileName.ToString();
                    System.IO.FileInfo fInfo = new System.IO.FileInfo(filePath);

                    int fileType = (int)ProjectManager.ProjectType.Normal;
                    switch (fInfo.Extension)
                    {
                        case ".pjt1": fileType = (int)ProjectManager.ProjectType.Version1;
                            break;
                        case ".pjt2": fileType = (int)ProjectManager.ProjectType.Version2;
                            break;
                        default:
                            fileType = (int)ProjectManager.ProjectType.Normal;
                            break;
                    }

                    ProjectManager.LoadFromXml(filePath, fileType, false);
                    // The first loaded device becomes the current device, as after a scan.
                    if (ElvaVia.WelredexSys.Devices.Count > 0) ElvaVia.WelredexSys.Device = ElvaVia.WelredexSys.Devices[0];
                }
            }
            catch (Exception ex) { Log.Add(new LogInfo("Main", "rbBtnLoad_Click", ex)); }
            finally
            {
                // Runs on success, cancel or exception, so the pause and loading flag are always
                // released.
                ElvaVia.AppState.IsLoading = false;
                pauseEvent.Set();
            }

        }
        private void rbBtnFwReset_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current device, the failure is logged. A device that lacks the FWReset
                // support flag is skipped without a log. The two reset handlers below work the
                // same way.
                if (ElvaVia.WelredexSys.Device == null)
                {
                    Log.Add(new LogInfo("Main", "Firmware Reset", "Reset Failed : Unsupported function", LogLevel.CMD));
                    return;
                }
                if (ElvaVia.WelredexSys.Device.supportDevFunction.HasFlag(ElvaVia.SupportDevFunction.FWReset)) ElvaVia.WelredexSys.Device.ResetFW();
            }
            catch (Exception ex) { Log.Add(new LogInfo("Main", "rbBtnFwReset_Click", ex)); }
        }
        private void rbBtnDeviceReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (ElvaVia.WelredexSys.Device == null)
                {
                    Log.Add(new LogInfo("Main", "Device Reset", "Reset Failed : Unsupported function", LogLevel.CMD));
                    return;
                }
                if (ElvaVia.WelredexSys.Device.supportDevFunction.HasFlag(ElvaVia.SupportDevFunction.DeviceReset)) ElvaVia.WelredexSys.Device.ResetDevice();
            }
            catch (Exception ex) { Log.Add(new LogInfo("Main", "rbBtnDeviceReset_Click", ex)); }
        }
        private void rbBtnCommReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (ElvaVia.WelredexSys.Device == null)
                {
                    Log.Add(new LogInfo("Main", "Comm Reset", "Reset Failed : Unsupported function", LogLevel.CMD));
                    return;
                }
                if (ElvaVia.WelredexSys.Device.supportDevFunction.HasFlag(ElvaVia.SupportDevFunction.CommReset)) ElvaVia.WelredexSys.Device.ResetComm();
            }
            catch (Exception ex) { Log.Add(new LogInfo("Main", "rbBtnCommReset_Click", ex)); }
        }
        /// <summary>
        /// Shows the installer over a dimming panel. When the installer closes and a DLL reload is
        /// required, the app stops all devices and restarts itself.
        /// </summary>
        private void rbBtnDeviceInstall_Click(object sender, EventArgs e)
        {
            Form blkPanel = FormManager.T.GetBlackPanel();
            Tool.formDeviceInstall ins = new Tool.formDeviceInstall() { TopMost = true, StartPosition = FormStartPosition.CenterParent };

            ins.FormClosing += (s, ea) =>
            {
                blkPanel.Close();
                if (ElvaVia.AppState.isDllLoadRequired)
                {
                    try
                    {
                        StopAll();
                    }
                    catch (Exception ex)
                    {
                        Log.Add(new LogInfo("Device Installer", "Application ReStart", ex));
                    }
                    finally
                    {
                        // This is in finally, so the new instance starts and the current process
                        // is killed even if StopAll throws.
                        System.Diagnostics.Process.Start(System.Windows.Forms.Application.ExecutablePath);
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }
                }
            };

            blkPanel.Show();
            ins.Show();
        }
        private void rbBtnGraph_Click(object sender, EventArgs e)
        {
            try
            {
                QualeRio.Monitor.formGraph frm = new QualeRio.Monitor.formGraph(60000) { };
                frm.Show(FormManager.T.dockPanel);
            }
            catch (Exception ex) { ElvaVia.Log.Add(new ElvaVia.LogInfo("Main", "rbBtnGraph_Click", ex)); }
        }

  
        #region Speed TabEvent 
        /// <summary>
        /// Returns the form of the first checked speed button, in the fixed order Sx, Ix, Home,
        /// AutoTorque, or null when none is checked. If that first form is the one passed in, null
        /// is returned even if a later button is also checked.
        /// </summary>
        private DockContent GetSpeedForm(DockContent form)
        {
            DockContent frm = null;
            if (rbBtnSxSetSpeed.Checked) frm = rbBtnSxSetSpeed.Tag as DockContent;
            else if (rbBtnIxSetSpeed.Checked) frm = rbBtnIxSetSpeed.Tag as DockContent;
            else if (rbBtnHomeSetSpeed.Checked) frm = rbBtnHomeSetSpeed.Tag as DockContent;
            else if (rbBtnAutoTorque.Checked) frm = rbBtnAutoTorque.Tag as DockContent;
            if (frm == form) frm = null;
            return frm;
        }
        /// <summary>
        /// Docks a speed form when its button is checked and closes it when it is unchecked.
        /// Outside Beginner style, the first speed form opens to the right of the device info pane
        /// at 0.4 of its width, and later ones open as tabs in that pane.
        /// </summary>
        private void rbBtnSetSpeed_Click(object sender, EventArgs e)
        {
            RibbonButton btn = sender as RibbonButton;
            if (btn.Checked)
            {
                try
                {
                    DockContent targetForm = FormManager.T.CreateDockContent(sender);
                    DockContent spForm = GetSpeedForm(targetForm);
                    // A Value containing "Single" places it next to the Single Axis form; any
                    // other value uses the Home Return form. A button without a form gives null.
                    DockContent refForm = (btn.Value.Contains("Single") ? rbBtnSingleAxis : rbBtnHomeReturn).Tag as DockContent;
                    if (AppSetup.t.style.StyleMode != d.StyleMode.Beginner)
                    {
                        if (spForm == null)
                        {
                            if (!rbBtnDeviceInfo.Checked) rbBtnDeviceInfo.PerformClick();
                            targetForm.Show((rbBtnDeviceInfo.Tag as DockContent).Pane, DockAlignment.Right, 0.4);
                        }
                        else if (spForm != targetForm) targetForm.Show(spForm.Pane, null);
                    }
                    else
                    {
                        // In Beginner style the reference form is preferred, then another speed
                        // form's pane, then the dock panel itself.
                        if (refForm != null) targetForm.Show(refForm.Pane, DockAlignment.Right, 0.4);
                        else if (spForm != null && spForm != targetForm) targetForm.Show(spForm.Pane, null);
                        else targetForm.Show(FormManager.T.dockPanel);
                    }
                    if (refForm != null) refForm.Activate();
                }
                catch (Exception ex) { btn.Checked = false; Log.Add(new LogInfo("Main", string.Format("{0}_Click", btn.Text), ex)); }
            }
            else
            {
                (btn.Tag as DockContent).Close();
                // Clearing Tag lets the next check create a new form.
                btn.Tag = null;
            }
        }
        /// <summary>
        /// Opens an extra speed-related form as a tab in the speed pane. If no speed form is open,
        /// the Sx speed button is clicked first to create one.
        /// </summary>
        private void rbBtnSetSpeed_ETC_Click(object sender, EventArgs e)
        {
            RibbonButton btn = sender as RibbonButton;
            if (btn.Checked)
            {
                try
                {
                    DockContent frm = FormManager.T.CreateDockContent(sender);
                    DockContent spForm = GetSpeedForm(frm);
                    DockContent diForm = rbBtnDeviceInfo.Tag as DockContent;
                    if (spForm == null)
                    {
                        rbBtnSxSetSpeed.PerformClick();
                        spForm = GetSpeedForm(frm);
                    }
                    frm.Show(spForm.Pane, null);
                }
                catch (Exception ex) { btn.Checked = false; Log.Add(new LogInfo("Main", string.Format("{0}_Click", btn.Text), ex)); }
            }
            else
            {
                (btn.Tag as DockContent).Close();
                btn.Tag = null;
            }
        }
        #endregion
    }
}

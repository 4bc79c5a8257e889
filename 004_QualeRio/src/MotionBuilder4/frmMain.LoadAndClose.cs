/*
 * Startup, shutdown and hardware discovery for the main form. GetDeviceList asks WMI for every
 * Plug and Play entity and turns the known PCI subsystem IDs into device types in
 * installedDevList. frmMain_Load reads InitialData.ini into AppSetup and loads two CSV tables into
 * List. It then either opens the device-install page, or runs a splash sequence of device load,
 * project restore and dock layout; DockPanel_Load rebuilds the layout through
 * GetContentFromPersistString. On close, StopAll halts activity, then the project, dock layout and
 * MotionOne flag are saved, devices are unloaded and documents closed. The LastSet.xml and
 * Style\Custom.config written on close are the files read at the next start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;

using System.Threading;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Rebuilds installedDevList from the Plug and Play entities Windows reports, adding one
        /// entry per matching entity, so two boards of the same kind give two entries. Entities
        /// without a known subsystem ID are skipped. Any exception, including one from the WMI
        /// query itself, ends the scan and is logged, but entries added before it stay in the list.
        /// </summary>
        private void GetDeviceList()
        {
            // Made inside the try (after the list is renewed): where WMI is missing the query itself throws, and that
            // is logged like any failed query.
            ManagementObjectSearcher PCI = null;

            try
            {
                if (installedDevList != null)
                    installedDevList = null;

                // The new list is assigned before the query runs, so a failed query leaves an
                // empty list rather than the previous scan's result.
                installedDevList = new List<d.DevType>();

                string deviceID = string.Empty;
                string subsys = string.Empty;

                PCI = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity");
                foreach (ManagementObject pci in PCI.Get())
                {
                    deviceID = pci["DeviceID"].ToString();

                    if (!deviceID.Contains("SUBSYS_"))
                        continue;

                    // The ID must hold at least 15 characters from the start of "SUBSYS_": 7 for
                    // the marker plus the 8 read below. Without this check the Substring call
                    // could run past the end and abort the whole scan.
                    if (deviceID.Length - deviceID.IndexOf("SUBSYS_") < 15)
                        continue;

                    // IndexOf finds the first "SUBSYS_", and the 8 characters after the marker are
                    // taken as the subsystem ID, compared as uppercase text exactly as Windows
                    // reports them.
                    subsys = deviceID.Substring(deviceID.IndexOf("SUBSYS_") + 7, 8);
                    switch (subsys)
                    {
                        case "A5025032":
                        case "A5045032":
                        case "A5085032":
                        case "A5345032":
                        case "A5445032":
                        case "FE505032":
                            installedDevList.Add(d.DevType.PCI_Pulse);
                            break;
                        case "A5305031":
                            installedDevList.Add(d.DevType.MLink2);
                            break;
                        case "A5305032":
                            installedDevList.Add(d.DevType.MLink3);
                            break;
                        case "A5405032":
                            installedDevList.Add(d.DevType.SSCNET3);
                            break;
                        case "A5205032":
                            installedDevList.Add(d.DevType.RTEX);
                            break;
                        case "A5505032":
                        case "A5515032":
                        case "A5525032":
                            installedDevList.Add(d.DevType.EtherCAT);
                            break;
                        case "A4125032":
                        case "A4135032":
                            installedDevList.Add(d.DevType.CNet);
                            break;
                        case "F1015032":
                        case "F2015032":
                        case "F3015032":
                        case "F5015032":
                            installedDevList.Add(d.DevType.DAQ_DX);
                            break;
                        case "C1015032":
                        case "C2015032":
                        case "C3015032":
                        case "C3025032":
                        case "C5015032":
                        case "B1015032":
                        case "B1025032":
                        case "B1035032":
                        case "B1045032":
                        case "B2015032":
                        case "B2025032":
                        case "B2035032":
                        case "B2095032":
                        case "B3015032":
                        case "B5015032":
                        case "B5025032":
                        case "C4015032":
                        case "B4015032":
                        case "B4025032":
                        case "B4035032":
                        case "B4045032":
                        case "B4145032":
                        case "B4245032":
                        case "B4345032":
                            installedDevList.Add(d.DevType.DAQ_SD);
                            break;
                        case "A1015032":
                        case "A1025032":
                        case "A1035032":
                        case "A2015032":
                        case "A2025032":
                        case "A2035032":
                        case "A3015032":
                        case "A4015032":
                        case "A4025032":
                        case "A5015032":
                            installedDevList.Add(d.DevType.DAQ_LX);
                            break;
                        // An unlisted ID adds nothing and moves to the next entity.
                        default:
                            continue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Both the message and the stack trace are logged so a WMI failure can be traced.
                ucLogView.sLog.Add("DeviceLoad", "GetDeviceList", ex.Message, 100, 0);
                ucLogView.sLog.Add("DeviceLoad", "GetDeviceList", ex.StackTrace, 100, 0);
            }
            finally
            {
                if (PCI != null)
                    PCI = null;
            }
        }

        /// <summary>
        /// Runs the whole startup sequence, and the order matters. Settings come first because
        /// later stages read AppSetup. The CSV tables come before the device load, and the device
        /// load comes before the project restore and the dock layout. Each of the first three
        /// blocks has its own try, so a failure in one is logged and the next still runs.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Created before anything else so the ini's log level can be applied to its combo box
            // and the catch blocks below have a log to write to.
            ucLogView = new ucLogView();
            ucLogView.Dock = DockStyle.Fill;

            string iniPath = string.Empty;

            try
            {
                iniPath = string.Format("{0}\\ProjectData\\InitialData.ini", Application.StartupPath);

                ProjectInfoByIni iniInfo = default(ProjectInfoByIni);

                // Without the ini file every AppSetup value keeps its initial value.
                if (File.Exists(iniPath))
                {
                    string modLinkCount = string.Empty;

                    // Keys are read in order, and any Parse call that throws (a missing or
                    // non-numeric value, or an unknown ColorMode) jumps to the catch. Every key
                    // after the failing one then keeps its previous value.
                    iniInfo = new ProjectInfoByIni(iniPath);
                    {
                        // Slot i of isDeviceLoad is driven by the key named after DevType value i,
                        // so the array order follows the enum order. A value of "1" enables the
                        // slot; any other text disables it.
                        for (int i = 0; i < AppSetup.isDeviceLoad.Count(); i++)
                            AppSetup.isDeviceLoad[i] = iniInfo.GetIniValue("Flatform", ((d.DevType)(i)).ToString()).Equals("1");

                        AppSetup.isAutoSaveEnable = iniInfo.GetIniValue("Init Data", "AutoSaveEnable").Equals("1");
                        AppSetup.ColorMode = (d.colorMode)Enum.Parse(typeof(d.colorMode), iniInfo.GetIniValue("Init Data", "ColorMode"));
                        AppSetup.isMotionOne = iniInfo.GetIniValue("Init Data", "IsMotionOne").Equals("1");
                        AppSetup.canServoOffOnRun = iniInfo.GetIniValue("Init Data", "CanServoOffOnRun").Equals("1");
                        AppSetup.isServoOffOnEMG = iniInfo.GetIniValue("Init Data", "IsServoOffOnEMG").Equals("1");
                        AppSetup.setAccelOnWorkSpeedChanged = iniInfo.GetIniValue("Init Data", "SetAccelOnWorkSpeedChanged").Equals("1");
                        // TryParse writes 0 into the field when the value is not a number, so a
                        // missing ratio becomes 0 rather than a kept default.
                        double.TryParse(iniInfo.GetIniValue("Init Data", "AccelRatioOnWorkSpeedChanged"), out AppSetup.AccelRatioOnWorkSpeedChanged);
                        AppSetup.setDecelOnAccelChanged = iniInfo.GetIniValue("Init Data", "SetDecelOnAccelChanged").Equals("1");
                        AppSetup.isDeviceInstall = iniInfo.GetIniValue("Init Data", "IsDeviceInstall").Equals("1");
                        AppSetup.eCatAppFolderLevel = int.Parse(iniInfo.GetIniValue("Default Folder", "EtherCAT_Application_FolderLevel"));
                        AppSetup.nodeCountForScan = int.Parse(iniInfo.GetIniValue("cEIP", "NodeCountforScan"));
                        AppSetup.nodeScanTimeOut = uint.Parse(iniInfo.GetIniValue("cEIP", "NodeScanTimeOut"));
                        AppSetup.deviceResetOnLoad = int.Parse(iniInfo.GetIniValue("PCI_Pulse", "DeviceResetOnLoad"));
                        AppSetup.applySpeedChangeBy = iniInfo.GetIniValue("Init Data", "ApplySpeedChangeBy").Equals("1");
                        AppSetup.speedOverrideEnable = iniInfo.GetIniValue("Init Data", "SpeedOverrideEnable").Equals("1");
                        AppSetup.isAllNet = iniInfo.GetIniValue("cEIP", "IsAllNet").Equals("1"); ;
                        AppSetup.serialModuleCount = int.Parse(iniInfo.GetIniValue("cEIP", "SerialModuleCount"));

                        // A non-numeric log level becomes 0. The level is then used directly as
                        // the combo index, so it must be within the combo's item count or the
                        // assignment throws into the catch.
                        int.TryParse(iniInfo.GetIniValue("Init Data", "LogLevel"), out ucLogView.sLog.logLevel);
                        ucLogView.cmbLogLevel.SelectedIndex = ucLogView.sLog.logLevel;

                        // The three buffer sizes fall back to 10, 4000 and 50000 when their keys
                        // are missing or not integers.
                        if (!int.TryParse(iniInfo.GetIniValue("Form", "LogFileSize"), out  AppSetup.logFileSize))
                            AppSetup.logFileSize = 10;

                        AppSetup.isLogViewerToFile = iniInfo.GetIniValue("Init Data", "IsLogViewerToFile").Equals("1");

                        if (!int.TryParse(iniInfo.GetIniValue("Form", "LogBufferSize"), out  AppSetup.logBufferSize))
                            AppSetup.logBufferSize = 4000;

                        if (!int.TryParse(iniInfo.GetIniValue("Form", "GraphBufferSize"), out  AppSetup.graphBufferSize))
                            AppSetup.graphBufferSize = 50000;

                        modLinkCount = iniInfo.GetIniValue("EtherCAT", "ECatNetCountToinit");

                        // With no EtherCAT count key, no digital-output init entries are built at
                        // all.
                        if (!modLinkCount.Equals(string.Empty))
                        {
                            AppSetup.ECatNetCount = int.Parse(modLinkCount);

                            // Each network i reads IsDoInitial_i, DoCount_i and the whole section
                            // EtherCAT_DoInit_i. The section must hold at least DoCount_i lines,
                            // or indexing doInit throws and stops all later networks.
                            for (int i = 0; i < AppSetup.ECatNetCount; i++)
                            {
                                ECatDoinit temp = new ECatDoinit();

                                temp.isInitial = iniInfo.GetIniValue("EtherCAT", string.Format("IsDoInitial_{0}", i)).Equals("1");
                                temp.doCount = int.Parse(iniInfo.GetIniValue("EtherCAT", string.Format("DoCount_{0}", i)));

                                var doInit = iniInfo.GetIniValueMulti(string.Format("EtherCAT_DoInit_{0}", i));

                                for (int j = 0; j < temp.doCount; j++)
                                {
                                    // Each line is split at '=' and its first part is rewritten
                                    // from hex to decimal text. For example, "1A=1" becomes ["26",
                                    // "1"], since 0x1A is 26.
                                    temp.InitVal.Add(doInit[j].Split('='));
                                    temp.InitVal[j][0] = Convert.ToInt32(temp.InitVal[j][0], 16).ToString();
                                }

                                // Entries are appended, so the list holds one item per network in
                                // the order read.
                                AppSetup.eCatDoInit.Add(temp);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Main_Load", "AppSetup", ex.Message, 100, 0);
            }

            try
            {
                // The shared path field is reused. The file is read with the EUC-KR code page and
                // split on plain commas. Lines whose first field is "Type" are treated as the
                // header and skipped.
                path = string.Format("{0}\\Data\\infoList.csv", Application.StartupPath);
                if (File.Exists(path))
                {
                    using (StreamReader read = new StreamReader(path, Encoding.GetEncoding("euc-kr")))
                    {
                        while (!read.EndOfStream)
                        {
                            string[] line = read.ReadLine().Split(',');

                            if (line[0].Equals("Type"))
                                continue;

                            List.infoList.Add(line);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Main_Load", "InfoList", ex.Message, 100, 0);
            }

            try
            {
                path = string.Format("{0}\\Data\\DeviceList.csv", Application.StartupPath);
                if (File.Exists(path))
                {
                    using (StreamReader read = new StreamReader(path, Encoding.GetEncoding("euc-kr")))
                    {
                        while (!read.EndOfStream)
                        {
                            // Every line of DeviceList.csv, including a first one, is added. The
                            // module field ends up holding the last line read.
                            string[] line = read.ReadLine().Split(',');
                            module = line;

                            List.moduleList.Add(module);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Main_Load", "DeviceList", ex.Message, 100, 0);
            }

            // In install mode only the install page opens; the splash, device load, project
            // restore and dock setup are all skipped.
            if (AppSetup.isDeviceInstall)
            {
                rbBtnDeviceInstall.PerformClick();
            }
            else
            {
                // Running the Splash Screen on a different thread
                ThreadPool.QueueUserWorkItem(new WaitCallback(Loading.ShowSplashScreen));

                // Each stage shows its name on the splash and then reports OK. The catch wraps
                // only that report, so the Fail message and process exit happen only if reporting
                // OK itself throws.
                Loading.UpdateText("Configuration Menu..");
                try
                {
                    Loading.UpdateTextWithStatus("Configuration Menu.. OK", TypeOfMessage.Success);
                }
                catch
                {
                    Loading.UpdateTextWithStatus("Configuration Menu.. Fail", TypeOfMessage.Error);
                    Environment.Exit(0);
                }
                ucLogView.sLog.Add("Main_Load", "Main_Setup", "Complete", 100, 1);

                Loading.UpdateText("Device Scan & Load..");
                // isMainStateRun stays false from the device load until the end of the splash
                // sequence, where it is set back to true.
                rbBtnDeviceLoad.PerformClick();
                v.isMainStateRun = false;

                try
                {
                    Loading.UpdateTextWithStatus("Device Scan & Load.. OK", TypeOfMessage.Success);
                }
                catch
                {
                    Loading.UpdateTextWithStatus("Device Scan & Load.. Fail", TypeOfMessage.Error);
                    Environment.Exit(0);
                }

                Loading.UpdateText("Update settings from file..");
                // LastSet.xml is the project that frmMain_FormClosing saves on every successful
                // close.
                if (AppSetup.isAutoSaveEnable)
                {
                    iniPath = string.Format("{0}\\ProjectData\\LastSet.xml", Application.StartupPath);

                    if (File.Exists(iniPath))
                    {
                        ProjectManager.LoadFromXml(iniPath);
                    }
                    else
                    {
                        ucLogView.sLog.Add("Main", "frmMain_Load", string.Format("Can not find the project file : {0}", "LastSet.xml"), 100, 0);
                    }
                }
                // In MotionOne mode every motion shows only its first axis. A motion with no axes
                // shows none.
                if (AppSetup.isMotionOne)
                {
                    foreach (var device in List.device)
                        foreach (var motion in device.motionList)
                        {
                            foreach (var axis in motion.axisList)
                                axis.isVisible = false;

                            if (motion.AxisCount != 0)
                                motion[0].isVisible = true;
                        }
                }
                
                try
                {
                    Loading.UpdateTextWithStatus("Update settings from file.. OK", TypeOfMessage.Success);
                }
                catch
                {
                    Loading.UpdateTextWithStatus("Update settings from file.. Fail", TypeOfMessage.Error);
                    Environment.Exit(0);
                }

                // With at least one device the saved layout is restored. Otherwise a bare dock
                // panel is built with only the log, device list and navigator windows.
                if (List.device.Count != 0)
                {
                    Loading.UpdateText("Configuration Dock..");

                    // A relative path, combined with the startup folder inside DockPanel_Load;
                    // this is the file frmMain_FormClosing writes.
                    DockPanel_Load(Path.Combine(new string[] { "Style", "Custom.config" }));
                    if(ServoList != null)
                    {
                        // The servo list's second panel is shown only in MotionOne mode.
                        ServoList.scMain.Panel2Collapsed = !AppSetup.isMotionOne;
                    }

                    try
                    {
                        Loading.UpdateTextWithStatus("Configuration Dock.. OK", TypeOfMessage.Success);
                    }
                    catch
                    {
                        Loading.UpdateTextWithStatus("Configuration Dock.. Fail", TypeOfMessage.Error);
                        Environment.Exit(0);
                    }

                    Loading.UpdateText("Information Update..");

                    try
                    {
                        // A failure while switching to the single-axis form type is ignored and
                        // startup goes on.
                        FormType.CurrentFormType = d.formType.SingleAxis;
                    }
                    catch
                    {
                    }

                    deviceTree = new TreeView();
                    // Called with null sender and arguments to refresh the ribbon from the freshly
                    // loaded devices.
                    DeviceNumberChangeEventForRibbonMenu(null, null);

                    try
                    {
                        Loading.UpdateTextWithStatus("Information Update.. OK", TypeOfMessage.Success);
                    }
                    catch
                    {
                        Loading.UpdateTextWithStatus("Information Update.. Fail", TypeOfMessage.Error);
                        Environment.Exit(0);
                    }
                }
                else
                {
                    // Same settings as in DockPanel_Load, but with a fixed size, a 300-pixel width
                    // limit and no theme or saved layout.
                    dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel
                    {
                        Dock = DockStyle.Fill,
                        Name = "dockPanel",
                        Parent = this,
                        BorderStyle = BorderStyle.None,
                        DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow,
                        AllowEndUserDocking = false,
                        Location = new Point(0, 138),
                        Size = new Size(1196, 592),
                        DefaultFloatWindowSize = new Size(700, 500)
                    };

                    dockPanel.DockWindows[1].MaximumSize = new Size(300, 0);
                    dockPanel.DockWindows[1].MinimumSize = new Size(150, 0);

                    Controls.Add(dockPanel);
                    dockPanel.BringToFront();

                    rbBtnLogView.PerformClick();
                    rbBtnDevList.PerformClick();
                    rbBtnNavigator.PerformClick();
                    ucLogView.sLog.Add("Main", "Device Scan", "Device is nothing", 100, 0);
                }

                // Reached in both branches, so the main state runs again whether or not any device
                // was found.
                v.isMainStateRun = true;

                Loading.CloseSplashScreen();
            }
        }

        /// <summary>
        /// Builds the dock panel, applies the theme, then restores window positions from the given
        /// layout file (relative to the startup folder, or a full path); a missing file keeps the
        /// default empty layout.
        /// </summary>
        private void DockPanel_Load(string dockName)
        {
            // Progress text goes to the splash before each step, so a hang shows which step it
            // stopped in.
            Loading.UpdateText(string.Format("Configuration Dock.. (Dock Create)"));

            dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel
            {
                Dock = DockStyle.Fill,
                Name = "dockPanel",
                Parent = this,
                BorderStyle = BorderStyle.None,
                DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow,
                AllowEndUserDocking = false,
                Location = new Point(0, 138),
                DefaultFloatWindowSize = new Size(700, 500)
            };

            // Dock window 1 is kept between 150 and 320 pixels wide; the no-device panel in
            // frmMain_Load allows 300.
            dockPanel.DockWindows[1].MaximumSize = new Size(320, 0);
            dockPanel.DockWindows[1].MinimumSize = new Size(150, 0);

            Loading.UpdateText(string.Format("Configuration Dock.. (Color Setting)"));

            // DEFAULT takes the library's own gray theme (VS2005; DockPanelSuite 3.x no longer sets one by itself). The theme
            // is set before the panel is added to the form and before the layout is loaded.
            switch (AppSetup.ColorMode)
            {
                case d.colorMode.DEFAULT:
                    dockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.VS2005Theme();
                    break;
                case d.colorMode.BLACK:
                    dockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.VS2015DarkTheme();
                    break;
                case d.colorMode.BLUE:
                    dockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.VS2015BlueTheme();
                    break;
                case d.colorMode.LIGHT:
                    dockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.VS2015LightTheme();
                    break;
            }

            // Added to the form only after the theme is set.
            Controls.Add(dockPanel);
            dockPanel.BringToFront();

            // LoadFromXml calls this delegate once per saved window to get the live form for that
            // entry.
            deserializeDockContent = new DeserializeDockContent(GetContentFromPersistString);

            // a layout named from the start folder (Style\...) or by its full path (Style Load)
            string path = Path.Combine(Application.StartupPath, dockName);

            if (File.Exists(path))
            {
                try
                {
                    Loading.UpdateText(string.Format("Configuration Dock.. (Load from XML)"));

                    // A missing layout file skips loading, so only the default windows opened
                    // below appear.
                    dockPanel.LoadFromXml(path, deserializeDockContent);
                }
                catch (InvalidOperationException)
                {
                    // isErrorOccured makes the fallback to the multi-motion layout and its log
                    // entry happen once; later InvalidOperationExceptions are caught silently.
                    if (!isErrorOccured)
                    {
                        isErrorOccured = true;

                        if (List.device.Count != 0)
                            rbBtnMotionMulti.PerformClick();
                                                
                        ucLogView.sLog.Add("Main", "dockPanel.LoadFromXml", "Custom Dock load Failed, MotionDefult Dock is loaded.", 100, 0);
                    }
                }
                catch (Exception ex)
                {
                    // Any other load error resets the dock panel and logs the message.
                    Loading.UpdateText(string.Format("Configuration Dock.. (Reset dock)"));

                    ResetDockPanel();
                    ucLogView.sLog.Add("Main", "DockPanel_Load", ex.Message.ToString(), 100, 0);
                }
            }

            // Whatever the saved layout held, the device list and log view are always open
            // afterwards.
            if (!rbBtnDevList.Checked)
                rbBtnDevList.PerformClick();

            if (!rbBtnLogView.Checked)
                rbBtnLogView.PerformClick();

            if (rbBtnSingleAxis.Checked && SingleAxis != null)
                SingleAxis.Activate();

            DeviceList.tvwDevList.ExpandAll();

            // Floating windows restored from the layout must not dock again when their title bar
            // is double-clicked.
            if (dockPanel.FloatWindows.Count > 0)
            {
                for (int i = 0; i < dockPanel.FloatWindows.Count; i++)
                {
                    dockPanel.FloatWindows[i].DoubleClickTitleBarToDock = false;
                }
            }
        }

        /// <summary>
        /// Maps a persist string from the layout file to one of the form's dock windows. If that
        /// window's ribbon button is not checked, it is clicked first, and then the field is
        /// returned. Names differ between the saved type and the field, for example
        /// formSetup_Motion returns Setup. An unknown string returns null.
        /// </summary>
        private IDockContent GetContentFromPersistString(string persistString)
        {
            Loading.UpdateText(string.Format("Configuration Dock.. ({0})", persistString));

            switch (persistString)
            {
                case "MotionBuilder4.formDevList":
                    if (!rbBtnDevList.Checked)
                        rbBtnDevList.PerformClick();
                    return DeviceList;
                case "MotionBuilder4.formNavigator":
                    if (!rbBtnNavigator.Checked)
                        rbBtnNavigator.PerformClick();
                    return Navigator;
                case "MotionBuilder4.formLogView":
                    if (!rbBtnLogView.Checked)
                        rbBtnLogView.PerformClick();
                    return LogView;
                case "MotionBuilder4.formAxisList":
                    if (!rbBtnAxisList.Checked)
                        rbBtnAxisList.PerformClick();
                    return AxisList;
                case "MotionBuilder4.formSxSetSpeed":
                    if (!rbBtnSxSetSpeed.Checked)
                        rbBtnSxSetSpeed.PerformClick();
                    return SxSetSpeed;
                case "MotionBuilder4.formIxSetSpeed":
                    if (!rbBtnIxSetSpeed.Checked)
                        rbBtnIxSetSpeed.PerformClick();
                    return IxSetSpeed;
                case "MotionBuilder4.formHomeSetSpeed":
                    if (!rbBtnHomeSetSpeed.Checked)
                        rbBtnHomeSetSpeed.PerformClick();
                    return HomeSetSpeed;
                case "MotionBuilder4.formDeviceInfo":
                    if (!rbBtnDeviceInfo.Checked)
                        rbBtnDeviceInfo.PerformClick();
                    return DeviceInfo;
                case "MotionBuilder4.formPosition":
                    if (!rbBtnPosition.Checked)
                        rbBtnPosition.PerformClick();
                    return PositionList;
                case "MotionBuilder4.formServoList":
                    if (!rbBtnServoList.Checked)
                        rbBtnServoList.PerformClick();
                    return ServoList;
                case "MotionBuilder4.formSignal":
                    if (!rbBtnSignal.Checked)
                        rbBtnSignal.PerformClick();
                    return SignalList;
                case "MotionBuilder4.formAlMonitor":
                    if (!rbBtnAlMonitor.Checked)
                        rbBtnAlMonitor.PerformClick();
                    return AlMonitor;
                case "MotionBuilder4.formSetup_Motion":
                    if (!rbBtnSetup.Checked)
                        rbBtnSetup.PerformClick();
                    return Setup;
                case "MotionBuilder4.formHomeReturn":
                    if (!rbBtnHomeReturn.Checked)
                        rbBtnHomeReturn.PerformClick();
                    return HomeReturn;
                case "MotionBuilder4.formIxArc":
                    if (!rbBtnIxArc.Checked)
                        rbBtnIxArc.PerformClick();
                    return IxArc;
                case "MotionBuilder4.formSingleAxis":
                    if (!rbBtnSingleAxis.Checked)
                        rbBtnSingleAxis.PerformClick();
                    return SingleAxis;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Looks up an open document by caption: Form.Text under SystemMdi, tab text otherwise.
        /// Returns the first match, or null if none matches.
        /// </summary>
        private IDockContent FindDocument(string text)
        {
            if (dockPanel.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.SystemMdi)
            {
                foreach (Form form in MdiChildren)
                    if (form.Text == text)
                        return form as IDockContent;

                return null;
            }
            else
            {
                foreach (IDockContent content in dockPanel.Documents)
                    if (content.DockHandler.TabText == text)
                        return content;

                return null;
            }
        }

        /// <summary>
        /// Asks every running activity to stop and waits for the shared running state to become
        /// NONE. It clears repeat flags, unchecks graph and scope boxes, requests cancellation of
        /// five background workers and stops all timers. CancelAsync only requests a stop, so the
        /// method then polls. It returns true once the state is NONE and false after the wait runs
        /// out.
        /// </summary>
        private bool StopAll()
        {
            // Cleared first so code that checks the load flag sees the form as no longer ready
            // while everything winds down.
            v.isLoadComplete = false;

            foreach (var device in List.device)
            {
                foreach (var dev in device.motionList)
                {
                    dev.isRepeatMx = false;
                    dev.isRepeatIxLine = false;
                    dev.isRepeatIxArc = false;

                    foreach (var axis in dev.axisList)
                        axis.isRepeat = false;
                }

                foreach (var ai in device.aiList)
                {
                    if (ai.chkGraph.Checked)
                        ai.chkGraph.Checked = false;
                }

                foreach (var ao in device.aoList)
                {
                    if (ao.chkGraph.Checked)
                        ao.chkGraph.Checked = false;
                }
            }

            foreach (var scope in List.graphList)
                if (scope.chkStart.Checked)
                    scope.chkStart.Checked = false;

            if (PtMotion != null && PtMotion.worker != null)
                PtMotion.worker.CancelAsync();

            if (CMP != null && CMP.worker != null)
                CMP.worker.CancelAsync();

            if (IxSpline != null && IxSpline.worker != null)
                IxSpline.worker.CancelAsync();

            if (ListedMotion != null && ListedMotion.worker != null)
                ListedMotion.worker.CancelAsync();

            if (Gantry != null && Gantry.worker != null)
                Gantry.worker.CancelAsync();

            foreach (var timer in List.motionTimer)
                timer.Stop();

            foreach (var timer in List.ioTimer)
                timer.Stop();

            bool isStoped = false;

            // 200 checks with a 10 ms sleep between them: about 2 seconds, during which the
            // calling thread, here the UI thread, is blocked.
            for (int i = 0; i < 200; i++)
            {
                if (v.runningState == d.RunningState.NONE)
                {
                    isStoped = true;
                    break;
                }

                Thread.Sleep(10);
            }

            if (!isStoped)
            {
                // The log entry names the state that is still running.
                ucLogView.sLog.Add("-", "StopAll", string.Format("Failed : {0} is running", v.runningState), -1, 0);

                return false;
            }

            return true;
        }

        /// <summary>
        /// On close, stops all work and then saves the project, the dock layout and the MotionOne
        /// flag before unloading devices and closing documents. A failed stop or a failed unload
        /// cancels the close and leaves the form open.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failed stop cancels the close and skips the save and release steps below.
            if (!StopAll())
            {
                e.Cancel = true;
                return;
            }

            v.isLoadComplete = false;

            // Checked multi-axis, linear-interpolation and torque buttons are clicked once more
            // before anything is saved.
            if (rbBtnMultiAxes.Checked)
                rbBtnMultiAxes.PerformClick();

            if (rbBtnIxLine.Checked)
                rbBtnIxLine.PerformClick();

            if (rbBtnTorque.Checked)
                rbBtnTorque.PerformClick();

            // The Style folder is created if missing, because SaveAsXml below writes into it.
            string style = Path.Combine(Application.StartupPath, "Style");

            DirectoryInfo di = new DirectoryInfo(style);

            if (!di.Exists)
            {
                di.Create();
            }

            //최근 설정 값 저장
            string projectPath = Path.Combine(Application.StartupPath, "ProjectData", "LastSet.xml");
            ProjectManager.SaveToXml(projectPath);            

            style = Path.Combine(style, "Custom.config");

            // Read back by DockPanel_Load at the next start.
            dockPanel.SaveAsXml(style);

            string iniPath = Path.Combine(Application.StartupPath, "ProjectData", "InitialData.ini");
            ProjectInfoByIni iniInfo = new ProjectInfoByIni(iniPath);

            // Only the MotionOne flag is written back to the ini; all other settings are read at
            // startup and never written here.
            iniInfo.SetIniValue("Init Data", "IsMotionOne", AppSetup.isMotionOne ? "1" : "0");
            
            // Devices unload in list order, and the first nonzero error cancels the close. Devices
            // after it stay loaded, while the saves above have already happened.
            if (!v.isDllLoadRequired)
            {
                foreach (var device in List.device)
                {
                    errorCode = device.UnloadDevice();

                    if (errorCode != 0)
                    {
                        ucLogView.sLog.Add(device.name, "frmMain_FormClosing", string.Format("Unload fail"), -1, 0);
                        e.Cancel = true;

                        return;
                    }
                }
            }

            if (dockPanel.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.SystemMdi)
            {
                foreach (Form form in MdiChildren)
                    form.Close();
            }
            else
            {
                // DocumentsToArray takes a copy, so closing a document does not change the
                // collection being looped over.
                foreach (IDockContent content in dockPanel.DocumentsToArray())
                {
                    content.DockHandler.Close();
                }
            }
        }
    }
}

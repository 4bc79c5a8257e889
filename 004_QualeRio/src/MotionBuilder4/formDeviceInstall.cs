/*
 * Lists the matching plug-and-play boards on this PC in a docked window and updates their drivers
 * and libraries from the bundled Data folders. A scan walks the PnP entities and maps each
 * subsystem code to a device name and type. For each match, AddDevice adds a row with installed
 * and bundled versions and queues files into parallel install lists that record their row index.
 * Install stops the motion and I/O timers, unloads devices, frees matching loaded modules,
 * installs the queued drivers and then the libraries, and rescans. Scan must run before Install,
 * because Install only acts on what the last scan queued.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using MotionBuilder4.Properties;

using WeifenLuo.WinFormsUI.Docking;
using MotionBuilder4.Win32;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public class formDeviceInstall : DockContent
    {
        /// <summary>
        /// Written when an installed library is found and not read anywhere in this class.
        /// </summary>
        private FileVersionInfo verInfo;

        private SplitContainer scMain;
        private ListView lvwDevList;
        private ColumnHeader chNo;
        private ColumnHeader chDevName;
        private TableLayoutPanel tlpSetup;
        private ColumnHeader chDriver;
        private ColumnHeader chLib;
        private Button btnInstall;
        private Button btnScan;
        private Button btnClose;
        private TableLayoutPanel tlpMain;
        private ProgressBar pgbScan;
        private ColumnHeader chDriver_Newest;
        private ColumnHeader chLibrary_Newest;
        private CheckBox chkIgnoreInstall;

        /// <summary>
        /// One bundled file queued for install: path is its full source path.
        /// isIgnore is true when the device already had that driver or library installed,
        /// so the "keep existing version" box can skip it.
        /// </summary>
        public struct VersionToInstall
        {
            public string path;
            public bool isIgnore;

            public VersionToInstall(string path, bool isIgnore)
            {
                this.path = path;
                this.isIgnore = isIgnore;
            }
        }

        /// <summary>
        /// Used only while a driver is updated, to unhook this window's hardware notifications,
        /// reset the device and hook them again.
        /// </summary>
        private DeviceSet deviceSet = new DeviceSet();

        /// <summary>
        /// True in a 64-bit process, since a pointer is then 8 bytes; it picks the x64 or x86
        /// subfolder for both the driver and library sources.
        /// </summary>
        private bool is64 = IntPtr.Size == 8;
        /// <summary>
        /// drvPath and libPath are the bundled source folders set in the constructor; the *FilePath
        /// fields are scratch values that AddDevice overwrites for each check.
        /// </summary>
        private string drvPath = string.Empty;
        private string drvFilePath = string.Empty;
        private string libPath = string.Empty;
        private string libFilePath = string.Empty;
        private string libSystemPath = string.Empty;

        /// <summary>
        /// A PnP entry counts as having the driver installed when its Description contains
        /// "WELREDEX". This reads the Description property without a null check.
        /// </summary>
        private Func<ManagementObject, bool> funcIsInstalled = (queryObj) => queryObj["Description"].ToString().Contains("WELREDEX");
        /// <summary>
        /// Shared scan state: btnScan_Click stores each entity's DeviceID here before calling
        /// AddDevice, and AddDevice cuts off its last backslash segment, so the two must run in
        /// that order for each device.
        /// </summary>
        private string devID = string.Empty;
        /// <summary>
        /// One hardware ID per list row, added in the same call as the row, so a row index doubles
        /// as an index here.
        /// </summary>
        private List<string> devIdList = new List<string>();
        /// <summary>
        /// Indexes into infoList already claimed by a scanned device, so that two devices of the
        /// same type get different info entries when the list has more than one.
        /// </summary>
        private List<int> reserveList = new List<int>();
        /// <summary>
        /// System-directory target for each queued library, filled at the same index as
        /// libListToInstall so UpdateLibrary can pair source and target.
        /// </summary>
        private List<string> libListOnSystem = new List<string>();
        /// <summary>
        /// Entries do not line up by index with lvwDevList rows. drvRowList and libRowList hold,
        /// at the same index, the list row (and devIdList index) each queued entry belongs to.
        /// </summary>
        private List<VersionToInstall> drvListToInstall = new List<VersionToInstall>();
        private List<VersionToInstall> libListToInstall = new List<VersionToInstall>();
        private List<int> drvRowList = new List<int>();
        private List<int> libRowList = new List<int>();

        /// <summary>
        /// File names of the loaded modules that Install frees before replacing the libraries.
        /// </summary>
        private Queue<string> loadList = new Queue<string>();

        private IContainer components = null;

        /// <summary>
        /// Builds the controls, picks the source folders for the process bitness and runs a first
        /// scan when infoList has entries.
        /// </summary>
        public formDeviceInstall()
        {
            InitializeComponent();

            if (is64)
            {
                drvPath = string.Format("{0}\\Data\\Driver\\x64", Application.StartupPath);
                libPath = string.Format("{0}\\Data\\Library\\x64", Application.StartupPath);
            }
            else
            {
                drvPath = string.Format("{0}\\Data\\Driver\\x86", Application.StartupPath);
                libPath = string.Format("{0}\\Data\\Library\\x86", Application.StartupPath);
            }

            lvwDevList.SmallImageList = MotionBuilder4.d.lvwHeight;

            // With no info entries there is nothing to match devices against, so the first scan is
            // skipped.
            if (MotionBuilder4.List.infoList.Count == 0) return;
            btnScan.PerformClick();
        }

        /// <summary>
        /// Rebuilds the device list from scratch: every row, queue, reserved index and hardware ID
        /// from the previous scan is cleared first, so row indexes stored in the queues always
        /// refer to the current list.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            if (MotionBuilder4.List.infoList.Count == 0) return;

            lvwDevList.Items.Clear();

            drvListToInstall.Clear();
            libListOnSystem.Clear();
            libListToInstall.Clear();

            reserveList.Clear();
            devIdList.Clear();
            drvRowList.Clear();
            libRowList.Clear();

            // WMI query over every plug-and-play entity; only those whose DeviceID carries a
            // subsystem code in the table below produce a row.
            ManagementObjectSearcher searchr = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity");
            foreach (ManagementObject queryObj in searchr.Get())
            {
                devID = queryObj["DeviceID"].ToString();
                // Entities without "SUBSYS_" are skipped, and so are IDs too short to hold the 8
                // characters after it. Example: with "SUBSYS_" at index 20, characters 27 to 34
                // are read, so the ID needs at least 35 characters.
                int subsysIndex = devID.IndexOf("SUBSYS_");
                if (subsysIndex < 0 || devID.Length < subsysIndex + 15) continue;

                // The 8-character code picks the display name and device type; codes not listed
                // fall through and add no row. A4125032 and A4135032 both produce the same row
                // name.
                switch (devID.Substring(devID.IndexOf("SUBSYS_") + 7, 8))
                {
                    //MIO
                    case "A5025032":
                        AddDevice("WELREDEX-LX502", d.DevType.PCI_Pulse, funcIsInstalled(queryObj));
                        break;
                    case "A5045032":
                        AddDevice("WELREDEX-LX504", d.DevType.PCI_Pulse, funcIsInstalled(queryObj));
                        break;
                    case "A5085032":
                        AddDevice("WELREDEX-LX508", d.DevType.PCI_Pulse, funcIsInstalled(queryObj));
                        break;
                    case "A5345032":
                        AddDevice("WELREDEX-LX534", d.DevType.PCI_Pulse, funcIsInstalled(queryObj));
                        break;
                    case "A5445032":
                        AddDevice("WELREDEX-LX504a", d.DevType.PCI_Pulse, funcIsInstalled(queryObj));
                        break;
                    case "FE505032":
                        AddDevice("WELREDEX-SRC508", d.DevType.PCI_Pulse, funcIsInstalled(queryObj));
                        break;
                    //Net
                    case "A5305031":
                        AddDevice("WELREDEX-LX530S", d.DevType.MLink2, funcIsInstalled(queryObj));
                        break;
                    case "A5305032":
                        AddDevice("WELREDEX-LX530", d.DevType.MLink3, funcIsInstalled(queryObj));
                        break;
                    case "A5405032":
                        AddDevice("WELREDEX-LX540/H", d.DevType.SSCNET3, funcIsInstalled(queryObj));
                        break;
                    case "A5205032":
                        AddDevice("WELREDEX-LX520", d.DevType.RTEX, funcIsInstalled(queryObj));
                        break;
                    case "A5505032":
                        AddDevice("WELREDEX-LX551", d.DevType.EtherCAT, funcIsInstalled(queryObj));
                        break;
                    case "A5515032":
                        AddDevice("WELREDEX-LX552", d.DevType.EtherCAT, funcIsInstalled(queryObj));
                        break;
                    case "A5525032":
                        AddDevice("WELREDEX-LX554", d.DevType.EtherCAT, funcIsInstalled(queryObj));
                        break;
                    case "A4125032":
                        AddDevice("WELREDEX-LX412a", d.DevType.CNet, funcIsInstalled(queryObj));
                        break;
                    case "A4135032":
                        AddDevice("WELREDEX-LX412a", d.DevType.CNet, funcIsInstalled(queryObj));
                        break;
                    //DX
                    case "F1015032":
                        AddDevice("WELREDEX-DX101", d.DevType.DAQ_DX, funcIsInstalled(queryObj));
                        break;
                    case "F2015032":
                        AddDevice("WELREDEX-DX201", d.DevType.DAQ_DX, funcIsInstalled(queryObj));
                        break;
                    case "F3015032":
                        AddDevice("WELREDEX-DX301", d.DevType.DAQ_DX, funcIsInstalled(queryObj));
                        break;
                    case "F5015032":
                        AddDevice("WELREDEX-DX501", d.DevType.DAQ_DX, funcIsInstalled(queryObj));
                        break;
                    //SD
                    case "C1015032":
                        AddDevice("WELREDEX-CP101", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "C2015032":
                        AddDevice("WELREDEX-CP201", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "C3015032":
                        AddDevice("WELREDEX-CP301", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "C3025032":
                        AddDevice("WELREDEX-CP302", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "C5015032":
                        AddDevice("WELREDEX-CP501", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B1015032":
                        AddDevice("WELREDEX-SD101", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B1025032":
                        AddDevice("WELREDEX-SD102", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B1035032":
                        AddDevice("WELREDEX-SD103", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B1045032":
                        AddDevice("WELREDEX-SD104", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B2015032":
                        AddDevice("WELREDEX-SD201", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B2025032":
                        AddDevice("WELREDEX-SD202", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B2035032":
                        AddDevice("WELREDEX-SD203", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B2095032":
                        AddDevice("WELREDEX-SD209", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B3015032":
                        AddDevice("WELREDEX-SD301", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B5015032":
                        AddDevice("WELREDEX-SD501", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B5025032":
                        AddDevice("WELREDEX-SD502", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "C4015032":
                        AddDevice("WELREDEX-CP401", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B4015032":
                        AddDevice("WELREDEX-SD401", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B4025032":
                        AddDevice("WELREDEX-SD402", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B4035032":
                        AddDevice("WELREDEX-SD403", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B4045032":
                        AddDevice("WELREDEX-SD404", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B4145032":
                        AddDevice("WELREDEX-SD414", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B4245032":
                        AddDevice("WELREDEX-SD424", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    case "B4345032":
                        AddDevice("WELREDEX-SD434", d.DevType.DAQ_SD, funcIsInstalled(queryObj));
                        break;
                    //DMO
                    case "A1015032":
                        AddDevice("WELREDEX-LX101", d.DevType.DAQ_LX, funcIsInstalled(queryObj));
                        break;
                    case "A1025032":
                        AddDevice("WELREDEX-LX102", d.DevType.DAQ_LX, funcIsInstalled(queryObj));
                        break;
                    case "A1035032":
                        AddDevice("WELREDEX-LX103", d.DevType.DAQ_LX, funcIsInstalled(queryObj));
                        break;
                    case "A2015032":
                        AddDevice("WELREDEX-LX201", d.DevType.DAQ_LX, funcIsInstalled(queryObj));
                        break;
                    case "A2025032":
                        AddDevice("WELREDEX-LX202", d.DevType.DAQ_LX, funcIsInstalled(queryObj));
                        break;
                    case "A2035032":
                        AddDevice("WELREDEX-LX203", d.DevType.DAQ_LX, funcIsInstalled(queryObj));
                        break;
                    case "A3015032":
                        AddDevice("WELREDEX-LX301", d.DevType.DAQ_LX, funcIsInstalled(queryObj));
                        break;
                    case "A4015032":
                        AddDevice("WELREDEX-LX401", d.DevType.DAQ_LX, funcIsInstalled(queryObj));
                        break;
                    case "A4025032":
                        AddDevice("WELREDEX-LX402", d.DevType.DAQ_LX, funcIsInstalled(queryObj));
                        break;
                    case "A5015032":
                        AddDevice("WELREDEX-LX501", d.DevType.DAQ_LX, funcIsInstalled(queryObj));
                        break;
                }
            }
        }

        /// <summary>
        /// Adds one list row and finds the infoList entry for devType, whose column 1 is the driver
        /// base name and column 2 the library file name. It fills the installed and newest version
        /// columns and queues driver and library files, recording the row index beside each. A row
        /// ends up checked when something is missing or the installed and bundled versions differ.
        /// Any exception is logged and the row stays as far as it got.
        /// </summary>
        public void AddDevice(string deviceName, d.DevType devType, bool isInstalled)
        {
            try
            {
                // The row index equals the row count before adding; AddDevice is the only place
                // rows are added during a scan, so it also matches the devIdList index added
                // below.
                int tabCnt = lvwDevList.Items.Count;
                lvwDevList.Items.Add(tabCnt.ToString());
                lvwDevList.Items[tabCnt].SubItems.Add(deviceName);
                // Row layout: item text is column 0, the name column 1, then four blank subitems
                // for installed driver (2), installed library (3), newest driver (4) and newest
                // library (5).
                for (int i = 0; i < 4; i++) lvwDevList.Items[tabCnt].SubItems.Add("");
                // Without this, the per-column colors and fonts set below would be ignored and the
                // whole row would use the item's style.
                lvwDevList.Items[tabCnt].UseItemStyleForSubItems = false;
                // add driver and library info

                int infoIndex = 0;
                bool isUpdate = false;
                // Picks the first entry of this type not yet in reserveList and claims it.
                // Example: with PCI_Pulse entries at 3 and 7, the first such board claims 3 and
                // the second claims 7. A third finds both taken, so infoIndex stays 7 and isUpdate
                // stays false.
                for (int i = 0; i < MotionBuilder4.List.infoList.Count; i++)
                {
                    if (MotionBuilder4.List.infoList[i][0] == devType.ToString())
                    {
                        infoIndex = i;
                        if (!reserveList.Contains(i))
                        {
                            reserveList.Add(i);
                            isUpdate = true;
                            break;
                        }
                    }
                }

                // Drops the last backslash segment of the DeviceID; the remainder is what
                // UpdateDriver passes as the hardware ID for this row.
                devID = devID.Remove(devID.LastIndexOf("\\"));
                devIdList.Add(devID);

                #region Driver
                // Driver not installed: the row is marked red and checked, but the bundled .inf is
                // queued only when this device claimed its own info entry (isUpdate).
                if (!isInstalled)
                {
                    lvwDevList.Items[tabCnt].SubItems[2].Text = "Not Installed";
                    lvwDevList.Items[tabCnt].SubItems[2].ForeColor = Color.Red;
                    lvwDevList.Items[tabCnt].SubItems[2].Font = new Font("굴림", 9, FontStyle.Bold);

                    lvwDevList.Items[tabCnt].Checked = true;

                    if (isUpdate)
                    {
                        // The .inf is queued without checking it exists; UpdateDriver checks
                        // before use. isIgnore is false, so the keep-existing box never skips it.
                        drvFilePath = string.Format("{0}\\{1}.inf", drvPath, MotionBuilder4.List.infoList[infoIndex][1].Trim());
                        drvListToInstall.Add(new VersionToInstall(drvFilePath, false));
                        drvRowList.Add(tabCnt);

                        // The newest-driver column shows the version of the bundled .sys with the
                        // same base name, not of the .inf.
                        drvFilePath = string.Format("{0}\\{1}.sys", drvPath, MotionBuilder4.List.infoList[infoIndex][1].Trim());
                        if (File.Exists(drvFilePath)) lvwDevList.Items[tabCnt].SubItems[4].Text = Func.fileVersionInfo(drvFilePath);
                        else lvwDevList.Items[tabCnt].SubItems[4].Text = "File not found";
                    }
                }
                else
                {
                    // Driver installed: the installed version comes from the .sys of that base
                    // name under the system drivers folder.
                    drvFilePath = string.Format("{0}\\drivers\\{1}.sys", Environment.SystemDirectory, MotionBuilder4.List.infoList[infoIndex][1].Trim());
                    if (File.Exists(drvFilePath)) lvwDevList.Items[tabCnt].SubItems[2].Text = Func.fileVersionInfo(drvFilePath);
                    else lvwDevList.Items[tabCnt].SubItems[2].Text = "File not found";

                    // In this branch the .inf is queued whenever it exists, whatever isUpdate is,
                    // and marked isIgnore so the keep-existing box can skip it.
                    drvFilePath = string.Format("{0}\\{1}.inf", drvPath, MotionBuilder4.List.infoList[infoIndex][1].Trim());
                    if (File.Exists(drvFilePath))
                    {
                        drvListToInstall.Add(new VersionToInstall(drvFilePath, true));
                        drvRowList.Add(tabCnt);

                        drvFilePath = string.Format("{0}\\{1}.sys", drvPath, MotionBuilder4.List.infoList[infoIndex][1].Trim());
                        if (File.Exists(drvFilePath)) lvwDevList.Items[tabCnt].SubItems[4].Text = Func.fileVersionInfo(drvFilePath);
                        else lvwDevList.Items[tabCnt].SubItems[4].Text = "File not found";

                        // The two version strings are compared as text; any difference, including
                        // "File not found" on one side, turns the column orange and checks the
                        // row.
                        if (lvwDevList.Items[tabCnt].SubItems[2].Text != lvwDevList.Items[tabCnt].SubItems[4].Text)
                        {
                            lvwDevList.Items[tabCnt].SubItems[2].ForeColor = Color.Orange;
                            lvwDevList.Items[tabCnt].SubItems[2].Font = new Font("굴림", 9, FontStyle.Bold);

                            lvwDevList.Items[tabCnt].Checked = true;
                        }
                    }
                    else
                    {
                        lvwDevList.Items[tabCnt].SubItems[4].Text = "File not found";
                    }
                }
                #endregion
                #region Library
                // The library check uses the system directory plus the file name from column 2 of
                // the info entry.
                libFilePath = string.Format("{0}\\{1}", Environment.SystemDirectory, MotionBuilder4.List.infoList[infoIndex][2]);
                if (!File.Exists(libFilePath))
                {
                    lvwDevList.Items[tabCnt].SubItems[3].Text = "Not Installed";
                    lvwDevList.Items[tabCnt].SubItems[3].ForeColor = Color.Red;
                    lvwDevList.Items[tabCnt].SubItems[3].Font = new Font("굴림", 9, FontStyle.Bold);

                    lvwDevList.Items[tabCnt].Checked = true;

                    if (isUpdate)
                    {
                        // A missing library is queued only for a device that claimed its own info
                        // entry; the source and system-target paths go in at the same index, with
                        // the row in libRowList.
                        libListToInstall.Add(new VersionToInstall(string.Format("{0}\\{1}", libPath, MotionBuilder4.List.infoList[infoIndex][2].Trim()), false));
                        libListOnSystem.Add(string.Format("{0}\\{1}", Environment.SystemDirectory, MotionBuilder4.List.infoList[infoIndex][2].Trim()));
                        libRowList.Add(tabCnt);

                        // Reads back the path just queued so the newest-library column shows the
                        // bundled file's version.
                        string newLibPath = libListToInstall[libListToInstall.Count - 1].path;
                        if (File.Exists(newLibPath)) lvwDevList.Items[tabCnt].SubItems[5].Text = Func.fileVersionInfo(newLibPath);
                        else lvwDevList.Items[tabCnt].SubItems[5].Text = "File not found";
                    }
                }
                else
                {
                    // Library present: its version goes in column 3, and the bundled copy is
                    // queued with isIgnore set when it exists.
                    verInfo = FileVersionInfo.GetVersionInfo(libFilePath);
                    lvwDevList.Items[tabCnt].SubItems[3].Text = Func.fileVersionInfo(libFilePath);

                    libFilePath = string.Format("{0}\\{1}", libPath, MotionBuilder4.List.infoList[infoIndex][2].Trim());
                    if (File.Exists(libFilePath))
                    {
                        libListToInstall.Add(new VersionToInstall(string.Format("{0}\\{1}", libPath, MotionBuilder4.List.infoList[infoIndex][2].Trim()), true));
                        libListOnSystem.Add(string.Format("{0}\\{1}", Environment.SystemDirectory, MotionBuilder4.List.infoList[infoIndex][2].Trim()));
                        libRowList.Add(tabCnt);

                        lvwDevList.Items[tabCnt].SubItems[5].Text = Func.fileVersionInfo(libFilePath);

                        // As for drivers, a textual difference between the installed and bundled
                        // version strings marks the column orange and checks the row.
                        if (lvwDevList.Items[tabCnt].SubItems[3].Text != lvwDevList.Items[tabCnt].SubItems[5].Text)
                        {
                            lvwDevList.Items[tabCnt].SubItems[3].ForeColor = Color.Orange;
                            lvwDevList.Items[tabCnt].SubItems[3].Font = new Font("굴림", 9, FontStyle.Bold);

                            lvwDevList.Items[tabCnt].Checked = true;
                        }
                    }
                    else
                    {
                        lvwDevList.Items[tabCnt].SubItems[5].Text = "File not found";
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so one bad entity does not stop the scan loop
                // that called this.
                ucLogView.sLog.Add("Device Installer", "Add Device", ex.Message, 100, 0);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Installs the queued drivers and libraries after stopping everything that may hold them.
        /// The early returns are inside the try, so the finally block still fills the progress bar
        /// and re-enables the buttons.
        /// </summary>
        private void btnInstall_Click(object sender, EventArgs e)
        {
            try
            {
                v.isDllLoadRequired = false; // for install
                if (MotionBuilder4.List.infoList.Count == 0) return;
                bool isChecked = false;
                int i;
                // Install goes ahead only if some queued entry would not be skipped by the
                // keep-existing box, or some row is checked. Example: with the box ticked, a
                // single queue entry with isIgnore set and no checked rows leaves isChecked false.
                for (i = 0; i < drvListToInstall.Count; i++)
                {
                    if (chkIgnoreInstall.Checked && drvListToInstall[i].isIgnore) continue;
                    isChecked = true;
                }
                for (i = 0; i < libListToInstall.Count; i++)
                {
                    if (chkIgnoreInstall.Checked && libListToInstall[i].isIgnore) continue;
                    isChecked = true;
                }
                foreach (ListViewItem item in lvwDevList.Items)
                    if (item.Checked) isChecked = true;
                if (!isChecked) return;

                foreach (Control control in tlpSetup.Controls)
                {
                    if (control is Button) control.Enabled = false;
                }
                //m_InitState Stop
                v.isMainStateRun = false;
                foreach (Timer timer in MotionBuilder4.List.motionTimer)
                {
                    timer.Stop();
                }
                foreach (Timer timer in MotionBuilder4.List.ioTimer)
                {
                    timer.Stop();
                }
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                // Busy-waits for the running state to reach NONE; after 3000 ms it logs the state
                // still in force and carries on anyway.
                while (v.runningState != d.RunningState.NONE)
                {
                    if (stopwatch.ElapsedMilliseconds >= 3000)
                    {
                        ucLogView.sLog.Add("DeviceInstaller", "MainState Stop", string.Format("TimeOut. Flag = {0}", v.runningState), 100, 0);
                        break;
                    }
                }

                // Each device is unloaded, then a fixed one-second pause follows before modules
                // are freed.
                foreach (DeviceInfo info in MotionBuilder4.List.device) info.UnloadDevice();
                System.Threading.Thread.Sleep(1000);

                System.Diagnostics.ProcessModuleCollection modules = System.Diagnostics.Process.GetCurrentProcess().Modules;
                // Any loaded module whose lower-cased name contains a reserved entry's library
                // file name gets one FreeLibrary call and its file name queued in loadList. A
                // module matching two reserved entries is freed twice.
                foreach (System.Diagnostics.ProcessModule module in System.Diagnostics.Process.GetCurrentProcess().Modules)
                {
                    foreach (int j in reserveList)
                    {
                        if (module.ModuleName.ToLower().Contains(MotionBuilder4.List.infoList[j][2].ToLower())) //Has this device
                        {
                            SafeNativeMethods.FreeLibrary(module.BaseAddress);
                            loadList.Enqueue(module.FileName);
                        }
                    }
                }

                v.isDllLoadRequired = true; // for reload
                foreach (Control control in tlpSetup.Controls)
                {
                    if (control is Button) control.Enabled = false;
                }

                // One step per queued driver plus two; UpdateDriver sets the value to the loop
                // index plus one, and the finally block sets it to the maximum.
                pgbScan.Maximum = drvListToInstall.Count + 2;
                pgbScan.Value = 0;

                // Drivers go in before libraries. If either step returns false after an exception,
                // the rescan is skipped and the list keeps its old versions.
                if (!UpdateDriver()) return;

                if (!UpdateLibrary()) return;

                // Rescanning refreshes the versions shown and rebuilds every queue from the new
                // system state.
                btnScan.PerformClick();
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Device Installer", "Install", ex.Message, 100, 0);
            }
            finally
            {
                pgbScan.Value = pgbScan.Maximum;

                foreach (Control control in tlpSetup.Controls)
                {
                    if (control is Button) control.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Walks the driver queue, skipping entries whose row is unchecked or that the
        /// keep-existing box excludes. Each .inf is copied into the system with SetupCopyOEMInf and
        /// then applied to that row's hardware ID. Returns false only when an exception escapes the
        /// loop.
        /// </summary>
        private bool UpdateDriver()
        {
            int stypeOut = 0;
            bool isResult = false;
            bool isNeedReboot = false;
            try
            {
                for (int i = 0; i < drvListToInstall.Count; i++)
                {
                    // drvRowList[i] is the list row that queued entry i; the same index selects
                    // the hardware ID from devIdList.
                    if (!lvwDevList.Items[drvRowList[i]].Checked) continue;

                    // The existence check below goes through File.Exists; this FileInfo is not
                    // read afterwards.
                    FileInfo fInfo = new FileInfo(drvListToInstall[i].path);
                    if (File.Exists(drvListToInstall[i].path))
                    {
                        if (chkIgnoreInstall.Checked && drvListToInstall[i].isIgnore) continue;
                        #region Driver Install
                        isResult = SafeNativeMethods.SetupCopyOEMInf(
                                                                        drvListToInstall[i].path, null, SafeNativeMethods.OemSourceMediaType.SPOST_NONE,
                                                                        SafeNativeMethods.OemCopyStyle.SP_COPY_NEWER, null, 0, ref stypeOut, null
                                                                    );
                        if (!isResult)
                        {
                            // The last Win32 error is read straight after the failing call and
                            // turned into a readable message; this entry is then left without
                            // trying the device update.
                            int errCode = Marshal.GetLastWin32Error();
                            string errMsg = new Win32Exception(errCode).Message;
                            ucLogView.sLog.Add("Device Install", "SetupCopyOEMInf", errMsg, 100, 0);
                        }
                        else
                        {
                            // Applies the copied .inf to every present device matching this
                            // hardware ID; isNeedReboot receives whether a restart is needed and
                            // is not read afterwards.
                            isResult = SafeNativeMethods.UpdateDriverForPlugAndPlayDevices(IntPtr.Zero, devIdList[drvRowList[i]], drvListToInstall[i].path, 0u, ref isNeedReboot);
                            if (!isResult)
                            {
                                ucLogView.sLog.Add("Device Install", "UpdateDriverForPlugAndPlayDevices", "Failed", 100, 0);
                                // A failure here ends the loop, but the method still returns true,
                                // so the library update goes ahead.
                                break;
                            }
                            // The device state reset runs while this window's hardware
                            // notifications are unhooked; they are hooked again right after.
                            deviceSet.CutLooseHardwareNotifications(this.Handle);
                            deviceSet.SetDeviceStateReset(devIdList[drvRowList[i]]);
                            deviceSet.HookHardwareNotifications(this.Handle, true);
                        }
                        #endregion
                    }
                    else ucLogView.sLog.Add("Device Install", "Can not find the file", drvListToInstall[i].ToString(), 100, 0);

                    // The bar also advances for skipped-over missing files, but not for entries
                    // skipped by continue.
                    pgbScan.Value = i + 1;
                }
                return true;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Device Installer", "Install", ex.Message, 100, 0);
                return false;
            }
        }

        /// <summary>
        /// Replaces each queued library in the system directory: the old file is deleted, then the
        /// bundled one is copied in. Rows that are unchecked, and entries the keep-existing box
        /// excludes, are left alone. Errors per file are logged and the loop goes on.
        /// </summary>
        private bool UpdateLibrary()
        {
            try
            {
                for (int i = 0; i < libListToInstall.Count; i++)
                {
                    if (!lvwDevList.Items[libRowList[i]].Checked) continue;

                    if (chkIgnoreInstall.Checked && libListToInstall[i].isIgnore) continue;
                    #region Library Install
                    // libListOnSystem[i] is the target for libListToInstall[i]; both were added
                    // together in AddDevice.
                    FileInfo fInfo = new FileInfo(libListOnSystem[i]);
                    try
                    {
                        // Deleting first lets File.Copy run without overwrite; if the delete
                        // succeeds and the source is missing, the system copy is gone and only a
                        // log line remains.
                        if (fInfo.Exists) File.Delete(libListOnSystem[i]);

                        fInfo = new FileInfo(libListToInstall[i].path);
                        if (fInfo.Exists) File.Copy(libListToInstall[i].path, libListOnSystem[i]);
                        else ucLogView.sLog.Add("Device Install", "Can not find the file", libListToInstall[i].ToString(), 100, 0);
                    }
                    catch (UnauthorizedAccessException exUA)
                    {
                        ucLogView.sLog.Add("Device Install", "File Delete Error", libListOnSystem[i].ToString() + exUA.Message.ToString(), 100, 0);
                    }
                    catch (Exception ex)
                    {
                        ucLogView.sLog.Add("Device Install", "File Copy Error", ex.Message.ToString(), 100, 0);
                    }
                    #endregion
                }
                return true;
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Device Installer", "Install", ex.Message, 100, 0);
                return false;
            }
        }

        /// <summary>
        /// Drops the scan lists when the window closes; scan and install both read these lists.
        /// </summary>
        private void formDeviceInstall_FormClosing(object sender, FormClosingEventArgs e)
        {
            devIdList = null;
            reserveList = null;
            libListOnSystem = null;
            drvListToInstall = null;
            libListToInstall = null;
        }

        /// <summary>
        /// Releases the designer components container before the base DockContent cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the top pane holds the checkbox list view over a thin progress bar, and
        /// the bottom pane a row of Scan, Install and Close buttons under the keep-existing
        /// checkbox. The checkbox starts ticked, so by default already installed drivers and
        /// libraries are not reinstalled. The window is a top-most tool window with its dock close
        /// button hidden, so Close is the way out.
        /// </summary>
        private void InitializeComponent()
        {
            this.scMain = new SplitContainer();
            this.tlpMain = new TableLayoutPanel();
            this.lvwDevList = new ListView();
            this.chNo = new ColumnHeader();
            this.chDevName = new ColumnHeader();
            this.chDriver = new ColumnHeader();
            this.chLib = new ColumnHeader();
            this.chDriver_Newest = new ColumnHeader();
            this.chLibrary_Newest = new ColumnHeader();
            this.pgbScan = new ProgressBar();
            this.tlpSetup = new TableLayoutPanel();
            this.btnInstall = new Button();
            this.btnScan = new Button();
            this.btnClose = new Button();
            this.chkIgnoreInstall = new CheckBox();
            ((ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.BackColor = Color.White;
            this.scMain.Dock = DockStyle.Fill;
            this.scMain.FixedPanel = FixedPanel.Panel2;
            this.scMain.Location = new Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = Orientation.Horizontal;
            this.scMain.Panel1.Controls.Add(this.tlpMain);
            this.scMain.Panel2.Controls.Add(this.tlpSetup);
            this.scMain.Size = new Size(556, 323);
            this.scMain.SplitterDistance = 222;
            this.scMain.TabIndex = 0;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.lvwDevList, 0, 0);
            this.tlpMain.Controls.Add(this.pgbScan, 0, 1);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlpMain.Size = new Size(556, 222);
            this.tlpMain.TabIndex = 1;
            // 
            // lvwDevList
            // 
            this.lvwDevList.CheckBoxes = true;
            this.lvwDevList.Columns.AddRange(new ColumnHeader[] {
            this.chNo,
            this.chDevName,
            this.chDriver,
            this.chLib,
            this.chDriver_Newest,
            this.chLibrary_Newest});
            this.lvwDevList.Dock = DockStyle.Fill;
            this.lvwDevList.FullRowSelect = true;
            this.lvwDevList.GridLines = true;
            this.lvwDevList.Location = new Point(3, 3);
            this.lvwDevList.Name = "lvwDevList";
            this.lvwDevList.Size = new Size(550, 206);
            this.lvwDevList.TabIndex = 0;
            this.lvwDevList.UseCompatibleStateImageBehavior = false;
            this.lvwDevList.View = View.Details;
            // 
            // chNo
            // 
            this.chNo.Text = "";
            this.chNo.Width = 20;
            // 
            // chDevName
            // 
            this.chDevName.Text = "Device";
            this.chDevName.TextAlign = HorizontalAlignment.Center;
            this.chDevName.Width = 120;
            // 
            // chDriver
            // 
            this.chDriver.Text = "Driver";
            this.chDriver.TextAlign = HorizontalAlignment.Center;
            this.chDriver.Width = 100;
            // 
            // chLib
            // 
            this.chLib.Text = "Library";
            this.chLib.TextAlign = HorizontalAlignment.Center;
            this.chLib.Width = 100;
            // 
            // chDriver_Newest
            // 
            this.chDriver_Newest.Text = "Newest Driver";
            this.chDriver_Newest.TextAlign = HorizontalAlignment.Center;
            this.chDriver_Newest.Width = 100;
            // 
            // chLibrary_Newest
            // 
            this.chLibrary_Newest.Text = "Newest Library";
            this.chLibrary_Newest.TextAlign = HorizontalAlignment.Center;
            this.chLibrary_Newest.Width = 100;
            // 
            // pgbScan
            // 
            this.pgbScan.Dock = DockStyle.Fill;
            this.pgbScan.Location = new Point(3, 215);
            this.pgbScan.Name = "pgbScan";
            this.pgbScan.Size = new Size(550, 4);
            this.pgbScan.TabIndex = 1;
            // 
            // tlpSetup
            // 
            this.tlpSetup.ColumnCount = 3;
            this.tlpSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tlpSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tlpSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34F));
            this.tlpSetup.Controls.Add(this.btnInstall, 1, 1);
            this.tlpSetup.Controls.Add(this.btnScan, 0, 1);
            this.tlpSetup.Controls.Add(this.btnClose, 2, 1);
            this.tlpSetup.Controls.Add(this.chkIgnoreInstall, 1, 0);
            this.tlpSetup.Dock = DockStyle.Fill;
            this.tlpSetup.Location = new Point(0, 0);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 2;
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpSetup.Size = new Size(556, 97);
            this.tlpSetup.TabIndex = 0;
            // 
            // btnInstall
            // 
            this.btnInstall.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnInstall.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.btnInstall.FlatStyle = FlatStyle.Flat;
            this.btnInstall.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnInstall.ForeColor = Color.Black;
            this.btnInstall.Image = Resources.DeviceList;
            this.btnInstall.ImageAlign = ContentAlignment.TopCenter;
            this.btnInstall.Location = new Point(186, 28);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new Size(177, 66);
            this.btnInstall.TabIndex = 1;
            this.btnInstall.Text = "Install";
            this.btnInstall.TextAlign = ContentAlignment.BottomCenter;
            this.btnInstall.UseVisualStyleBackColor = true;
            this.btnInstall.Click += new EventHandler(this.btnInstall_Click);
            // 
            // btnScan
            // 
            this.btnScan.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnScan.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.btnScan.FlatStyle = FlatStyle.Flat;
            this.btnScan.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnScan.ForeColor = Color.Black;
            this.btnScan.Image = Resources.DeviceLoad;
            this.btnScan.Location = new Point(3, 28);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new Size(177, 66);
            this.btnScan.TabIndex = 1;
            this.btnScan.Text = "Scan";
            this.btnScan.TextAlign = ContentAlignment.BottomCenter;
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new EventHandler(this.btnScan_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnClose.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = Color.Black;
            this.btnClose.Image = Resources.Close;
            this.btnClose.ImageAlign = ContentAlignment.TopCenter;
            this.btnClose.Location = new Point(369, 28);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(184, 66);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // chkIgnoreInstall
            // 
            this.chkIgnoreInstall.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkIgnoreInstall.AutoSize = true;
            this.chkIgnoreInstall.Checked = true;
            this.chkIgnoreInstall.CheckState = CheckState.Checked;
            this.tlpSetup.SetColumnSpan(this.chkIgnoreInstall, 2);
            this.chkIgnoreInstall.Location = new Point(186, 3);
            this.chkIgnoreInstall.Name = "chkIgnoreInstall";
            this.chkIgnoreInstall.Size = new Size(367, 19);
            this.chkIgnoreInstall.TabIndex = 2;
            this.chkIgnoreInstall.Text = " Keep the existing version of the installed device.";
            this.chkIgnoreInstall.UseVisualStyleBackColor = true;
            // 
            // formDeviceInstall
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(556, 323);
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "formDeviceInstall";
            this.Text = "Device Installer";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.formDeviceInstall_FormClosing);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpSetup.ResumeLayout(false);
            this.tlpSetup.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows a dockable panel with a device tree on top and a version table below, and also holds the
 * program entry point. The form builds its tree in code and wires selection handlers so that only
 * the selected node is drawn bold. UpdateVersion fills the table from a DeviceInfo, and the
 * constructor calls it for Device.CurrentDevice when any device is listed. Clicking a table row
 * whose compatibility is not OK writes the stored comparison text and a suggested version to the
 * log. Main restarts the executable elevated when not running as administrator; otherwise it loads
 * missing assemblies from embedded resources and runs the main window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formDevList : DockContent
    {
        public formDevList()
        {
            InitializeComponent();

            // Without 'Dock', the 'tvDevList' is fully displayed with the size it set.
            // when the 'Dock' property is 'DockStyle.Fill'!
            tvwDevList = new TreeView
            {
                Dock = DockStyle.Fill,
                Location = new Point(0, 0),
                Name = "tvDevList",
                Size = new Size(300, 466),
                ItemHeight = 18,
                TabIndex = 0,
                Parent = scDeviceList.Panel1,
                BorderStyle = BorderStyle.None,
            };
            
            // The tree is created in code rather than by the designer, so its handlers are
            // attached here and detached again in DevList_FormClosing.
            tvwDevList.AfterSelect += new TreeViewEventHandler(tvDevList_AfterSelect);
            tvwDevList.BeforeSelect += new TreeViewCancelEventHandler(tvDevList_BeforeSelect);
            tvwDevList.MouseHover += new EventHandler(formDevList_MouseHover);
            lvwVersion.SmallImageList = d.lvwHeight;

            // With an empty device list, the version table stays empty until UpdateVersion is
            // called from elsewhere.
            if (List.device.Count != 0) UpdateVersion(Device.CurrentDevice);
        }

        private void DevList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing with a new delegate instance works because delegates compare equal when
            // they have the same target and method.
            tvwDevList.AfterSelect -= new TreeViewEventHandler(tvDevList_AfterSelect);
            tvwDevList.BeforeSelect -= new TreeViewCancelEventHandler(tvDevList_BeforeSelect);
            tvwDevList.MouseHover -= new EventHandler(formDevList_MouseHover);
        }

        /// <summary>
        /// Marks the newly selected node bold; BeforeSelect has already set the previously selected
        /// node back to regular.
        /// </summary>
        private void tvDevList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // After these three steps the tree's own font is regular again, and only the
                // selected node keeps a bold NodeFont.
                tvwDevList.Font = new Font(tvwDevList.Font, FontStyle.Bold);
                tvwDevList.SelectedNode.NodeFont = new Font(tvwDevList.Font, FontStyle.Bold);
                tvwDevList.Font = new Font(tvwDevList.Font, FontStyle.Regular);
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("DeviceList", "tvDevList_AfterSelect", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Recursively gives every node at every depth a regular font, starting from the given
        /// collection.
        /// </summary>
        private void ResetText(TreeNodeCollection nodes)
        {
            foreach (TreeNode thisNode in nodes)
            {
                thisNode.NodeFont = new Font(tvwDevList.Font, FontStyle.Regular);
                if (thisNode.Nodes.Count != 0)
                {
                    ResetText(thisNode.Nodes);
                }
            }
        }

        /// <summary>
        /// Runs before the selection moves, while SelectedNode still refers to the old node.
        /// </summary>
        private void tvDevList_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (tvwDevList.SelectedNode != null)
                {
                    tvwDevList.SelectedNode.NodeFont = new Font(tvwDevList.Font, FontStyle.Regular);
                    // The parent of the old selection is reset as well.
                    if (tvwDevList.SelectedNode.Parent != null)
                        tvwDevList.SelectedNode.Parent.NodeFont = new Font(tvwDevList.Font, FontStyle.Regular);
                }
                else
                {
                    // With no current selection, any node's bold state is unknown, so the whole
                    // tree is reset.
                    ResetText(tvwDevList.Nodes);
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("DeviceList", "tvDevList_BeforeSelect", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Rebuilds the table from scratch, one row per component, and puts the compatibility text
        /// in the fourth cell. Which comparison is shown depends on how many rows exist so far. For
        /// an EtherCAT device the rows are Firmware, Driver (compared with firmware), Library
        /// (compared with firmware). For a cEIP device they are Firmware, Daemon (no compatibility
        /// cell), Library (compared with firmware). For a device with neither flag they are Driver
        /// (always OK), Library (compared with driver).
        /// </summary>
        public void UpdateVersion(DeviceInfo devInfo)
        {
            try
            {
                lvwVersion.Items.Clear();
                // A Firmware row is added only for these device kinds, and its compatibility is
                // always shown as OK.
                if (devInfo.deviceProperty.HasFlag(d.DeviceProperty.NEMO) || devInfo.deviceProperty.HasFlag(d.DeviceProperty.ETHERCAT) || devInfo.deviceType == d.DevType.cEIP)
                {
                    lvwVersion.Items.Add("");
                    lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add("Firmware");
                    lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add(devInfo.ver_Fw);
                    lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add("OK");
                }
                if (devInfo.deviceType == d.DevType.cEIP)
                {
                    lvwVersion.Items.Add("");
                    lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add("Daemon");
                    lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add(devInfo.ver_Drv);
                }
                else
                {
                    lvwVersion.Items.Add("");
                    lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add("Driver");
                    lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add(devInfo.ver_Drv);
                    // A count of 2 means a Firmware row exists, so the driver is checked against
                    // the firmware.
                    if (lvwVersion.Items.Count == 2)
                    {
                        lvwVersion.Items[lvwVersion.Items.Count - 1].ForeColor = devInfo.comp_Fw_Drv.Equals("OK") ? Color.Black : Color.Red;
                        // Short results such as "OK" are shown as they are; texts longer than 10
                        // characters collapse to "NG", and the full text is logged when the row is
                        // clicked.
                        lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add(devInfo.comp_Fw_Drv.Length > 10 ? "NG" : devInfo.comp_Fw_Drv);
                    }
                    else
                    {
                        lvwVersion.Items[lvwVersion.Items.Count - 1].ForeColor = Color.Black;
                        lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add("OK");
                    }
                }

                lvwVersion.Items.Add("");
                lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add("Library");
                lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add(devInfo.ver_Lib);
                // A count of 3 means a Firmware row and a Driver or Daemon row come first, so the
                // library is checked against the firmware; otherwise it is checked against the
                // driver.
                if (lvwVersion.Items.Count == 3)
                {
                    if (devInfo.comp_Fw_Lib.Equals("OK"))
                    {
                        lvwVersion.Items[lvwVersion.Items.Count - 1].ForeColor = Color.Black;
                        lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add("OK");
                    }
                    else if (devInfo.comp_Fw_Lib.Equals("UNKNOWN"))
                    {
                        lvwVersion.Items[lvwVersion.Items.Count - 1].ForeColor = Color.Red;
                        lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add("UNKNOWN");
                    }
                    else
                    {
                        lvwVersion.Items[lvwVersion.Items.Count - 1].ForeColor = Color.Red;
                        lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add("NG");
                    }
                }
                else
                {
                    lvwVersion.Items[lvwVersion.Items.Count - 1].ForeColor = devInfo.comp_Drv_Lib.Equals("OK") ? Color.Black : Color.Red;
                    lvwVersion.Items[lvwVersion.Items.Count - 1].SubItems.Add(devInfo.comp_Drv_Lib.Length > 10 ? "NG" : devInfo.comp_Drv_Lib);
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("DeviceList", "UpdateVersion", ex.Message.ToString(), 100, 0);
            }
        }
        /// <summary>
        /// Passes the form's Name to NaviInfo.InfoUpdate; the designer also attaches this handler
        /// to the form and to the tree's panel.
        /// </summary>
        private void formDevList_MouseHover(object sender, EventArgs e)
        {
            try
            {
                NaviInfo.InfoUpdate(this.Name);
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("DeviceList", "formDevList_MouseHover", ex.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// Only rows whose compatibility is not "OK" produce log output, and the Firmware row is
        /// always "OK".
        /// </summary>
        private void lvwVersion_Click(object sender, EventArgs e)
        {
            ListViewItem currLVI = lvwVersion.FocusedItem;

            if (currLVI == null) return;
            // SubItems[3] is the Compatibility column. The Daemon row gets only three cells in
            // UpdateVersion, so a row without that column is skipped.
            if (currLVI.SubItems.Count < 4 || currLVI.SubItems[3].Text.Equals("OK")) return;

            switch (currLVI.SubItems[1].Text)
            {
                case "Driver":
                    // Each comparison that was actually run logs its stored result, followed by
                    // the suggested driver version.
                    if (!Device.CurrentDevice.comp_Fw_Drv.Equals("Not compared"))
                    {
                        ucLogView.sLog.Add("DevVersion", "Compare", Device.CurrentDevice.comp_Fw_Drv, 100, 0);
                        ucLogView.sLog.Add("DevVersion", "Compare", string.Format("Change the Driver to : {0}", Device.CurrentDevice.ver_Corr_Drv), 100, 0);
                    }

                    if (!Device.CurrentDevice.comp_Drv_Lib.Equals("Not compared"))
                    {
                        ucLogView.sLog.Add("DevVersion", "Compare", Device.CurrentDevice.comp_Drv_Lib, 100, 0);
                        ucLogView.sLog.Add("DevVersion", "Compare", string.Format("Change the Driver to : {0}", Device.CurrentDevice.ver_Corr_Drv), 100, 0);
                    }
                    break;
                case "Library":
                    // Like the Driver case, but the suggested version logged is the library
                    // version.
                    if (!Device.CurrentDevice.comp_Fw_Lib.Equals("Not compared"))
                    {
                        ucLogView.sLog.Add("DevVersion", "Compare", Device.CurrentDevice.comp_Fw_Lib, 100, 0);
                        ucLogView.sLog.Add("DevVersion", "Compare", string.Format("Change the Library to : {0}", Device.CurrentDevice.ver_Corr_Lib), 100, 0);
                    }

                    if (!Device.CurrentDevice.comp_Drv_Lib.Equals("Not compared"))
                    {
                        ucLogView.sLog.Add("DevVersion", "Compare", Device.CurrentDevice.comp_Drv_Lib, 100, 0);
                        ucLogView.sLog.Add("DevVersion", "Compare", string.Format("Change the Library to : {0}", Device.CurrentDevice.ver_Corr_Lib), 100, 0);
                    }
                    break;
                default:
                    break;
            }
        }
    }

    static class Program
    {
        static ResolveEventHandler handler = null;
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // A non-elevated process only starts an elevated copy of itself and then returns,
            // ending this instance.
            if (!IsAdministrator())
            {
                try
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.UseShellExecute = true;
                    startInfo.FileName = Application.ExecutablePath;
                    startInfo.WorkingDirectory = Environment.CurrentDirectory;
                    // The "runas" verb with shell execute asks Windows for elevation. If the
                    // prompt is declined, Process.Start throws, and the message is shown in a box.
                    startInfo.Verb = "runas";

                    System.Diagnostics.Process.Start(startInfo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else
            {
                // Runs whenever the runtime cannot find an assembly. It searches the executable's
                // embedded resources for one whose name contains the requested simple name plus
                // ".dll", and loads it from bytes.
                AppDomain.CurrentDomain.AssemblyResolve += delegate (object sender, ResolveEventArgs bargs)
                {
                    string dllName = new System.Reflection.AssemblyName(bargs.Name).Name + ".dll";
                    var assem = System.Reflection.Assembly.GetExecutingAssembly();
                    string resourceName = null;
                    foreach (var res in assem.GetManifestResourceNames())
                    {
                        // This is a substring match, so the first resource name that contains the
                        // DLL name is used.
                        if (res.IndexOf(dllName) == -1)
                            continue;
                        resourceName = res;
                        break;
                    }
                    // Returning null lets the runtime report the assembly as not found.
                    if (resourceName == null)
                        return null;
                    using (var stream = assem.GetManifestResourceStream(resourceName))
                    {
                        byte[] data = new byte[stream.Length];
                        stream.Read(data, 0, data.Length);
                        return System.Reflection.Assembly.Load(data);
                    }
                };

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMain());
            }
        }
        /// <summary>
        /// Checks membership in the built-in Administrators role for the current Windows identity.
        /// Under UAC this is true only when the process runs elevated.
        /// </summary>
        public static bool IsAdministrator()
        {
            System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();

            if (null != identity)
            {
                System.Security.Principal.WindowsPrincipal principal = new System.Security.Principal.WindowsPrincipal(identity);

                return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
            }

            return false;
        }
    }
}

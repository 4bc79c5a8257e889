using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Tool
{
    /// <summary>
    /// The DLL finder (missing from the tree; the Main tab's DLLs): lists, by process, the driver libraries of the scanned
    /// devices' platforms that each running process has loaded, with their path and version; Remove deletes the checked
    /// files (a library still loaded cannot be removed). As MotionBuilder4's formDllFinder, over ElvaVia's platforms.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formDllFinder : DockContent
    {
        public ListView lvwItem = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, CheckBoxes = true };
        public Button btnScan = new Button { Text = "Scan", Dock = DockStyle.Left, Width = 90 };
        public Button btnRemoveFile = new Button { Text = "Remove", Dock = DockStyle.Left, Width = 90 };
        public Button btnClose = new Button { Text = "Close", Dock = DockStyle.Right, Width = 90 };

        public formDllFinder()
        {
            Name = "formDllFinder";
            Text = "DLL Finder";
            lvwItem.Columns.Add("DLL", 160);
            lvwItem.Columns.Add("Path", 320);
            lvwItem.Columns.Add("Version", 100);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(btnClose);
            buttons.Controls.Add(btnRemoveFile);
            buttons.Controls.Add(btnScan);
            Controls.Add(lvwItem);
            Controls.Add(buttons);
            btnScan.Click += btnScan_Click;
            btnRemoveFile.Click += btnRemoveFile_Click;
            btnClose.Click += (s, e) => Close();
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            lvwItem.Items.Clear();
            lvwItem.Groups.Clear();
            string[] libraries = WelredexSys.Devices.Select(x => PlatformInfo.t.Get(x.DeviceType).DLL)
                                                    .Where(x => !string.IsNullOrEmpty(x)).Distinct().ToArray();
            int inaccessible = 0;
            foreach (Process process in Process.GetProcesses())
            {
                string[] files;
                try { files = process.Modules.Cast<ProcessModule>().Select(x => x.FileName ?? "").ToArray(); }
                catch (Exception) { inaccessible++; continue; }
                // This process's libraries loaded by the runtime (the managed drivers) are not all in its module list.
                if (process.Id == Process.GetCurrentProcess().Id)
                    files = files.Concat(AppDomain.CurrentDomain.GetAssemblies().Where(x => !x.IsDynamic).Select(x => x.Location)).ToArray();
                ListViewGroup group = null;
                foreach (string dll in libraries)
                {
                    string file = files.FirstOrDefault(x => Path.GetFileName(x).Equals(dll, StringComparison.OrdinalIgnoreCase));
                    if (file == null) continue;
                    if (group == null) lvwItem.Groups.Add(group = new ListViewGroup(process.ProcessName));
                    string version = File.Exists(file) ? Func.fileVersionInfo(file) : string.Empty;
                    lvwItem.Items.Add(new ListViewItem(new[] { dll, file, version }, group));
                }
            }
            if (inaccessible != 0)
                Log.Add(new LogInfo("DLL Finder", "Find Module", string.Format("Inaccessible Module Count : {0}", inaccessible), LogLevel.INFO));
        }

        private void btnRemoveFile_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvwItem.CheckedItems)
            {
                try { File.Delete(item.SubItems[1].Text); }
                catch (UnauthorizedAccessException) { Log.Add(new LogInfo("DLL Finder", "Remove File", "Close the application, First")); }
                catch (Exception ex) { Log.Add(new LogInfo("DLL Finder", "Remove File", ex.Message)); }
            }
        }
    }
}

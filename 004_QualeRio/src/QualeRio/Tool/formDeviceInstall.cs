using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElvaVia;

namespace QualeRio.Tool
{
    /// <summary>
    /// The driver installer (missing from the tree; the Main tab's Install): for each platform its driver library, the
    /// version beside the program and the version in the Drivers folder. Install copies the newer libraries beside the
    /// program; the program restarts to load them (AppState.isDllLoadRequired).
    /// </summary>
    public class formDeviceInstall : Form
    {
        public ListView lvwDevList = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, CheckBoxes = true };
        public Button btnScan = new Button { Text = "Scan", Dock = DockStyle.Left, Width = 100 };
        public Button btnInstall = new Button { Text = "Install", Dock = DockStyle.Left, Width = 100 };
        public Button btnClose = new Button { Text = "Close", Dock = DockStyle.Right, Width = 100 };

        /// <summary>The folder the newer driver libraries are installed from.</summary>
        public static string SourcePath { get { return Path.Combine(ProgramPath, "Drivers"); } }
        /// <summary>The folder of the program's libraries.</summary>
        static string ProgramPath { get { return Path.GetDirectoryName(typeof(PlatformInfo).Assembly.Location); } }

        public formDeviceInstall()
        {
            Text = "Device Install";
            Size = new Size(560, 380);
            lvwDevList.Columns.Add("Device", 120);
            lvwDevList.Columns.Add("Library", 160);
            lvwDevList.Columns.Add("Installed", 100);
            lvwDevList.Columns.Add("Newest", 100);
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            buttons.Controls.Add(btnClose);
            buttons.Controls.Add(btnInstall);
            buttons.Controls.Add(btnScan);
            Controls.Add(lvwDevList);
            Controls.Add(buttons);
            btnScan.Click += (s, e) => ScanDevices();
            btnInstall.Click += (s, e) => Install();
            btnClose.Click += (s, e) => Close();
            ScanDevices();
        }

        static string Version(string path) { return File.Exists(path) ? FileVersionInfo.GetVersionInfo(path).FileVersion ?? "0.0.0.0" : string.Empty; }

        /// <summary>Lists the platforms with the installed and the newest version of their library; a newer one is checked.</summary>
        public void ScanDevices()
        {
            lvwDevList.Items.Clear();
            foreach (Platform p in PlatformInfo.t.dicPlatform.Values)
            {
                if (string.IsNullOrEmpty(p.DLL)) continue;
                string installed = Version(Path.Combine(ProgramPath, p.DLL));
                string newest = Version(Path.Combine(SourcePath, p.DLL));
                var item = new ListViewItem(new[] { p.Name, p.DLL, installed == string.Empty ? "None" : installed, newest == string.Empty ? "-" : newest }) { Tag = p };
                item.Checked = newest != string.Empty && (installed == string.Empty || new Version(newest) > new Version(installed));
                lvwDevList.Items.Add(item);
            }
        }

        /// <summary>Copies the checked platforms' libraries from the Drivers folder beside the program.</summary>
        public void Install()
        {
            foreach (ListViewItem item in lvwDevList.CheckedItems)
            {
                Platform p = (Platform)item.Tag;
                string source = Path.Combine(SourcePath, p.DLL);
                try
                {
                    // the library the program loaded keeps its content: the new one is written beside it and renamed over its name
                    string target = Path.Combine(ProgramPath, p.DLL);
                    File.Copy(source, target + ".new", true);
                    if (File.Exists(target)) File.Replace(target + ".new", target, null); else File.Move(target + ".new", target);
                    AppState.isDllLoadRequired = true;
                    Log.Add(new LogInfo("Device Installer", p.Name, string.Format("{0} installed", p.DLL), LogLevel.CMD));
                }
                catch (Exception ex) { Log.Add(new LogInfo("Device Installer", p.Name, ex)); }
            }
            ScanDevices();
        }
    }
}

/*
 * Scans every running process for loaded modules whose names contain a name chosen from the
 * configured devices, lists the hits grouped by process, and can delete the checked files. The
 * Scan button clears the list and hands FindDll to the thread pool. FindDll builds the search
 * names from List.device and List.infoList, calls CollectModules for each process, and pushes
 * groups, rows and progress back to the UI thread. CollectModules reads modules through psapi on
 * Windows and through the runtime elsewhere, and counts the processes it cannot open in
 * accessErrorCount, which FindDll logs once the scan ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MotionBuilder4.Win32;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public class formDllFinder : DockContent
    {
        private Button btnScan;
        private ListView lvwItem;
        private ColumnHeader chNo;
        private ColumnHeader chName;
        private TableLayoutPanel tlpMain;
        private ProgressBar pgbUpdate;
        private ColumnHeader chPath;
        private ColumnHeader chVer;
        private Button btnRemoveFile;
        private Button btnClose;

        /// <summary>
        /// Counts the processes whose handle could not be opened in the current scan. The Scan
        /// button resets it, CollectModules raises it on the worker thread, and FindDll logs it at
        /// the end.
        /// </summary>
        int accessErrorCount = 0;

        private IContainer components = null;

        public formDllFinder()
        {
            InitializeComponent();

            lvwItem.SmallImageList = d.lvwHeight;
        }

        /// <summary>
        /// Returns the modules loaded in the process as Module records. Any exception ends the walk
        /// and returns whatever was gathered so far, so the caller gets an empty or partial list
        /// rather than an error.
        /// </summary>
        public List<Module> CollectModules(Process process)
        {
            var modules = new List<Module>();
            var moduleHandles = new IntPtr[0];
            int moduleCount = 0;
            try
            {
                // Off Windows (Mono) there is no psapi: the modules the runtime lists with the file that holds them (it names
                // its own file for the others), and first this process's own libraries with their files.
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                    return (process.Id == Process.GetCurrentProcess().Id ? AppDomain.CurrentDomain.GetAssemblies().Where(x => !x.IsDynamic).Select(x => x.Location) : new string[0])
                        .Select(x => new Module(Path.GetFileName(x), IntPtr.Zero, 0, x))
                        .Concat(process.Modules.Cast<ProcessModule>().Where(x => Path.GetFileName(x.FileName) == x.ModuleName)
                        .Select(x => new Module(x.ModuleName, x.BaseAddress, (uint)x.ModuleMemorySize, x.FileName))).ToList();

                // This first call passes an empty buffer with a size of zero only to learn, in
                // moduleCount, how many bytes of handles are needed.
                if (!SafeNativeMethods.EnumProcessModulesEx(
                process.Handle, moduleHandles, 0, out moduleCount, SafeNativeMethods.ModuleListType.ListModulesAll))
                {
                    return modules;
                }

                // Turns the byte count into a handle count: 800 bytes in a 64-bit process gives
                // 800 / 8 = 100 handles.
                int moduleCounter = moduleCount / IntPtr.Size;
                moduleHandles = new IntPtr[moduleCounter];

                if (SafeNativeMethods.EnumProcessModulesEx(
                    process.Handle,
                    moduleHandles,
                    moduleCount,
                    out moduleCount,
                    SafeNativeMethods.ModuleListType.ListModulesAll))
                {
                    // The loop runs to the count from the first call, which is the array length,
                    // even if the second call reports a different size.
                    for (int i = 0; i < moduleCounter; i++)
                    {
                        // Paths longer than the 1024-character buffer are cut to fit.
                        var moduleFilePath = new StringBuilder(1024);
                        SafeNativeMethods.GetModuleFileNameEx(process.Handle, moduleHandles[i], moduleFilePath, (uint)moduleFilePath.Capacity);

                        var moduleName = Path.GetFileName(moduleFilePath.ToString());
                        SafeNativeMethods.ModuleInformation moduleInformation = new SafeNativeMethods.ModuleInformation();

                        SafeNativeMethods.GetModuleInformation(
                            process.Handle,
                            moduleHandles[i],
                            out moduleInformation,
                            (uint)(IntPtr.Size * (moduleHandles.Length)));

                        var module = new Module(moduleName, moduleInformation.lpBaseOfDll, moduleInformation.SizeOfImage, moduleFilePath.ToString());
                        modules.Add(module);
                    }
                }
            }
            catch (Exception ex)
            {
                // Reading process.Handle fails inside OpenProcess for processes this one may not
                // open; those are only counted, while every other error goes to the log.
                if (ex.StackTrace.Contains("System.Diagnostics.ProcessManager.OpenProcess"))
                    accessErrorCount += 1;
                else
                    ucLogView.sLog.Add("DLL Finder", "collectModule", ex.Message, 100, 0);
            }
            return modules;
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            lvwItem.Items.Clear();
            accessErrorCount = 0;
            // The scan runs off the UI thread. The list is cleared and the counter reset before it
            // starts, so each scan begins empty.
            ThreadPool.QueueUserWorkItem(FindDll);
        }

        private void FindDll(object obj)
        {
            try
            {
            Process[] processlist = Process.GetProcesses();
            // Maximum is one less than the process count because the value starts at zero: 50
            // processes give a Maximum of 49 and values 0 to 49.
            pgbUpdate.BeginInvoke(new Action(() => pgbUpdate.Maximum = processlist.Count() - 1));

            int count = 0;
            var device = new List<string>();
            // Collects the distinct device type names, as text, of the entries in List.device.
            foreach (DeviceInfo info in List.device) if (!device.Contains(info.deviceType.ToString())) device.Add(info.deviceType.ToString());

            var selectedInfo = new List<string>();
            foreach (string dev in device)
            {
                foreach (string[] infoArray in List.infoList)
                {
                    // Entries in List.infoList that mention a device type contribute the name at
                    // index 2, upper-cased for a case-insensitive match against module names (once where types share it).
                    if (infoArray.Contains(dev) && !selectedInfo.Contains(infoArray[2].ToUpper())) selectedInfo.Add(infoArray[2].ToUpper());
                }
            }

            string ver = string.Empty;
            var lvwGroup = new ListViewGroup();
            Module mod = null;
            foreach (var module in processlist)
            {
                var modules = CollectModules(module);
                bool groupAddedflag = false;
                // Adds one row per search name that matches, each showing the first module whose
                // upper-cased name contains that name.
                foreach (string dll in selectedInfo)
                {
                    if (modules.Exists(x => x.ModuleName.ToUpper().Contains(dll)))
                    {
                        // A process gets its group only on its first match, so processes with no
                        // hit get no group.
                        if (!groupAddedflag)
                        {
                            // Invoke, not BeginInvoke, waits for the UI thread, so lvwGroup holds
                            // the new group before the row below uses it.
                            lvwItem.Invoke(new Action(() =>
                            {
                                lvwGroup = new ListViewGroup(module.ProcessName); lvwItem.Groups.Add(lvwGroup);
                            }));
                            groupAddedflag = true;
                        }

                        mod = modules.Find(x => x.ModuleName.ToUpper().Contains(dll));
                        ver = Func.fileVersionInfo(mod.Path);

                        // mod and ver are shared across iterations; the blocking Invoke adds the
                        // row before the next match overwrites them. The empty first cell sits
                        // under the narrow checkbox column.
                        lvwItem.Invoke(new Action(() =>
                        {
                            lvwItem.Items.Add(new ListViewItem(new[] { string.Empty, mod.ModuleName, mod.Path, ver }, lvwGroup));
                        }));
                    }
                }
                // count++ runs on the UI thread in the order the calls were queued, giving 0, 1, 2
                // and so on.
                pgbUpdate.BeginInvoke(new Action(() =>
                {
                    pgbUpdate.Value = count++;
                }));
            }
            }
            catch (ObjectDisposedException)
            {
                // The form was closed while the scan was still running.
                return;
            }
            catch (InvalidOperationException)
            {
                // The window handle was destroyed while the scan was still running.
                return;
            }

            // This is skipped when the scan ended through either catch above.
            if (accessErrorCount != 0)
                ucLogView.sLog.Add("DLL Finder", "Find Module", string.Format("Inaccessible Module Count : {0}", accessErrorCount), 100, 0);
        }

        /// <summary>
        /// Deletes the file at the path in the third cell of each checked row. A failure is logged
        /// and the loop moves on to the next row. Rows stay in the list after their files are
        /// removed.
        /// </summary>
        private void btnRemoveFile_Click(object sender, EventArgs e)
        {
            string path = string.Empty;
            ListViewItem item;
            for (int i = 0; i < lvwItem.Items.Count; i++)
            {
                item = lvwItem.Items[i];
                if (!item.Checked) continue;
                path = item.SubItems[2].Text;
                try
                {
                    File.Delete(path);
                }
                catch (UnauthorizedAccessException)
                {
                    // Access denied gets a fixed message asking the user to close the application
                    // first; other errors log their own message.
                    ucLogView.sLog.Add("DLL Finder", "Remove File", "Close the application, First", 100, 0);
                }
                catch (Exception excp)
                {
                    ucLogView.sLog.Add("DLL Finder", "Remove File", excp.Message, 100, 0);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a four-column table: Scan, Remove Files and Close sit in the top row, with the
        /// second column stretching to fill. The checkbox list spans all columns in the middle, and
        /// a thin progress bar runs along the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            btnScan = new Button();
            lvwItem = new ListView();
            chNo = new ColumnHeader();
            chName = new ColumnHeader();
            chPath = new ColumnHeader();
            chVer = new ColumnHeader();
            tlpMain = new TableLayoutPanel();
            pgbUpdate = new ProgressBar();
            btnRemoveFile = new Button();
            btnClose = new Button();
            tlpMain.SuspendLayout();
            SuspendLayout();
            // 
            // btnScan
            // 
            btnScan.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnScan.FlatAppearance.BorderColor = Color.LightSteelBlue;
            btnScan.FlatStyle = FlatStyle.Flat;
            btnScan.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            btnScan.ForeColor = Color.Black;
            btnScan.Image = Properties.Resources.SearchBox;
            btnScan.ImageAlign = ContentAlignment.TopCenter;
            btnScan.Location = new Point(3, 3);
            btnScan.Name = "btnScan";
            btnScan.Size = new Size(114, 69);
            btnScan.TabIndex = 3;
            btnScan.Text = "SCAN";
            btnScan.TextAlign = ContentAlignment.BottomCenter;
            btnScan.UseVisualStyleBackColor = true;
            btnScan.Click += new EventHandler(btnScan_Click);
            // 
            // lvwItem
            // 
            lvwItem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvwItem.CheckBoxes = true;
            lvwItem.Columns.AddRange(new ColumnHeader[] { chNo, chName, chPath, chVer });
            tlpMain.SetColumnSpan(lvwItem, 4);
            lvwItem.GridLines = true;
            lvwItem.Location = new Point(3, 78);
            lvwItem.Name = "lvwItem";
            lvwItem.Size = new Size(752, 297);
            lvwItem.TabIndex = 4;
            lvwItem.UseCompatibleStateImageBehavior = false;
            lvwItem.View = View.Details;
            // 
            // chNo
            // 
            chNo.Text = "";
            chNo.Width = 20;
            // 
            // chName
            // 
            chName.Text = "DLL";
            chName.TextAlign = HorizontalAlignment.Center;
            chName.Width = 160;
            // 
            // chPath
            // 
            chPath.Text = "Path";
            chPath.TextAlign = HorizontalAlignment.Center;
            chPath.Width = 390;
            // 
            // chVer
            // 
            chVer.Text = "Version";
            chVer.TextAlign = HorizontalAlignment.Center;
            chVer.Width = 100;
            // 
            // tlpMain
            // 
            tlpMain.ColumnCount = 4;
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tlpMain.Controls.Add(btnScan, 0, 0);
            tlpMain.Controls.Add(pgbUpdate, 0, 2);
            tlpMain.Controls.Add(lvwItem, 0, 1);
            tlpMain.Controls.Add(btnRemoveFile, 2, 0);
            tlpMain.Controls.Add(btnClose, 3, 0);
            tlpMain.Dock = DockStyle.Fill;
            tlpMain.Location = new Point(0, 0);
            tlpMain.Name = "tlpMain";
            tlpMain.RowCount = 3;
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tlpMain.Size = new Size(758, 388);
            tlpMain.TabIndex = 5;
            // 
            // pgbUpdate
            // 
            pgbUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tlpMain.SetColumnSpan(pgbUpdate, 4);
            pgbUpdate.Location = new Point(3, 381);
            pgbUpdate.Name = "pgbUpdate";
            pgbUpdate.Size = new Size(752, 4);
            pgbUpdate.Step = 1;
            pgbUpdate.Style = ProgressBarStyle.Continuous;
            pgbUpdate.TabIndex = 226;
            // 
            // btnRemoveFile
            // 
            btnRemoveFile.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnRemoveFile.FlatAppearance.BorderColor = Color.LightSteelBlue;
            btnRemoveFile.FlatStyle = FlatStyle.Flat;
            btnRemoveFile.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            btnRemoveFile.ForeColor = Color.Black;
            btnRemoveFile.Image = Properties.Resources.Dispose;
            btnRemoveFile.ImageAlign = ContentAlignment.TopCenter;
            btnRemoveFile.Location = new Point(521, 3);
            btnRemoveFile.Name = "btnRemoveFile";
            btnRemoveFile.Size = new Size(114, 69);
            btnRemoveFile.TabIndex = 3;
            btnRemoveFile.Text = "Remove Files";
            btnRemoveFile.TextAlign = ContentAlignment.BottomCenter;
            btnRemoveFile.UseVisualStyleBackColor = true;
            btnRemoveFile.Click += new EventHandler(btnRemoveFile_Click);
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnClose.FlatAppearance.BorderColor = Color.LightSteelBlue;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            btnClose.ForeColor = Color.Black;
            btnClose.Image = Properties.Resources.Close;
            btnClose.ImageAlign = ContentAlignment.TopCenter;
            btnClose.Location = new Point(641, 3);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(114, 69);
            btnClose.TabIndex = 3;
            btnClose.Text = "Close";
            btnClose.TextAlign = ContentAlignment.BottomCenter;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // formDllFinder
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(758, 388);
            Controls.Add(tlpMain);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "formDllFinder";
            Text = "Dll Finder";
            tlpMain.ResumeLayout(false);
            ResumeLayout(false);
        }


        /// <summary>
        /// Describes one loaded module. For the assemblies listed off Windows, BaseAddress and Size
        /// are both zero.
        /// </summary>
        public class Module
        {
            public Module(string moduleName, IntPtr baseAddress, UInt32 size, string path)
            {
                ModuleName = moduleName;
                BaseAddress = baseAddress;
                Size = size;
                Path = path;
            }

            public string ModuleName { get; set; }

            public IntPtr BaseAddress { get; set; }

            public uint Size { get; set; }

            public string Path { get; set; }
        }
    }
}

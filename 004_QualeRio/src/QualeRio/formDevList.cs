using System;
using System.Drawing;
using System.Windows.Forms;
using ElvaVia;
using ElvaVia.IO;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio
{
    /// <summary>
    /// The device list (missing from the tree; the View tab's List): a tree of the scanned devices with their motions, axes,
    /// slaves and I/O blocks, and the versions of the selected device. Selecting a device makes it the one the screens
    /// work on; selecting an axis makes it the current axis. As MotionBuilder4's formDevList, over ElvaVia's devices.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formDevList : DockContent
    {
        public TreeView tvwDevList = new TreeView { Dock = DockStyle.Fill, ItemHeight = 18, BorderStyle = BorderStyle.None, HideSelection = false };
        public ListView lvwVersion = new ListView { Dock = DockStyle.Bottom, Height = 110, View = View.Details, FullRowSelect = true, GridLines = true };

        public formDevList()
        {
            Name = "formDevList";
            Text = "Device List";
            lvwVersion.Columns.Add("Item", 90);
            lvwVersion.Columns.Add("Version", 130);
            lvwVersion.Columns.Add("Compare", 70);
            Controls.Add(tvwDevList);
            Controls.Add(lvwVersion);
            tvwDevList.AfterSelect += tvwDevList_AfterSelect;
            f.SetMouseHoverEvent(this, Name);
            InitTreeView();
        }

        /// <summary>Lists the scanned devices: each device with its motions and axes, its slaves and its I/O blocks.</summary>
        public void InitTreeView()
        {
            tvwDevList.BeginUpdate();
            tvwDevList.Nodes.Clear();
            TreeNode current = null;
            foreach (Info_Dev dev in WelredexSys.Devices)
            {
                TreeNode devNode = tvwDevList.Nodes.Add(dev.Name);
                devNode.Tag = dev;
                if (dev == WelredexSys.Device) current = devNode;
                foreach (Info_Mot motion in dev.motionList)
                {
                    TreeNode parent = devNode;
                    if (!string.IsNullOrEmpty(motion.name)) (parent = devNode.Nodes.Add(motion.name)).Tag = motion;
                    foreach (Info_Axis axis in motion.axisList)
                    {
                        TreeNode axisNode = parent.Nodes.Add(axis.AxisName);
                        axisNode.Tag = axis;
                        if (dev == WelredexSys.Device && axis == Axes.Axis) current = axisNode;
                        // a name given elsewhere (Setup, a project loaded) shows here, as the MIO screen follows it
                        axis.NameChangeEvent += (s, ne) => axisNode.Text = ne.name;
                    }
                }
                for (int i = 0; i < dev.slaveCount; i++) devNode.Nodes.Add(string.Format("Slave {0}", i));
                foreach (var list in new[] { dev.diList, dev.doList, dev.aiList, dev.aoList, dev.cntList, dev.pgList })
                    foreach (DevInfo_IO io in list) devNode.Nodes.Add(string.Format("{0} {1} ({2} ch)", io.ioType, io.Name, io.chCount)).Tag = io;
            }
            tvwDevList.ExpandAll();
            tvwDevList.EndUpdate();
            // the current device and axis stay current (a list shown anew, as a loaded layout does, selected its first node)
            tvwDevList.SelectedNode = current;
            if (WelredexSys.Device != null) UpdateVersion(WelredexSys.Device);
        }

        private void tvwDevList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                TreeNode node = e.Node;
                while (node.Parent != null && !(node.Tag is Info_Dev)) node = node.Parent;
                if (node.Tag is Info_Dev dev && WelredexSys.Device != dev) WelredexSys.Device = dev;
                if (e.Node.Tag is Info_Axis axis) Axes.Axis = axis;
                if (WelredexSys.Device != null) UpdateVersion(WelredexSys.Device);
            }
            catch (Exception ex) { Log.Add(new LogInfo("DeviceList", "tvwDevList_AfterSelect", ex)); }
        }

        /// <summary>The firmware, driver and library versions of the device, with how they compare.</summary>
        public void UpdateVersion(Info_Dev dev)
        {
            lvwVersion.Items.Clear();
            lvwVersion.Items.Add(new ListViewItem(new[] { "Firmware", dev.ver_Fw, "" }));
            lvwVersion.Items.Add(new ListViewItem(new[] { "Driver", dev.ver_Drv, dev.comp_Fw_Drv.Length > 10 ? "NG" : dev.comp_Fw_Drv }));
            lvwVersion.Items.Add(new ListViewItem(new[] { "Library", dev.ver_Lib, dev.comp_Fw_Lib.Length > 10 ? "NG" : dev.comp_Fw_Lib }));
        }
    }

    /// <summary>The log view's window (missing from the tree; the View tab's Log): the main window's ucLogView, docked.</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formLogView : DockContent
    {
        public formLogView(frmMain pf)
        {
            Name = "formLogView";
            Text = "Log View";
            Controls.Add(pf.ucLogView);
            // the log view is the main window's: closing this window hands it back undisposed (Style Load reopens it)
            FormClosed += (s, e) => Controls.Remove(pf.ucLogView);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio
{
    /// <summary>The main window's dock panel, where the PDO screen docks its repeat windows.</summary>
    public partial class frmMain
    {
        public DockPanel dockPanel { get { return FormManager.T.dockPanel; } }
    }

    /// <summary>Where a new floating window opens (missing from the tree): at the pointer, all of it on the screen.</summary>
    public static class LocationManager
    {
        public static Point GetLocation(Form form)
        {
            return f.GetLocation(form);
        }
    }
}

namespace QualeRio.Tool
{
    // The types the PDO and Dictionary screens (formPDO, formDictionary, ObjectListModel, GetSlaveInfos) name that are
    // missing from the tree: written from their callers, only the members called.

    /// <summary>A data type of a slave's ESI dictionary: its base type and size, its members (subItems), enum texts and
    /// array bounds.</summary>
    [Serializable()]
    public class DataTypeItem
    {
        public SlaveInfo info;
        public string name, type, defaultData, access;
        public string category = "default", pdoMapping = string.Empty;
        public int subIndex, bitSize, bitOffset;
        public bool isArrayElem;
        public ArrayInfo arrayInfo;
        public List<DataTypeItem> subItems = new List<DataTypeItem>();
        public List<EnumInfo> enumInfos = new List<EnumInfo>();

        public DataTypeItem(SlaveInfo info)
        {
            this.info = info;
        }
    }

    /// <summary>
    /// The slave tree of the EtherCAT tool screens: Net n under EtherCAT, the slaves of AppList.slaveInfoList under their
    /// net and the axes of a multi-axis slave under it. A click on a slave (level 2) or an axis (level 3) selects it and
    /// raises SlaveChangeEvent. The slave list is read from the network (GetSlaveInfos) when nothing read it yet.
    /// </summary>
    public class formSlaveList : Form
    {
        public int netIndex = 0;
        public int slaveIndex = 0;
        public int subAxis = 0;
        public int startindex = 0;
        public int endIndex = 0;

        public event TreeNodeMouseClickEventHandler SlaveChangeEvent;
        private readonly TreeView tvwAxisList;

        public formSlaveList()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Dock = DockStyle.Fill;
            tvwAxisList = new TreeView { Name = "tvwAxisList", Dock = DockStyle.Fill, HideSelection = false };
            tvwAxisList.NodeMouseClick += SlaveChange;
            Controls.Add(tvwAxisList);
            if (AppList.slaveInfoList.Count == 0)
                new GetSlaveInfos().GetSlaveInfoList(this, null);
            TreeViewInit();
        }

        public void TreeViewInit()
        {
            tvwAxisList.Nodes.Clear();
            TreeNode root = tvwAxisList.Nodes.Add("EtherCAT");
            for (int net = 0; net < AppList.slaveInfoList.Count; net++)
            {
                TreeNode netNode = root.Nodes.Add(string.Format("Net {0}", net));
                foreach (SlaveInfo slave in AppList.slaveInfoList[net])
                {
                    TreeNode slaveNode = netNode.Nodes.Add(string.Format("[{0:X4}] {1}", slave.PhysAddr, slave.NodeName));
                    slaveNode.Tag = slave;
                    for (int axis = 0; axis < slave.subAxisCount; axis++)
                        slaveNode.Nodes.Add(string.Format("Axis {0}", axis)).Tag = slave;
                }
            }
            tvwAxisList.ExpandAll();
            if (root.Nodes.Count > 0 && root.Nodes[0].Nodes.Count > 0)
                tvwAxisList.SelectedNode = root.Nodes[0].Nodes[0];
        }

        public void SlaveChange(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch (e.Node.Level)
            {
                case 2:
                    netIndex = e.Node.Parent.Index;
                    slaveIndex = (e.Node.Tag as SlaveInfo).Index;
                    subAxis = 0;
                    break;
                case 3:
                    netIndex = e.Node.Parent.Parent.Index;
                    slaveIndex = (e.Node.Tag as SlaveInfo).Index;
                    subAxis = e.Node.Index;
                    break;
                default:
                    return;
            }
            tvwAxisList.SelectedNode = e.Node;
            SlaveChangeEvent?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Repeats one PDO entry: an output entry alternates between two values, an input entry is watched for them, every
    /// cycle (EntryInfo.IsRepeat does the work). Closing the window stops it and takes it off its PDO screen's list.
    /// </summary>
    public class formRepeat : DockContent
    {
        public EntryInfo ei;
        private readonly TextBox tbxValue, tbxValue2, tbxCycle;
        private readonly CheckBox chkRepeat;
        private readonly Label lblUnMatch;
        private readonly Timer timer = new Timer { Interval = 200 };

        public formRepeat(formPDO pf, EntryInfo ei) : this(pf, pf.repeatList, ei) { }
        public formRepeat(QualeRio.Main.Tool.formPDO pf, EntryInfo ei) : this(pf, pf.repeatList, ei) { }

        private formRepeat(Form pf, List<formRepeat> repeatList, EntryInfo ei)
        {
            this.ei = ei;
            Text = string.Format("Repeat 0x{0:X4}:{1:X2} {2}", ei.index, ei.subIndex, ei.name);
            BackColor = Color.White;
            var tlp = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5 };
            tbxValue = new TextBox { Text = ei.value.ToString() };
            tbxValue2 = new TextBox { Text = ei.value2.ToString() };
            tbxCycle = new TextBox { Text = ei.repeatCycle.ToString() };
            chkRepeat = new CheckBox { Text = "Repeat", Checked = ei.IsRepeat };
            lblUnMatch = new Label { AutoSize = true };
            tlp.Controls.Add(new Label { Text = "Value 1", AutoSize = true }, 0, 0); tlp.Controls.Add(tbxValue, 1, 0);
            tlp.Controls.Add(new Label { Text = "Value 2", AutoSize = true }, 0, 1); tlp.Controls.Add(tbxValue2, 1, 1);
            tlp.Controls.Add(new Label { Text = "Cycle [ms]", AutoSize = true }, 0, 2); tlp.Controls.Add(tbxCycle, 1, 2);
            tlp.Controls.Add(chkRepeat, 0, 3);
            tlp.Controls.Add(new Label { Text = "Unmatched", AutoSize = true }, 0, 4); tlp.Controls.Add(lblUnMatch, 1, 4);
            Controls.Add(tlp);
            chkRepeat.CheckedChanged += (s, e) =>
            {
                int v;
                if (int.TryParse(tbxValue.Text, out v)) ei.value = v;
                if (int.TryParse(tbxValue2.Text, out v)) ei.value2 = v;
                if (int.TryParse(tbxCycle.Text, out v) && v > 0) ei.repeatCycle = v;
                ei.IsRepeat = chkRepeat.Checked;
            };
            timer.Tick += (s, e) => lblUnMatch.Text = ei.unMatchCount.ToString();
            timer.Start();
            FormClosed += (s, e) =>
            {
                timer.Stop();
                ei.IsRepeat = false;
                // later: the PDO screen closes its repeat windows while it walks its list
                if (pf.IsHandleCreated && !pf.IsDisposed) pf.BeginInvoke((Action)(() => repeatList.Remove(this)));
            };
        }
    }

    /// <summary>Chooses the objects of a slave's dictionary that the Dictionary screen shows (ObjectItem.isVisible).</summary>
    public class formObjectSelect : Form
    {
        public formObjectSelect(SlaveInfo si)
        {
            Text = "Object Select";
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(360, 420);
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (ObjectItem obj in si.objectList)
                list.Items.Add(string.Format("0x{0:X4}  {1}", obj.Index, obj.Name), obj.isVisible);
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(list);
            Controls.Add(ok);
            AcceptButton = ok;
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                for (int i = 0; i < si.objectList.Count; i++)
                    si.objectList[i].isVisible = list.GetItemChecked(i);
            };
        }
    }
}

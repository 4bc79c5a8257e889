using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElvaVia;
using QualeRio.Main.Tool;
using QualeRio.Tool;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.EtherCAT
{
    /// <summary>
    /// The slave chooser of the EtherCAT tools (missing from the tree): the ESI catalogue (ModuleManager) as a tree of
    /// vendors, products and revisions. OK keeps the chosen revision in revisionInfo.
    /// </summary>
    public class formConfig_SlaveList : Form
    {
        public enum Creator { formConfig, formSlave }

        /// <summary>The revision chosen last.</summary>
        public static RevisionInfo revisionInfo;

        public TreeNode ParentNode;
        public bool isChild;

        readonly Form pf;
        readonly Creator creator;
        public TreeView tvwModule = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        public Button btnOK = new Button { Text = "OK", Dock = DockStyle.Bottom, Enabled = false };

        public formConfig_SlaveList(Form pf, Creator creator)
        {
            this.pf = pf;
            this.creator = creator;
            Text = "Slave List";
            Size = new Size(420, 480);
            StartPosition = FormStartPosition.Manual;
            foreach (VendInfo vend in ModuleManager.t.vendList.Values)
            {
                TreeNode vendNode = tvwModule.Nodes.Add(vend.vendName);
                foreach (ProdInfo prod in vend.prodList)
                {
                    TreeNode prodNode = vendNode.Nodes.Add(prod.prodName);
                    foreach (RevisionInfo rev in prod.revisionList)
                        prodNode.Nodes.Add(string.Format("Revision 0x{0:X8}", rev.revisionNo)).Tag = rev;
                }
            }
            tvwModule.AfterSelect += (s, e) => btnOK.Enabled = e.Node.Tag is RevisionInfo;
            tvwModule.NodeMouseDoubleClick += (s, e) => { if (e.Node.Tag is RevisionInfo) btnOK.PerformClick(); };
            btnOK.Click += (s, e) => Choose((RevisionInfo)tvwModule.SelectedNode.Tag);
            Controls.Add(tvwModule);
            Controls.Add(btnOK);
        }

        void Choose(RevisionInfo rev)
        {
            revisionInfo = rev;
            // the Slaves screen's Update tab takes the revision's EEPROM configuration words
            if (creator == Creator.formSlave && pf is formEcatSlaveRW rw) rw.configData[0] = rev.configData;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Where a dialog opens: centred on the screen the pointer is on, whatever the screen's scaling.</summary>
    public static class DPIAwareStartPosition
    {
        public static Point GetLocation(Form form)
        {
            Rectangle screen = Screen.FromPoint(Control.MousePosition).WorkingArea;
            return new Point(screen.Left + Math.Max(0, (screen.Width - form.Width) / 2), screen.Top + Math.Max(0, (screen.Height - form.Height) / 2));
        }
    }

    // ---- The configurator's panes that the tree names but does not hold (formConfig_Main builds them in MakeSubForm
    // ---- and shows one at a time in its right panel). Plain stand-ins over the same data: the slave manager's lists,
    // ---- the network map (netInfo) and the ESI catalogue.

    /// <summary>Lists an object's public fields and properties as name/value rows (the panes below show driver
    /// structures this way).</summary>
    internal static class FieldRows
    {
        public static void Fill(ListView lv, object o, string prefix = "")
        {
            if (o == null) return;
            foreach (var f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                Add(lv, prefix + f.Name, f.GetValue(o));
            foreach (var p in o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(x => x.GetIndexParameters().Length == 0))
            {
                object v;
                try { v = p.GetValue(o); } catch (Exception ex) { v = ex.GetBaseException().Message; }
                Add(lv, prefix + p.Name, v);
            }
        }

        static void Add(ListView lv, string name, object v)
        {
            string text = v is Array a ? $"[{a.Length}]" : Convert.ToString(v);
            lv.Items.Add(new ListViewItem(new[] { name, text }));
        }

        public static ListView NewList(params string[] columns)
        {
            var lv = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false };
            foreach (var c in columns) lv.Columns.Add(c, 180);
            return lv;
        }

        /// <summary>A pane hosted in the configurator's right panel.</summary>
        public static void AsPane(Form f)
        {
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Dock = DockStyle.Fill;
        }
    }

    /// <summary>One slave's box in the topology view.</summary>
    public class SlaveTable : Label
    {
        bool selected;
        public SlaveInfo Slave { get; }
        public SlaveTable(SlaveInfo si)
        {
            Slave = si;
            AutoSize = false;
            Size = new Size(170, 64);
            Margin = new Padding(6);
            BorderStyle = BorderStyle.FixedSingle;
            TextAlign = ContentAlignment.MiddleLeft;
            Refresh(si);
        }
        public bool Selected
        {
            get { return selected; }
            set { selected = value; BackColor = value ? Color.LightSkyBlue : (Slave.configError.Count > 0 ? Color.MistyRose : Color.White); }
        }
        public void Refresh(SlaveInfo si)
        {
            string ports = si.portInfo == null ? "" : $"  links {si.portInfo.miiCount_Link}";
            Text = $"#{si.Index:00} [{si.PhysAddr:X4}h]\n{si.NodeName}\n{si.alStatus}{ports}";
            Selected = selected;
        }
    }

    /// <summary>
    /// The network's topology (missing from the tree): one box per slave of the net in scan order, with its address,
    /// name and AL state; clicking a box selects the slave (the ESC state view follows SelectedSlave). Opened from the
    /// configurator (Topology) and from the main window (Net State). t_Topology refreshes the states.
    /// </summary>
    public class formConfig_Topology : DockContent
    {
        readonly formConfig_Main pf;
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.WhiteSmoke };
        public Timer t_Topology = new Timer { Interval = 500 };
        public SlaveInfo SelectedSlave;
        public SlaveTable selectedTable;
        int net = -1;

        public formConfig_Topology(formConfig_Main parentForm = null)
        {
            pf = parentForm;
            Name = nameof(formConfig_Topology);
            Text = "Net State";
            if (pf != null) FieldRows.AsPane(this);
            Controls.Add(panel);
            t_Topology.Tick += (s, e) => { if (!AppState.IsLoading) UpdateForm(); };     // not while a scan rebuilds the list
            Shown += (s, e) => { CreateForm(); t_Topology.Start(); };
            FormClosing += (s, e) => t_Topology.Stop();
        }

        int Net
        {
            get
            {
                if (pf != null) return pf.net;
                var dic = LazySingleTone<SlaveManager>.t.DicSlave;
                if (WelredexSys.Device != null && dic.ContainsKey(WelredexSys.Device.ID)) return WelredexSys.Device.ID;
                return dic.Keys.DefaultIfEmpty(-1).First();
            }
        }

        List<SlaveInfo> Slaves
        {
            get
            {
                var dic = LazySingleTone<SlaveManager>.t.DicSlave;
                return dic.TryGetValue(Net, out var list) ? list : new List<SlaveInfo>();
            }
        }

        /// <summary>Builds the boxes again from the net's slave list.</summary>
        public void CreateForm()
        {
            net = Net;
            panel.SuspendLayout();
            panel.Controls.Clear();
            foreach (var si in Slaves)
            {
                var t = new SlaveTable(si);
                t.Click += (s, e) => { SelectedSlave = si; SelectTable(); if (pf != null) pf.curSlave = si; };
                panel.Controls.Add(t);
            }
            panel.ResumeLayout();
            SelectTable();
        }

        /// <summary>Refreshes the boxes (rebuilt when the net or its slave count changed).</summary>
        public void UpdateForm()
        {
            if (net != Net || panel.Controls.Count != Slaves.Count) { CreateForm(); return; }
            foreach (SlaveTable t in panel.Controls) t.Refresh(t.Slave);
        }

        /// <summary>Reads the slaves' port information again and redraws.</summary>
        public void GetTopolInfo()
        {
            foreach (var si in Slaves)
                if (si.portInfo == null) si.portInfo = new PortInfo(si);
            if (IsHandleCreated) BeginInvoke(new Action(CreateForm));
        }

        /// <summary>Marks SelectedSlave's box.</summary>
        public void SelectTable()
        {
            foreach (SlaveTable t in panel.Controls)
            {
                t.Selected = SelectedSlave != null && t.Slave == SelectedSlave;
                if (t.Selected) selectedTable = t;
            }
        }
    }

    /// <summary>
    /// The network's configuration (missing from the tree under this namespace): the net's driver configuration
    /// (cycle time, logical sections, PDO lengths) read from the driver and its slaves' process-data sizes.
    /// </summary>
    public class formConfig_NetInfo : Form
    {
        readonly formConfig_Main pf;
        readonly ListView lv = FieldRows.NewList("Item", "Value");
        public Timer t_Config = new Timer { Interval = 1000 };
        int errorCode;

        public formConfig_NetInfo(formConfig_Main parentForm)
        {
            pf = parentForm;
            FieldRows.AsPane(this);
            Text = "Net Info";
            Controls.Add(lv);
            t_Config.Tick += (s, e) => UpdateForm();
        }

        NetInfo Info
        {
            get
            {
                if (pf.netInfo == null) pf.netInfo = new Dictionary<int, NetInfo>();
                if (!pf.netInfo.TryGetValue(pf.net, out var ni)) pf.netInfo[pf.net] = ni = new NetInfo();
                return ni;
            }
        }

        public void UpdateForm()
        {
            var ni = Info;
            ElvaVia.EtherCAT.SafeNativeMethods.ecCfg_GetNetConfig(pf.net, ref ni.netConfig, ref errorCode);
            lv.BeginUpdate();
            lv.Items.Clear();
            lv.Items.Add(new ListViewItem(new[] { "NetID", pf.net.ToString() }));
            FieldRows.Fill(lv, ni.netConfig, "netConfig.");
            lv.Items.Add(new ListViewItem(new[] { "rxPdoLen", ni.rxPdoLen.ToString() }));
            lv.Items.Add(new ListViewItem(new[] { "txPdoLen", ni.txPdoLen.ToString() }));
            var slaves = LazySingleTone<SlaveManager>.t.DicSlave.TryGetValue(pf.net, out var l) ? l : new List<SlaveInfo>();
            foreach (var si in slaves)
                lv.Items.Add(new ListViewItem(new[] { si.ToString(), $"in {si.txEntryList.entryList.Count} / out {si.rxEntryList.entryList.Count} entries" }));
            lv.EndUpdate();
        }

        /// <summary>After a scan: the net's PDO lengths start again from the slaves' entry lists.</summary>
        public void InitDriverRawPDO()
        {
            var ni = Info;
            var slaves = LazySingleTone<SlaveManager>.t.DicSlave.TryGetValue(pf.net, out var l) ? l : new List<SlaveInfo>();
            ni.rxPdoLen = (ushort)slaves.Sum(x => x.rxEntryList.pdoSize);
            ni.txPdoLen = (ushort)slaves.Sum(x => x.txEntryList.pdoSize);
        }
    }

    /// <summary>The selected slave's slots and modules (missing from the tree under this namespace).</summary>
    public class formConfig_Slot : Form
    {
        readonly formConfig_Main pf;
        readonly ListView lv = FieldRows.NewList("Slot", "Module");

        public formConfig_Slot(formConfig_Main parentForm)
        {
            pf = parentForm;
            FieldRows.AsPane(this);
            Text = "Slot Info";
            Controls.Add(lv);
        }

        public void UpdateForm()
        {
            lv.BeginUpdate();
            lv.Items.Clear();
            var si = pf.curSlave;
            if (si != null && si.slotInfos.slotInfoList != null)
                for (int i = 0; i < si.slotInfos.slotInfoList.Count; i++)
                    lv.Items.Add(new ListViewItem(new[] { i.ToString(), Convert.ToString(si.slotInfos.slotInfoList[i]) }));
            lv.EndUpdate();
        }
    }

    /// <summary>The ESI catalogue entry of the selected slave (missing from the tree): vendor, product, revisions and
    /// the ESI file they come from.</summary>
    public class formConfig_EsiView : Form
    {
        readonly formConfig_Main pf;
        readonly ListView lv = FieldRows.NewList("Item", "Value");

        public formConfig_EsiView(formConfig_Main parentForm)
        {
            pf = parentForm;
            FieldRows.AsPane(this);
            Text = "ESI";
            Controls.Add(lv);
            VisibleChanged += (s, e) => { if (Visible) UpdateForm(); };
        }

        public void UpdateForm()
        {
            lv.BeginUpdate();
            lv.Items.Clear();
            var si = pf.curSlave;
            if (si != null)
            {
                lv.Items.Add(new ListViewItem(new[] { "Slave", si.ToString() }));
                var p = si.pInfo;
                if (p == null)
                    lv.Items.Add(new ListViewItem(new[] { "ESI", "not found in the catalogue" }));
                else
                {
                    lv.Items.Add(new ListViewItem(new[] { "Vendor", p.vendInfo?.ToString() }));
                    lv.Items.Add(new ListViewItem(new[] { "Product", $"{p.prodName} (0x{p.prodID:X8})" }));
                    foreach (var r in p.revisionList)
                        lv.Items.Add(new ListViewItem(new[] { $"Revision 0x{r.revisionNo:X8}", r.filePath }));
                }
            }
            lv.EndUpdate();
        }
    }

    /// <summary>
    /// The scan result (missing from the tree): the device's configuration errors and each slave's. OK (hidden when
    /// IsOkInVisible) accepts the scan, Cancel rejects it.
    /// </summary>
    public class formConfig_ScanError : Form
    {
        readonly formConfig_Main pf;
        readonly ListView lv = FieldRows.NewList("Where", "Error");
        readonly Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        readonly Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public formConfig_ScanError(formConfig_Main parentForm)
        {
            pf = parentForm;
            Text = "Scan Result";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(520, 360);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(btnCancel);
            bar.Controls.Add(btnOk);
            Controls.Add(lv);
            Controls.Add(bar);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        public bool IsOkInVisible
        {
            get { return !btnOk.Visible; }
            set { btnOk.Visible = !value; }
        }

        public void UpdateErrorList(List<ConfigError> deviceErrors)
        {
            lv.BeginUpdate();
            lv.Items.Clear();
            foreach (var e in deviceErrors ?? new List<ConfigError>())
                lv.Items.Add(new ListViewItem(new[] { "Device", e.ToString() }));
            var slaves = LazySingleTone<SlaveManager>.t.DicSlave.TryGetValue(pf.net, out var l) ? l : new List<SlaveInfo>();
            foreach (var si in slaves)
                foreach (var e in si.configError)
                    lv.Items.Add(new ListViewItem(new[] { si.ToString(), e.ToString() }));
            if (lv.Items.Count == 0)
                lv.Items.Add(new ListViewItem(new[] { "", "No error" }));
            lv.EndUpdate();
        }
    }

    /// <summary>FMMU direction of a PDO mapping: the slave's transmit PDOs are read by the master (FMMU type 1, inputs),
    /// its receive PDOs written (type 2, outputs).</summary>
    public enum PdoMappingAttr { PDO_TX = 1, PDO_RX = 2 }

    public partial class formConfig_Main
    {
        /// <summary>Bytes that hold a number of bits (the PDO layout code calls it as a delegate).</summary>
        static readonly Func<int, ushort> GetByteSize = ElvaVia.Func.GetByteSize;
    }

    /// <summary>A node of the configurator's slave tree; linkCount counts the out links of a hub already used.</summary>
    public class SlaveNode : TreeNode
    {
        public int linkCount = 0;
    }
}

namespace QualeRio.EtherCAT.DiffMergeStuffs
{
    /// <summary>A line of a compared file; state tells whether it is only in the first (Deleted) or only in the
    /// second (Inserted) file.</summary>
    public class Line
    {
        public string line;
        public DiffType state;
        public Lines subLines;
        public Line(string line) { this.line = line; }
    }

    /// <summary>The lines of a file, merged with another file's into one list by their longest common subsequence
    /// (the compare view writes it into two editors side by side).</summary>
    public class Lines : List<Line>
    {
        public static Lines Load(string fileName)
        {
            var lines = new Lines();
            foreach (var l in File.ReadAllLines(fileName)) lines.Add(new Line(l));
            return lines;
        }

        public void Merge(Lines other)
        {
            int n = Count, m = other.Count;
            var lcs = new int[n + 1, m + 1];
            for (int i = n - 1; i >= 0; i--)
                for (int j = m - 1; j >= 0; j--)
                    lcs[i, j] = this[i].line == other[j].line ? lcs[i + 1, j + 1] + 1 : Math.Max(lcs[i + 1, j], lcs[i, j + 1]);
            var merged = new List<Line>();
            int a = 0, b = 0;
            while (a < n || b < m)
            {
                if (a < n && b < m && this[a].line == other[b].line) { merged.Add(new Line(this[a].line)); a++; b++; }
                else if (b < m && (a >= n || lcs[a, b + 1] >= lcs[a + 1, b])) { merged.Add(new Line(other[b].line) { state = DiffType.Inserted }); b++; }
                else { merged.Add(new Line(this[a].line) { state = DiffType.Deleted }); a++; }
            }
            Clear();
            AddRange(merged);
        }
    }
}

/*
 * Shows, in a docked window, how the live EtherCAT network configuration differs from the one last
 * saved to a .cec file. When the window is built, it reads that file, parses it record by record
 * with ByteToStruct, and writes a text report. The report lists changed net settings, plus slaves
 * removed or added, matched by vendor ID, product code and physical address. It then builds a tree
 * of the current slaves plus the removed ones, highlighting the differences and sorting with
 * NotiNodeSorter. OK and Cancel only set DialogResult and close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using WelredexControl;
using QualeRio.Properties;
using ElvaVia.EtherCAT;
using WeifenLuo.WinFormsUI.Docking;
using QualeRio.Tool;

namespace QualeRio.EtherCAT
{
    public class formConfig_ChangeNoti : DockContent
    {
        /// <summary>
        /// Slaves present now but absent from the file; DataAnalyze fills it and CreateTree reads
        /// it, so DataAnalyze must run first.
        /// </summary>
        private List<SlaveInfo> addedList = new List<SlaveInfo>();
        /// <summary>
        /// Slave records from the file with no live match; CreateTree appends them as extra gray
        /// nodes.
        /// </summary>
        private List<SafeNativeMethods.TEcSlaveCfg> removedList = new List<SafeNativeMethods.TEcSlaveCfg>();

        /// <summary>
        /// Parent form supplying the net index, the live netInfo and the sort setting.
        /// </summary>
        private formConfig_Main pf;

        /// <summary>
        /// Whole file contents; stays null when neither file exists.
        /// </summary>
        private byte[] data;

        private WelredexEditor tbxChanges;

        private MyTreeView tvwNode;

        private TableLayoutPanel tlpMain;

        private Button btnOK;

        private Button btnCancel;

        private IContainer components = null;

        public formConfig_ChangeNoti(formConfig_Main pf)
        {
            this.pf = pf;
            // Controls must exist before UpdateChanges writes to tbxChanges and tvwNode.
            InitializeComponent();

            UpdateChanges();
        }

        private void UpdateChanges()
        {
            var devIndex = (ushort)SafeNativeMethods.ecNet_GetDevIdx(pf.net);
            var locNetIndex = (ushort)SafeNativeMethods.ecNet_GetLocNetIdx(pf.net);
            var savedFile = $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\DRAMERIX\\\\CEcatNetCfg_{devIndex}_{locNetIndex}.cec";
            var installedFile = $"{Environment.SystemDirectory}\\CEcatNetCfg_{devIndex}_{locNetIndex}.cec";

            // The copy under application data wins over the one in the system directory.
            if (File.Exists(savedFile)) data = File.ReadAllBytes(savedFile);
            else if (File.Exists(installedFile)) data = File.ReadAllBytes(installedFile);

            // With no file the report is empty and the lists stay empty, so the tree still shows
            // the live slaves without any Added or Removed marks.
            if (data != null) DataAnalyze(data);
            else tbxChanges.Text = string.Empty;

            CreateTree();
        }

        /// <summary>
        /// Reads the buffer in file order: header, net config, log sections, then one record per
        /// slave. ByteToStruct shrinks only this parameter, so the data field keeps the full file.
        /// </summary>
        public void DataAnalyze(byte[] data)
        {
            var str = new StringBuilder();
            // The header is read only to step past it.
            SafeNativeMethods.TCfgFileHeader fileHeader = ByteToStruct<SafeNativeMethods.TCfgFileHeader>(ref data);
            SafeNativeMethods.TEcNetConfig net = ByteToStruct<SafeNativeMethods.TEcNetConfig>(ref data);

            str.AppendLine("Net Info");
            // Each differing setting is reported as "saved → current".
            if (net.CycleTime != pf.netInfo[pf.net].netConfig.CycleTime)
                str.Append($"CycleTime : {net.CycleTime} → {pf.netInfo[pf.net].netConfig.CycleTime }\r\n");
            if (net.NumDoChanMaps != pf.netInfo[pf.net].netConfig.NumDoChanMaps)
                str.Append($"DO ChannelMap Count : {net.NumDoChanMaps} → {pf.netInfo[pf.net].netConfig.NumDoChanMaps}\r\n");
            if (net.NumDiChanMaps != pf.netInfo[pf.net].netConfig.NumDiChanMaps)
                str.Append($"DI ChannelMap Count : {net.NumDiChanMaps} → {pf.netInfo[pf.net].netConfig.NumDiChanMaps}\r\n");
            if (net.NumAoChanMaps != pf.netInfo[pf.net].netConfig.NumAoChanMaps)
                str.Append($"AO ChannelMap Count : {net.NumAoChanMaps} → {pf.netInfo[pf.net].netConfig.NumAoChanMaps}\r\n");
            if (net.NumAiChanMaps != pf.netInfo[pf.net].netConfig.NumAiChanMaps)
                str.Append($"AI ChannelMap Count : {net.NumAiChanMaps} → {pf.netInfo[pf.net].netConfig.NumAiChanMaps}\r\n");
            if (net.IsRedundSupport != pf.netInfo[pf.net].netConfig.IsRedundSupport)
                str.Append($"Redundancy Support : {net.IsRedundSupport} → {pf.netInfo[pf.net].netConfig.IsRedundSupport}\r\n");
            if (net.DCShiftMasterSync0 != pf.netInfo[pf.net].netConfig.DCShiftMasterSync0)
                str.Append($"DCShiftMasterSync0 : {net.DCShiftMasterSync0} → {pf.netInfo[pf.net].netConfig.DCShiftMasterSync0}\r\n");
            if (net.AxisRawInPodReqFlags1 != pf.netInfo[pf.net].netConfig.AxisRawInPodReqFlags1)
                str.Append($"AxisRawInPodReqFlags1 : {net.AxisRawInPodReqFlags1} → {pf.netInfo[pf.net].netConfig.AxisRawInPodReqFlags1}\r\n");
            if (net.AxisRawInPodReqFlags2 != pf.netInfo[pf.net].netConfig.AxisRawInPodReqFlags2)
                str.Append($"AxisRawInPodReqFlags2 : {net.AxisRawInPodReqFlags2} → {pf.netInfo[pf.net].netConfig.AxisRawInPodReqFlags2}\r\n");
            if (net.NumOutpdoLogSects != pf.netInfo[pf.net].netConfig.NumOutpdoLogSects)
                str.Append($"OutpdoLogSects Count : {net.NumOutpdoLogSects} → {pf.netInfo[pf.net].netConfig.NumOutpdoLogSects}\r\n");
            if (net.NumInpdoLogSects != pf.netInfo[pf.net].netConfig.NumInpdoLogSects)
                str.Append($"InpdoLogSects Count : {net.NumInpdoLogSects} → {pf.netInfo[pf.net].netConfig.NumInpdoLogSects}\r\n");

            // Log-section records are read and thrown away only to advance the buffer to the slave
            // records. Their counts come from the saved config, not the live one.
            for (var i = 0; i < net.NumOutpdoLogSects; i++) ByteToStruct<SafeNativeMethods.TEcLogMemSectCfg>(ref data);
            for (var i = 0; i < net.NumInpdoLogSects; i++) ByteToStruct<SafeNativeMethods.TEcLogMemSectCfg>(ref data);

            str.AppendLine();
            str.AppendLine("Slave Info");
            if (net.NumSlaves != pf.netInfo[pf.net].netConfig.NumSlaves)
                str.Append($"Slave Count Changed : {net.NumSlaves} → {pf.netInfo[pf.net].netConfig.NumSlaves}\r\n");

            List<SafeNativeMethods.TEcSlaveCfg> savedSlave = new List<SafeNativeMethods.TEcSlaveCfg>();

            // The saved NumSlaves drives this loop; a file shorter than that many records makes
            // ByteToStruct throw.
            for (var i = 0; i < net.NumSlaves; i++)
            {
                SafeNativeMethods.TEcSlaveCfg slaveCfg = ByteToStruct<SafeNativeMethods.TEcSlaveCfg>(ref data);

                // All three fields must match, so a slave whose physical address changed is
                // reported both as Removed and as Added.
                if (!LazySingleTone<SlaveManager>.t[pf.net].Exists(x => (x.slaveCfg.VendId == slaveCfg.VendId) && (x.slaveCfg.ProdCode == slaveCfg.ProdCode) && (x.slaveCfg.PhysAddr == slaveCfg.PhysAddr)))
                {
                    str.Append($"Removed : [0x{slaveCfg.PhysAddr:X4}] {GetName(slaveCfg)}\r\n");
                    removedList.Add(slaveCfg);
                }
                savedSlave.Add(slaveCfg);
            }

            foreach (SlaveInfo slave in LazySingleTone<SlaveManager>.t[pf.net])
            {
                if (!savedSlave.Exists(x => (x.VendId == slave.slaveCfg.VendId) && (x.ProdCode == slave.slaveCfg.ProdCode) && (x.PhysAddr == slave.slaveCfg.PhysAddr)))
                {
                    str.Append($"Added : [0x{slave.slaveCfg.PhysAddr:X4}] {slave.NodeName}\r\n");
                    addedList.Add(slave);
                }
            }

            tbxChanges.Text = str.ToString();
            // With no change, the text is only the two headings and a blank line, ending in a line
            // break, which gives four lines. Any reported difference adds lines and keeps the
            // detailed report.
            if (tbxChanges.Lines.Length == 4) tbxChanges.Text = "Not Changed";
        }

        /// <summary>
        /// Returns "Unknown" when either the vendor or its product code is not in ModuleManager.
        /// </summary>
        private string GetName(SafeNativeMethods.TEcSlaveCfg slaveCfg)
        {
            if (LazySingleTone<ModuleManager>.t.vendList.ContainsKey(slaveCfg.VendId))
            {
                ProdInfo prodInfo = LazySingleTone<ModuleManager>.t[slaveCfg.VendId].prodList.FirstOrDefault(x => x.prodID == slaveCfg.ProdCode);
                return (prodInfo == null) ? "Unknown" : prodInfo.prodName;
            }
            else
                return "Unknown";
        }

        /// <summary>
        /// Each slave node's Tag is its TEcSlaveCfg, which NotiNodeSorter casts when ordering
        /// siblings.
        /// </summary>
        public void CreateTree()
        {
            TreeNode subRoot = new TreeNode($"Net {pf.net}");

            foreach (SlaveInfo slave in LazySingleTone<SlaveManager>.t[pf.net])
            {
                TreeNode node = new TreeNode(slave.NodeName) { Tag = slave.slaveCfg };

                subRoot.Nodes.Add(node);

                // Added entries were taken from the same SlaveManager list, so Equals finds them
                // again here.
                if (addedList.Exists(x => x.Equals(slave)))
                {
                    node.ForeColor = Color.Green;
                    node.NodeFont = new Font(tvwNode.Font, FontStyle.Bold);
                    node.Text += " (Added)";
                }
            }
            foreach (SafeNativeMethods.TEcSlaveCfg slave in removedList)
            {
                var node = new TreeNode(GetName(slave)) { Tag = slave };

                node.ForeColor = Color.Gray;
                node.Text += " (Removed)";

                subRoot.Nodes.Add(node);
            }

            tvwNode.Nodes.Add(subRoot);

            // The sorter is set after all nodes are in, and Sort applies it to the tree.
            tvwNode.TreeViewNodeSorter = new NotiNodeSorter(pf.IsSortByAddress);
            tvwNode.Sort();

            tvwNode.ExpandAll();
        }

        /// <summary>
        /// Marshals the first SizeOf(T) bytes into T through unmanaged memory, then replaces data
        /// with a new array holding the rest, so repeated calls read consecutive records. Example:
        /// a 100-byte buffer and a 24-byte struct leave 76 bytes. A buffer shorter than T throws.
        /// </summary>
        public T ByteToStruct<T>(ref byte[] data) where T : struct
        {
            var size = Marshal.SizeOf(typeof(T));
            if (size > data.Length)
            {
                throw new Exception();
            }

            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.Copy(data, 0, ptr, size);
            var obj = (T)Marshal.PtrToStructure(ptr, typeof(T));
            Marshal.FreeHGlobal(ptr);

            var newBuf = new byte[data.Length - size];
            Buffer.BlockCopy(data, size, newBuf, 0, newBuf.Length);
            data = newBuf;
            return obj;
        }

        /// <summary>
        /// Little-endian 16-bit read that consumes two bytes; bytes 0x34, 0x12 give 0x1234.
        /// </summary>
        public short GetShortData(ref byte[] data)
        {
            if (data.Length < 2) throw new Exception();

            var obj = (short)(data[0] | (data[1] << 8));

            var newBuf = new byte[data.Length - 2];
            Buffer.BlockCopy(data, 2, newBuf, 0, newBuf.Length);
            data = newBuf;
            return obj;
        }

        /// <summary>
        /// Little-endian 32-bit read that consumes four bytes; bytes 01 00 00 80 set the sign bit
        /// and give a negative int.
        /// </summary>
        public int GetIntData(ref byte[] data)
        {
            if (data.Length < 4) throw new Exception();

            var obj = data[0] | (data[1] << 8) | (data[2] << 16) | (data[3] << 24);

            var newBuf = new byte[data.Length - 4];
            Buffer.BlockCopy(data, 4, newBuf, 0, newBuf.Length);
            data = newBuf;
            return obj;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Callers showing the window as a dialog read this result to learn the choice.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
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
        /// Three-column table: the tree fills the left half, the read-only report spans the two
        /// right columns, and the buttons sit in the fixed 60-pixel bottom row.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(formConfig_ChangeNoti));
            tvwNode = new MyTreeView();
            tbxChanges = new WelredexEditor();
            tlpMain = new TableLayoutPanel();
            btnOK = new Button();
            btnCancel = new Button();
            ((ISupportInitialize)tbxChanges).BeginInit();
            tlpMain.SuspendLayout();
            SuspendLayout();
            // 
            // tvwNode
            // 
            tvwNode.ItemHeight = 17;
            tvwNode.Location = new Point(6, 6);
            tvwNode.Margin = new Padding(6);
            tvwNode.Name = "tvwNode";
            tvwNode.SelectedNodes = (List<TreeNode>)resources.GetObject("tvwNode.SelectedNodes");
            tvwNode.Size = new Size(311, 308);
            tvwNode.TabIndex = 0;
            // 
            // tbxChanges
            // 
            tbxChanges.AutoCompleteBrackets = true;
            tbxChanges.AutoCompleteBracketsList = new char[] { '(', ')', '{', '}', '[', ']', '"', '"', '\'', '\'' };
            tbxChanges.AutoIndentCharsPatterns = "^\\s*[\\w\\.]+(\\s\\w+)?\\s*(?<range>=)\\s*(?<range>[^;=]+);\r\n^\\s*(case|default)\\s*[^:]*(?<range>:)\\s*(?<range>[^;]+);";
            tbxChanges.AutoScrollMinSize = new Size(102, 26);
            tbxChanges.BackBrush = null;
            tbxChanges.BackColor = Color.WhiteSmoke;
            tbxChanges.CharHeight = 14;
            tbxChanges.CharWidth = 8;
            tlpMain.SetColumnSpan(tbxChanges, 2);
            tbxChanges.Cursor = Cursors.IBeam;
            tbxChanges.DisabledColor = Color.FromArgb(100, 180, 180, 180);
            tbxChanges.Font = new Font("Courier New", 9.75F);
            tbxChanges.IsReplaceMode = false;
            tbxChanges.Location = new Point(329, 6);
            tbxChanges.Margin = new Padding(6);
            tbxChanges.Name = "tbxChanges";
            tbxChanges.Paddings = new Padding(6);
            tbxChanges.ReadOnly = true;
            tbxChanges.SelectedLine = -1;
            tbxChanges.SelectionColor = Color.FromArgb(60, 0, 0, 255);
            tbxChanges.ServiceColors = (ServiceColors)resources.GetObject("tbxChanges.ServiceColors");
            tbxChanges.ShowLineNumbers = false;
            tbxChanges.Size = new Size(312, 308);
            tbxChanges.TabIndex = 0;
            tbxChanges.Text = "comiEditor2";
            tbxChanges.Zoom = 100;
            // 
            // tlpMain
            // 
            tlpMain.ColumnCount = 3;
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlpMain.Controls.Add(tbxChanges, 1, 0);
            tlpMain.Controls.Add(tvwNode, 0, 0);
            tlpMain.Controls.Add(btnOK, 1, 2);
            tlpMain.Controls.Add(btnCancel, 2, 2);
            tlpMain.Dock = DockStyle.Fill;
            tlpMain.Location = new Point(6, 6);
            tlpMain.Name = "tlpMain";
            tlpMain.RowCount = 3;
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tlpMain.Size = new Size(647, 400);
            tlpMain.TabIndex = 1;
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnOK.FlatStyle = FlatStyle.Flat;
            btnOK.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, 129);
            btnOK.Image = Resources.Check;
            btnOK.ImageAlign = ContentAlignment.TopCenter;
            btnOK.Location = new Point(326, 343);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(155, 54);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.TextAlign = ContentAlignment.BottomCenter;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, 129);
            btnCancel.Image = Resources.UnCheck;
            btnCancel.ImageAlign = ContentAlignment.TopCenter;
            btnCancel.Location = new Point(487, 343);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(157, 54);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.TextAlign = ContentAlignment.BottomCenter;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // formConfig_ChangeNoti
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(659, 412);
            CloseButton = false;
            CloseButtonVisible = false;
            Controls.Add(tlpMain);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "formConfig_ChangeNoti";
            Padding = new Padding(6);
            Text = "Change Notification";
            ((ISupportInitialize)tbxChanges).EndInit();
            tlpMain.ResumeLayout(false);
            ResumeLayout(false);
        }
    }


    /// <summary>
    /// Orders tree nodes by the TEcSlaveCfg stored in each node's Tag.
    /// </summary>
    public class NotiNodeSorter : IComparer
    {
        /// <summary>
        /// Chosen once at construction from the parent form's sort setting.
        /// </summary>
        private readonly bool isOrderbyAddress;

        /// <summary>
        /// Scratch values overwritten on every comparison.
        /// </summary>
        private int xID;

        private int yID;

        public NotiNodeSorter(bool isOrderbyAddress)
        {
            this.isOrderbyAddress = isOrderbyAddress;
        }

        public int Compare(object x, object y)
        {
            if (isOrderbyAddress)
            {
                // Ascending physical address.
                xID = ((SafeNativeMethods.TEcSlaveCfg)(x as TreeNode)?.Tag).PhysAddr;
                yID = ((SafeNativeMethods.TEcSlaveCfg)(y as TreeNode)?.Tag).PhysAddr;
            }
            else
            {
                // AutoAddr is negated, so a larger value sorts first; 3 and 5 become -3 and -5,
                // putting 5 ahead of 3.
                xID = ((SafeNativeMethods.TEcSlaveCfg)(x as TreeNode)?.Tag).AutoAddr * -1;
                yID = ((SafeNativeMethods.TEcSlaveCfg)(y as TreeNode)?.Tag).AutoAddr * -1;
            }
            return xID.CompareTo(yID);
        }
    }
}

/*
 * Lets the user split the public method names of ElvaVia.EtherCAT.SafeNativeMethods into an
 * exclude list and an include list, stored under "DEBUG LOGGING" in a fixed ini file. On
 * construction it reads the method names by reflection, groups them by prefix into lvwType, and
 * then loads both saved lists. Clicking a prefix fills the middle list with matching names that
 * are in neither saved list. Arrow buttons move ListViewItems between the views and keep
 * excludeList and includeList in step. OK writes both lists back as comma-joined values, while
 * Cancel only closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;


namespace QualeRio.AddMonitor
{
    [ComVisible(false)]
    public partial class formFunctionList : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private string tempFilePath = string.Empty;

        /// <summary>
        /// Holds the text of every item in lvwExcludeList; SaveEcatConfig writes it, and
        /// UpdateFunctionList reads it to hide names.
        /// </summary>
        private List<string> excludeList = new List<string>();
        private List<string> includeList = new List<string>();
        /// <summary>
        /// Every public method name returned by GetMethods(), which also includes methods inherited
        /// from object such as ToString.
        /// </summary>
        private List<string> mNameList = new List<string>();
        private List<string> typeList = new List<string>();

        public formFunctionList()
        {
            // The form is hosted inside another container rather than shown as its own window.
            TopLevel = false;
            Dock = DockStyle.Fill;

            InitializeComponent();

            // Must follow InitializeComponent, because both calls fill list views that it creates.
            UpdateFunctionType();
            LoadEcatConfig();
        }

        private void LoadEcatConfig()
        {
            // If the file is missing, both lists stay empty and nothing is shown.
            string fileFullPath = @"C:\Windows\TelmeTroLibCfg.ini";

            if (!File.Exists(fileFullPath))
                return;

            ElvaVia.Ini ini = new ElvaVia.Ini(fileFullPath);

            // Values are neither trimmed nor deduplicated, so "A, B" yields "A" and " B"; an empty
            // value splits into one empty entry.
            string[] exArr = ini.GetIniValue("DEBUG LOGGING", "Exclude").Split(',');
            excludeList.AddRange(exArr);
            excludeList.ForEach(x => lvwExcludeList.Items.Add(x));

            string[] inArr = ini.GetIniValue("DEBUG LOGGING", "Include").Split(',');
            includeList.AddRange(inArr);
            includeList.ForEach(x => lvwIncludeList.Items.Add(x));
        }

        private void SaveEcatConfig()
        {
            // Like loading, saving does nothing if the file does not exist, so OK loses the edits.
            string fileFullPath = @"C:\Windows\TelmeTroLibCfg.ini";

            if (!File.Exists(fileFullPath))
                return;

            ElvaVia.Ini ini = new ElvaVia.Ini(fileFullPath);

            StringBuilder sb = new StringBuilder();

            // When a list is empty, its key is written with an empty value, so entries cleared in
            // the form do not come back from the file.
            if (excludeList.Count > 0)
            {
                // Each name is followed by a comma, and the last comma is trimmed below, so
                // ["A","B"] becomes "A,B," and then "A,B".
                excludeList.ForEach(x => sb.AppendFormat($"{x},"));

                sb.Remove(sb.Length - 1, 1);

                ini.SetIniValue("DEBUG LOGGING", "Exclude", sb.ToString());
            }
            else
            {
                ini.SetIniValue("DEBUG LOGGING", "Exclude", string.Empty);
            }

            if (includeList.Count > 0)
            {
                // A fresh builder keeps the exclude text out of the Include value.
                sb = new StringBuilder();

                includeList.ForEach(x => sb.AppendFormat($"{x},"));

                sb.Remove(sb.Length - 1, 1);

                ini.SetIniValue("DEBUG LOGGING", "Include", sb.ToString());
            }
            else
            {
                ini.SetIniValue("DEBUG LOGGING", "Include", string.Empty);
            }
        }

        private void UpdateFunctionType()
        {
            mNameList = typeof(ElvaVia.EtherCAT.SafeNativeMethods).GetMethods().Select(x => x.Name).ToList();

            // The prefix is the text before the first underscore, so "ecat_Open" gives "ecat"; a
            // name with no underscore uses its first four characters, so "ToString" gives "ToSt".
            // Distinct runs on each group separately, so the same prefix can appear twice.
            typeList = mNameList.FindAll(n => n.Contains('_')).Select(x => x.Substring(0, x.IndexOf('_'))).Distinct().ToList();
            // This requires every name without an underscore to have at least four characters,
            // otherwise Substring throws ArgumentOutOfRangeException.
            typeList.AddRange(mNameList.FindAll(n => !n.Contains('_')).Select(x => x.Substring(0, 4)).Distinct().ToList());

            lvwType.Items.Clear();

            foreach (string type in typeList)
                lvwType.Items.Add(type);
        }

        private void lvwType_Click(object sender, EventArgs e)
        {
            // A click on empty space leaves no selection and the function list is left unchanged.
            if (lvwType.SelectedItems.Count == 0)
                return;

            string type = lvwType.SelectedItems[0].Text;

            UpdateFunctionList(type);
        }

        private void UpdateFunctionList(string type)
        {
            // This is a plain prefix match, so the prefix "Get" also picks up a name such as
            // "GetType".
            List<string> functionList = mNameList.FindAll(x => x.StartsWith(type));

            lvwFunctionList.Items.Clear();

            foreach (string fName in functionList)
            {
                // Each name appears in only one of the three views at a time.
                if (!excludeList.Contains(fName) && !includeList.Contains(fName))
                    lvwFunctionList.Items.Add(fName);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveEcatConfig();
            this.Close();
        }
        private void btnAdd_Ex_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvw in lvwFunctionList.SelectedItems)
            {
                // A ListViewItem belongs to one ListView only, so it must be removed before being
                // added to another.
                lvw.Remove();
                lvwExcludeList.Items.Add(lvw);
                excludeList.Add(lvw.Text);
            }

            // Setting Sorting re-sorts the view, including the newly added items.
            lvwExcludeList.Sorting = SortOrder.Ascending;
        }

        private void btnAdd_In_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvw in lvwFunctionList.SelectedItems)
            {
                lvw.Remove();
                lvwIncludeList.Items.Add(lvw);
                includeList.Add(lvw.Text);
            }

            lvwIncludeList.Sorting = SortOrder.Ascending;
        }

        private void btnRemove_Ex_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvw in lvwExcludeList.SelectedItems)
            {
                lvw.Remove();
                // The item returns to the function list even if it does not match the prefix being
                // shown.
                lvwFunctionList.Items.Add(lvw);
                excludeList.Remove(lvw.Text);
            }

            lvwFunctionList.Sorting = SortOrder.Ascending;
        }

        private void btnRemove_In_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvw in lvwIncludeList.SelectedItems)
            {
                lvw.Remove();
                lvwFunctionList.Items.Add(lvw);
                includeList.Remove(lvw.Text);
            }

            lvwFunctionList.Sorting = SortOrder.Ascending;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // This only resets the in-memory state; the ini file changes only if OK is pressed
            // afterwards, and then it writes both keys empty.
            lvwFunctionList.Items.Clear();
            lvwExcludeList.Items.Clear();
            lvwIncludeList.Items.Clear();
            excludeList.Clear();
            includeList.Clear();
            mNameList.Clear();
            typeList.Clear();

            UpdateFunctionType();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void formFunctionList_Resize(object sender, EventArgs e)
        {
            int vScrollWidth = SystemInformation.VerticalScrollBarWidth;

            // Each single column fills its list minus the scroll bar width, so no horizontal
            // scroll bar appears.
            lvwType.Columns[0].Width = lvwType.Width - vScrollWidth;
            lvwFunctionList.Columns[0].Width = lvwFunctionList.Width - vScrollWidth;
            lvwIncludeList.Columns[0].Width = lvwIncludeList.Width - vScrollWidth;
            lvwExcludeList.Columns[0].Width = lvwExcludeList.Width - vScrollWidth;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                if (includeList != null) includeList = null;
                if (excludeList != null) excludeList = null;
            }
            base.Dispose(disposing);
        }
        #region Code generated by the Windows Form Designer

        // Windows Form designer에 필요한 변수입니다.
        private System.ComponentModel.IContainer components = null;

        // 이 아래 프로시저는 Windows Forms 디자이너에 필요합니다.
        // Windows Forms 디자이너를 사용하여 이 프로시저를 변경할 수 있습니다.
        // 코드 편집기에서 프로시저를 만들거나 수정한  변경 사항 손실이 발생할 수 있습니다.

        private TableLayoutPanel tlpIncludeList;
        private WelredexControl.MyListView lvwFunctionList;
        private WelredexControl.MyListView lvwExcludeList;
        private Button btnOk;

        private Label lblFunctionList;
        private Label lblExcludeList;

        private TableLayoutPanel tlpControlBar_Ex;
        private Button btnAdd_Ex;
        private Button btnRemove_Ex;
        private Label lblIncludeList;
        private WelredexControl.MyListView lvwIncludeList;
        private TableLayoutPanel tlpControlBar_In;
        private Button btnAdd_In;
        private Button btnRemove_In;
        private Button btnReset;
        private Button btnCancel;
        private WelredexControl.MyListView lvwType;
        private Label lblFunctionType;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader Function;


        /// <summary>
        /// The two 50% outer columns center the fixed-width columns. lvwType spans five rows and
        /// lvwFunctionList four, so they run beside the exclude and include blocks stacked on the
        /// right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpIncludeList = new System.Windows.Forms.TableLayoutPanel();
            this.lvwFunctionList = new WelredexControl.MyListView();
            this.lblFunctionList = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblIncludeList = new System.Windows.Forms.Label();
            this.lvwIncludeList = new WelredexControl.MyListView();
            this.lblExcludeList = new System.Windows.Forms.Label();
            this.lvwExcludeList = new WelredexControl.MyListView();
            this.tlpControlBar_Ex = new System.Windows.Forms.TableLayoutPanel();
            this.btnAdd_Ex = new System.Windows.Forms.Button();
            this.btnRemove_Ex = new System.Windows.Forms.Button();
            this.tlpControlBar_In = new System.Windows.Forms.TableLayoutPanel();
            this.btnAdd_In = new System.Windows.Forms.Button();
            this.btnRemove_In = new System.Windows.Forms.Button();
            this.lvwType = new WelredexControl.MyListView();
            this.lblFunctionType = new System.Windows.Forms.Label();
            this.Function = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tlpIncludeList.SuspendLayout();
            this.tlpControlBar_Ex.SuspendLayout();
            this.tlpControlBar_In.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpIncludeList
            // 
            this.tlpIncludeList.ColumnCount = 8;
            this.tlpIncludeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpIncludeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpIncludeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIncludeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpIncludeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpIncludeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpIncludeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpIncludeList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpIncludeList.Controls.Add(this.lvwFunctionList, 3, 1);
            this.tlpIncludeList.Controls.Add(this.lblFunctionList, 3, 0);
            this.tlpIncludeList.Controls.Add(this.btnReset, 3, 6);
            this.tlpIncludeList.Controls.Add(this.btnOk, 6, 6);
            this.tlpIncludeList.Controls.Add(this.btnCancel, 5, 6);
            this.tlpIncludeList.Controls.Add(this.lblExcludeList, 5, 0);
            this.tlpIncludeList.Controls.Add(this.lvwExcludeList, 5, 1);
            this.tlpIncludeList.Controls.Add(this.tlpControlBar_Ex, 4, 1);
            this.tlpIncludeList.Controls.Add(this.lvwIncludeList, 5, 4);
            this.tlpIncludeList.Controls.Add(this.lblIncludeList, 5, 3);
            this.tlpIncludeList.Controls.Add(this.tlpControlBar_In, 4, 4);
            this.tlpIncludeList.Controls.Add(this.lvwType, 1, 1);
            this.tlpIncludeList.Controls.Add(this.lblFunctionType, 1, 0);
            this.tlpIncludeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpIncludeList.Location = new System.Drawing.Point(3, 3);
            this.tlpIncludeList.Name = "tlpIncludeList";
            this.tlpIncludeList.RowCount = 7;
            this.tlpIncludeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpIncludeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpIncludeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpIncludeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpIncludeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpIncludeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpIncludeList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tlpIncludeList.Size = new System.Drawing.Size(778, 659);
            this.tlpIncludeList.TabIndex = 1;
            // 
            // lvwFunctionList
            // 
            this.lvwFunctionList.AllowReorder = true;
            this.lvwFunctionList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lvwFunctionList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwFunctionList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvwFunctionList.FullRowSelect = true;
            this.lvwFunctionList.GridLines = true;
            this.lvwFunctionList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwFunctionList.HideSelection = false;
            this.lvwFunctionList.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwFunctionList.Location = new System.Drawing.Point(272, 33);
            this.lvwFunctionList.Name = "lvwFunctionList";
            this.tlpIncludeList.SetRowSpan(this.lvwFunctionList, 4);
            this.lvwFunctionList.Size = new System.Drawing.Size(194, 546);
            this.lvwFunctionList.TabIndex = 8;
            this.lvwFunctionList.UseCompatibleStateImageBehavior = false;
            this.lvwFunctionList.View = System.Windows.Forms.View.Details;
            // 
            // lblFunctionList
            // 
            this.lblFunctionList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblFunctionList.AutoSize = true;
            this.lblFunctionList.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFunctionList.Location = new System.Drawing.Point(272, 0);
            this.lblFunctionList.Name = "lblFunctionList";
            this.lblFunctionList.Padding = new System.Windows.Forms.Padding(3);
            this.lblFunctionList.Size = new System.Drawing.Size(194, 30);
            this.lblFunctionList.TabIndex = 11;
            this.lblFunctionList.Text = "Function List";
            this.lblFunctionList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnReset.BackColor = System.Drawing.Color.White;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReset.ForeColor = System.Drawing.Color.SlateGray;
            this.btnReset.Image = global::QualeRio.Properties.Resources.Point_Clear;
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReset.Location = new System.Drawing.Point(272, 595);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(194, 61);
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "Reset";
            this.btnReset.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnOk.BackColor = System.Drawing.Color.White;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOk.ForeColor = System.Drawing.Color.SlateGray;
            this.btnOk.Image = global::QualeRio.Properties.Resources.Point_Apply;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOk.Location = new System.Drawing.Point(632, 595);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(94, 61);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "OK";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.ForeColor = System.Drawing.Color.SlateGray;
            this.btnCancel.Image = global::QualeRio.Properties.Resources.Point_Apply;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(532, 595);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 61);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblIncludeList
            // 
            this.lblIncludeList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblIncludeList.AutoSize = true;
            this.tlpIncludeList.SetColumnSpan(this.lblIncludeList, 2);
            this.lblIncludeList.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblIncludeList.Location = new System.Drawing.Point(532, 296);
            this.lblIncludeList.Name = "lblIncludeList";
            this.lblIncludeList.Padding = new System.Windows.Forms.Padding(3);
            this.lblIncludeList.Size = new System.Drawing.Size(194, 30);
            this.lblIncludeList.TabIndex = 11;
            this.lblIncludeList.Text = "Include List";
            this.lblIncludeList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lvwIncludeList
            // 
            this.lvwIncludeList.AllowReorder = true;
            this.lvwIncludeList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lvwIncludeList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwIncludeList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.tlpIncludeList.SetColumnSpan(this.lvwIncludeList, 2);
            this.lvwIncludeList.FullRowSelect = true;
            this.lvwIncludeList.GridLines = true;
            this.lvwIncludeList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwIncludeList.HideSelection = false;
            this.lvwIncludeList.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwIncludeList.Location = new System.Drawing.Point(532, 329);
            this.lvwIncludeList.Name = "lvwIncludeList";
            this.lvwIncludeList.Size = new System.Drawing.Size(194, 250);
            this.lvwIncludeList.TabIndex = 9;
            this.lvwIncludeList.UseCompatibleStateImageBehavior = false;
            this.lvwIncludeList.View = System.Windows.Forms.View.Details;
            // 
            // lblExcludeList
            // 
            this.lblExcludeList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblExcludeList.AutoSize = true;
            this.tlpIncludeList.SetColumnSpan(this.lblExcludeList, 2);
            this.lblExcludeList.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblExcludeList.Location = new System.Drawing.Point(532, 0);
            this.lblExcludeList.Name = "lblExcludeList";
            this.lblExcludeList.Padding = new System.Windows.Forms.Padding(3);
            this.lblExcludeList.Size = new System.Drawing.Size(194, 30);
            this.lblExcludeList.TabIndex = 11;
            this.lblExcludeList.Text = "Exclude List";
            this.lblExcludeList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lvwExcludeList
            // 
            this.lvwExcludeList.AllowReorder = true;
            this.lvwExcludeList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lvwExcludeList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwExcludeList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.tlpIncludeList.SetColumnSpan(this.lvwExcludeList, 2);
            this.lvwExcludeList.FullRowSelect = true;
            this.lvwExcludeList.GridLines = true;
            this.lvwExcludeList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwExcludeList.HideSelection = false;
            this.lvwExcludeList.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwExcludeList.Location = new System.Drawing.Point(532, 33);
            this.lvwExcludeList.Name = "lvwExcludeList";
            this.lvwExcludeList.Size = new System.Drawing.Size(194, 250);
            this.lvwExcludeList.TabIndex = 9;
            this.lvwExcludeList.UseCompatibleStateImageBehavior = false;
            this.lvwExcludeList.View = System.Windows.Forms.View.Details;
            // 
            // tlpControlBar_Ex
            // 
            this.tlpControlBar_Ex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tlpControlBar_Ex.ColumnCount = 1;
            this.tlpControlBar_Ex.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlBar_Ex.Controls.Add(this.btnAdd_Ex, 0, 1);
            this.tlpControlBar_Ex.Controls.Add(this.btnRemove_Ex, 0, 2);
            this.tlpControlBar_Ex.Location = new System.Drawing.Point(472, 33);
            this.tlpControlBar_Ex.Name = "tlpControlBar_Ex";
            this.tlpControlBar_Ex.RowCount = 4;
            this.tlpControlBar_Ex.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpControlBar_Ex.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpControlBar_Ex.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpControlBar_Ex.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpControlBar_Ex.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControlBar_Ex.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControlBar_Ex.Size = new System.Drawing.Size(54, 250);
            this.tlpControlBar_Ex.TabIndex = 12;
            // 
            // btnAdd_Ex
            // 
            this.btnAdd_Ex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnAdd_Ex.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnAdd_Ex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd_Ex.Location = new System.Drawing.Point(12, 91);
            this.btnAdd_Ex.Margin = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.btnAdd_Ex.Name = "btnAdd_Ex";
            this.btnAdd_Ex.Size = new System.Drawing.Size(30, 28);
            this.btnAdd_Ex.TabIndex = 10;
            this.btnAdd_Ex.Text = ">";
            this.btnAdd_Ex.UseVisualStyleBackColor = true;
            this.btnAdd_Ex.Click += new System.EventHandler(this.btnAdd_Ex_Click);
            // 
            // btnRemove_Ex
            // 
            this.btnRemove_Ex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemove_Ex.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnRemove_Ex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove_Ex.Location = new System.Drawing.Point(12, 131);
            this.btnRemove_Ex.Margin = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.btnRemove_Ex.Name = "btnRemove_Ex";
            this.btnRemove_Ex.Size = new System.Drawing.Size(30, 28);
            this.btnRemove_Ex.TabIndex = 10;
            this.btnRemove_Ex.Text = "<";
            this.btnRemove_Ex.UseVisualStyleBackColor = true;
            this.btnRemove_Ex.Click += new System.EventHandler(this.btnRemove_Ex_Click);
            // 
            // tlpControlBar_In
            // 
            this.tlpControlBar_In.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.tlpControlBar_In.ColumnCount = 1;
            this.tlpControlBar_In.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControlBar_In.Controls.Add(this.btnAdd_In, 0, 1);
            this.tlpControlBar_In.Controls.Add(this.btnRemove_In, 0, 2);
            this.tlpControlBar_In.Location = new System.Drawing.Point(472, 329);
            this.tlpControlBar_In.Name = "tlpControlBar_In";
            this.tlpControlBar_In.RowCount = 4;
            this.tlpControlBar_In.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpControlBar_In.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpControlBar_In.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpControlBar_In.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpControlBar_In.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControlBar_In.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControlBar_In.Size = new System.Drawing.Size(54, 250);
            this.tlpControlBar_In.TabIndex = 12;
            // 
            // btnAdd_In
            // 
            this.btnAdd_In.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnAdd_In.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnAdd_In.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd_In.Location = new System.Drawing.Point(12, 91);
            this.btnAdd_In.Margin = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.btnAdd_In.Name = "btnAdd_In";
            this.btnAdd_In.Size = new System.Drawing.Size(30, 28);
            this.btnAdd_In.TabIndex = 10;
            this.btnAdd_In.Text = ">";
            this.btnAdd_In.UseVisualStyleBackColor = true;
            this.btnAdd_In.Click += new System.EventHandler(this.btnAdd_In_Click);
            // 
            // btnRemove_In
            // 
            this.btnRemove_In.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnRemove_In.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnRemove_In.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemove_In.Location = new System.Drawing.Point(12, 131);
            this.btnRemove_In.Margin = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.btnRemove_In.Name = "btnRemove_In";
            this.btnRemove_In.Size = new System.Drawing.Size(30, 28);
            this.btnRemove_In.TabIndex = 10;
            this.btnRemove_In.Text = "<";
            this.btnRemove_In.UseVisualStyleBackColor = true;
            this.btnRemove_In.Click += new System.EventHandler(this.btnRemove_In_Click);
            // 
            // lvwType
            // 
            this.lvwType.AllowReorder = true;
            this.lvwType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lvwType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwType.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Function});
            this.lvwType.FullRowSelect = true;
            this.lvwType.GridLines = true;
            this.lvwType.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwType.HideSelection = false;
            this.lvwType.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwType.Location = new System.Drawing.Point(52, 33);
            this.lvwType.Name = "lvwType";
            this.tlpIncludeList.SetRowSpan(this.lvwType, 5);
            this.lvwType.Size = new System.Drawing.Size(194, 556);
            this.lvwType.TabIndex = 8;
            this.lvwType.UseCompatibleStateImageBehavior = false;
            this.lvwType.View = System.Windows.Forms.View.Details;
            this.lvwType.Click += new System.EventHandler(this.lvwType_Click);
            // 
            // lblFunctionType
            // 
            this.lblFunctionType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lblFunctionType.AutoSize = true;
            this.lblFunctionType.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFunctionType.Location = new System.Drawing.Point(52, 0);
            this.lblFunctionType.Name = "lblFunctionType";
            this.lblFunctionType.Padding = new System.Windows.Forms.Padding(3);
            this.lblFunctionType.Size = new System.Drawing.Size(194, 30);
            this.lblFunctionType.TabIndex = 11;
            this.lblFunctionType.Text = "Function Type";
            this.lblFunctionType.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // Function
            // 
            this.Function.Text = "Function";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Function";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Function";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Function";
            // 
            // formFunctionList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 665);
            this.Controls.Add(this.tlpIncludeList);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formFunctionList";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = " DLL Log";
            this.Resize += new System.EventHandler(this.formFunctionList_Resize);
            this.tlpIncludeList.ResumeLayout(false);
            this.tlpIncludeList.PerformLayout();
            this.tlpControlBar_Ex.ResumeLayout(false);
            this.tlpControlBar_In.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

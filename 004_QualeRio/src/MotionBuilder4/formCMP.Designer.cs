using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MotionBuilder4
{
    partial class formCMP
    {
        /// <summary>
        /// The compare-output screen: the point list on the left; on the right the Point/Setup choice, the grid
        /// that edits it and the list's buttons.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ttInfo = new ToolTip(components);
            scMain = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 300 };
            lvwItem = new CustomListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, Name = "lvwItem" };
            No = new ColumnHeader();
            tlpSetup = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            tlpControl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 4 };
            rdoPoint = new RadioButton { Text = "Point", Appearance = Appearance.Button, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            rdoSetup = new RadioButton { Text = "Setup", Appearance = Appearance.Button, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            pgSetup = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = true };
            pgbUpdate = new System.Windows.Forms.ProgressBar { Dock = DockStyle.Fill };
            dlgOpenFile = new OpenFileDialog();
            btnRegister = new Button { Text = "Register" };
            btnModify = new Button { Text = "Modify" };
            btnDelete = new Button { Text = "Delete" };
            btnUp = new Button { Text = "Up" };
            btnDown = new Button { Text = "Down" };
            btnClear = new Button { Text = "Clear" };
            btnSave = new Button { Text = "Save" };
            btnLoad = new Button { Text = "Load" };
            btnStart = new MyButton { Text = "Start" };
            btnStop = new MyButton { Text = "Stop" };

            No.Text = "No";
            lvwItem.Columns.Add(No);
            scMain.Panel1.Controls.Add(lvwItem);

            tlpSetup.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
            tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            tlpSetup.RowStyles.Add(new RowStyle(SizeType.Absolute, 130));
            tlpSetup.Controls.Add(rdoPoint, 0, 0);
            tlpSetup.Controls.Add(rdoSetup, 1, 0);
            tlpSetup.Controls.Add(pgSetup, 0, 1);
            tlpSetup.SetColumnSpan(pgSetup, 2);
            tlpSetup.Controls.Add(tlpControl, 0, 2);
            tlpSetup.SetColumnSpan(tlpControl, 2);
            int n = 0;
            foreach (var b in new Control[] { btnRegister, btnModify, btnDelete, btnUp, btnDown, btnClear, btnSave, btnLoad, btnStart, btnStop })
            {
                b.Dock = DockStyle.Fill;
                tlpControl.Controls.Add(b, n % 3, n / 3);
                n++;
            }
            tlpControl.Controls.Add(pgbUpdate, 1, 3);
            tlpControl.SetColumnSpan(pgbUpdate, 2);
            scMain.Panel2.Controls.Add(tlpSetup);

            btnRegister.Click += btnRegister_Click;
            btnModify.Click += btnModify_Click;
            btnDelete.Click += btnDelete_Click;
            btnUp.Click += btnUp_Click;
            btnDown.Click += btnDown_Click;
            btnClear.Click += btnClear_Click;
            btnSave.Click += btnSave_Click;
            btnLoad.Click += btnLoad_Click;
            btnStart.Click += btnStart_Click;
            btnStop.Click += btnStop_Click;
            rdoPoint.CheckedChanged += rdoPoint_CheckedChanged;
            rdoSetup.CheckedChanged += rdoSetup_CheckedChanged;
            Load += formCMP_Load;

            Controls.Add(scMain);
            ClientSize = new Size(720, 480);
            Name = "formCMP";
            Text = "CMP";
        }

        /// <summary>
        /// The method list follows the board: its index is the method code sent to the driver.
        /// </summary>
        private void InitControls()
        {
            switch (deviceType)
            {
                case d.DevType.PCI_Pulse:
                    CmpMethodItemList.item = new string[] { "Disable comparator", "CmpData = CmpSourceValue", "CmpData = CmpSourceValue (While counting up)", "CmpData = CmpSourceValue (While Counting Down)", "CmpData > CmpSourceValue", "CmpData < CmpSourceValue" };
                    break;
                case d.DevType.EtherCAT:
                    CmpMethodItemList.item = new string[] { "Current = Reference (While Counting Down)", "Current = Reference (While Counting Up)", "Current = Reference", "Current < Reference", "Current > Reference", "Current <= Reference", "Current >= Reference" };
                    break;
                case d.DevType.DAQ_DX:
                    CmpMethodItemList.item = new string[] { "CmpData = CmpSrc_Value ( while counting up )", "CmpData = CmpSrc_Value ( while counting down )" };
                    break;
            }
            FormType.CurrentFormType = d.formType.CMP;
        }

        /// <summary>An empty point list: only the No column, no axis yet.</summary>
        private void InitList()
        {
            AxisList = new List<CmpAxis>();
            axisToIndex = new Dictionary<int, int>();
            lvwItem.Items.Clear();
            selectedRowIndex = selectedColumnIndex = prvRowIndex = prvColumnIndex = -1;
        }

        /// <summary>Grid object of a single compare point (DX boards).</summary>
        private class CmpPoint_One
        {
            [TypeConverter(typeof(registerMethodConverter)), DisplayName("Register Method"), Description("CMP Point 등록방법을 설정합니다."), Category("CMP Point")]
            public string RegisterMethod { get; set; }

            public string Position { get; set; }
        }
    }
}

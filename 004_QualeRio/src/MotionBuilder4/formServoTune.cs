/*
 * Drives a docked window for tuning servo parameters of the current motion device's axes. formInit
 * builds one hidden DataGridView per distinct vendor ID from a per-vendor CSV, and GetParamList
 * shows the grid of the selected axis. Each axis has a ParamData list in which value_Servo is the
 * value read from the drive and value_Target is the value to write; these are mirrored into the
 * Value_Servo and Value_Display columns, with paramList[row.Index] standing for each grid row.
 * Reads, 1:N and N:N writes and EEPROM stores run on the shared worker field, whose progress and
 * completion handlers update the bars, repaint the grid and set Mode back to DEFAULT. Single-axis
 * and multi-axis writes take two clicks: the first fills lvwParam with the pending changes and the
 * second sends them. XML save, load and compare exchange value_Target keyed by MainIndex and
 * SubIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.IO;
using System.Xml;
using System.Management;
using WeifenLuo.WinFormsUI.Docking;
using System.ComponentModel;

namespace MotionBuilder4
{

    //-------------------------------------------------------------------
    //   Name : formServoTune
    //   Desc : Servo Parameter Form Class
    //
    //-------------------------------------------------------------------

    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formServoTune : DockContent
    {
        /// <summary> Background Worker (Read / Write / EEP) </summary>
        private System.ComponentModel.BackgroundWorker worker;

        /// <summary> Error Code </summary>
        int errorCode = 0;

        /// <summary> Mode </summary>
        enum mode { DEFAULT, COMPARE_FILE, COMPARE_AXIS, WRITE, WRITE_ONE_ALL, WRITE_ALL_ALL, READ, READ_ALL, EEP_WRITE_ALL }

        /// <summary> dataGridView Column Index </summary>
        enum rowItem { CheckBox, Category, Item, Name, Minimum, Maximum, Default, Value_Servo, Value_Display, Unit, MainIndex, SubIndex, DataType, DataSize, Access, Attribute, isHex }

        /// <summary> Before Selected Node State </summary>
        bool selecteedNodeprvState = false;

        /// <summary> The previous VendorID of the selected axis </summary>
        uint currentVendorID = 0;

        /// <summary> dataGridView Object List </summary>
        List<DataGridView> dgvList = new List<DataGridView>();

        /// <summary> Slave ID(or index) </summary>
        int slaveIndex = 0;   // for EtherCAT only

        /// <summary> value buf </summary>
        IntPtr pBuf = IntPtr.Zero;  // for EtherCAT, MLink2  RTEX(Need to Converting from Int32 to IntPtr) 

        /// <summary> value buf // 현재 파라미터 읽기에 사용되는 버퍼 // for RTEX, MLink3, SSCNET3 </summary>
        int tempBufValue;           // for RTEX, MLink3, SSCNET3, 

        /// <summary> value buf // 현재 파라미터 읽기에 사용되는 버퍼 // for EtherCAT, MLink2, Others </summary>
        Int64 pBufValue;     // for Others

        /// <summary>
        /// Backing field for Mode. Only the Mode setter should change it, because the setter is
        /// what rearranges the menu controls; writing this field directly would change the mode
        /// without changing the visible buttons.
        /// </summary>
        mode currentMode = mode.DEFAULT;
        /// <summary>
        /// Assigning this property switches the menu layout for an operation. Busy modes hide every
        /// button except the one for the running operation and btnCancel. DEFAULT restores the full
        /// menu. The value is stored only after the controls have been updated.
        /// </summary>
        private mode Mode
        {
            get { return currentMode; }
            set
            {
                // Each busy case hides every Button in tlpMenu and then shows only what that
                // operation needs. The hide loop does not touch ProgressBars, so a bar made
                // visible here stays visible until DEFAULT hides all of them.
                switch (value)
                {
                    // In file-compare mode the fifth lvwParam column holds the value read from the
                    // XML file, so its header is renamed to match. Only btnCancel remains visible
                    // to leave the comparison.
                    case mode.COMPARE_FILE:
                        foreach (Control c in tlpMenu.Controls) { if (c is Button) { c.Visible = false; } }
                        btnCancel.Visible = true;
                        chPrvValue.Text = "File Value";
                        break;
                    // In axis-compare mode the fifth lvwParam column shows the other axis's
                    // value_Target, so the header becomes "Target Value".
                    case mode.COMPARE_AXIS:
                        foreach (Control c in tlpMenu.Controls) { if (c is Button) { c.Visible = false; } }
                        btnCancel.Visible = true;
                        chPrvValue.Text = "Target Value";
                        break;
                    // btnWriteOne stays visible because the second click on it, with the preview
                    // panel expanded, performs the actual write.
                    case mode.WRITE:
                        foreach (Control c in tlpMenu.Controls) { if (c is Button) { c.Visible = false; } }
                        btnWriteOne.Visible = true;
                        btnCancel.Visible = true;
                        break;
                    // btnWriteOne_All stays visible so its second click can start the 1:N worker.
                    // The handler disables it once the worker starts, and only DEFAULT enables it
                    // again.
                    case mode.WRITE_ONE_ALL:
                        foreach (Control c in tlpMenu.Controls) { if (c is Button) { c.Visible = false; } }
                        btnWriteOne_All.Visible = true;
                        btnCancel.Visible = true;
                        pgbWriteOneAll.Visible = true;
                        break;
                    case mode.WRITE_ALL_ALL:
                        foreach (Control c in tlpMenu.Controls) { if (c is Button) { c.Visible = false; } }
                        btnWriteAll_All.Visible = true;
                        btnCancel.Visible = true;
                        pgbWriteAllAll.Visible = true;
                        break;
                    // The read button is shown but disabled, so a second click cannot start
                    // another worker while the first one is reporting into pgbOne.
                    case mode.READ:
                        foreach (Control c in tlpMenu.Controls) { if (c is Button) { c.Visible = false; } }
                        btnReadOne.Visible = true;
                        btnReadOne.Enabled = false;
                        pgbOne.Visible = true;
                        btnCancel.Visible = true;
                        break;
                    // Read-all shows both read buttons disabled and both progress bars: pgbOne for
                    // parameters of the axis being read, and pgbAll for axes.
                    case mode.READ_ALL:
                        foreach (Control c in tlpMenu.Controls) { if (c is Button) { c.Visible = false; } }
                        btnReadOne.Visible = true;
                        btnReadOne.Enabled = false;
                        btnReadAll.Visible = true;
                        btnReadAll.Enabled = false;
                        btnCancel.Visible = true;
                        pgbOne.Visible = true;
                        pgbAll.Visible = true;
                        break;
                    // DEFAULT is the case that re-enables every button, and the only one that
                    // hides every progress bar. It also restores the lvwParam column headers that
                    // the compare modes rename.
                    case mode.DEFAULT:
                        foreach (Control c in tlpMenu.Controls)
                        {
                            if (c is Button) { c.Visible = true; c.Enabled = true; }    // 전부 보이기
                            if (c is ProgressBar) { c.Visible = false; }                // 프로그레스바는 전부 숨기기
                        }
                        btnCancel.Visible = false;
                        chPrvValue.Text = "PreValue";
                        chSetupValue.Text = "Value";
                        break;
                    // This case shows and enables all buttons but leaves progress bars and column
                    // headers as they were.
                    case mode.EEP_WRITE_ALL:
                        foreach (Control c in tlpMenu.Controls) { if (c is Button) { c.Visible = true; c.Enabled = true; } }
                        break;
                }
                // The new mode is recorded only after the layout switch above has finished.
                currentMode = value;
            }
        }

        /// <summary> 현재 읽고있는 Param vendorID (= 현재 dataGridView 오브젝트의 vendorID) </summary>
        DataGridView currentView;

        /// <summary> Custom Cell - dataGridViewCheckBoxColumn </summary>
        DataGridViewCheckBoxColumn chkSelect;

        /// <summary>
        /// Function Pointer -> Convert Control.Text to Bool  (dataType = int)
        /// </summary>
        Func<int, bool> funcIsHex = (int intval) => { return (intval == 1); };

        /// <summary>
        /// Function Pointer -> Convert Control.Text to Bool  (dataType = string)
        /// </summary>
        Func<string, bool> funcIsSigned = (string strVal) => { return (strVal.Contains("I")); };  // string을 boolean으로 바꿔주는 함수 포인터, 이렇게 할 필요가 적을때는 funcPointer를 Func<>으로 객체 생성하지 않아도 됨.

        /// <summary>
        /// Index of the axis node selected before the latest selection change;
        /// tvwAxisList_BeforeSelect writes it.
        /// </summary>
        int prvNodeIndex = 0;
        /// <summary>
        /// The grid most recently created by formInit. Every grid is also added to dgvList, and
        /// later code finds grids through dgvList by vendor ID, not through this field.
        /// </summary>
        DataGridView dgvParam;

        /// <summary>
        /// Axis index that StateMonitorAll is reading. It is written on the worker thread and read
        /// by StateProgressUpdateAll on the UI thread to move pgbAll.
        /// </summary>
        int pgbAllIndex = 0;
        /// <summary>
        /// Last value written to pgbAll. It starts at -1 so the first progress report, for axis 0,
        /// differs and updates the bar.
        /// </summary>
        int pgbAllprvIndex = -1;
        /// <summary>
        /// Row index of the last search hit in the Name column; -1 means no hit since the search
        /// text changed. btnUp treats -1 as "start below the last row" and btnDown treats it as
        /// "start at row 0".
        /// </summary>
        int findRowIndex = -1;

        ///////////////////////////////////////////////////////////////////////////
        public formServoTune()
        {
            // Controls are created first so the early returns below still leave a laid-out but
            // empty form. In that case none of the event subscriptions below are made.
            InitializeComponent();

            // Nothing else is set up unless a device exists.
            if (List.device.Count == 0) return; // 일단 1개의 장치만 처리
            // The tree, grids and menus all index axes of Device.CurrentMotion, so nothing is
            // built when it has no axes.
            if (Device.CurrentMotion.AxisCount == 0) return;

            // For a Details-view ListView, the SmallImageList's image size sets the row height, so
            // assigning d.lvwHeight here shapes the rows of lvwParam.
            lvwParam.SmallImageList = d.lvwHeight;

            // Both subscriptions are removed again in formServoTune_FormClosing. Device changes
            // rebuild the tree; axis changes reload the parameter grid.
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(DeviceNumberChangeEvent);
            Axis.axisNumberChangeEvent += new Axis.axisNumberChangeHandler(AxisNumberChangeEvent);

            // Calls the device handler directly with null arguments to build the axis tree once,
            // using the same code that later runs on each device change.
            DeviceNumberChangeEvent(null, null);  // init axisList Tree

            // An out-of-range axis number only gets logged here. formInit still runs afterwards.
            try
            {
                // Setting SelectedNode raises the tree's select events. Because this child's index
                // equals Axis.CurrentAxis.axisNumber, tvwAxisList_AfterSelect returns before it
                // reassigns the current axis.
                tvwAxisList.SelectedNode = tvwAxisList.Nodes[0].Nodes[Axis.CurrentAxis.axisNumber];
                // Checks the current axis node so the multi-axis operations include it.
                tvwAxisList.Nodes[0].Nodes[Axis.CurrentAxis.axisNumber].Checked = true;
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "formServoTune()", ex.Message.ToString(), 100, 0); }

            // formInit runs after the tree exists, because GetParamList reads and writes the check
            // states of tree nodes.
            formInit();

            f.SetMouseHoverEvent(this, this.Name);
        }

        /// <summary>
        /// Removing the handlers with new delegate instances works because C# delegates compare
        /// equal when they have the same target and method. This keeps the static events from
        /// calling into a closed form.
        /// </summary>
        private void formServoTune_FormClosing(object sender, FormClosingEventArgs e)
        {
            // event Delegate를 이용하여, 본 폼이 인식되도록 해야함. // 이것을 정리하지 않으면 내가 종료한 다음 축을 바꾸었을 때 에러남.
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(DeviceNumberChangeEvent);
            Axis.axisNumberChangeEvent -= new Axis.axisNumberChangeHandler(AxisNumberChangeEvent);

            // Drops the form's reference to the per-vendor grid list when the form closes.
            if (dgvList != null) dgvList = null;
        }

        /// <summary>
        /// 이벤트 핸들러 : 장치 변경시 TreeView를 갱신
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeviceNumberChangeEvent(object sender, EventArgs e)
        {
            // Rebuilds the tree with one root named after the current device and one child per
            // entry of axisList, in list order. Elsewhere the code reaches axes as
            // Nodes[0].Nodes[axisNumber], which assumes an axis's number equals its position in
            // this list.
            try
            {
                // Clearing first keeps repeated device changes from stacking several roots, since
                // every other method reaches the axes through Nodes[0].
                tvwAxisList.Nodes.Clear();
                tvwAxisList.Nodes.Add(Device.CurrentDevice.name);
                tvwAxisList.Nodes[0].Tag = "0";

                // With no axes only the root remains, and the axis lookup after the loop is
                // skipped.
                if (Device.CurrentMotion.AxisCount == 0) return;

                TreeNode node;
                foreach (AxisInfo _axis in Device.CurrentMotion.axisList)
                {
                    node = new TreeNode();
                    // The label shows the axis name followed by vendorID cast to d.ServoType. An
                    // ID with a named enum member prints that name; any other ID prints as its
                    // number.
                    node.Text = string.Format("{0} ({1})", _axis.AxisName, (d.ServoType)_axis.vendorID);
                    // Children are tagged "T" and the root "0", so the two kinds of node can be
                    // told apart by Tag.
                    node.Tag = "T";
                    tvwAxisList.Nodes[0].Nodes.Add(node);
                }
                // Checks the node of the current axis. An axis number beyond the child count
                // throws, and the catch only logs it.
                tvwAxisList.Nodes[0].Nodes[Axis.CurrentAxis.axisNumber].Checked = true;
                // Expands the root so the child checkboxes are visible at once.
                tvwAxisList.ExpandAll();
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "DeviceNumberChangerEvent", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// 이벤트 핸들러 : 축 변경시 파라미터 항목을 갱신
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AxisNumberChangeEvent(object sender, EventArgs e)
        {
            // Reloads the grid for the new current axis. Passing true makes the tree checkboxes
            // follow the selection: the previous node's check state is restored and the new one is
            // checked.
            GetParamList(Axis.CurrentAxis.axisNumber, true);
        }

        /// <summary>
        /// 본 폼의 초기화 코드
        /// </summary>
        private void formInit()
        {
            // Creates the per-vendor grids, applies the default layout, shows the current axis,
            // and fills the axis context menu. Any exception stops the remaining steps and is only
            // logged.
            try
            {
                bool isOk = false;
                // 장치에 연결된 축의 갯수만큼~~~
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    // Grids are named by vendor ID text and looked up with Contains, so axes that
                    // share a vendor share one grid. A grid is built only the first time its
                    // vendor is met.
                    if (!dgvList.Exists(x => x.Name.Contains(Device.CurrentMotion[i].vendorID.ToString()))) // Vendor 리스트에 없으면 새로 만든다
                    {
                        // This style gives every other row a WhiteSmoke background.
                        DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
                        dgvCellStyle.BackColor = Color.WhiteSmoke;

                        // A new grid is created for each new vendor; dgvParam always ends up
                        // holding the last one created.
                        dgvParam = new DataGridView();

                        dgvParam.AlternatingRowsDefaultCellStyle = dgvCellStyle;
                        dgvParam.Name = Device.CurrentMotion[i].vendorID.ToString();
                        dgvParam.AllowUserToAddRows = false;
                        dgvParam.AllowUserToDeleteRows = false;
                        dgvParam.AllowUserToOrderColumns = false;
                        dgvParam.AllowUserToResizeRows = false;
                        dgvParam.Dock = DockStyle.Fill;
                        // Every grid starts hidden. GetParamList makes the grid of the selected
                        // axis's vendor visible and hides the previous one.
                        dgvParam.Visible = false;
                        // The grid fills its width; LoadCSV later opts its own columns out of this
                        // with per-column AutoSizeMode.None.
                        dgvParam.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                        dgvParam.EnableHeadersVisualStyles = true;      // 컬럼 헤더 스타일을 사용자가 변경 가능.
                        dgvParam.RowHeadersVisible = false;        // 편집하지 않는 빈공간의 행은 출력하지 않음.


                        // All grids share these two handlers. Each handler works on the grid
                        // passed as sender or on currentView.
                        dgvParam.CellClick += new DataGridViewCellEventHandler(dgvServoParam_CellClick);
                        dgvParam.CellPainting += new DataGridViewCellPaintingEventHandler(dgvServoParam_CellPainting);

                        // All grids are docked to Fill in the same panel, stacked, so visibility
                        // alone decides which one the user sees.
                        scParam.Panel2.Controls.Add(dgvParam);

                        // Builds the path Data\ServoParam\<name>.csv under the startup folder,
                        // where <name> is the d.ServoType member name for the vendor ID, or the
                        // ID's digits if the enum has no member for it.
                        string csvPath = System.Windows.Forms.Application.StartupPath + "\\Data\\ServoParam\\" + (d.ServoType)Device.CurrentMotion[i].vendorID + ".csv";
                        // A failed load is only logged inside LoadCSV; the grid is still added, so
                        // axes of that vendor get an empty or partial grid.
                        isOk = LoadCSV(dgvParam, csvPath);
                        dgvList.Add(dgvParam);
                    }
                }
                // Applies the default button layout once the controls exist. The lvwParam preview
                // panel stays collapsed until a write preview or a compare opens it.
                Mode = mode.DEFAULT;
                scParam.Panel1Collapsed = true;   // 파라미터 쓰기 화면을 숨김

                // Picks the current vendor's grid before GetParamList runs. currentVendorID starts
                // at 0, so unless the vendor ID is 0 the first GetParamList call takes its
                // vendor-switch branch, shows this grid and fills the category list.
                currentView = dgvList.Find(x => x.Name.Contains(Axis.CurrentAxis.vendorID.ToString()));
                // Fills or shows the current axis's values, and checks its tree node.
                GetParamList(Axis.CurrentAxis.axisNumber, true);

                // cmsAxis 메뉴 
                cmsAxis.Items.Clear();
                // Builds one context-menu entry per axis. Each item's Tag is the axis index k,
                // which CompareToAxis parses back. Because the list is cleared first, Items[k] is
                // the item just added.
                for (int k = 0; k < Device.CurrentMotion.AxisCount; k++)
                {
                    // The Tag keeps the index as a boxed int. CompareToAxis reads it back through
                    // ToString and int.TryParse.
                    cmsAxis.Items.Add(new ToolStripMenuItem { Text = Device.CurrentMotion[k].AxisName, Tag = k });
                    ((ToolStripMenuItem)cmsAxis.Items[k]).Click += new EventHandler(CompareToAxis);
                }

            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "formInit", ex.Message.ToString(), 100, 0); }
        }


        /// <summary>
        /// TreeView의 노드를 선택했을 때 동작하는 이벤트 핸들러 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void tvwAxisList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The handler does nothing when the device has no axes.
            if (Device.CurrentMotion.AxisCount == 0) return;

            // 현재 선택된 노드의 check상태를 저장 // 읽기가 모두 완료되고 해당 노드를 선택하면, 노드가 유지됨.
            selecteedNodeprvState = tvwAxisList.SelectedNode.Checked;

            // 잘못 선택된 노드가 다중(하위) 노드면 선택해제=false  // 하위노드가 없는 대표노드는 다중노드 = false
            e.Node.Checked = e.Node.Nodes.Count == 0;

            // 파라미터 읽기
            try
            {
                // The root node (Level 0) maps to axis 0, and a child maps to its own index. For
                // example, selecting the third child gives axisNumber 2.
                int axisNumber = (e.Node.Level == 0) ? 0 : e.Node.Index;
                // Reselecting the current axis changes nothing, so its grid is neither rebuilt nor
                // refilled.
                if (Axis.CurrentAxis.axisNumber == axisNumber) return;
                // An index with no matching axis in Device.CurrentMotion throws and is only
                // logged, leaving the current axis as it was.
                Axis.CurrentAxis = Device.CurrentMotion[axisNumber];    // 축 변경 이벤트 발생(Event Delegate)
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "tvwAxisList_AfterSelect", ex.Message.ToString(), 100, 0); }

        }
        /// <summary>
        /// The TreeView raises this before AfterSelect for every selection change, including
        /// selections made from code.
        /// </summary>
        public void tvwAxisList_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // The index of the node selected before the change is kept here.
            // Mono applies the node the constructor selects when the tree's window is made, with no node selected before.
            if (tvwAxisList.SelectedNode != null)
            prvNodeIndex = tvwAxisList.SelectedNode.Index;     // 선택된 노드의 인덱스를 저장
        }

        /// <summary>
        /// TreeView의 노드를 클릭했을 때 동작하는 이벤트 핸들러 // 대표 노드의 체크 상태를 하위 노드에 적용
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void tvwAxisList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clicks on axis nodes (nodes with no children) leave the check states alone.
            if (e.Node.Nodes.Count == 0) return;
            // 현재 선택된 노드(대표노드)가 check되면, 하위 노드들도 체크됨.
            foreach (TreeNode node in e.Node.Nodes)
            {
                // Copies the root's checkbox state to every axis node. This is how one click
                // selects or clears all axes for the 1:N, N:N, EEPROM and project-load operations.
                node.Checked = e.Node.Checked;
            }

        }


        /// <summary>
        /// CSV파일을 읽어서, DataGridView 에 추가함
        /// </summary>
        /// <param name="dgvItem">DataGridView Object</param>
        /// <param name="path">CSV Path</param>
        /// <returns>CSV Load 성공여부</returns>
        private bool LoadCSV(DataGridView dgvItem, string path)
        {
            // A missing CSV returns false after logging, before the grid's columns are touched.
            if (!File.Exists(path))
            {
                ucLogView.sLog.Add("ServoTunes", "LoadCSV", "The file does not exist", 100, 0);
                return false;
            }

            try
            {
                // Clearing columns and rows first means a reload replaces the grid's contents
                // instead of appending to them.
                dgvItem.Columns.Clear();
                dgvItem.Rows.Clear();
                // The file is read as EUC-KR text, one line at a time.
                using (StreamReader sr = new StreamReader(path, Encoding.GetEncoding("euc-kr")))
                {
                    // Each line is split on every comma; quotes get no special treatment, so a
                    // field that contains a comma spreads into the following columns.
                    while (!sr.EndOfStream)
                    {
                        string[] strLine = sr.ReadLine().Split(',');

                        // The header row is recognised by its first field "Category". Each header
                        // field becomes a column whose name and header text are that field. The
                        // header must come before any data row, because adding a row needs the
                        // columns to exist.
                        if (strLine[0].Equals("Category"))
                        {
                            for (int i = 0; i < strLine.Length; i++)
                            {
                                // Column names come straight from the CSV header, but the code
                                // reaches the cells by position through the rowItem enum.
                                dgvItem.Columns.Add(strLine[i].ToString(), strLine[i].ToString());
                                // AutoSizeMode None takes each column out of the grid-wide Fill
                                // mode, so the fixed widths set below take effect.
                                dgvItem.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                            }
                        }
                        else
                        {
                            // Lines whose first field is empty, such as blank lines, are skipped.
                            if (strLine[0].Length == 0) continue;
                            // A string[] converts to the params object[] argument, so each field
                            // fills the next cell in order. A line with more fields than there are
                            // columns throws, and the catch below returns false.
                            dgvItem.Rows.Add(strLine);
                        }
                    }
                    // 특정 컬럼 추가 (checkBox)
                    chkSelect = new DataGridViewCheckBoxColumn();
                    // The select column has an empty header because dgvServoParam_CellPainting
                    // draws its own checkbox into that header cell.
                    chkSelect.HeaderText = "";
                    chkSelect.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    // Inserting at 0 moves every CSV column one place right. This is why rowItem
                    // has CheckBox = 0 and Category = 1: its members from Category onward give the
                    // CSV column order, 16 columns from Category to isHex.
                    dgvItem.Columns.Insert(0, chkSelect);

                    // Column 0 is only as wide as the 15-pixel header checkbox plus a small
                    // margin.
                    dgvItem.Columns[0].Width = 20;
                    // The Category column is hidden below (a width of 0, under its minimum, threw and left the
                    // columns below unset). It is still used for filtering.
                    dgvItem.Columns[2].Width = 40;
                    // NotSet lets the Name column inherit the grid's Fill mode, so it takes the
                    // width left over by the fixed columns.
                    dgvItem.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                    // Columns 4 to 8 (Minimum, Maximum, Default, Value_Servo, Value_Display) are
                    // 80 pixels wide.
                    dgvItem.Columns[4].Width = 80;
                    dgvItem.Columns[5].Width = 80;
                    dgvItem.Columns[6].Width = 80;
                    dgvItem.Columns[7].Width = 80;
                    dgvItem.Columns[8].Width = 80;
                    // Unit and MainIndex get 60 pixels; the columns after them get 40.
                    dgvItem.Columns[9].Width = 60;
                    dgvItem.Columns[10].Width = 60;
                    dgvItem.Columns[11].Width = 40;
                    dgvItem.Columns[12].Width = 40;
                    dgvItem.Columns[13].Width = 40;
                    dgvItem.Columns[14].Width = 40;
                    dgvItem.Columns[15].Width = 40;
                    // Setting width up to index 16 needs the CSV to have at least 16 columns. With
                    // fewer, the index throws and the catch returns false, which leaves the
                    // visibility and read-only settings below unapplied.
                    dgvItem.Columns[16].Width = 40;
                }
                // The Category column is hidden but keeps its values, which the category filter
                // and GetParamList read.
                dgvItem.Columns[1].Visible = false;
                // Columns 2 to 7 (Item through Value_Servo) are read-only, so the user cannot edit
                // limits or the value read from the servo.
                for (int i = 2; i < 8; i++)
                {
                    dgvItem.Columns[i].ReadOnly = true;
                }
                // Unit is read-only. Value_Display (column 8) and the checkbox (column 0) stay
                // editable; the keypad in dgvServoParam_CellClick is the checked way to edit
                // Value_Display.
                dgvItem.Columns[9].ReadOnly = true;
                // All columns from MainIndex onward start hidden. chkViewAll_CheckedChanged
                // toggles the same range, starting at index 10.
                for (int i = 10; i < dgvItem.Columns.Count; i++)
                {
                    dgvItem.Columns[i].Visible = false;
                }


            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "LoadCSV", ex.Message.ToString(), 100, 0); return false; }

            // True only when every step above finished without an exception.
            return true;
        }

        /// <summary>
        /// ComboBox cmbCategory 의 선택된 항목이 변경되었을 때의 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filters the rows of the visible grid by the chosen category. Failures, such as no
            // selected item, are only logged.
            try
            {
                // The current cell is cleared before rows are shown or hidden.
                currentView.CurrentCell = null;
                // A null SelectedItem throws here, and the catch below logs it.
                string cmbValue = cmbCategory.SelectedItem.ToString();

                // Index 0 is the "All" entry that GetParamList always inserts first.
                if (cmbCategory.SelectedIndex == 0) // Category-ALL
                {
                    foreach (DataGridViewRow rows in currentView.Rows)
                    {
                        // Rows with an empty Category cell are left as they are in both branches.
                        if (rows.Cells[(int)rowItem.Category].Value == null) continue;
                        rows.Visible = true;
                    }
                }
                else
                {
                    foreach (DataGridViewRow rows in currentView.Rows)
                    {
                        if (rows.Cells[(int)rowItem.Category].Value == null) continue;
                        // The match is a substring test, so choosing a category also shows every
                        // row whose category text contains it. For example, "Gain" also shows rows
                        // in a category named "Gain 2".
                        rows.Visible = rows.Cells[(int)rowItem.Category].Value.ToString().Contains(cmbValue);
                    }
                }
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "cmbCategory_SelectedIndexChanged", ex.Message.ToString(), 100, 0); }
        }


        /// <summary>
        /// Gets the parameter list.
        /// </summary>
        /// <param name="axisNumber">int      : Axis Number</param>
        /// <param name="tvwAxisListCheck">true : TvwAxisList CheckBox Using</param>
        private void GetParamList(int axisNumber, bool tvwAxisListCheck)
        {
            // Shows one axis in the grid. It swaps the visible grid and category list when the
            // vendor changes, then either blanks the values of an unread axis or copies the values
            // of a read axis into the grid.
            try
            {
                // With the flag false, the tree checkboxes are left alone.
                if (tvwAxisListCheck) // 이 파라미터는 특정 체크박스에 반응 // In CheckBox
                {
                    // 선택한 노드를 마지막으로 선택한 노드의 state, check로 체크 원복
                    if (Axis.prvAxisNumber != -1)   /* -1 = 초기화 */
                    {
                        // Restores the previous axis node to the check state it had before it was
                        // selected, as saved in selecteedNodeprvState. An Axis.prvAxisNumber of -1
                        // means there is no previous axis.
                        tvwAxisList.Nodes[0].Nodes[Axis.prvAxisNumber].Checked = selecteedNodeprvState;
                    }
                    // Saves this node's own check state before forcing the check, so that the next
                    // axis change can restore it.
                    selecteedNodeprvState = tvwAxisList.Nodes[0].Nodes[axisNumber].Checked;
                    // The selected axis is always checked while it is shown.
                    if (!tvwAxisList.Nodes[0].Nodes[axisNumber].Checked) tvwAxisList.Nodes[0].Nodes[axisNumber].Checked = true;
                }

                // 벤더가 바뀌었으면 보여지는 리스트와 카테고리를 갱신
                if (Device.CurrentMotion[axisNumber].vendorID != currentVendorID)
                {
                    // Hides the grid of the previous axis's vendor before the new vendor's grid is
                    // shown.
                    if (Axis.prvAxisNumber != -1)
                    {
                        dgvList.Find(x => x.Name.Contains(Device.CurrentMotion[Axis.prvAxisNumber].vendorID.ToString())).Visible = false;
                    }

                    // Remembering the vendor means later selections of axes with the same vendor
                    // skip this whole block.
                    currentVendorID = Device.CurrentMotion[axisNumber].vendorID;
                    // Find returns null when no grid exists for the vendor; the next line then
                    // throws, and the catch leaves the rest of the update undone.
                    currentView = dgvList.Find(x => x.Name.Contains(currentVendorID.ToString()));   // 보여지고 있는 리스트 갱신
                    currentView.Visible = true;
                    currentView.CurrentCell = null;

                    // Rebuilds the category list for the newly shown grid.
                    cmbCategory.Items.Clear();
                    cmbCategory.Items.Add("All");

                    // A category is added whenever it differs from the previous row's category, so
                    // the CSV must keep each category's rows together. Categories A, A, B, A give
                    // the list All, A, B, A.
                    string ctgName = "";
                    foreach (DataGridViewRow row in currentView.Rows)
                    {
                        if (row.Cells[(int)rowItem.Category].Value == null) continue;

                        if (row.Cells[(int)rowItem.Category].Value.ToString() != ctgName)
                        {
                            cmbCategory.Items.Add(row.Cells[(int)rowItem.Category].Value.ToString());
                            ctgName = row.Cells[(int)rowItem.Category].Value.ToString();
                        }
                    }

                    // After Clear, SelectedIndex is -1, so setting 0 always raises
                    // SelectedIndexChanged, which makes every row visible.
                    cmbCategory.SelectedIndex = 0;
                }

                // 읽히지 않은 축이라면 값을 비우고 파라미터 정보를 만든다
                if (!Device.CurrentMotion[axisNumber].isParamRead)
                {
                    // An unread axis has no servo values yet. Value_Servo is blanked;
                    // Value_Display shows the loaded target when a file was loaded for this axis,
                    // and is empty otherwise.
                    foreach (DataGridViewRow row in currentView.Rows)
                    {
                        if (row.Cells[(int)rowItem.Category].Value == null) continue;

                        row.Cells[(int)rowItem.Value_Servo].Value = "";
                        // The loaded value comes from paramList at the same position as the row.
                        row.Cells[(int)rowItem.Value_Display].Value = (Device.CurrentMotion[axisNumber].isParamLoad) ? Device.CurrentMotion[axisNumber].paramList[row.Index].value_Target.ToString() : string.Empty;
                    }

                    // Builds this axis's paramList from the grid rows if the list is still empty.
                    GetParamInfo(currentView, axisNumber);
                }
                // 파라미터가 이미 읽혀진 상태라면, 리스트에 표현만 한다
                else
                {
                    // A read axis has both values, so both are shown and rows whose values differ
                    // are marked.
                    foreach (DataGridViewRow row in currentView.Rows)
                    {
                        ParamData _param = Device.CurrentMotion[axisNumber].paramList[row.Index];
                        // For hex parameters, ToString("X") turns 26 into "1A". Because the
                        // argument is a string, the "0000" format is ignored, giving "1AH", and
                        // PadLeft(5,'0') makes it "001AH". Values of four or more hex digits get
                        // no padding.
                        row.Cells[(int)rowItem.Value_Servo].Value = (!_param.isHex) ? _param.value_Servo.ToString() : string.Format("{0:0000}H", _param.value_Servo.ToString("X")).PadLeft(5, '0');
                        row.Cells[(int)rowItem.Value_Display].Value = (!_param.isHex) ? _param.value_Target.ToString() : string.Format("{0:0000}H", _param.value_Target.ToString("X")).PadLeft(5, '0');
                        // A row whose target differs from the servo value is shown in bold and
                        // checked, so the next write includes it.
                        if (_param.value_Servo != _param.value_Target)
                        {
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                cell.Style.Font = new Font("굴림", 9f, FontStyle.Bold);
                            }
                            row.Cells[(int)rowItem.CheckBox].Value = true;
                        }
                        else
                        {
                            // Only rows that were checked have their font reset to regular. Every
                            // row whose values match is then unchecked.
                            if (row.Cells[(int)rowItem.CheckBox].Value != null && (bool)row.Cells[(int)rowItem.CheckBox].Value)
                            {
                                foreach (DataGridViewCell cell in row.Cells)
                                {
                                    cell.Style.Font = new Font("굴림", 9f);
                                }
                            }

                            // Rows whose values match end up unchecked, so a write sends only the
                            // rows that differ.
                            row.Cells[(int)rowItem.CheckBox].Value = false;
                        }
                    }
                }

            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "GetParamList", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// Builds an axis's ParamData list from the rows of its vendor grid. It runs only for an
        /// unread axis whose list exists and is empty, so it fills a list once and never changes
        /// one.
        /// </summary>
        private void GetParamInfo(DataGridView dgvItem, int axisNumber)
        {
            try
            {
                // A read axis already has its list.
                if (Device.CurrentMotion[axisNumber].isParamRead) return;

                // A null list is left as null.
                if (Device.CurrentMotion[axisNumber].paramList == null) return;

                int tempSubIndex = 0;

                // An existing list is kept; only an empty one is filled.
                if (Device.CurrentMotion[axisNumber].paramList.Count != 0) return;

                // How the index columns are read depends on the device type.
                switch (Device.CurrentDevice.deviceType)
                {
                    // MLink2 and EtherCAT both read MainIndex as hex and also use SubIndex,
                    // DataSize and DataType.
                    case d.DevType.MLink2:
                    case d.DevType.EtherCAT:
                        foreach (DataGridViewRow rows in dgvItem.Rows)
                        {
                            // Rows with an empty Category cell get no ParamData.
                            if (rows.Cells[(int)rowItem.Category].Value == null) continue;
                            string index = rows.Cells[(int)rowItem.MainIndex].Value.ToString();
                            ParamData param = new ParamData();
                            // The last character of the MainIndex cell is dropped and the rest is
                            // parsed as hex. For example, a cell "2000H" becomes "2000", which
                            // gives 8192.
                            param.mainIndex = Int32.Parse(index.Substring(0, index.Length - 1), System.Globalization.NumberStyles.HexNumber);

                            // int.TryParse sets tempSubIndex to 0 on failure, so a SubIndex cell
                            // that is not a number gives sub-index 0.
                            int.TryParse(rows.Cells[(int)rowItem.SubIndex].Value.ToString(), out tempSubIndex);  // CSV에서 "-1"로 넘어올 때만 Int32로 처리함. 그밖에는 오류로 처리함
                            // -1 in the CSV means "use this axis's nodeID". The grid cell is
                            // shared by every axis of this vendor, so it shows the node ID of the
                            // last axis filled, while each axis's paramList keeps its own.
                            if (tempSubIndex == -1)
                            {
                                tempSubIndex = Device.CurrentMotion[axisNumber].nodeID;
                                rows.Cells[(int)rowItem.SubIndex].Value = tempSubIndex;     // 자신의 NID로 자동처리
                            }
                            param.subIndex = tempSubIndex;

                            // The data size decides how the read code narrows a raw value: 1, 2 or
                            // 4 bytes.
                            param.dataSize = Convert.ToInt32(rows.Cells[(int)rowItem.DataSize].Value);
                            // funcIsHex makes a cell of "1" mark the parameter as hex.
                            param.isHex = funcIsHex(Convert.ToInt32(rows.Cells[(int)rowItem.isHex].Value));
                            // funcIsSigned marks the parameter as signed when the DataType text
                            // contains "I".
                            param.isSigned = funcIsSigned(rows.Cells[(int)rowItem.DataType].Value.ToString());
                            // Adding in row order is what lets other methods use row.Index as the
                            // paramList index.
                            Device.CurrentMotion[axisNumber].paramList.Add(param);
                        }
                        break;
                    default:
                        // For the other device types only MainIndex, read as a decimal number, and
                        // isHex are set. subIndex, dataSize and isSigned keep their default
                        // values.
                        foreach (DataGridViewRow rows in dgvItem.Rows)
                        {
                            if (rows.Cells[(int)rowItem.Category].Value == null) continue;
                            string index = rows.Cells[(int)rowItem.MainIndex].Value.ToString();
                            ParamData param = new ParamData();
                            // Convert.ToInt32 on the cell value; text that is not a decimal number
                            // throws, and the catch ends the whole fill.
                            param.mainIndex = Convert.ToInt32(rows.Cells[(int)rowItem.MainIndex].Value);
                            param.isHex = funcIsHex(Convert.ToInt32(rows.Cells[(int)rowItem.isHex].Value)); // isHex
                            Device.CurrentMotion[axisNumber].paramList.Add(param);
                        }
                        break;
                }

            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "GetParamInfo", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// dataGridView Object의 열 PaintingEvent Handler (checkbox 출력을 위해)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvServoParam_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Paints only the header cell of the checkbox column, placing a real CheckBox control
            // over it.
            try
            {
                // RowIndex -1 is the column header row, and column 0 is the select column.
                if (e.ColumnIndex == 0 && e.RowIndex == -1)
                {
                    // 기존에 그려진 것 제거
                    e.PaintBackground(e.ClipBounds, false);

                    // Create Checkbox
                    Point p = e.CellBounds.Location;
                    // The box is 15 by 15 pixels and centred in the cell. For a 20 by 23 header
                    // cell the offsets are 2 and 4.
                    int nWidth = 15, nHeight = 15;

                    // Integer division rounds the centring offset down.
                    int nOffsetX = (e.CellBounds.Width - nWidth) / 2;
                    int nOffsetY = (e.CellBounds.Height - nHeight) / 2;

                    p.X += nOffsetX;
                    p.Y += nOffsetY;

                    // One box per grid: adding a control repaints the header, which would add another on each paint.
                    CheckBox chkHeader = ((DataGridView)sender).Controls.OfType<CheckBox>().FirstOrDefault();
                    // The box is created on the first paint only; its CheckedChanged handler sets
                    // every row's checkbox in currentView.
                    if (chkHeader == null)
                    {
                        chkHeader = new CheckBox();
                        chkHeader.Size = new Size(nWidth, nHeight);
                        chkHeader.CheckedChanged += new System.EventHandler(dgvServoParam_CheckedChanged);
                        ((DataGridView)sender).Controls.Add(chkHeader);
                    }
                    // The box is moved on every header paint, so it follows the cell when the grid
                    // scrolls or resizes.
                    chkHeader.Location = p;

                    // 일반적인 Header Painting
                    e.Handled = true;
                }
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "dgvServoParam_CellPainting", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// DataGridView dgvServoParam 의 열 Checkbox 변경 시 발생되는 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvServoParam_CheckedChanged(object sender, EventArgs e)
        {
            // Called by the header checkbox to check or clear every row at once.
            try
            {
                // Applies to all rows of currentView, including rows hidden by the category
                // filter. The sender is the header CheckBox, not the grid.
                foreach (DataGridViewRow row in currentView.Rows) row.Cells[(int)rowItem.CheckBox].Value = ((CheckBox)sender).Checked;
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "dgvServoParam_CheckedChanged", ex.Message.ToString(), 100, 0); }
        }


        /// <summary>
        /// DataGridView dgvServoParam 의 열 클릭 시 발생되는 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvServoParam_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the keypad for a Value_Display cell, checks the result against the row's
            // limits, stores it as the axis's value_Target, and marks the row when it differs from
            // the servo value.
            try
            {
                // Clicks on the header row are ignored.
                if (e.RowIndex == -1) return;
                // Only column 8, Value_Display, is edited through the keypad.
                if (e.ColumnIndex != 8) return;
                // An Access text containing "ro" makes the parameter read-only, so no keypad
                // opens.
                if (((DataGridView)sender).CurrentRow.Cells[(int)rowItem.Access].Value.ToString().Contains("ro")) return;

                bool isHex = false;
                // An empty cell gives an empty string, so double.TryParse fails and the keypad
                // starts from 0.
                string stringVal = ((DataGridView)sender).CurrentCell.Value.ToString();
                // Text containing "H" is treated as hex: the last character is dropped and the
                // rest is parsed base 16. "001AH" becomes "001A", which gives 26, so the keypad
                // receives 26.
                if (stringVal.Contains("H"))
                {
                    isHex = true;
                    stringVal = Convert.ToInt32(stringVal.Substring(0, stringVal.Length - 1), 16).ToString();
                    v.fPadValue = Convert.ToDouble(stringVal);
                }
                else
                {
                    // A decimal entry is parsed straight into v.fPadValue.
                    double.TryParse(stringVal, out v.fPadValue);
                }

                // The keypad gets the starting value and whether to work in hex.
                formKeyPad keyPad = new formKeyPad(v.fPadValue, isHex);

                // The dialog is modal, so the code below runs only after it closes.
                keyPad.ShowDialog();
                // After the dialog, the value is read back from v.fPadValue, the same field that
                // was passed in. The cast to int truncates, so 12.7 becomes 12.
                Int32 inputValue = (int)v.fPadValue;
                DataGridViewRow _row = ((DataGridView)sender).CurrentRow;

                // The limits come from the row's Minimum and Maximum cells, parsed as decimal or
                // as hex to match the edited value.
                int min = 0, max = 0;
                if (!isHex)
                {
                    min = Convert.ToInt32(_row.Cells[(int)rowItem.Minimum].Value);
                    max = Convert.ToInt32(_row.Cells[(int)rowItem.Maximum].Value);
                }
                else
                {
                    min = Convert.ToInt32(_row.Cells[(int)rowItem.Minimum].Value.ToString(), 16);
                    max = Convert.ToInt32(_row.Cells[(int)rowItem.Maximum].Value.ToString(), 16);
                }

                // A value below the minimum is only logged; the cell and paramList keep their old
                // values.
                if (inputValue < min)
                {
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "Param Value Change", "The input value is less than the minimum value", 100, 0);
                    return;
                }
                else if (inputValue > max)
                {
                    // A value above the maximum is logged and also leaves everything unchanged.
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "Param Value Change", "The input value is greater than the maximum value", 100, 0);
                    return;
                }

                // A decimal value is stored in the cell as a number.
                if (!isHex)
                {
                    ((DataGridView)sender).CurrentCell.Value = inputValue;
                }
                else
                {
                    // A hex value is shown in upper case, padded to four digits, with H appended:
                    // 26 becomes "1A", then "001A", then "001AH". The D4 format is ignored because
                    // the argument is a StringBuilder.
                    string hexConv = Convert.ToString(inputValue, 16).ToUpper();
                    StringBuilder sb = new StringBuilder();
                    if (hexConv.Length < 4) for (int i = hexConv.Length; i < 4; i++) sb.Append("0");
                    sb.Append(hexConv);
                    ((DataGridView)sender).CurrentCell.Value = string.Format("{0:D4}H", sb);
                    inputValue = int.Parse(inputValue.ToString(), System.Globalization.NumberStyles.HexNumber);
                }

                // The row index is used as the paramList index, as in the rest of the form.
                int i_ColIndex = e.RowIndex;
                // The new target is only stored; nothing reaches the servo until one of the write
                // buttons is used.
                Axis.CurrentAxis.paramList[i_ColIndex].value_Target = inputValue;
                // The value read from the servo is compared with the new value to decide whether
                // the row needs writing.
                string prvValueStr = ((DataGridView)sender).CurrentRow.Cells[(int)rowItem.Value_Servo].Value.ToString();
                int prvInputValue = 0;
                if (!int.TryParse(prvValueStr, out prvInputValue))
                {
                    prvInputValue = int.Parse(stringVal.Substring(0, stringVal.Length - 1), System.Globalization.NumberStyles.HexNumber);
                    isHex = true;
                }


                // A row whose value differs is checked and shown in bold; a row whose value
                // matches is unchecked and set to regular font, so the checkbox always says
                // whether the row needs writing.
                if (inputValue != prvInputValue)
                {
                    ((DataGridView)sender).CurrentRow.Cells[(int)rowItem.CheckBox].Value = true;
                    foreach (DataGridViewCell cell in ((DataGridView)sender).CurrentRow.Cells)
                    {
                        cell.Style.Font = new Font("굴림", 9f, FontStyle.Bold);
                    }
                }
                else
                {
                    ((DataGridView)sender).CurrentRow.Cells[(int)rowItem.CheckBox].Value = false;
                    foreach (DataGridViewCell cell in ((DataGridView)sender).CurrentRow.Cells)
                    {
                        cell.Style.Font = new Font("굴림", 9f);
                    }
                }

            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "dgvServoParam_CellClick", ex.Message.ToString(), 100, 0); }

        }

        /// <summary>
        /// 선택한 1개의 축 정보 읽기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadOne_Click(object sender, EventArgs e)
        {
            // Starts a background read of every parameter of the current axis, using the worker
            // handlers StateMonitorReadOne, StateProgressUpdateOne and StateComplete.
            try // 선택한 1개의 축 정보 읽기
            {
                // An axis without a parameter list cannot be read.
                if (Axis.CurrentAxis.paramList == null) return;
                if (Axis.CurrentAxis.paramList.Count == 0) GetParamInfo(currentView, Axis.CurrentAxis.axisNumber); // 읽어서 표시된 후 다시 읽기버튼을 누르면 컬럼을 지우고 다시 paramList를 Count 하기 때문에 백그라운드워커가 실행되어 Exception 발생함. 그래서 읽을 대상이 하나도 없는 에러가남.

                // A new worker is made for each run. The worker field always points to the latest
                // one, which is the one btnCancel cancels and the DoWork handler polls.
                worker = new System.ComponentModel.BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new System.ComponentModel.DoWorkEventHandler(StateMonitorReadOne);
                worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(StateProgressUpdateOne);
                worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(StateComplete);

                // Cleared so the axis counts as unread until the DoWork handler finishes its loop
                // and sets the flag again.
                Axis.CurrentAxis.isParamRead = false;

                // The bar's maximum is the last row index, matching the final progress report of
                // RowCount - 1. For 120 rows the bar runs from 0 to 119.
                pgbOne.Maximum = currentView.RowCount - 1;
                // Switching mode hides the other buttons and shows pgbOne before the worker starts
                // reporting into it.
                Mode = mode.READ; // 모든 버튼을 감추고, 취소버튼을 표시, 프로그래스바 표시
                // The read runs off the UI thread; completion returns to StateComplete on the UI
                // thread.
                worker.RunWorkerAsync();
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnReadOne_Click", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// 연결된 모든 축의 정보 읽기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadAll_Click(object sender, EventArgs e)
        {
            // Starts a background read of every axis of the device. StateMonitorAll reports
            // per-parameter progress into pgbOne and the current axis index into pgbAll.
            try // 연결된 모든 축의 정보 읽기
            {
                // Each run gets a new worker with its own handlers, replacing the field's previous
                // worker.
                worker = new System.ComponentModel.BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new System.ComponentModel.DoWorkEventHandler(StateMonitorAll);
                worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(StateProgressUpdateAll);
                worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(StateComplete);

                // Every axis is marked unread, and each axis with an empty list gets one built
                // from its vendor's grid.
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    Device.CurrentMotion[i].isParamRead = false;
                    // The grid is found by the vendor ID of axis i, so axes of different vendors
                    // get their own parameter layouts.
                    if (Device.CurrentMotion[i].paramList.Count == 0) GetParamInfo(dgvList.Find(x => x.Name.Contains(Device.CurrentMotion[i].vendorID.ToString())), i);
                }

                // This starting maximum is overwritten per axis through UpdateProgressBar while
                // the worker runs.
                pgbOne.Maximum = Device.CurrentMotion[0].paramList.Count; // 현재 축의 파라미터 리스트 갯수 = 기준은 현재축 하나이며, 버튼누름으로 모든파라미터를 다 작업하기 때문에 이렇게만 처리되면 됨
                // pgbAll counts axes, not parameters.
                pgbAll.Maximum = Device.CurrentMotion.AxisCount; // 연결된 전체 축의 갯수
                // Read-all mode disables both read buttons and shows both progress bars.
                Mode = mode.READ_ALL;
                // The read runs off the UI thread; completion returns to StateComplete.
                worker.RunWorkerAsync();
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnReadAll_Click", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// 선택한 파라미터 1개의 축 정보를 읽음
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateMonitorReadOne(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. It reads each parameter of the current axis with the call
            // that fits the device type, retries failed reads, and stores the results in
            // paramList.
            try
            {
                // This flag is set here and cleared in StateComplete.
                v.runningState |= d.RunningState.READONE;
                // The slave index is used by the EtherCAT calls only.
                slaveIndex = 0;    // for EtherCAT only
                // This local buffer hides the pBuf field, so this method's reads do not touch the
                // field that StateMonitorAll uses.
                IntPtr pBuf = IntPtr.Zero;  // for EtherCAT, MLink2  RTEX(Need to Converting from Int32 to IntPtr) 
                // Counts consecutive failed attempts at the current parameter.
                int skipCount = 0;

                // The axis is mapped to its EtherCAT slave index once, before the loop.
                if (Device.CurrentMotion.deviceType == d.DevType.EtherCAT)
                {
                    slaveIndex = TelmeTro.SafeNativeMethods.ecmGn_AxisToSlaveIndex(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, ref errorCode);
                }


                // Goes through paramList in order; the loop index is also the row index reported
                // as progress.
                for (int i = 0; i < Axis.CurrentAxis.paramList.Count; i++) // 파라미터 리스트가 전부 완료될때까지...
                {
                    // Cancellation is checked before each parameter. Setting e.Cancel makes
                    // StateComplete see Cancelled, which skips its grid refresh.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }// Cancel pending signaled

                    // Only these four kinds of device are read. For any other type the previous
                    // pBufValue and errorCode carry over to this parameter.
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // Reads one object by index and sub-index with the parameter's data
                            // size into pBuf; the error code comes back through errorCode.
                            TelmeTro.SafeNativeMethods.ecSlv_ReadCoeSdo_A(Device.CurrentMotion.ID, slaveIndex, Axis.CurrentAxis.paramList[i].mainIndex, Axis.CurrentAxis.paramList[i].subIndex, 0, Axis.CurrentAxis.paramList[i].dataSize, ref pBuf, ref errorCode);
                            ucLogView.sLog.Add(slaveIndex.ToString(), "ecSlv_ReadCoeSdo_A", string.Format("index = {0}. subIndex = {1}. isAccessCompt = 0. dataSize = {2}. pBuf = {3}",
                                                                                           Axis.CurrentAxis.paramList[i].mainIndex, 
                                                                                           Axis.CurrentAxis.paramList[i].subIndex,
                                                                                           Axis.CurrentAxis.paramList[i].dataSize, pBuf), errorCode, (int)ucLogView.nLogType.fac);

                            // The raw buffer is widened to 64 bits before it is narrowed to the
                            // parameter's size.
                            pBufValue = pBuf.ToInt64();  // 원래는 Int32
                            // The value 52428 is treated as a failed read: it is not narrowed
                            // here, and the retry check below catches it.
                            if (pBufValue != 52428)
                            {
                                // Keeps only the parameter's bytes and sign-extends them when the
                                // parameter is signed. For 2 bytes, a raw 0xFFFE gives -2 when
                                // signed and 65534 when not; for 1 byte, 0x80 gives -128 or 128.
                                // Other sizes keep the raw 64-bit value.
                                switch (Axis.CurrentAxis.paramList[i].dataSize)
                                {
                                    case 1:
                                        pBufValue = (Axis.CurrentAxis.paramList[i].isSigned) ? (Int64)(sbyte)((Int64)pBuf & 0xFF) : (byte)((Int64)pBuf & 0xFF);
                                        break;
                                    case 2:
                                        pBufValue = (Axis.CurrentAxis.paramList[i].isSigned) ? (Int64)(Int16)((Int64)pBuf & 0xFFFF) : (UInt16)((Int64)pBuf & 0xFFFF);
                                        break;
                                    case 4:
                                        pBufValue = (Axis.CurrentAxis.paramList[i].isSigned) ? (Int64)(Int32)((Int64)pBuf & 0xFFFFFFFF) : (UInt32)((Int64)pBuf & 0xFFFFFFFF);
                                        break;
                                }
                            }
                            break;
                        case d.DevType.MLink2:
                            // MLink2 returns its error code directly. Only the low 32 bits are
                            // kept, unsigned, so a raw -1 becomes 4294967295.
                            errorCode = WelredexMLink2.SafeNativeMethods.ServoParamRead(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, Axis.CurrentAxis.paramList[i].mainIndex, Axis.CurrentAxis.paramList[i].dataSize, ref pBuf);
                            pBufValue = ((Int64)pBuf & 0xFFFFFFFF);
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ServoParamRead", string.Format("paramNo = {0}. dataSize = {1}. pBuf = {2}", Axis.CurrentAxis.paramList[i].mainIndex, Axis.CurrentAxis.paramList[i].dataSize, pBuf), errorCode, (int)ucLogView.nLogType.fac);
                            break;
                        // RTEX and MLink3 read through the motion object's GetParam into the
                        // 32-bit field tempBufValue.
                        case d.DevType.RTEX: case d.DevType.MLink3:
                            errorCode = Device.CurrentMotion.GetParam(Axis.CurrentAxis.ID, Axis.CurrentAxis.paramList[i].mainIndex, ref tempBufValue);
                            pBufValue = tempBufValue;  // 원래는 Int32
                            break;
                        // SSCNET3 reads the same way but waits 3 ms after each parameter.
                        case d.DevType.SSCNET3:
                            errorCode = Device.CurrentMotion.GetParam(Axis.CurrentAxis.ID, Axis.CurrentAxis.paramList[i].mainIndex, ref tempBufValue);
                            pBufValue = tempBufValue;  // 원래는 Int32
                            System.Threading.Thread.Sleep(3);
                            break;

                    }


                    // On a failed read the same parameter is tried again, by moving i back one and
                    // continuing, up to three extra times. If the fourth attempt also fails,
                    // skipCount is 3 and the value is stored anyway.
                    if ((pBufValue == 52428 || errorCode != 0)) // 정상적으로 읽지 못한경우도...
                    {
                        if (skipCount < 3)
                        {
                            ucLogView.sLog.Add("ServoTunes", "Read One", string.Format("pBufValue = {0}", pBufValue), errorCode, (int)ucLogView.nLogType.error); skipCount++; i--;
                            continue;
                        }
                    }

                    // The counter resets after each stored value, so every parameter gets its own
                    // three retries.
                    skipCount = 0;
                    // The servo value always takes the read result.
                    Axis.CurrentAxis.paramList[i].value_Servo = pBufValue;
                    // Without a loaded file the target starts equal to the servo value, so nothing
                    // differs. With a loaded file the file's target is kept, so StateComplete can
                    // highlight the differences.
                    if (!Axis.CurrentAxis.isParamLoad) Axis.CurrentAxis.paramList[i].value_Target = pBufValue; // 보낼 버퍼의 값을 읽은 값으로 초기화

                    // Progress is the parameter index, which pgbOne was sized for.
                    worker.ReportProgress(i); // 진행상황(i)을 마지막축(currentView)의 파라미터를 읽은 상황 (프로그래스바 양 = 파라미터의 갯수)
                    // Sleep(0) gives up the rest of the time slice so the UI thread can handle the
                    // progress events.
                    System.Threading.Thread.Sleep(0);
                }

                System.Threading.Thread.Sleep(100); // 이벤트가 100m/s정도 보내지므로 이를 기다림
                // The final report fills the bar to the row count minus one, whatever index the
                // loop reached.
                worker.ReportProgress(currentView.RowCount - 1); // 완료상황(currentView.RowCount - 1)을 마지막축(currentView)의 파라미터를 읽은 상황 (프로그래스바 양 = 파라미터의 갯수)	

                // The axis counts as read only when the loop finished without being cancelled or
                // throwing.
                Axis.CurrentAxis.isParamRead = true;
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "StateMonitorReadOne", ex.Message.ToString(), 100, 0); e.Cancel = true; }
        }


        /// <summary>
        /// 연결된 모드 축의 정보를 읽음
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateMonitorAll(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. It reads every parameter of every axis, storing each
            // value as both servo value and target, and marks each axis read once its loop ends.
            try
            {
                // This flag is set here and cleared in StateComplete.
                v.runningState |= d.RunningState.READALL;
                // The delegate wraps UpdateProgressBar, which changes pgbOne through BeginInvoke
                // instead of from this thread.
                UpdatePgBar updatePgBar = new UpdatePgBar(UpdateProgressBar);
                // The retry counter is shared across axes and resets only after a value is stored.
                int skipCount = 0;

                // Axes are read one after another in index order.
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++) // 연결된 전체 축만큼매번 루프
                {
                    // The axis index is published for StateProgressUpdateAll, which moves pgbAll
                    // when the index changes.
                    pgbAllIndex = i;
                    updatePgBar(Device.CurrentMotion[i].paramList.Count); // 다중쓰레드에서 직접 처리가 안되므로 이런 방식으로 무결성 확보
                    // The slave index is worked out again for each axis, and only for EtherCAT.
                    if (Device.CurrentMotion.deviceType == d.DevType.EtherCAT) // EtherCAT 일 경우만 처리
                    {
                        slaveIndex = TelmeTro.SafeNativeMethods.ecmGn_AxisToSlaveIndex(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, ref errorCode);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmGn_AxisToSlaveIndex", string.Format("slaveIndex = {0}", slaveIndex), errorCode, (int)ucLogView.nLogType.fac);
                    }

                    // The shared buffer fields are reset at the start of each axis.
                    pBuf = IntPtr.Zero;
                    pBufValue = 0;
                    // Goes through axis i's own parameter list.
                    for (int k = 0; k < Device.CurrentMotion[i].paramList.Count; k++) // 현재 축의 파라미터 리스트 갯수만큼루프
                    {

                        // Cancellation is checked before every parameter, on every axis.
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }// Cancel pending signaled

                        switch (Device.CurrentMotion.deviceType)
                        {
                            case d.DevType.EtherCAT:
                                // Same read as the one-axis path, using axis i's parameters and
                                // slave index.
                                TelmeTro.SafeNativeMethods.ecSlv_ReadCoeSdo_A(Device.CurrentMotion.ID, slaveIndex, Device.CurrentMotion[i].paramList[k].mainIndex, Device.CurrentMotion[i].paramList[k].subIndex, 0, Device.CurrentMotion[i].paramList[k].dataSize, ref pBuf, ref errorCode);
                                ucLogView.sLog.Add(slaveIndex.ToString(), "ecSlv_ReadCoeSdo_A", string.Format("index = {0}. subIndex = {1}. isAccessCompt = 0. dataSize = {2}. pBuf = {3}",
                                                                                               Device.CurrentMotion[i].paramList[k].mainIndex,
                                                                                               Device.CurrentMotion[i].paramList[k].subIndex,
                                                                                               Device.CurrentMotion[i].paramList[k].dataSize,
                                                                                               pBuf), errorCode, (int)ucLogView.nLogType.fac);

                                // The raw buffer is widened to 64 bits before narrowing.
                                pBufValue = pBuf.ToInt64();  //원래는 Int32
                                // 52428 counts as a failed read, so it is not narrowed here and
                                // the retry check below catches it.
                                if (pBufValue != 52428)
                                {
                                    // A failed narrowing is only logged, and pBufValue keeps the
                                    // raw value.
                                    try
                                    {
                                        switch (Device.CurrentMotion[i].paramList[k].dataSize)
                                        {
                                            case 1:
                                                pBufValue = (Device.CurrentMotion[i].paramList[k].isSigned) ? (Int64)(sbyte)((Int64)pBuf & 0xFF) : (byte)((Int64)pBuf & 0xFF);
                                                break;
                                            case 2:
                                                pBufValue = (Device.CurrentMotion[i].paramList[k].isSigned) ? (Int64)(Int16)((Int64)pBuf & 0xFFFF) : (UInt16)((Int64)pBuf & 0xFFFF);
                                                break;
                                            case 4:
                                                pBufValue = (Device.CurrentMotion[i].paramList[k].isSigned) ? (Int64)(Int32)((Int64)pBuf & 0xFFFFFFFF) : (UInt32)((Int64)pBuf & 0xFFFFFFFF);
                                                break;
                                        }
                                    }
                                    catch (Exception exMessage) { ucLogView.sLog.Add("ServoTunes", "StateMonitorAll_pBufConverting", exMessage.Message.ToString(), 100, 0); }
                                }
                                break;
                            case d.DevType.MLink2:
                                // MLink2 returns its error code directly; the raw buffer is masked
                                // below.
                                errorCode = WelredexMLink2.SafeNativeMethods.ServoParamRead(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, Device.CurrentMotion[i].paramList[k].mainIndex, Device.CurrentMotion[i].paramList[k].dataSize, ref pBuf);
                                ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ServoParamRead", string.Format("paramNo = {0}. dataSize = {1}. pBuf = {2}", Device.CurrentMotion[i].paramList[k].mainIndex, Device.CurrentMotion[i].paramList[k].dataSize, pBuf), errorCode, (int)ucLogView.nLogType.fac);
                                try
                                {
                                    // Keeps the low 32 bits, unsigned.
                                    pBufValue = ((Int64)pBuf & 0xFFFFFFFF);
                                }
                                catch (Exception exMessage) { ucLogView.sLog.Add("ServoTunes", "StateMonitorAll_pBufConverting", exMessage.Message.ToString(), 100, 0); }
                                break;
                            // RTEX and MLink3 read through GetParam with axis i's ID.
                            case d.DevType.RTEX: case d.DevType.MLink3:
                                errorCode = Device.CurrentMotion.GetParam(Device.CurrentMotion[i].ID, Device.CurrentMotion[i].paramList[k].mainIndex, ref tempBufValue);
                                pBufValue = tempBufValue;  // 원래는 Int32
                                break;
                            // SSCNET3 reads the same way, with a 3 ms pause per parameter.
                            case d.DevType.SSCNET3:
                                errorCode = Device.CurrentMotion.GetParam(Device.CurrentMotion[i].ID, Device.CurrentMotion[i].paramList[k].mainIndex, ref tempBufValue);
                                pBufValue = tempBufValue;  // 원래는 Int32
                                System.Threading.Thread.Sleep(3);
                                break;
                        }

                        // Same rule as the one-axis read: up to three repeats of a failed
                        // parameter, then the value is stored anyway.
                        if ((pBufValue == 52428 || errorCode != 0)) // 정상적으로 읽지 못한경우도...
                        {
                            if (skipCount < 3)
                            {
                                ucLogView.sLog.Add("ServoTunes", "Read One", string.Format("pBufValue = {0}", pBufValue), errorCode, (int)ucLogView.nLogType.error); skipCount++; k--;
                                continue;
                            }
                        }

                        // Resets the retry counter once a value is stored.
                        skipCount = 0;
                        // Stores the value read from the servo.
                        Device.CurrentMotion[i].paramList[k].value_Servo = pBufValue;
                        // Unlike the one-axis read, this always overwrites the target, so a
                        // read-all replaces any targets loaded from a file or entered by hand.
                        Device.CurrentMotion[i].paramList[k].value_Target = pBufValue;

                        // Progress is the parameter index within the current axis; pgbOne's
                        // maximum is that axis's parameter count.
                        worker.ReportProgress(k); // 주의: worker 이벤트 발생 시 UI로 출력되는 i을 보면, currentView의 기준이 아니라 이 이벤트의 인자 i 로 그려지기 때문에 여기서 i로 지정하면 FAE님 개인 계획대로는 처리가 안됨.. (항상 전체 축 개수로 나옴)
                                                  // FAE님 개인 계획대로 하려면 이벤트에 넘어갈 아무 의미없는 변수를 하나 넘겨주어서 다른 처리가 되도록 해야함.
                        System.Threading.Thread.Sleep(0);
                    }
                    // Each axis is marked read as soon as its own loop ends, so a cancel part-way
                    // leaves the earlier axes marked read.
                    Device.CurrentMotion[i].isParamRead = true;
                }
                System.Threading.Thread.Sleep(100); // 이벤트가 100m/s정도 보내지므로 이를 기다림
                // This last report carries the axis count. StateProgressUpdateAll still checks it
                // against pgbOne.Maximum before using it.
                worker.ReportProgress(Device.CurrentMotion.AxisCount); // 주의: worker 이벤트 발생 시 UI로 출력되는 i을 보면, currentView의 기준이 아니라 이 이벤트의 인자 i 로 그려지기 때문에 여기서 i로 지정하면 FAE님 개인 계획대로는 처리가 안됨.. (항상 전체 축 개수로 나옴)
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "StateMonitorAll", ex.Message.ToString(), 100, 0); e.Cancel = true; }
        }

        /// <summary>
        /// Delegate type StateMonitorAll uses to call UpdateProgressBar.
        /// </summary>
        private delegate void UpdatePgBar(int maxValue);
        /// <summary>
        /// Sets pgbOne's maximum from the worker thread. It acts only when InvokeRequired is true;
        /// called on the UI thread it does nothing.
        /// </summary>
        private void UpdateProgressBar(int maxValue)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the change without waiting, so the new maximum may apply
                // after the first progress reports for the axis have already arrived.
                pgbOne.BeginInvoke((Action)(() => pgbOne.Maximum = maxValue));
            }
        }

        /// <summary>
        /// 진행 이벤트 발생 시 UI 변경에 대한 비동기 호출 이벤트 핸들러(Read 전용)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateProgressUpdateOne(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Runs on the UI thread. ProgressBar.Value must lie between Minimum and Maximum, which
            // the one-axis read keeps by sizing the bar to RowCount - 1.
            pgbOne.Value = e.ProgressPercentage; // 입력 인자가 할당되면서, 파라미터값의 갯수만큼 값이 할당됨.
        }

        /// <summary>
        /// 진행 이벤트 발생 시 UI 변경에 대한 비동기 호출 이벤트 핸들러(All 전용)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateProgressUpdateAll(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Runs on the UI thread for read-all. It moves pgbOne by parameter and pgbAll by axis.
            try
            {
                // OnBoard Driver일 경우, CurrentView에 할당시 e.ProgressPercentage가 Overflow가 발생하여 예외가 발생되는 현상 수정
                if (e.ProgressPercentage < pgbOne.Maximum) pgbOne.Value = e.ProgressPercentage; // 입력 인자가 할당되면서, 파라미터값의 갯수만큼 값이 할당됨.

                // pgbAll changes only when the worker has moved on to a new axis.
                if (pgbAllIndex != pgbAllprvIndex)
                {
                    // pgbAll shows the index of the axis being read. With 4 axes it shows 0 to 3
                    // while reading, against a maximum of 4.
                    pgbAll.Value = pgbAllIndex; // 전체 축의 갯수가 되면 각 축당 모든 파라미터를 읽었으므로, Count로 처리시, 100%가 아님에도 값을 반환함. 파라미터 리스트 갯수가 되면 축의 갯수로 처리
                    // Remembers the value shown, so later reports for the same axis skip the
                    // update.
                    pgbAllprvIndex = pgbAllIndex;
                }
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "StateProgressUpdateAll", ex.Message.ToString(), 100, 0); }
        }


        /// <summary>
        /// 읽기가 완료된 후 읽기 모드 초기화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateComplete(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after either read worker ends. On success it refreshes the
            // current axis's grid, then it restores the default layout and clears both read flags
            // in every case.
            try
            {
                // A cancelled read skips the grid refresh, leaving the grid's previous values in
                // place.
                if (e.Cancelled)
                {
                    ucLogView.sLog.Add("ServoTunes", "StateComplete", "Param-loading Cancelled", 100, 0); // 입력 인자로 넘어온 e가 Cancelled에 반응했을 때
                }
                else if (e.Error != null) // 입력 인자로 넘어온 e가 Error가 있을 때
                {
                    // An error that escaped DoWork is logged.
                    ucLogView.sLog.Add("ServoTunes", "StateComplete", e.Error.Message.ToString(), 100, 0);
                }
                else
                {
                    // Only currentView, the current axis's grid, is refreshed here. Other axes are
                    // drawn when GetParamList shows them.
                    foreach (DataGridViewRow row in currentView.Rows)
                    {
                        // Rows with an empty Category cell have no parameter and are skipped.
                        if (row.Cells[(int)rowItem.Category].Value == null) continue; // rowItem.Category == 1
                        // The row index is the parameter index.
                        ParamData param = Axis.CurrentAxis.paramList[row.Index];
                        // Decimal parameters are written to the cells as numbers.
                        if (!Axis.CurrentAxis.paramList[row.Index].isHex) // true 이면 hex형태로 출력
                        {
                            // Shows the value just read from the servo.
                            row.Cells[(int)rowItem.Value_Servo].Value = param.value_Servo;
                            // Without a loaded file the display shows the target, which equals the
                            // value read. With a loaded file the display keeps the file's value,
                            // and a difference is marked below.
                            if (!Axis.CurrentAxis.isParamLoad) row.Cells[(int)rowItem.Value_Display].Value = param.value_Target;
                            else
                            {
                                // The two cells are compared as integers.
                                if (Convert.ToInt32(row.Cells[(int)rowItem.Value_Servo].Value) != Convert.ToInt32(row.Cells[(int)rowItem.Value_Display].Value))
                                {
                                    // Checks the row so the next write includes it.
                                    row.Cells[0].Value = true;
                                    foreach (DataGridViewCell cell in row.Cells)
                                    {
                                        cell.Style.Font = new Font("굴림", 9f, FontStyle.Bold);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Hex parameters are formatted as in GetParamList; for example, 26
                            // becomes "001AH".
                            row.Cells[(int)rowItem.Value_Servo].Value = string.Format("{0:0000}H", param.value_Servo.ToString("X")).PadLeft(5, '0');
                            if (!Axis.CurrentAxis.isParamLoad) row.Cells[(int)rowItem.Value_Display].Value = string.Format("{0:0000}H", param.value_Target.ToString("X")).PadLeft(5, '0');
                            else
                            {
                                // With a loaded file, hex rows are compared on the stored numbers
                                // instead of the cell text.
                                if (param.value_Servo != param.value_Target)
                                {
                                    row.Cells[(int)rowItem.CheckBox].Value = true;
                                    foreach (DataGridViewCell cell in row.Cells)
                                    {
                                        cell.Style.Font = new Font("굴림", 9f, FontStyle.Bold);
                                    }
                                }
                            }
                        }
                    }

                    // The success message is logged only when the worker finished without cancel
                    // or error.
                    ucLogView.sLog.Add("ServoTunes", "StateComplete", "Param-loading complete", 100, (int)ucLogView.nLogType.fac); // 주의: silentMode가 True 일 경우 이 이벤트는 발생하지 않음.
                }
                // The default layout comes back whether the read succeeded, was cancelled or
                // failed.
                Mode = mode.DEFAULT;
                // Both read flags are cleared whichever read ran.
                v.runningState = v.runningState & (~d.RunningState.READONE);
                v.runningState = v.runningState & (~d.RunningState.READALL);
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "StateComplete", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// 현재 선택된 축의 파라미터 쓰기 (Write)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteOne_Click(object sender, EventArgs e)
        {
            // Writes the checked, changed parameters of the current axis. The first click fills
            // lvwParam with the changes and opens it; the second click sends them on the UI
            // thread, retrying each parameter up to three times.
            try
            {
                // An unread axis has nothing to compare against, so the click does nothing.
                if (!Axis.CurrentAxis.isParamRead) return; // 파라미터를 읽지 않았으면...

                // A collapsed preview panel marks the first click.
                if (scParam.Panel1Collapsed) // scParam = Splitter 파라미터 쓰기
                {
                    // Opens the preview list above the grid.
                    scParam.Panel1Collapsed = false;
                    // lvwCount tracks the index of the next preview row.
                    int lvwCount = 0;
                    lvwParam.Items.Clear();
                    foreach (DataGridViewRow row in currentView.Rows)
                    {
                        // A checkbox cell that has never been set is null and counts as unchecked.
                        if (row.Cells[0].Value == null) continue;       // Cell[0] = CheckBox

                        // Only checked rows are listed.
                        if (!(bool)row.Cells[0].Value) continue;                // 체크인식
                        // Rows whose target equals the servo value are skipped, but only when
                        // Value_Servo has text; a row with an empty servo cell is still listed.
                        if (Axis.CurrentAxis.paramList[row.Index].value_Servo == Axis.CurrentAxis.paramList[row.Index].value_Target && row.Cells[(int)rowItem.Value_Servo].Value.ToString().Length > 0) continue; // 다른값인식 동시에 파라미터가 읽혀진 상태인지 확인

                        // 쓰기 전 최종 확인창 표출
                        lvwCount = lvwParam.Items.Count;
                        // The first preview column holds the axis ID.
                        lvwParam.Items.Add(Axis.CurrentAxis.ID.ToString());
                        lvwParam.Items[lvwCount].SubItems.Add(row.Cells[(int)rowItem.Category].Value.ToString());
                        lvwParam.Items[lvwCount].SubItems.Add(row.Cells[(int)rowItem.Item].Value.ToString());
                        lvwParam.Items[lvwCount].SubItems.Add(row.Cells[(int)rowItem.Name].Value.ToString());
                        // Value that was read from the servo.
                        lvwParam.Items[lvwCount].SubItems.Add(row.Cells[(int)rowItem.Value_Servo].Value.ToString());     // {프리값 or *FromFile}
                        // Value that will be written.
                        lvwParam.Items[lvwCount].SubItems.Add(row.Cells[(int)rowItem.Value_Display].Value.ToString());     // {변경할값}
                    }
                    // WRITE mode leaves only btnWriteOne and btnCancel, so the next click on
                    // btnWriteOne confirms.
                    Mode = mode.WRITE;        // 숨기고 보여질 버튼 조정.
                }
                else // 사용자가 한 번 더 확인과정을 거친 후 다음 동작을 진행함
                {

                    // An empty preview only collapses the panel; nothing is written.
                    if (lvwParam.Items.Count == 0) { scParam.Panel1Collapsed = true; return; } // 항목이 없을 때 감춤

                    // i follows the position in paramList, so it can index currentView.Rows; it
                    // starts at -1 and is incremented first.
                    int i = -1, tempValue;
                    // The write runs on the UI thread, so the window does not respond until every
                    // parameter has been tried.
                    switch (Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // The current axis is mapped to its slave index once, before the
                            // parameters are written.
                            slaveIndex = TelmeTro.SafeNativeMethods.ecmGn_AxisToSlaveIndex(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, ref errorCode);
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ecmGn_AxisToSlaveIndex", string.Format("slaveIndex = {0}", slaveIndex), errorCode, (int)ucLogView.nLogType.fac);

                            foreach (var param in Axis.CurrentAxis.paramList)
                            {
                                i++;
                                // Same selection rules as the preview: skip rows that already
                                // match, then skip unchecked rows.
                                if (param.value_Servo == param.value_Target && currentView.Rows[i].Cells[(int)rowItem.Value_Servo].Value.ToString().Length > 0) continue;     // chkItem
                                if ((bool)((DataGridViewCheckBoxCell)currentView.Rows[i].Cells[0]).Value == false) continue;     // chkItem

                                // Param Write
                                tempValue = (int)param.value_Target;
                                // Up to three attempts; the loop stops at the first one that
                                // returns error code 0.
                                for (int t = 0; t < 3; t++)
                                {
                                    // Writes value_Target, cast to int, as the parameter's object
                                    // and sub-index with its data size.
                                    TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(Device.CurrentMotion.ID, slaveIndex, param.mainIndex, param.subIndex, 0, param.dataSize, ref tempValue, ref errorCode);
                                    ucLogView.sLog.Add(slaveIndex.ToString(), "ecSlv_WriteCoeSdo_A", string.Format("index = {0}. subIndex = {1}. isAccessCompt = {2}. dataSize = {3}. pBuf = {4}",
                                                                                                    param.mainIndex,
                                                                                                    param.subIndex,
                                                                                                    0,
                                                                                                    param.dataSize, tempValue), errorCode, (int)ucLogView.nLogType.fac);
                                    // Only a successful write updates the servo value and unmarks
                                    // the row. A parameter that fails three times stays checked
                                    // and bold for another try.
                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = param.value_Target;
                                        // In this branch the cell receives the number itself; the
                                        // other device branches copy the Value_Display text, which
                                        // keeps the hex form.
                                        currentView.Rows[i].Cells[(int)rowItem.Value_Servo].Value = param.value_Servo;
                                        ((DataGridViewCheckBoxCell)currentView.Rows[i].Cells[0]).Value = false;
                                        foreach (DataGridViewCell cell in currentView.Rows[i].Cells)
                                        {
                                            cell.Style.Font = new Font("굴림", 9f);
                                        }
                                        break;
                                    }
                                }
                            }
                            break;
                        // MLink2 writes through ServoParamSet, which returns its error code
                        // directly.
                        case d.DevType.MLink2:
                            foreach (var param in Axis.CurrentAxis.paramList)
                            {
                                i++;
                                if (param.value_Servo == param.value_Target && currentView.Rows[i].Cells[(int)rowItem.Value_Servo].Value.ToString().Length > 0) continue;     // chkItem
                                if ((bool)((DataGridViewCheckBoxCell)currentView.Rows[i].Cells[0]).Value == false) continue;     // chkItem

                                tempValue = (int)param.value_Target;
                                for (int t = 0; t < 3; t++)
                                {
                                    // The value is sent with the parameter's number and data size.
                                    errorCode = WelredexMLink2.SafeNativeMethods.ServoParamSet(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, param.mainIndex, param.dataSize, ref tempValue);
                                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ServoParamSet", string.Format("paramNo = {0}. dataSize = {1}. pBuf = {2}", param.mainIndex, param.dataSize, tempValue), errorCode, (int)ucLogView.nLogType.fac);
                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = param.value_Target;
                                        // The servo column takes the display text, so hex rows
                                        // keep their "…H" form.
                                        currentView.Rows[i].Cells[(int)rowItem.Value_Servo].Value = currentView.Rows[i].Cells[(int)rowItem.Value_Display].Value;
                                        currentView.Rows[i].Cells[(int)rowItem.CheckBox].Value = false;
                                        foreach (DataGridViewCell cell in currentView.Rows[i].Cells)
                                        {
                                            cell.Style.Font = new Font("굴림", 9f);
                                        }
                                        break;
                                    }
                                }
                            }
                            break;
                        // RTEX, MLink3 and SSCNET3 share one path through the motion object's
                        // SetParam, which takes no data size.
                        case d.DevType.RTEX: case d.DevType.MLink3: case d.DevType.SSCNET3:
                            foreach (var param in Axis.CurrentAxis.paramList)
                            {
                                i++;
                                if (param.value_Servo == param.value_Target && currentView.Rows[i].Cells[(int)rowItem.Value_Servo].Value.ToString().Length > 0) continue;     // chkItem
                                if ((bool)((DataGridViewCheckBoxCell)currentView.Rows[i].Cells[0]).Value == false) continue;     // chkItem

                                tempValue = (int)param.value_Target;
                                for (int t = 0; t < 3; t++)
                                {
                                    // Each attempt passes the same value; errorCode decides
                                    // whether to try again.
                                    errorCode = Device.CurrentMotion.SetParam(Axis.CurrentAxis.ID, param.mainIndex, tempValue);
                                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ServoParamSet", string.Format("paramNo = {0}. pBuf = {1}", param.mainIndex, tempValue), errorCode, (int)ucLogView.nLogType.fac);
                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = param.value_Target;
                                        currentView.Rows[i].Cells[(int)rowItem.Value_Servo].Value = currentView.Rows[i].Cells[(int)rowItem.Value_Display].Value;
                                        currentView.Rows[i].Cells[(int)rowItem.CheckBox].Value = false;
                                        foreach (DataGridViewCell cell in currentView.Rows[i].Cells)
                                        {
                                            cell.Style.Font = new Font("굴림", 9f);
                                        }
                                        break;
                                    }
                                }
                            }
                            break;
                    }

                    // After the write pass the preview is closed and the default layout comes
                    // back, even if some parameters failed.
                    scParam.Panel1Collapsed = true;
                    btnCancel.Visible = false;
                    // DEFAULT shows and enables all buttons again.
                    Mode = mode.DEFAULT;
                }
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnWriteOne_Click", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// 현재 선택된 축의 파라미터 1:N 쓰기 (Write 1:N)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteOne_All_Click(object sender, EventArgs e)
        {
            // Copies the current axis's checked, changed targets to every checked axis that has
            // the same vendor. The first click validates and previews; the second starts
            // StateMonitorWriteOneAll on a worker.
            try
            {
                // Turns false when any checked, same-vendor axis is unread.
                bool isOk = true;
                // Validation pass over the checked axes: an axis with another vendor is unchecked
                // and left out, while an unread axis stops the whole operation.
                for (int axisNumber = 0; axisNumber < Device.CurrentMotion.AxisCount; axisNumber++)
                {
                    if (!tvwAxisList.Nodes[0].Nodes[axisNumber].Checked) continue; // Tree 노드 체크됨을 인식

                    if (Axis.CurrentAxis.vendorID != Device.CurrentMotion[axisNumber].vendorID)
                    {
                        // Different vendors have different parameter layouts, so the current
                        // axis's values cannot be copied to that axis.
                        ucLogView.sLog.Add(Device.CurrentMotion[axisNumber].AxisName, "btnWriteOne_All_Click", "VendorID is not match", 100, (int)ucLogView.nLogType.error);
                        // Unchecking the node leaves the axis out of the preview and the write
                        // without stopping the others.
                        tvwAxisList.Nodes[0].Nodes[axisNumber].Checked = false;
                    }
                    else if (!Device.CurrentMotion[axisNumber].isParamRead)
                    {
                        // An unread target axis has no servo values to compare against.
                        ucLogView.sLog.Add(Device.CurrentMotion[axisNumber].AxisName, "btnWriteOne_All_Click", "Read the parameter, First", 100, (int)ucLogView.nLogType.error);
                        isOk = false;
                    }
                }

                // No preview and no write if any checked axis is unread.
                if (!isOk) return;

                // A collapsed preview marks the first click.
                if (scParam.Panel1Collapsed)
                {
                    // Clears the preview before it is filled.
                    lvwParam.Items.Clear();
                    scParam.Panel1Collapsed = false;
                    int lvwCount = 0;

                    // One preview row per checked, same-vendor axis and per checked grid row where
                    // the current axis's target differs from that axis's servo value.
                    for (int axisNumber = 0; axisNumber < Device.CurrentMotion.AxisCount; axisNumber++)
                    {
                        if (!tvwAxisList.Nodes[0].Nodes[axisNumber].Checked) continue; // Tree 노드 체크됨을 인식
                        if (Axis.CurrentAxis.vendorID != Device.CurrentMotion[axisNumber].vendorID) continue; // vendorID가 다를 경우 continue

                        foreach (DataGridViewRow rows in currentView.Rows)
                        {
                            // The row checkboxes of the current grid choose which parameters are
                            // copied.
                            if (rows.Cells[0].Value == null) continue;
                            if (!(bool)rows.Cells[0].Value) continue;                // 체크인식
                            // The same row index can be used for both axes because axes with the
                            // same vendor were built from the same grid, in the same order.
                            ParamData param = Device.CurrentMotion[axisNumber].paramList[rows.Index];
                            // Rows where the target axis already holds the value are left out.
                            if (Axis.CurrentAxis.paramList[rows.Index].value_Target == param.value_Servo) continue; // 다른값인식

                            // 쓰기 전 최종 확인창 표출
                            lvwCount = lvwParam.Items.Count;
                            // First column: the ID of the axis that will receive the value.
                            lvwParam.Items.Add(Device.CurrentMotion[axisNumber].ID.ToString());
                            lvwParam.Items[lvwCount].SubItems.Add(rows.Cells[(int)rowItem.Category].Value.ToString());
                            lvwParam.Items[lvwCount].SubItems.Add(rows.Cells[(int)rowItem.Item].Value.ToString());
                            lvwParam.Items[lvwCount].SubItems.Add(rows.Cells[(int)rowItem.Name].Value.ToString());
                            // Shows the target axis's present value, in hex form for hex
                            // parameters.
                            lvwParam.Items[lvwCount].SubItems.Add((param.isHex) ? string.Format("{0:0000}H", param.value_Servo.ToString("X")).PadLeft(5, '0') : param.value_Servo.ToString());     // {프리값 or *FromFile}
                            // Shows the current axis's display value as the value to write.
                            lvwParam.Items[lvwCount].SubItems.Add(rows.Cells[(int)rowItem.Value_Display].Value.ToString());     // {변경할값}
                        }
                    }
                    // WRITE_ONE_ALL leaves btnWriteOne_All visible for the confirming click and
                    // shows its progress bar.
                    Mode = mode.WRITE_ONE_ALL;        // 숨기고 보여질 버튼 조정.
                }
                else // 사용자가 한 번 더 확인과정을 거친 후 다음 동작을 진행함
                {
                    // An empty preview only collapses the panel.
                    if (lvwParam.Items.Count == 0) { scParam.Panel1Collapsed = true; return; } // 항목이 없을 때 감춤
                    // The bar counts axes; the worker reports i + 1 after each checked axis.
                    pgbWriteOneAll.Maximum = Device.CurrentMotion.AxisCount; // 프로그레스바의 최대치 = 축의 갯수
                    // Disabling the button stops a third click from starting a second worker; Mode
                    // DEFAULT enables it again.
                    btnWriteOne_All.Enabled = false; // 쓰기 버튼을 누른 후에 다시 실행하는 것을 방지

                    // A new worker for the 1:N write, replacing the field's previous worker.
                    worker = new System.ComponentModel.BackgroundWorker();
                    worker.WorkerReportsProgress = true;
                    worker.WorkerSupportsCancellation = true;
                    worker.DoWork += new System.ComponentModel.DoWorkEventHandler(StateMonitorWriteOneAll);
                    worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(StateProgressWriteOneAll);
                    worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(StateCompleteWriteOneAll);
                    // The write runs off the UI thread and ends in StateCompleteWriteOneAll.
                    worker.RunWorkerAsync();
                }
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnWriteOne_All_Click", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// 모든 축의 파라미터 N:N 쓰기 (Write N:N)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteAll_All_Click(object sender, EventArgs e)
        {
            // Writes each checked axis's own changed targets to that axis. The first click
            // previews every differing parameter; the second starts StateMonitorWriteAllAll on a
            // worker.
            try
            {
                bool isOk = true;
                // Only read state is checked here. Vendors may differ, since each axis sends its
                // own values.
                for (int axisNumber = 0; axisNumber < Device.CurrentMotion.AxisCount; axisNumber++)
                {
                    if (!tvwAxisList.Nodes[0].Nodes[axisNumber].Checked) continue; // Tree 노드 체크됨을 인식
                    if (!Device.CurrentMotion[axisNumber].isParamRead)
                    {
                        ucLogView.sLog.Add(Device.CurrentMotion[axisNumber].AxisName, "btnWriteAll_All_Click", "Read the parameter, First", 100, (int)ucLogView.nLogType.error);
                        // One unread checked axis stops the whole operation.
                        isOk = false;
                    }
                }

                if (!isOk) return;

                if (scParam.Panel1Collapsed)
                {
                    lvwParam.Items.Clear();
                    scParam.Panel1Collapsed = false;
                    int lvwCount = 0;
                    // Builds the preview from every checked axis.
                    for (int axisNumber = 0; axisNumber < Device.CurrentMotion.AxisCount; axisNumber++)
                    {
                        // Unchecked axes are left out.
                        if (!tvwAxisList.Nodes[0].Nodes[axisNumber].Checked) continue;  // Tree 노드 체크됨을 인식

                        // Each axis's rows come from its own vendor's grid, matching that axis's
                        // paramList order.
                        foreach (DataGridViewRow rows in dgvList.Find(x => x.Name.Contains(Device.CurrentMotion[axisNumber].vendorID.ToString())).Rows)
                        {
                            // Only rows with a never-set checkbox cell are skipped here. The
                            // worker does not look at checkboxes at all; it writes every parameter
                            // whose target and servo value differ.
                            if (rows.Cells[0].Value == null) continue;

                            // The parameter for this row of axis axisNumber.
                            ParamData param = Device.CurrentMotion[axisNumber].paramList[rows.Index];
                            // Only parameters whose target differs from the servo value are
                            // listed.
                            if (param.value_Target == param.value_Servo) continue; // 다른값인식

                            // 쓰기 전 최종 확인창 표출
                            lvwCount = lvwParam.Items.Count;
                            lvwParam.Items.Add(Device.CurrentMotion[axisNumber].ID.ToString());
                            lvwParam.Items[lvwCount].SubItems.Add(rows.Cells[(int)rowItem.Category].Value.ToString());
                            lvwParam.Items[lvwCount].SubItems.Add(rows.Cells[(int)rowItem.Item].Value.ToString());
                            lvwParam.Items[lvwCount].SubItems.Add(rows.Cells[(int)rowItem.Name].Value.ToString());
                            // Hex parameters show both values in "…H" form; others show them in
                            // decimal.
                            if (param.isHex) // 컨버팅 방식만 다를 뿐.
                            {
                                lvwParam.Items[lvwCount].SubItems.Add(string.Format("{0:0000}H", param.value_Servo.ToString("X")).PadLeft(5, '0'));     // {프리값 or *FromFile}
                                lvwParam.Items[lvwCount].SubItems.Add(string.Format("{0:0000}H", param.value_Target.ToString("X")).PadLeft(5, '0'));     // {변경할값}
                            }
                            else
                            {
                                lvwParam.Items[lvwCount].SubItems.Add((param.value_Servo).ToString());     // {프리값 or *FromFile}
                                lvwParam.Items[lvwCount].SubItems.Add((param.value_Target).ToString());     // {변경할값}
                            }
                        }

                    }

                    // WRITE_ALL_ALL leaves btnWriteAll_All visible for the confirming click and
                    // shows its progress bar.
                    Mode = mode.WRITE_ALL_ALL;        // 숨기고 보여질 버튼 조정.
                }
                else // 사용자가 한 번 더 확인과정을 거친 후 다음 동작을 진행함
                {
                    // An empty preview only collapses the panel.
                    if (lvwParam.Items.Count == 0) { scParam.Panel1Collapsed = true; return; } // 항목이 없을 때 감춤

                    // The bar counts axes.
                    pgbWriteAllAll.Maximum = Device.CurrentMotion.AxisCount; // 프로그레스바의 최대치 = 축의 갯수
                    // Disabled until Mode DEFAULT, so a confirmed write cannot start twice.
                    btnWriteAll_All.Enabled = false; // 쓰기 버튼을 누른 후에 다시 실행하는 것을 방지

                    // A new worker for the N:N write.
                    worker = new System.ComponentModel.BackgroundWorker();
                    worker.WorkerReportsProgress = true;
                    worker.WorkerSupportsCancellation = true;
                    worker.DoWork += new System.ComponentModel.DoWorkEventHandler(StateMonitorWriteAllAll);
                    worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(StateProgressWriteAllAll);
                    worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(StateCompleteWriteAllAll);
                    // The write runs off the UI thread and ends in StateCompleteWriteAllAll.
                    worker.RunWorkerAsync();
                }


            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnWriteAll_All_Click", ex.Message.ToString(), 100, 0); }
        }

        /// <summary>
        /// 설정 파라미터 리스트에서 확인 후 쓰기(1:N)버튼 클릭 시 실제 처리할 백그라운드 코드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateMonitorWriteOneAll(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. For each checked axis it sends the current axis's target
            // for each checked row where that axis's servo value differs, and on success records
            // the value on the target axis.
            try
            {
                // This flag is cleared in StateCompleteWriteOneAll.
                v.runningState |= d.RunningState.WRITEONEALL;
                slaveIndex = 0; // for EtherCAT only
                // Holds the value being sent; it is passed by reference to the EtherCAT and MLink2
                // calls.
                int sendValue = 0;

                // Position in the parameter lists, shared between the target axis and the current
                // axis.
                int countParam = 0; // 파라미터 카운트
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    countParam = -1; // 현재 축의 리스트로 그려지는 파라미터 정보이므로, 특정축의 특정인덱스를 할당시 0을 기준으로 하기 때문에 -1 을 초기값으로 처리해 모든 축에서 동일한 리스트의 값변경 / -1값 = currentView.Rows[] 줄인덱스

                    // Cancellation is checked once per axis, so an axis that has started is
                    // written to the end.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }// Cancel pending signaled

                    // Unchecked axes send nothing and report no progress.
                    if (!tvwAxisList.Nodes[0].Nodes[i].Checked) continue; // Tree 노드 체크됨을 인식

                    // The write call depends on the device type.
                    switch (Device.CurrentMotion.deviceType) // 처리 형식에 따른 분류
                    {
                        case d.DevType.EtherCAT:
                            // Each target axis gets its own slave index.
                            slaveIndex = TelmeTro.SafeNativeMethods.ecmGn_AxisToSlaveIndex(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, ref errorCode);
                            ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmGn_AxisToSlaveIndex", string.Format("slaveIndex = {0}", slaveIndex), errorCode, (int)ucLogView.nLogType.fac);

                            // Walks the target axis's own list for index, sub-index and size,
                            // while the value comes from the current axis at the same position.
                            foreach (var param in Device.CurrentMotion[i].paramList)
                            {
                                // Moves to the next position before anything is read, so the first
                                // parameter is position 0.
                                countParam++; // -1 에서 출발하여, paramList의 갯수만큼 더하게 됨.
                                // The current axis's parameter at the same position supplies the
                                // value.
                                var paramCurrentAxis = Axis.CurrentAxis.paramList[countParam];

                                // The current grid's row checkbox chooses which positions are
                                // sent.
                                if ((bool)((DataGridViewCheckBoxCell)currentView.Rows[countParam].Cells[0]).Value == false) continue;     // chkItem
                                // Nothing is sent when the target axis already holds the value.
                                if (param.value_Servo == paramCurrentAxis.value_Target) continue;     // 사전에 유효성 체크

                                // Param Write
                                sendValue = (int)paramCurrentAxis.value_Target;

                                // Up to three attempts, stopping at the first success.
                                for (int t = 0; t < 3; t++)
                                {
                                    // Sends the current axis's value with the target axis's index,
                                    // sub-index and size.
                                    TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(Device.CurrentMotion.ID, slaveIndex, param.mainIndex, param.subIndex, 0, param.dataSize, ref sendValue, ref errorCode);
                                    ucLogView.sLog.Add(slaveIndex.ToString(), "ecSlv_WriteCoeSdo_A", string.Format("index = {0}. subIndex = {1}. isAccessCompt = 0. dataSize = {2}. pBuf = {3}",
                                                                                                  param.mainIndex,
                                                                                                  param.subIndex,
                                                                                                  param.dataSize, sendValue), errorCode, (int)ucLogView.nLogType.fac);
                                    // On success both the servo value and the target of the
                                    // receiving axis take the sent value, so that axis no longer
                                    // shows a difference.
                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = paramCurrentAxis.value_Target;
                                        param.value_Target = paramCurrentAxis.value_Target;
                                        break;
                                    }
                                }
                            }
                            break;
                        // MLink2 path: the same two checks in the opposite order, which gives the
                        // same result.
                        case d.DevType.MLink2:

                            foreach (var param in Device.CurrentMotion[i].paramList)
                            {
                                countParam++; // -1 에서 출발하여, paramList의 갯수만큼 더하게 됨.
                                var paramCurrentAxis = Axis.CurrentAxis.paramList[countParam];

                                if (param.value_Servo == paramCurrentAxis.value_Target) continue;
                                if ((bool)((DataGridViewCheckBoxCell)currentView.Rows[countParam].Cells[0]).Value == false) continue;     // chkItem

                                // Param Write
                                sendValue = (int)paramCurrentAxis.value_Target;

                                for (int t = 0; t < 3; t++)
                                {
                                    // Sends through ServoParamSet to axis i.
                                    errorCode = WelredexMLink2.SafeNativeMethods.ServoParamSet(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, param.mainIndex, param.dataSize, ref sendValue);
                                    ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ServoParamSet", string.Format("paramNo = {0}. dataSize = {1}. pBuf = {2}", param.mainIndex, param.dataSize, sendValue), errorCode, (int)ucLogView.nLogType.fac);
                                    // Records the value on the receiving axis on success.
                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = paramCurrentAxis.value_Target;
                                        param.value_Target = paramCurrentAxis.value_Target;
                                        break;
                                    }
                                }
                            }

                            break;
                        // RTEX, MLink3 and SSCNET3 path through SetParam.
                        case d.DevType.RTEX: case d.DevType.MLink3: case d.DevType.SSCNET3:

                            foreach (var param in Device.CurrentMotion[i].paramList)
                            {
                                countParam++; // -1 에서 출발하여, paramList의 갯수만큼 더하게 됨.
                                var paramCurrentAxis = Axis.CurrentAxis.paramList[countParam];

                                if (param.value_Servo == paramCurrentAxis.value_Target) continue;
                                if ((bool)((DataGridViewCheckBoxCell)currentView.Rows[countParam].Cells[0]).Value == false) continue;     // chkItem

                                // Param Write
                                sendValue = (int)paramCurrentAxis.value_Target;

                                for (int t = 0; t < 3; t++)
                                {
                                    // SetParam for axis i, with the current axis's value.
                                    errorCode = Device.CurrentMotion.SetParam(Device.CurrentMotion[i].ID, param.mainIndex, sendValue);
                                    ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "GnSetParam", string.Format("paramNo = {0}. pBuf = {1}", param.mainIndex, sendValue), errorCode, (int)ucLogView.nLogType.fac);
                                    // Records the value on the receiving axis on success.
                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = paramCurrentAxis.value_Target;
                                        param.value_Target = paramCurrentAxis.value_Target;
                                        break;
                                    }
                                }
                            }

                            break;
                    }

                    // Reports after each checked axis. With 4 axes of which only 0 and 3 are
                    // checked, the reports are 1 and 4, followed by the final 4.
                    worker.ReportProgress(i + 1); // 주의: worker 이벤트 발생 시 UI로 출력되는 i을 보면, currentView의 기준이 아니라 이 이벤트의 인자 i 로 그려지기 때문에 여기서 i로 지정하면 FAE님 개인 계획대로는 처리가 안됨.. (항상 전체 축 개수로 나옴)
                }
                // A short wait before the last report.
                System.Threading.Thread.Sleep(100); // 이벤트가 100m/s정도 보내지므로 이를 기다림
                // The last report fills pgbWriteOneAll, whose maximum is the axis count.
                worker.ReportProgress(Device.CurrentMotion.AxisCount); // 주의: worker 이벤트 발생 시 UI로 출력되는 i을 보면, currentView의 기준이 아니라 이 이벤트의 인자 i 로 그려지기 때문에 여기서 i로 지정하면 FAE님 개인 계획대로는 처리가 안됨.. (항상 전체 축 개수로 나옴)
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "StateMonitorWriteOneAll", ex.Message.ToString(), 100, 0); e.Cancel = true; }
        }

        /// <summary>
        /// 설정 파라미터 리스트에서 확인 후 쓰기(N:N)버튼 클릭 시 실제 처리할 백그라운드 코드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateMonitorWriteAllAll(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. For each checked axis it sends every parameter whose
            // target differs from its servo value, and records the new servo value on success.
            try
            {
                // This flag is cleared in StateCompleteWriteAllAll.
                v.runningState |= d.RunningState.WRITEALLALL;
                slaveIndex = 0; // for EtherCAT only
                // Holds the value being sent; it is passed by reference to the EtherCAT and MLink2
                // calls.
                int sendValue = 0;

                // Axes are written one after another in index order.
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    // Checked once per axis, before the axis is started.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }// Cancel pending signaled

                    // Unchecked axes are skipped and report no progress.
                    if (!tvwAxisList.Nodes[0].Nodes[i].Checked) continue; // Tree 노드 체크됨을 인식

                    switch (Device.CurrentMotion.deviceType) // 처리 형식에 따른 분류
                    {
                        case d.DevType.EtherCAT:
                            // Each axis gets its own slave index.
                            slaveIndex = TelmeTro.SafeNativeMethods.ecmGn_AxisToSlaveIndex(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, ref errorCode);
                            ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmGn_AxisToSlaveIndex", string.Format("slaveIndex = {0}", slaveIndex), errorCode, (int)ucLogView.nLogType.fac);

                            // Every parameter of the axis is considered; the grid checkboxes play
                            // no part here.
                            foreach (var param in Device.CurrentMotion[i].paramList)
                            {
                                // Only differing parameters are sent.
                                if (param.value_Servo == param.value_Target) continue;

                                // Param Write
                                sendValue = (int)param.value_Target;

                                // Up to three attempts per parameter.
                                for (int t = 0; t < 3; t++)
                                {
                                    // Sends the axis's own target value.
                                    TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(Device.CurrentMotion.ID, slaveIndex, param.mainIndex, param.subIndex, 0, param.dataSize, ref sendValue, ref errorCode);
                                    ucLogView.sLog.Add(slaveIndex.ToString(), "ecSlv_WriteCoeSdo_A", string.Format("index = {0}. subIndex = {1}. isAccessCompt = 0. dataSize = {2}. pBuf = {3}",
                                                                                                  param.mainIndex,
                                                                                                  param.subIndex,
                                                                                                  param.dataSize, sendValue), errorCode, (int)ucLogView.nLogType.fac);
                                    // Only a successful write sets the servo value to the target.
                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = param.value_Target;
                                        break;
                                    }
                                }
                            }
                            break;
                        // MLink2 path through ServoParamSet.
                        case d.DevType.MLink2:

                            foreach (var param in Device.CurrentMotion[i].paramList)
                            {
                                if (param.value_Servo == param.value_Target) continue;

                                // Param Write
                                sendValue = (int)param.value_Target;

                                for (int t = 0; t < 3; t++)
                                {
                                    // Sends axis i's own target.
                                    errorCode = WelredexMLink2.SafeNativeMethods.ServoParamSet(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, param.mainIndex, param.dataSize, ref sendValue);
                                    ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ServoParamSet", string.Format("paramNo = {0}. dataSize = {1}. pBuf = {2}", param.mainIndex, param.dataSize, sendValue), errorCode, (int)ucLogView.nLogType.fac);
                                    // Records the written value on success.
                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = param.value_Target;
                                        break;
                                    }
                                }
                            }

                            break;
                        // RTEX, MLink3 and SSCNET3 path through SetParam.
                        case d.DevType.RTEX: case d.DevType.MLink3: case d.DevType.SSCNET3:

                            foreach (var param in Device.CurrentMotion[i].paramList)
                            {
                                if (param.value_Servo == param.value_Target) continue;

                                // Param Write
                                sendValue = (int)param.value_Target;

                                for (int t = 0; t < 3; t++)
                                {
                                    // Sends axis i's own target.
                                    errorCode = Device.CurrentMotion.SetParam(Device.CurrentMotion[i].ID, param.mainIndex, sendValue);
                                    ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "SetParam", string.Format("paramNo = {0}. pBuf = {1}", param.mainIndex, sendValue), errorCode, (int)ucLogView.nLogType.fac);
                                    // Records the written value on success.
                                    if (errorCode == 0)
                                    {
                                        param.value_Servo = param.value_Target;
                                        break;
                                    }
                                }
                            }

                            break;
                    }

                    // Reports after each checked axis; unchecked axes report nothing.
                    worker.ReportProgress(i + 1); // 주의: worker 이벤트 발생 시 UI로 출력되는 i을 보면, currentView의 기준이 아니라 이 이벤트의 인자 i 로 그려지기 때문에 여기서 i로 지정하면 FAE님 개인 계획대로는 처리가 안됨.. (항상 전체 축 개수로 나옴)
                }
                // A short wait before the last report.
                System.Threading.Thread.Sleep(10); // 이벤트를 기다림
                // The last report fills pgbWriteAllAll to its maximum, the axis count.
                worker.ReportProgress(Device.CurrentMotion.AxisCount); // 주의: worker 이벤트 발생 시 UI로 출력되는 i을 보면, currentView의 기준이 아니라 이 이벤트의 인자 i 로 그려지기 때문에 여기서 i로 지정하면 FAE님 개인 계획대로는 처리가 안됨.. (항상 전체 축 개수로 나옴)

            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "StateMonitorWriteAllAll", ex.Message.ToString(), 100, 0); e.Cancel = true; }
        }

        /// <summary>
        /// 1:N 쓰기 작업 중 변경 상황(진행률)을 나타낼 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateProgressWriteOneAll(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Runs on the UI thread and sets the bar to the number of axes done so far.
            pgbWriteOneAll.Value = e.ProgressPercentage; // 입력 인자가 할당되면서, 축의 갯수만큼 값이 할당됨.
        }

        /// <summary>
        /// N:N 쓰기 작업 중 변경 상황(진행률)을 나타낼 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateProgressWriteAllAll(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Runs on the UI thread and sets the bar to the number of axes done so far.
            pgbWriteAllAll.Value = e.ProgressPercentage; // 입력 인자가 할당되면서, 축의 갯수만큼 값이 할당됨.
        }


        /// <summary>
        /// 1:N 설정 파라미터 쓰기 이후 상태제어 코드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateCompleteWriteOneAll(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the 1:N write. On success it redraws the current grid
            // and closes the preview; in every case it restores the default layout, clears the bar
            // and drops the WRITEONEALL flag.
            try
            {
                // Cancellation is logged as an error and skips the grid update.
                if (e.Cancelled)
                {
                    ucLogView.sLog.Add("ServoTunes", "StateCompleteWriteOneAll", "Param-Writing(1:N) Cancelled", 100, (int)ucLogView.nLogType.error); // 입력 인자로 넘어온 e가 Cancelled에 반응했을 때
                }
                else if (e.Error != null) // 입력 인자로 넘어온 e가 Error가 있을 때
                {
                    // An error that escaped DoWork is logged.
                    ucLogView.sLog.Add("ServoTunes", "StateCompleteWriteOneAll", e.Error.Message.ToString(), 100, (int)ucLogView.nLogType.error);
                }
                else
                {
                    // Only the current axis's grid is redrawn, since the values copied out came
                    // from it.
                    foreach (DataGridViewRow rows in currentView.Rows)
                    {
                        // Rows with an empty Category cell are skipped.
                        if (rows.Cells[(int)rowItem.Category].Value == null) continue;

                        // Value_Servo shows the current axis's target as a number, in decimal even
                        // for hex parameters.
                        rows.Cells[(int)rowItem.Value_Servo].Value = Axis.CurrentAxis.paramList[rows.Index].value_Target;
                        // Every cell goes back to regular font.
                        foreach (DataGridViewCell cell in rows.Cells)
                        {
                            cell.Style.Font = new Font("굴림", 9f);
                        }
                    }
                    // PerformClick raises Click only when the button can be selected. That holds
                    // here because WRITE_ONE_ALL mode shows btnCancel, so the cancel handler
                    // collapses the preview and sets DEFAULT.
                    btnCancel.PerformClick();
                    ucLogView.sLog.Add("ServoTunes", "StateCompleteWriteOneAll", "Param-Writing(1:N) Complete", 100, 0); // 주의: silentMode가 True 일 경우 이 이벤트는 발생하지 않음.
                }
                // Also reached after cancel or error, so the buttons come back in every case.
                Mode = mode.DEFAULT;
                // The bar is reset for the next run.
                pgbWriteOneAll.Value = 0;
                // Clears only this operation's flag.
                v.runningState = v.runningState & (~d.RunningState.WRITEONEALL);
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "StateCompleteWriteOneAll", ex.Message.ToString(), 100, (int)ucLogView.nLogType.error); }
        }

        /// <summary>
        /// N:N 설정 파라미터 쓰기 이후 상태제어 코드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateCompleteWriteAllAll(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the N:N write and finishes the same way as the 1:N
            // handler.
            try
            {
                // Cancellation is logged as an error and skips the grid update.
                if (e.Cancelled)
                {
                    ucLogView.sLog.Add("ServoTunes", "StateCompleteWriteAllAll", "Param-Writing(N:N) Cancelled", 100, (int)ucLogView.nLogType.error); // 입력 인자로 넘어온 e가 Cancelled에 반응했을 때
                }
                else if (e.Error != null) // 입력 인자로 넘어온 e가 Error가 있을 때
                {
                    // An error that escaped DoWork is logged.
                    ucLogView.sLog.Add("ServoTunes", "StateCompleteWriteAllAll", e.Error.Message.ToString(), 100, (int)ucLogView.nLogType.error);
                }
                else
                {
                    // Only the current axis's grid is redrawn.
                    foreach (DataGridViewRow rows in currentView.Rows)
                    {
                        if (rows.Cells[(int)rowItem.Category].Value == null) continue;

                        // Value_Servo shows the current axis's target as a number.
                        rows.Cells[(int)rowItem.Value_Servo].Value = Axis.CurrentAxis.paramList[rows.Index].value_Target;
                        foreach (DataGridViewCell cell in rows.Cells)
                        {
                            cell.Style.Font = new Font("굴림", 9f);
                        }
                    }
                    // Uses btnCancel's handler to collapse the preview and restore the default
                    // layout.
                    btnCancel.PerformClick();
                    ucLogView.sLog.Add("ServoTunes", "StateCompleteWriteAllAll", "Param-Writing(N:N) Complete", 100, 0); // 주의: silentMode가 True 일 경우 이 이벤트는 발생하지 않음.
                }
                // Reached in every outcome.
                Mode = mode.DEFAULT;
                // The bar is reset for the next run.
                pgbWriteAllAll.Value = 0;
                // Clears only this operation's flag.
                v.runningState = v.runningState & (~d.RunningState.WRITEALLALL);
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "StateCompleteWriteAllAll", ex.Message.ToString(), 100, (int)ucLogView.nLogType.error); }
        }

        /// <summary>
        /// 취소 버튼 클릭 시 발생되는 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises a request, which the DoWork loops check at their next
            // CancellationPending test. The completion handler still runs afterwards and sets
            // DEFAULT again.
            if (worker != null) worker.CancelAsync(); // 취소하는 시점에 특정 객체, 컨트롤이 사용중일 경우의 상황은 StateComplete 에서 분기확인. (워치)
            // The default layout comes back at once, before the worker has stopped.
            Mode = mode.DEFAULT;
            // Closes the preview or compare list.
            scParam.Panel1Collapsed = true;
            btnCancel.Visible = false;
        }


        /// <summary>
        /// 현재 축의 파라미터를 EEPROM에 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEEPWriteOne_Click(object sender, EventArgs e)
        {
            // Sends an EEPROM store command for the current axis on the UI thread. Only EtherCAT
            // and MLink2 devices are handled; for other types the click does nothing.
            try
            {
                // The command depends on the device type.
                switch (Device.CurrentMotion.deviceType)
                {
                    case d.DevType.EtherCAT:
                        // A local slave index keeps this click from changing the shared slaveIndex
                        // field.
                        int eepSlaveIndex = TelmeTro.SafeNativeMethods.ecmGn_AxisToSlaveIndex(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, ref errorCode);
                        ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ecmGn_AxisToSlaveIndex", string.Format("slaveIndex = {0}", eepSlaveIndex), errorCode, (int)ucLogView.nLogType.fac);
                        int pVal = 0;
                        int mainInx = 0;
                        int subInx = 0;
                        // The object, sub-index and value written depend on the axis's vendor ID:
                        // vendor 702 gets one set, every other vendor the default set.
                        switch (Axis.CurrentAxis.vendorID)
                        {
                            // Settings used for vendor 702.
                            case 702:
                                pVal = 0x00000001;
                                mainInx = 0x40C9;         // 0x40C9 = 16585
                                subInx = 0x00;
                                break;
                            // Settings used for every other vendor.
                            default:
                                pVal = 0x65766173;
                                mainInx = 0x1010;           // 0x1010 = 4112
                                subInx = 0x01;
                                break;
                        }
                        // Writes the 4-byte value to the chosen object; the result is only logged.
                        TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(Device.CurrentMotion.ID, eepSlaveIndex, mainInx, subInx, 0, 4, ref pVal, ref errorCode);
                        ucLogView.sLog.Add(eepSlaveIndex.ToString(), "ecSlv_WriteCoeSdo_A", string.Format("index = {0}. subIndex = {1}. isAccessCompt = 0. dataSize = {2}. pBuf = {3}", mainInx, subInx, 4, pVal), errorCode, (int)ucLogView.nLogType.fac);
                        break;
                    case d.DevType.MLink2:
                        // MLink2 calls ServoParamValidate for the current axis with 1 as its last
                        // argument.
                        WelredexMLink2.SafeNativeMethods.ServoParamValidate(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, 1);
                        // Logs the call together with the errorCode field.
                        ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ServoParamValidate", "isWaitCompt = 1", errorCode, (int)ucLogView.nLogType.fac);
                        break;
                }
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnEEPWriteOne_Click", ex.Message.ToString(), 100, 0); }

        }

        /// <summary>
        /// 선택된 모든 축의 파라미터를 EEPROM에 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEEPWriteAll_Click(object sender, EventArgs e)
        {
            // Starts StateMonitor_EepAll on a new worker. The mode is not changed here, so every
            // menu button stays usable while the worker runs.
            try
            {
                // The bar counts axes; the worker reports i + 1 after each checked axis.
                pgbEEPAll.Maximum = Device.CurrentMotion.AxisCount;
                // Shown now; the DEFAULT mode set by StateCompleteEepAll hides it again.
                pgbEEPAll.Visible = true;

                worker = new System.ComponentModel.BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += new System.ComponentModel.DoWorkEventHandler(StateMonitor_EepAll);
                worker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(StateProgressEepAll);
                worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(StateCompleteEepAll);

                // The stores run off the UI thread and end in StateCompleteEepAll.
                worker.RunWorkerAsync();

            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnEEPWriteAll_Click", ex.Message.ToString(), 100, 0); }

        }



        /// <summary>
        /// 모든 축의 파라미터 EEP쓰기 진행률
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateProgressEepAll(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Runs on the UI thread and sets the bar to the number of axes done.
            pgbEEPAll.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// EEP Write 작업 종료 후 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateCompleteEepAll(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the EEPROM worker. It logs the outcome, restores the
            // default layout and clears the bar.
            try
            {
                // Cancellation is logged as an error.
                if (e.Cancelled)
                {
                    ucLogView.sLog.Add("ServoTunes", "StateCompleteEepWriteAll", "Write Cancelled", 100, (int)ucLogView.nLogType.error); // 입력 인자로 넘어온 e가 Cancelled에 반응했을 때
                }
                else if (e.Error != null) // 입력 인자로 넘어온 e가 Error가 있을 때
                {
                    // An error that escaped DoWork is logged.
                    ucLogView.sLog.Add("ServoTunes", "StateCompleteEepWriteAll", string.Format("Write Cancelled : {0}", e.Error.Message), 100, (int)ucLogView.nLogType.error);
                }
                else
                {
                    ucLogView.sLog.Add("ServoTunes", "StateCompleteEepWriteAll", "Write Complete", 100, 0); // 주의: silentMode가 True 일 경우 이 이벤트는 발생하지 않음.
                }
                // DEFAULT also hides pgbEEPAll, which the click handler had shown.
                Mode = mode.DEFAULT;
                // The bar is reset for the next run.
                pgbEEPAll.Value = 0;

            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "StateCompleteWriteOneAll", ex.Message.ToString(), 100, (int)ucLogView.nLogType.error); }
        }



        /// <summary>
        /// 모든 축의 파라미터 EEP쓰기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateMonitor_EepAll(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. For each checked axis it finds the slave index and writes
            // the vendor's store command through the ecSlv call; there is no switch on device type
            // here.
            try
            {
                // Shared with the other EtherCAT workers through the field.
                slaveIndex = 0;
                // This starting value is always replaced in the vendor switch below.
                Int32 pBufEEP = 0x65766173; //Write
                int mainInx;                // 0x1010 = 4112
                int subInx;                 // 0x01   = 1

                // Goes through every axis and acts only on the checked ones.
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    // Unchecked axes get no store command and report no progress.
                    if (!tvwAxisList.Nodes[0].Nodes[i].Checked) continue; // Tree 노드 체크됨을 인식
                    // Each axis gets its own slave index.
                    slaveIndex = TelmeTro.SafeNativeMethods.ecmGn_AxisToSlaveIndex(Device.CurrentMotion.ID, Device.CurrentMotion[i].ID, ref errorCode);
                    ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmGn_AxisToSlaveIndex", string.Format("slaveIndex = {0}", slaveIndex), errorCode, (int)ucLogView.nLogType.fac);

                    // The store command follows the vendor of axis i.
                    switch (Device.CurrentMotion[i].vendorID)
                    {
                        // Settings used for vendor 702.
                        case 702:
                            pBufEEP = 0x00000001;
                            mainInx = 0x40C9;         // 0x40C9 = 16585
                            subInx = 0x00;
                            break;
                        // Settings used for every other vendor.
                        default:
                            pBufEEP = 0x65766173;
                            mainInx = 0x1010;           // 0x1010 = 4112
                            subInx = 0x01;
                            break;
                    }
                    // Writes the 4-byte command; the result is only logged.
                    TelmeTro.SafeNativeMethods.ecSlv_WriteCoeSdo_A(Device.CurrentMotion.ID, slaveIndex, mainInx, subInx, 0, 4, ref pBufEEP, ref errorCode);
                    ucLogView.sLog.Add(slaveIndex.ToString(), "ecSlv_WriteCoeSdo_A", string.Format("index = {0}. subIndex = {1}. isAccessCompt = 0. dataSize = {2}. pBuf = {3}", mainInx, subInx, 4, pBufEEP), errorCode, (int)ucLogView.nLogType.fac);

                    // Reports the number of axes done, which matches pgbEEPAll's maximum of the
                    // axis count.
                    worker.ReportProgress(i + 1);
                }
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnEEPWriteAll_Click", ex.Message.ToString(), 100, 0); }

        }

        /// <summary>
        /// 현재 축의 파라미터 새로고침
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Marks the current axis unread and sets both values of each parameter to 0, so the
            // grid acts as if nothing was read or loaded.
            Axis.CurrentAxis.isParamRead = false;
            // Clears the values but keeps the ParamData entries, with their indexes and sizes.
            for (int i = 0; i < Axis.CurrentAxis.paramList.Count; i++)
            {
                Axis.CurrentAxis.paramList[i].value_Servo = 0;
                Axis.CurrentAxis.paramList[i].value_Target = 0;
            }
            // Setting 0 makes GetParamList take its vendor branch: it shows the grid again,
            // rebuilds the category list and resets the filter to "All".
            currentVendorID = 0;
            // Redraws the grid as an unread axis.
            GetParamList(Axis.CurrentAxis.axisNumber, true);
            GetParamInfo(currentView, Axis.CurrentAxis.axisNumber);

            // Then blanks both value columns, sets every cell to regular font and unchecks every
            // row, whatever GetParamList showed.
            foreach (DataGridViewRow row in currentView.Rows)
            {
                // Only cells that already hold a value are blanked.
                if (row.Cells[(int)rowItem.Value_Display].Value != null) row.Cells[(int)rowItem.Value_Display].Value = string.Empty;
                if (row.Cells[(int)rowItem.Value_Servo].Value != null) row.Cells[(int)rowItem.Value_Servo].Value = string.Empty;
                foreach (DataGridViewCell cell in row.Cells)
                    cell.Style.Font = new Font("굴림", 9f, FontStyle.Regular);
                // Unchecked rows are left out of the next write.
                row.Cells[(int)rowItem.CheckBox].Value = false;
            }
        }

        /// <summary>
        /// 현재 축의 파라미터 사용자 폴더에 저장 (파일명 자동생성 + 표준경로 지정)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves the current axis's targets to an XML file the user picks. Any failure,
            // including file errors, is logged as an error.
            try
            {
                SaveFileDialog svDlg = new SaveFileDialog();
                svDlg.Filter = "Parameter File|*.xml";
                // The suggested name includes the axis ID; axis 3 gives Parameter_Axis_3.xml.
                svDlg.FileName = string.Format("Parameter_Axis_{0}.xml", Axis.CurrentAxis.ID);
                // Starts in WorkData\Parameter under the startup folder.
                svDlg.InitialDirectory = string.Format("{0}\\WorkData\\Parameter", System.Windows.Forms.Application.StartupPath);
                svDlg.Title = "Save The parameter File to Xml file format";

                // Cancelling the dialog saves nothing.
                if (svDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                string fileName = svDlg.FileName.ToString();

                // This check comes after the dialog, so an unread axis produces a log entry only
                // once a file name has been chosen.
                if (!Axis.CurrentAxis.isParamRead) // 서보에서 읽어서 보여져야 한다.
                {
                    ucLogView.sLog.Add("ServoTunes", "btnSave_Click", "Read the parameter from Amp, first", 100, (int)ucLogView.nLogType.error);
                    return;
                }

                // Layout: a root Parameter element, then DeviceInfo with Vendor and AxisID, then
                // ParameterInfo with one Param per parameter. btnLoad_Click and
                // btnCompareToFile_Click depend on DeviceInfo being the first child and
                // ParameterInfo the second.
                XmlDocument doc = new XmlDocument();
                XmlNode parameterElement = doc.CreateElement("Parameter");
                doc.AppendChild(parameterElement);

                XmlNode deviceInfo = doc.CreateElement("DeviceInfo");
                XmlNode vendorElement = doc.CreateElement("Vendor");
                // The vendor is saved as its d.ServoType name; the loaders turn it back into an ID
                // with Enum.Parse.
                vendorElement.InnerText = ((d.ServoType)Axis.CurrentAxis.vendorID).ToString();
                deviceInfo.AppendChild(vendorElement);
                XmlNode axisIDElement = doc.CreateElement("AxisID");
                axisIDElement.InnerText = Axis.CurrentAxis.ID.ToString();
                deviceInfo.AppendChild(axisIDElement);
                parameterElement.AppendChild(deviceInfo);

                XmlNode paramInfo = doc.CreateElement("ParameterInfo");
                foreach (ParamData param in Axis.CurrentAxis.paramList)
                {
                    XmlNode paramElement = doc.CreateElement("Param");
                    XmlAttribute mainIndexAttr = doc.CreateAttribute("MainIndex");
                    // MainIndex is written in hex without a prefix (8192 becomes "2000") and
                    // SubIndex in decimal. The loaders look parameters up using the same forms.
                    mainIndexAttr.Value = param.mainIndex.ToString("X");
                    paramElement.Attributes.Append(mainIndexAttr);
                    XmlAttribute subIndexAttr = doc.CreateAttribute("SubIndex");
                    subIndexAttr.Value = param.subIndex.ToString();
                    paramElement.Attributes.Append(subIndexAttr);
                    // The target is saved, not the servo value. Right after a read the two are
                    // equal; after edits the file holds the pending values.
                    paramElement.InnerText = param.value_Target.ToString();
                    paramInfo.AppendChild(paramElement);
                }
                parameterElement.AppendChild(paramInfo);

                // Overwrites any existing file of that name.
                doc.Save(fileName);
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnSave_Click", ex.Message.ToString(), 100, (int)ucLogView.nLogType.error); }
        }

        /// <summary>
        /// 현재 축의 파라미터 사용자의 폴더에서 불러오기 (파일명 자동생성 + 표준경로 지정)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Loads targets for the current axis from a single-axis XML file and marks the rows
            // that then differ from the servo values.
            dlgOpenFile.Filter = "parameter File |*.xml";
            dlgOpenFile.Title = " Open The Parameter File";
            dlgOpenFile.InitialDirectory = string.Format("{0}\\WorkData\\Parameter", System.Windows.Forms.Application.StartupPath);
            // Everything below runs only when the user confirms a file.
            if (dlgOpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = dlgOpenFile.FileName.ToString();
                try
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities.
                    doc.XmlResolver = null;
                    doc.Load(fileName);

                    // Selects the root element only if it is named Parameter. For a project file
                    // the list is empty, viewNodes[0] is null, and the next line throws into the
                    // catch.
                    XmlNodeList viewNodes = doc.SelectNodes("Parameter");
                    // The vendor is read from the first child of the root, DeviceInfo.
                    string xmlValue = viewNodes[0].ChildNodes[0].SelectSingleNode("Vendor").InnerText;
                    // An unknown vendor name makes Enum.Parse throw, and the catch logs it.
                    uint vendorValue = Convert.ToUInt32(Enum.Parse(typeof(d.ServoType), xmlValue));
                    // A file from another vendor is refused before any value changes.
                    if (Axis.CurrentAxis.vendorID != vendorValue)
                    {
                        ucLogView.sLog.Add("ServoTunes", "Load One", "VendorID is not match", 100, (int)ucLogView.nLogType.error);
                        return;

                    }

                    if (!Axis.CurrentAxis.isParamRead)// 비교할 대상이 있는지 확인해서 강제 처리를 해주지 않으면 No Data가 나오니 파라미터 가져오기를 강제해서 진행해 준다.
                    {
                        GetParamList(Axis.CurrentAxis.axisNumber, true);
                    }

                    // The parameter list is the root's ParameterInfo child.
                    XmlNodeList viewNode = viewNodes[0].SelectNodes("ParameterInfo");

                    // Looks up each parameter by hex MainIndex and decimal SubIndex. A missing
                    // Param makes SelectSingleNode return null; InnerText then throws, the catch
                    // ends the load, earlier parameters keep their new targets, and isParamLoad
                    // stays unset.
                    for (int i = 0; i < Axis.CurrentAxis.paramList.Count; i++)
                    {
                        // The XPath text is built from the parameter's own indexes, in the same
                        // form btnSave_Click writes them.
                        xmlValue = viewNode[0].SelectSingleNode(string.Format("descendant::Param[@MainIndex = '{0}' and @SubIndex = '{1}']", Axis.CurrentAxis.paramList[i].mainIndex.ToString("X"), Axis.CurrentAxis.paramList[i].subIndex)).InnerText;
                        // TryParse writes straight into value_Target; on failure it sets the
                        // target to 0, and the failure is logged.
                        if (!Int64.TryParse(xmlValue, out Axis.CurrentAxis.paramList[i].value_Target))
                        {
                            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "Load parameter", string.Format("MainIndex = {0} SubIndex = {1}. Load Failed, can not change the value to Int32",
                                                                                                                    Axis.CurrentAxis.paramList[i].mainIndex,
                                                                                                                    Axis.CurrentAxis.paramList[i].subIndex), 100, (int)ucLogView.nLogType.error);
                        }
                        else
                        {
                            // The display shows the loaded value in decimal, even for hex
                            // parameters.
                            currentView.Rows[i].Cells[(int)rowItem.Value_Display].Value = Axis.CurrentAxis.paramList[i].value_Target;  // From File Load First
                            // An empty servo cell means the axis has not been read, so there is
                            // nothing to compare with.
                            if (currentView.Rows[i].Cells[(int)rowItem.Value_Servo].Value.Equals(string.Empty)) continue;
                            
                            // A row whose loaded target differs from the servo value is checked
                            // and shown in bold, ready for Write One.
                            if (Axis.CurrentAxis.paramList[i].value_Servo != Axis.CurrentAxis.paramList[i].value_Target)
                            {
                                currentView.Rows[i].Cells[0].Value = true;
                                foreach (DataGridViewCell cell in currentView.Rows[i].Cells)
                                {
                                    cell.Style.Font = new Font("굴림", 9f, FontStyle.Bold);
                                }
                            }
                        }
                    }
                    // Marks the axis as loaded. Later reads of this axis then keep the loaded
                    // target instead of replacing it.
                    Axis.CurrentAxis.isParamLoad = true;
                }
                catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnLoad_Click", ex.Message.ToString(), 100, (int)ucLogView.nLogType.error); }
            }

        }


        /// <summary>
        /// '전체보기' 클릭시 실행되는 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkViewAll_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides every column from MainIndex onward, the same range LoadCSV hides.
            for (int i = 10; i < currentView.ColumnCount; i++) currentView.Columns[i].Visible = chkViewAll.Checked;
        }


        /// <summary>
        /// '프로젝트 전체파라미터 저장' 버튼 클릭시 XML화일로 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveP_Click(object sender, EventArgs e)
        {
            // Saves the targets of every axis of the device to one project XML file.
            try
            {
                SaveFileDialog svDlg = new SaveFileDialog();
                svDlg.Filter = "Parameters File|*.xml";
                // The suggested name is fixed; the user can change it in the dialog.
                svDlg.FileName = "Parameters1_Project.xml";
                svDlg.InitialDirectory = string.Format("{0}\\WorkData\\Parameter", System.Windows.Forms.Application.StartupPath);
                svDlg.Title = "Save The parameters File to Xml file format";

                // Cancelling the dialog saves nothing.
                if (svDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                string fileName = svDlg.FileName.ToString();

                // Every axis must have been read, whatever the tree checkboxes say; the first
                // unread axis stops the save.
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    if (!Device.CurrentMotion[i].isParamRead) // 서보에서 읽어서 보여져야 한다.
                    {
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "btnSaveP_Click", "Read the parameter from Amp, first", 100, (int)ucLogView.nLogType.error);
                        return;
                    }
                }


                // Layout: a root Parameters element holding one Axis element per axis with an ID
                // attribute, each with DeviceInfo (Vendor, AxisName) and ParameterInfo (Param
                // elements as in the single-axis file).
                XmlDocument doc = new XmlDocument();
                XmlNode parameterElements = doc.CreateElement("Parameters");
                doc.AppendChild(parameterElements);

                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    XmlNode parameterElement = doc.CreateElement("Axis");
                    XmlAttribute IDAttr = doc.CreateAttribute("ID");
                    // btnLoadP_Click matches axes to file entries by this ID.
                    IDAttr.Value = Device.CurrentMotion[i].ID.ToString();
                    parameterElement.Attributes.Append(IDAttr);

                    XmlNode deviceInfo = doc.CreateElement("DeviceInfo");

                    XmlNode vendorElement = doc.CreateElement("Vendor");
                    vendorElement.InnerText = ((d.ServoType)Device.CurrentMotion[i].vendorID).ToString();
                    deviceInfo.AppendChild(vendorElement);

                    XmlNode axisNameElement = doc.CreateElement("AxisName");
                    axisNameElement.InnerText = Device.CurrentMotion[i].AxisName;
                    deviceInfo.AppendChild(axisNameElement);

                    parameterElement.AppendChild(deviceInfo);

                    XmlNode paramInfo = doc.CreateElement("ParameterInfo");
                    foreach (ParamData param in Device.CurrentMotion[i].paramList)
                    {
                        XmlNode paramElement = doc.CreateElement("Param");
                        XmlAttribute mainIndexAttr = doc.CreateAttribute("MainIndex");
                        mainIndexAttr.Value = param.mainIndex.ToString("X");
                        paramElement.Attributes.Append(mainIndexAttr);
                        XmlAttribute subIndexAttr = doc.CreateAttribute("SubIndex");
                        subIndexAttr.Value = param.subIndex.ToString();
                        paramElement.Attributes.Append(subIndexAttr);
                        // Each Param holds the axis's target value.
                        paramElement.InnerText = param.value_Target.ToString();
                        paramInfo.AppendChild(paramElement);
                    }
                    parameterElement.AppendChild(paramInfo);
                    parameterElements.AppendChild(parameterElement);
                }
                // Overwrites any existing file of that name.
                doc.Save(fileName);

                // Logged only after the file was written without an exception.
                ucLogView.sLog.Add("ALL", "Save to Project", "Completed", 100, 0);
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnSaveP_Click", ex.Message.ToString(), 100, (int)ucLogView.nLogType.error); }

        }

        /// <summary>
        /// '프로젝트 전체파라미터 불러오기' 버튼 클릭시 프로젝트 폴더에서 파라미터 XML화일을 불러오기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLoadP_Click(object sender, EventArgs e)
        {
            // Loads targets for every checked axis from a project XML file, then marks differing
            // rows in the current axis's grid.
            dlgOpenFile.Filter = "parameters File |*.xml";
            dlgOpenFile.Title = " Open The Parameters File (Project)";
            dlgOpenFile.InitialDirectory = string.Format("{0}\\WorkData\\Parameter", System.Windows.Forms.Application.StartupPath);
            // Cancelling the dialog loads nothing.
            if (dlgOpenFile.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            string fileName = dlgOpenFile.FileName.ToString();
            // Reused for the vendor name and for each parameter value.
            string xmlValue = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Resolver null as in btnLoad_Click.
                doc.Load(fileName);
                // Goes through the device's axes and looks each one up in the file.
                for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                {
                    // Finds the Axis element whose ID attribute equals this axis's ID. Axes that
                    // are not in the file are skipped.
                    XmlNode viewNode = doc.SelectSingleNode(string.Format("descendant::Parameters/Axis[@ID='{0}']", Device.CurrentMotion[i].ID));
                    if (viewNode == null) continue;
                    // Unchecked axes keep their targets.
                    if (!tvwAxisList.Nodes[0].Nodes[i].Checked) continue;

                    // The vendor comes from the Axis element's first child, DeviceInfo.
                    xmlValue = viewNode.ChildNodes[0].SelectSingleNode("Vendor").InnerText;
                    uint vendorValue = Convert.ToUInt32(Enum.Parse(typeof(d.ServoType), xmlValue));
                    // Axes of another vendor are skipped and logged, and the remaining axes are
                    // still loaded.
                    if (Device.CurrentMotion[i].vendorID != vendorValue)
                    {
                        ucLogView.sLog.Add(Device.CurrentMotion[i].ID.ToString(), "Load All", "VendorID is not match", 100, (int)ucLogView.nLogType.error);
                        continue;
                    }


                    if (!Device.CurrentMotion[i].isParamRead)// 비교할 대상이 있는지 확인해서 강제 처리를 해주지 않으면 No Data가 나오니 파라미터 가져오기를 강제해서 진행해 준다.
                    {
                        // Prepares the grid and parameter list of an unread axis before its values
                        // are loaded.
                        GetParamList(Device.CurrentMotion[i].axisNumber, true);
                    }

                    // The Axis element's ParameterInfo child.
                    XmlNodeList nodes = viewNode.SelectNodes("ParameterInfo");

                    // Same lookup as the single-axis load. A missing Param throws; the catch then
                    // ends the whole load, so later axes keep their old targets.
                    for (int k = 0; k < Device.CurrentMotion[i].paramList.Count; k++)
                    {
                        xmlValue = nodes[0].SelectSingleNode(string.Format("descendant::Param[@MainIndex = '{0}' and @SubIndex = '{1}']", Device.CurrentMotion[i].paramList[k].mainIndex.ToString("X"), Device.CurrentMotion[i].paramList[k].subIndex)).InnerText;

                        // TryParse writes straight into value_Target, setting it to 0 on failure.
                        if (!Int64.TryParse(xmlValue, out Device.CurrentMotion[i].paramList[k].value_Target))
                        {
                            ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "Load parameter", string.Format("MainIndex = {0} SubIndex = {1}. Load Failed, can not change the value to Int32",
                                                                                                                                  Device.CurrentMotion[i].paramList[k].mainIndex,
                                                                                                                                  Device.CurrentMotion[i].paramList[k].subIndex), 100, (int)ucLogView.nLogType.error);
                        }
                    }

                    // Marks this axis as loaded, so later reads of it keep the loaded targets.
                    Device.CurrentMotion[i].isParamLoad = true;
                }

                // Looks up the current axis's grid again before marking its rows.
                currentView = dgvList.Find(x => x.Name.Contains(Axis.CurrentAxis.vendorID.ToString()));
                // Only the current axis's rows are marked here; other axes are compared when
                // GetParamList shows them.
                for (int index = 0; index < Axis.CurrentAxis.paramList.Count; index++)
                {
                    // Column 7 is Value_Servo. An empty or null cell means the axis was not read,
                    // so the row is skipped.
                    if (currentView.Rows[index].Cells[7].Value == null) continue;
                    if (currentView.Rows[index].Cells[7].Value.Equals(string.Empty)) continue;
                    // A row whose loaded target differs from the servo value is checked and shown
                    // in bold.
                    if (Axis.CurrentAxis.paramList[index].value_Servo != Axis.CurrentAxis.paramList[index].value_Target)
                    {
                        currentView.Rows[index].Cells[0].Value = true;
                        foreach (DataGridViewCell cell in currentView.Rows[index].Cells)
                        {
                            cell.Style.Font = new Font("굴림", 9f, FontStyle.Bold);
                        }
                    }
                }

                // Logged only when every axis was processed without an exception.
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "btnLoadP_Click", "Param load complete", 100, 0);
            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnLoadP_Click", ex.Message.ToString(), 100, (int)ucLogView.nLogType.error); }
        }

        /// <summary>
        /// Lists in lvwParam each parameter whose Value_Display text differs from the value stored
        /// in a single-axis XML file, and checks those rows.
        /// </summary>
        private void btnCompareToFile_Click(object sender, EventArgs e)
        {
            // Comparing needs values read from the servo.
            if (!Axis.CurrentAxis.isParamRead) // 서보에서 읽어서 보여져야 한다.
            {
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "CompareToFile", "Read the param, first", 100, (int)ucLogView.nLogType.error);
                return;
            }

            dlgOpenFile.Filter = "parameter File |*.xml";
            dlgOpenFile.Title = " Open The Parameter File";
            dlgOpenFile.InitialDirectory = string.Format("{0}\\WorkData\\Parameter", System.Windows.Forms.Application.StartupPath);
            if (dlgOpenFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Opens the list panel and clears earlier results before the file is read.
                scParam.Panel1Collapsed = false;
                lvwParam.Items.Clear();
                int lvwCount = 0;

                string fileName = dlgOpenFile.FileName.ToString();
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(fileName);

                // The root must be a Parameter element, as btnSave_Click writes it.
                XmlNodeList viewNodes = doc.SelectNodes("Parameter");
                try
                {
                    // Vendor from the first child, DeviceInfo.
                    string xmlValue = viewNodes[0].ChildNodes[0].SelectSingleNode("Vendor").InnerText;
                    uint vendorValue = Convert.ToUInt32(Enum.Parse(typeof(d.ServoType), xmlValue));
                    // A file from another vendor is refused before anything is listed.
                    if (Axis.CurrentAxis.vendorID != vendorValue)
                    {
                        ucLogView.sLog.Add("ServoTunes", "btnLoad_Click", "VendorID is not match", 100, (int)ucLogView.nLogType.error);
                        return;

                    }

                    #region 대상 (파일의 데이터) 비교 

                    // Goes through the current axis's parameters in row order.
                    for (int i = 0; i < Axis.CurrentAxis.paramList.Count; i++)
                    {
                        // ChildNodes[1] must be ParameterInfo. The lookup uses the same hex
                        // MainIndex and decimal SubIndex form as the saved file.
                        xmlValue = viewNodes[0].ChildNodes[1].SelectSingleNode(string.Format("descendant::Param[@MainIndex = '{0}' and @SubIndex = '{1}']", Axis.CurrentAxis.paramList[i].mainIndex.ToString("X"), Axis.CurrentAxis.paramList[i].subIndex)).InnerText;
                        
                        // The comparison is on text, so "26" and "026" count as different.
                        if (currentView.Rows[i].Cells[8].Value.ToString().Equals(xmlValue)) continue;
                        

                        lvwCount = lvwParam.Items.Count;
                        // In this list the first column is the axis name, not the ID.
                        lvwParam.Items.Add(Axis.CurrentAxis.AxisName.ToString());
                        // Category, Item and Name come from grid columns 1, 2 and 3.
                        lvwParam.Items[lvwCount].SubItems.Add(currentView.Rows[i].Cells[1].Value.ToString());
                        lvwParam.Items[lvwCount].SubItems.Add(currentView.Rows[i].Cells[2].Value.ToString());
                        lvwParam.Items[lvwCount].SubItems.Add(currentView.Rows[i].Cells[3].Value.ToString());
                        // The value from the file.
                        lvwParam.Items[lvwCount].SubItems.Add(xmlValue);     // {*FromFile}
                        // The grid's display value.
                        lvwParam.Items[lvwCount].SubItems.Add(currentView.Rows[i].Cells[8].Value.ToString());     // {변경할값}

                        // Differing rows are checked but their font is left as it is.
                        currentView.Rows[i].Cells[0].Value = true;
                    }

                    #endregion

                    // Compare mode hides the other buttons and renames the value column "File
                    // Value".
                    Mode = mode.COMPARE_FILE;

                    ucLogView.sLog.Add("ServoTunes", "btnCompareToFile_Click", "Compare complete", 100, 0);
                }
                catch (Exception ex)
                {
                    // A malformed file or a missing parameter is logged, and the list panel is
                    // closed.
                    ucLogView.sLog.Add("ServoTunes", "btnCompareToFile_Click", ex.Message.ToString(), 100, (int)ucLogView.nLogType.error);
                    scParam.Panel1Collapsed = true;
                }

            }

        }

        /// <summary>
        /// Opens the axis menu at the mouse pointer. Choosing an item runs CompareToAxis with that
        /// axis's index in the item's Tag.
        /// </summary>
        private void btnCompareToAxis_Click(object sender, EventArgs e)
        {
            cmsAxis.Show(Control.MousePosition.X, Control.MousePosition.Y);
        }
        /// <summary>
        /// Lists the parameters whose target differs between the current axis and the axis chosen
        /// in the menu, and checks those rows in the current grid.
        /// </summary>
        private void CompareToAxis(object sender, EventArgs e)
        {
            int axisNumber = 0;
            // The Tag holds the axis index set in formInit; if parsing fails, axisNumber stays 0.
            int.TryParse(((ToolStripMenuItem)sender).Tag.ToString(), out axisNumber);
            // The chosen axis must have been read.
            if (!Device.CurrentMotion[axisNumber].isParamRead)
            {
                ucLogView.sLog.Add(Device.CurrentMotion[axisNumber].AxisName, "CompareToAxis", "Read the param of target axis, first", 100, (int)ucLogView.nLogType.error);
                return;
            }
            // The current axis must have been read as well.
            if (!Axis.CurrentAxis.isParamRead) // 서보에서 읽어서 보여져야 한다.
            {
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "CompareToAxis", "Read the param of current axis, first", 100, (int)ucLogView.nLogType.error);
                return;
            }
            // Comparing an axis with itself does nothing.
            if (Axis.CurrentAxis.axisNumber == axisNumber) return;
            // Different vendors have different parameter layouts, so their positions cannot be
            // compared.
            if (Device.CurrentMotion[axisNumber].vendorID != Axis.CurrentAxis.vendorID)
            {
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "CompareToAxis", "VendorID is not match", 100, (int)ucLogView.nLogType.error);
                return;
            }

            // Opens the list panel and clears earlier results.
            scParam.Panel1Collapsed = false;
            lvwParam.Items.Clear();
            int lvwCount = 0;

            #region 대상 (축의 데이터) 비교

            try
            {
                // Compares targets position by position; the same vendor means both lists follow
                // the same grid order.
                for (int index = 0; index < Axis.CurrentAxis.paramList.Count; index++)
                {
                    if (Axis.CurrentAxis.paramList[index].value_Target != Device.CurrentMotion[axisNumber].paramList[index].value_Target)
                    {
                        lvwCount = lvwParam.Items.Count;
                        lvwParam.Items.Add(Axis.CurrentAxis.AxisName.ToString());
                        lvwParam.Items[lvwCount].SubItems.Add(currentView.Rows[index].Cells[1].Value.ToString());
                        lvwParam.Items[lvwCount].SubItems.Add(currentView.Rows[index].Cells[2].Value.ToString());
                        lvwParam.Items[lvwCount].SubItems.Add(currentView.Rows[index].Cells[3].Value.ToString());
                        // The other axis's target is always shown in hex form; 26 becomes "001AH".
                        lvwParam.Items[lvwCount].SubItems.Add(string.Format("{0:0000}H", Device.CurrentMotion[axisNumber].paramList[index].value_Target.ToString("X")).PadLeft(5, '0'));     // {대상 축의 값}
                        lvwParam.Items[lvwCount].SubItems.Add(string.Format("{0:0000}H", Convert.ToInt32(currentView.Rows[index].Cells[8].Value).ToString("X")).PadLeft(5, '0'));     // {변경할값}
                        // The Tag keeps the row index, which lvwParam_Click uses to select the
                        // row.
                        lvwParam.Items[lvwCount].Tag = index;     // 리스트 선택 시 포커스할 행

                        // Checks the differing row in the current grid, so the next write includes
                        // it.
                        currentView.Rows[index].Cells[(int)rowItem.CheckBox].Value = true;
                    }
                }

                // Compare mode hides the other buttons and renames the value column "Target
                // Value".
                Mode = mode.COMPARE_AXIS;
                ucLogView.sLog.Add("ServoTunes", "btnCompareToAxis_Click", "Compare complete", 100, 0);

            }
            catch (Exception ex) { ucLogView.sLog.Add("ServoTunes", "btnCompareToAxis_Click", ex.Message.ToString(), 100, (int)ucLogView.nLogType.error); }

            #endregion
        }



        /// <summary>
        /// ListView 항목 포커스 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwParam_Click(object sender, EventArgs e)
        {
            // Selects in the grid the row that the clicked list item refers to.
            currentView.ClearSelection();

            // Only CompareToAxis puts a row index in Tag. For other items Tag is null, and
            // Convert.ToInt32(null) gives 0, so row 0 is selected.
            int rowIndex = Convert.ToInt32(lvwParam.FocusedItem.Tag);
            currentView.Rows[rowIndex].Selected = true;
            // Selecting cell 0 as well makes the row stand out.
            currentView.Rows[rowIndex].Cells[0].Selected = true;
        }

        /// <summary>
        /// 검색 상향 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // With no earlier hit, the upward search starts just below the last row.
            if (findRowIndex == -1) findRowIndex = currentView.Rows.Count;
            // The search text is matched as typed.
            string param = tbxSearch.Text;

            // Searches upward from the row above the last hit.
            for (int i = (findRowIndex - 1); i > 0; i--)
            {
                // Case-sensitive substring match on the Name column (index 3). Empty search text
                // matches every row.
                if (currentView.Rows[i].Cells[3].Value.ToString().Contains(param))
                {
                    currentView.ClearSelection();
                    currentView.Rows[i].Selected = true;

                    // Setting CurrentCell scrolls the found row into view.
                    currentView.CurrentCell = currentView.Rows[i].Cells[0]; // 최상단행에 위치
                    // The next search continues from this row.
                    findRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// 검색 하향 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Searches downward from the row after the last hit; with findRowIndex at -1 it starts
            // at row 0.
            int maxRowCount = currentView.Rows.Count;
            string param = tbxSearch.Text;

            // Stops at the last row without wrapping around.
            for (int i = (findRowIndex + 1); i < maxRowCount; i++)
            {
                // Same Name-column substring match as the upward search.
                if (currentView.Rows[i].Cells[3].Value.ToString().Contains(param))
                {
                    currentView.ClearSelection();
                    currentView.Rows[i].Selected = true;

                    currentView.CurrentCell = currentView.Rows[i].Cells[0]; // 최상단행에 위치
                    // The next search continues from this row.
                    findRowIndex = i;
                    break;
                }
            }

        }
        /// <summary>
        /// 검색 리셋
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxSearch_TextChanged(object sender, EventArgs e)
        {
            // A change of search text restarts the search, so the next Up starts from the bottom
            // and the next Down from the top.
            findRowIndex = -1;
        }

        /// <summary>
        /// 폼로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formServoTune_Load(object sender, EventArgs e)
        {

        }
    }
}

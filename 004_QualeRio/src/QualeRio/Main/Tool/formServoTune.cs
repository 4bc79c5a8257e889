/*
 * Docked tool window for reading, editing, comparing, saving, loading and writing servo drive
 * parameters for the axes of the current motion device. formInit builds one hidden DataGridView
 * per distinct servo type from a CSV table. GetParamList shows the grid for the selected axis and
 * pairs each grid row with the entry of the same index in that axis's paramList. In that list,
 * value_Servo holds the value last read from or written to the drive and value_Target holds the
 * value to be written. The check box column and bold font mark rows whose two values differ, and
 * the write, compare and file actions work from those marks and from the check state of the axis
 * tree nodes, which cover only non-slave axes. Reads, multi-axis writes and the all-axis EEP
 * command run on a BackgroundWorker whose completion handler restores the Mode property's default
 * button layout, and most actions first require the axis to have been read (isParamRead).
 */
using QualeRio.Main;
using ElvaVia;
using ElvaVia.EtherCAT;
using static ElvaVia.Item;
using WelredexControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using WeifenLuo.WinFormsUI.Docking;
using EcatNative = ElvaVia.EtherCAT.SafeNativeMethods;
using MLink2Native = WelredexMLink2.SafeNativeMethods;
using Sscnet3Native = WelredexSSCNET3.SafeNativeMethods;

namespace QualeRio.Main.Tool
{
	/// <summary>
	/// Window class hosted by the docking library as a DockContent, with COM visibility turned off.
	/// All state lives in the instance fields below, and the background readers and writers use the
	/// same fields, the tree view and currentView as the UI handlers do.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class formServoTune : DockContent
	{
		/// <summary>
		/// Signature of UpdateProgressBar; StateMonitorReadAll wraps that method in this delegate
		/// to resize pgbOne for each axis from the worker thread.
		/// </summary>
		delegate void UpdatePgBar(int maxValue);

		#region enum
		// Main Parameter mode
		private enum mode
		{
			/// <summary>
			/// Set only through the Mode property, whose setter chooses which tlpMenu buttons and
			/// progress bars stay visible; DEFAULT is the idle layout that Cancel and the
			/// completion handlers return to.
			/// </summary>
			DEFAULT,
			COMPARE_FILE,
			COMPARE_AXIS,

			WRITE,
			WRITE_ONE_ALL,
			WRITE_ALL_ALL,

			READ,
			READ_ALL,

			EEP_WRITE_ALL
		}

		private enum ViewMode
		{
			/// <summary>
			/// rdoDecOrHexa_CheckedChanged casts a radio button's TabIndex to this enum, so the
			/// designer TabIndex values 1, 2 and 3 of rdoDecHex, rdoDec and rdoHex select Both, Dec
			/// and Hexa; None (0) is not matched by any button. Both shows hexadecimal only for
			/// parameters flagged isHexForNEMO.
			/// </summary>
			None,
			Both,
			Dec,
			Hexa
		}

		private enum rowItem
		{
			/// <summary>
			/// Column positions in every parameter grid. LoadCSV inserts the check box column at
			/// position 0 after reading the file, so CSV field k ends up in column k + 1: the first
			/// CSV field is Category (1) and the fifteenth is Attribute (15). Cells are addressed
			/// by these values with an int cast throughout the form.
			/// </summary>
			CheckBox,

			Category,
			Item,
			Name,
			Minimum,
			Maximum,
			Default,
			Value_Servo,
			Value_Display,
			Unit,

			MainIndex,
			SubIndex,
			DataType,
			DataSize,
			Access,
			Attribute,
			isHex
		}
		#endregion

		#region Private Field
		private System.ComponentModel.BackgroundWorker worker;
		private DataGridViewCheckBoxColumn chkSelect;
		private DataGridView dgvParam;
		private DataGridView currentView;
		private Button btnReadOne;
		private OpenFileDialog dlgOpenFile;
		public System.Windows.Forms.SplitContainer scMain;
		private SplitContainer scMenu;
		private TableLayoutPanel tlpMenu;
		private Label lblCategory;
		private ComboBox cbxCategory;
		private ProgressBar pgbOne;
		private ProgressBar pgbAll;
		private Button btnReadAll;
		private SplitContainer scParam;
		private RibbonTab rbTabParam;
		private RibbonPanel ribbonPanel1;
		private Button btnWriteOne;
		private ProgressBar pgbWriteOneAll;
		private Button btnWriteOne_All;
		private Button btnWriteAll_All;
		private ProgressBar pgbWriteAllAll;
		private Button btnEEPWriteAll;
		private ProgressBar pgbEEPAll;
		private Button btnEEPWriteOne;
		private ProgressBar pgbEEPOne;
		public MyListView lvwParam;
		private ColumnHeader chAxis;
		private ColumnHeader chCategory;
		private ColumnHeader chItem;
		private ColumnHeader chName;
		private ColumnHeader chPrvValue;
		private ColumnHeader chSetupValue;
		private Button btnCancel;
		private Button btnLoad;
		private Button btnSave;
		private Button btnRefresh;
		private CheckBox chkViewAll;
		private Button btnSaveP;
		private Button btnLoadP;
		private Button btnCompareToFile;
		private Button btnCompareToAxis;
		private ContextMenuStrip cmsAxis;
		private ToolTip ttInfo;
		private TableLayoutPanel tlpAxis;
		private TextBox tbxSearch;
		private Button btnUp;
		private Button btnDown;
		private Label lblAxis;
		/// <summary>
		/// Number of checked axes StateMonitorReadAll has finished before the axis it is reading;
		/// the worker writes it and StateProgressUpdateAll copies it into pgbAll.
		/// </summary>
		private int pgbAllIndex = 0;
		/// <summary>
		/// Last value copied to pgbAll; -1 guarantees that the first progress report of a run
		/// updates the bar. StateComplete resets both fields in its finally block.
		/// </summary>
		private int pgbAllIndex_prv = -1;
		/// <summary>
		/// Set by the read workers; StateComplete refreshes the visible grid from paramList only
		/// when it is true. Read One sets it after its loop over the current axis finishes, Read
		/// All as soon as the current axis is among the checked axes.
		/// </summary>
		private bool isRead = false;
		/// <summary>
		/// Public flag set at the end of the constructor; while false, the constructor's finally
		/// block disables every control except lblAxis.
		/// </summary>
		public bool isLoadSuccess = false;
		/// <summary>
		/// Shared result slot: the EtherCAT calls write it by ref and the other device calls assign
		/// it, and each log entry or success check reads whatever the last such call left here.
		/// </summary>
		private int errorCode = 0;
		private MyRadioButton rdoDec;
		private MyRadioButton rdoHex;
		private MyRadioButton rdoDecHex;
		/// <summary>
		/// Check state the selected axis node had before GetParamList or AfterSelect forced it on;
		/// axisIndexChangeEvent writes it back to the previous axis node.
		/// </summary>
		private bool selecteedNodeprvState = false;
		/// <summary>
		/// Servo type whose grid is currently shown. GetParamList switches grids and rebuilds the
		/// category list only when the axis type differs from this value, so setting it to NONE, as
		/// btnRefresh does, forces a rebuild.
		/// </summary>
		private ServoType currentServoType = ServoType.NONE; 
		/// <summary>
		/// One grid per distinct servo type, each named after its type; lookups use Name.Contains
		/// with the type name. A grid is shared by every axis of that type, so only the values held
		/// in each axis's paramList tell them apart.
		/// </summary>
		private List<DataGridView> dgvList = new List<DataGridView>();
		/// <summary>
		/// Slave index looked up for the axis being handled; the worker methods overwrite it for
		/// each axis.
		/// </summary>
		private int slaveIndex = 0;
		/// <summary>
		/// Receives each parameter value read by reference in the read workers before it is
		/// converted into value_Servo.
		/// </summary>
		private int pData = 0;
		private nint pBuf = IntPtr.Zero;
		private mode currentMode = mode.DEFAULT;
		private ViewMode viewMode = ViewMode.Both;
		private ViewMode viewMode_prv = ViewMode.Both;
		/// <summary>
		/// Index of the selected tree node just before a selection change, recorded in
		/// tvwAxisList_BeforeSelect.
		/// </summary>
		private int prvNodeIndex = 0;
		private Func<string, bool> funcIsSigned = (strVal) => strVal.Contains("I");
		public MyTreeView tvwAxisList;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region circum
		/// <summary>
		/// Builds the designer controls, then checks for a device and at least one axis. Both early
		/// returns still pass through finally, leaving isLoadSuccess false so the whole window is
		/// disabled apart from lblAxis, which shows the reason. With an axis present, the tree is
		/// filled before formInit runs because GetParamList reads the check state of the tree
		/// nodes.
		/// </summary>
		public formServoTune()
		{
			try
			{
				InitializeComponent();

				#region Có device hay không
				// With no device, formInit and the event subscriptions below are skipped.
				if (WelredexSys.Devices.Count == 0)
				{
					lblAxis.Text = "Device is Nothing";
					return;
				}
				else
				{
					if(WelredexSys.Device.HasMotion == false || WelredexSys.Motion.AxisCount == 0)
					{
						lblAxis.Text = "Axis is Nothing";
						return;
					}

					// Called directly with null arguments to fill the axis tree; the handler does
					// not use its arguments.
					DeviceIndexChangeEvent(null, null);
					// The node of the current axis is selected and checked, so the multi-axis
					// loops that filter on check state include it.
					tvwAxisList.SelectedNode = tvwAxisList.Nodes[0].Nodes[Axes.Axis.info.axisIndex];
					tvwAxisList.Nodes[0].Nodes[Axes.Axis.info.axisIndex].Checked = true;
				}
				#endregion

				// ==========================================
				lblAxis.Text = Axes.Axis.ToString();
				formInit();

				f.SetMouseHoverEvent(this, this.Name);

				// Both handlers are removed again in formServoTune_FormClosing; the device handler
				// rebuilds the tree and the axis handler swaps the shown grid.
				WelredexSys.deviceNumberChangeEvent += new EventHandler(DeviceIndexChangeEvent);
				Axes.axisIndexChangeEvent += new EventHandler(axisIndexChangeEvent);
				// ==========================================

				isLoadSuccess = true;
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "formSeroTune()", ex));
			}
			finally
			{
				// Reached on every path, including the early returns and a caught exception;
				// controls stay enabled only when construction reached the end of the try block.
				if(!isLoadSuccess)
				{
					ControlEnable.Enable(this.Controls, false);
					lblAxis.Enabled = true;
				}
			}
		}

		private void formServoTune_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A new delegate for the same method on this instance compares equal to the one added in
		/// the constructor, so each -= removes that subscription. dgvList is then set to null, so
		/// no handler that walks the grid list may run after closing.
		/// </summary>
		private void formServoTune_FormClosing(object sender, FormClosingEventArgs e)
		{
			WelredexSys.deviceNumberChangeEvent -= new EventHandler(DeviceIndexChangeEvent);
			Axes.axisIndexChangeEvent -= new EventHandler(axisIndexChangeEvent);

			if (dgvList != null)
				dgvList = null;
		}
		#endregion

		#region Delegate
		/// <summary>
		/// Setting a mode reshapes the menu. Each working mode first hides every Button in tlpMenu,
		/// then shows only the buttons that operation needs plus btnCancel. DEFAULT shows and
		/// enables all buttons, hides every progress bar and restores the list column titles. The
		/// field is stored last, so handlers that read Mode during a run, such as
		/// StateCompleteWriteAll for its log text, see the mode set when the run began.
		/// </summary>
		private mode Mode
		{
			get	{ return currentMode; }
			set
			{
				switch(value)
				{
					case mode.COMPARE_FILE:
						foreach (Button btn in tlpMenu.Controls.OfType<Button>())
							btn.Visible = false;

						btnCancel.Visible = true;
						// In this mode the compare list's previous-value column holds the value
						// found in the file.
						chPrvValue.Text = "File Value";
						break;

					case mode.COMPARE_AXIS:
						foreach (Button btn in tlpMenu.Controls.OfType<Button>())
							btn.Visible = false;

						btnCancel.Visible = true;
						chPrvValue.Text = "Target Value";
						break;

					case mode.WRITE:
						foreach (Button btn in tlpMenu.Controls.OfType<Button>())
							btn.Visible = false;

						btnWriteOne.Visible = true;
						btnCancel.Visible = true;
						break;

					case mode.WRITE_ONE_ALL:
						foreach (Button btn in tlpMenu.Controls.OfType<Button>())
							btn.Visible = false;

						btnWriteOne_All.Visible = true;
						btnCancel.Visible = true;
						pgbWriteOneAll.Visible = true;
						break;

					case mode.WRITE_ALL_ALL:
						foreach (Button btn in tlpMenu.Controls.OfType<Button>())
							btn.Visible = false;

						btnWriteAll_All.Visible	= true;
						btnCancel.Visible		= true;
						pgbWriteAllAll.Visible	= true;
						break;

					case mode.READ:
						foreach (Button btn in tlpMenu.Controls.OfType<Button>())
							btn.Visible = false;

						btnReadOne.Visible	= true;
						// Shown but disabled so the button cannot start a second read while the
						// worker runs.
						btnReadOne.Enabled	= false;
						pgbOne.Visible		= true;
						btnCancel.Visible	= true;
						break;

					case mode.READ_ALL:
						foreach (Button btn in tlpMenu.Controls.OfType<Button>())
							btn.Visible = false;

						btnReadOne.Visible	= true;
						btnReadOne.Enabled	= false;
						btnReadAll.Visible	= true;
						btnReadAll.Enabled	= false;
						btnCancel.Visible	= true;
						pgbOne.Visible		= true;
						pgbAll.Visible		= true;
						break;

					// Progress bars are hidden only here; the other modes leave them as they were.
					case mode.DEFAULT:
						foreach (Button btn in tlpMenu.Controls.OfType<Button>())
						{
							btn.Visible = true;
							btn.Enabled = true;
						}

						foreach (ProgressBar pgb in tlpMenu.Controls.OfType<ProgressBar>())
							pgb.Visible = false;

						btnCancel.Visible = false;
						chPrvValue.Text = "PreValue";
						chSetupValue.Text = "Value";
						break;

					// Shows and enables every button but leaves progress bars and column titles
					// unchanged.
					case mode.EEP_WRITE_ALL:
						foreach (Button btn in tlpMenu.Controls.OfType<Button>())
						{
							btn.Visible = true;
							btn.Enabled = true;
						}
						break;
				}

				currentMode = value;
			}
		}

		/// <summary>
		/// Rebuilds the axis tree for the current device: a root node named after the device with
		/// Tag "0", and one child per non-slave axis whose Tag is its Info_Axis. Because slave axes
		/// get no node, a child's index is the count of non-slave axes before it, which is why
		/// loops elsewhere keep a separate counter for tree nodes. A device without motion or axes
		/// ends with just the root node.
		/// </summary>
		private void DeviceIndexChangeEvent(object sender, EventArgs e)
		{
			try
			{
				tvwAxisList.Nodes.Clear();
				tvwAxisList.Nodes.Add(WelredexSys.Device.Name);
				tvwAxisList.Nodes[0].Tag = "0";

				if (WelredexSys.Device.HasMotion == false || WelredexSys.Motion.AxisCount == 0)
				{
					return;
				}
				else
				{
					foreach (Info_Axis axis in WelredexSys.Motion.axisList)
					{
						if (axis.info.isSlave)
							continue;

						TreeNode tn = new TreeNode()
						{
							Text = $"{axis.AxisName} ({axis.info.servoType})",
							Tag = axis
						};

						tvwAxisList.Nodes[0].Nodes.Add(tn);
					}

					// Checks the node of the current axis so that multi-axis operations include
					// it.
					tvwAxisList.Nodes[0].Nodes[Axes.Axis.info.axisIndex].Checked = true;
					tvwAxisList.ExpandAll();
				}
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "DeviceIndexChangerEvent", ex));
			}
		}

		/// <summary>
		/// Runs when the current axis changes: updates the label, returns the previous axis node to
		/// the check state it had before selection forced it on, then shows the new axis's
		/// parameters. Layout of the grid panel is suspended so refilling every row does not lay
		/// out the panel repeatedly.
		/// </summary>
		private void axisIndexChangeEvent(object sender, EventArgs e)
		{
			scParam.Panel2.SuspendLayout();

			lblAxis.Text = Axes.Axis.ToString();

			// 이전의 축의 Tree NodeChecked를 이전 축의 Checked값으로 돌려준다.
			if (Axes.Axis_prv != null)
				tvwAxisList.Nodes[0].Nodes[Axes.Axis_prv.info.axisIndex].Checked = selecteedNodeprvState;

			GetParamList(Axes.Axis.info.axisIndex);

			scParam.Panel2.ResumeLayout();
		}
		#endregion

		#region Form Init
		/// <summary>
		/// Creates the per-type grids and the Compare To Axis menu, then shows the current axis.
		/// Each grid is created hidden and filled from its CSV table; GetParamList later makes one
		/// visible. A type already in dgvList is skipped, so axes of the same type share one grid.
		/// The menu gets one item per axis in axis order, slave axes included, so a menu item's
		/// index equals its axis index, which CompareToAxis relies on.
		/// </summary>
		private void formInit()
		{
			try
			{
				#region Servo DataGridView 생성
				// This local shadows the form's isLoadSuccess field, so a failed CSV load does not
				// change the field.
				bool isLoadSuccess = false;
				for(int idx = 0; idx < WelredexSys.Motion.AxisCount; idx++)
				{
					// Slave Axis는 skip
					if (WelredexSys.Motion[idx].info.isSlave)
						continue;

					// Skips a type that already has a grid; the check is a substring match on the
					// grid name.
					if (dgvList.Exists(x => x.Name.Contains(WelredexSys.Motion[idx].info.servoType.ToString())))
						continue;

					var handler = new DataGridViewCellStyle() { BackColor = Color.WhiteSmoke };

					dgvParam = new DataGridView()
					{
						AlternatingRowsDefaultCellStyle = handler,
						Name							= WelredexSys.Motion[idx].info.servoType.ToString(),
						AllowUserToAddRows				= false,
						AllowUserToDeleteRows			= false,
						AllowUserToOrderColumns			= false,
						AllowUserToResizeRows			= false,
						Dock							= DockStyle.Fill,
						Visible							= false,
						AutoSizeColumnsMode				= DataGridViewAutoSizeColumnsMode.Fill,
						EnableHeadersVisualStyles		= true,
						RowHeadersVisible				= false,
						ReadOnly						= true,
					};

					dgvParam.CellClick += new DataGridViewCellEventHandler(dgvServoParam_CellClick);
					dgvParam.CellPainting += new DataGridViewCellPaintingEventHandler(dgvServoParam_CellPainting);
					scParam.Panel2.Controls.Add(dgvParam);

					// For example, a servo type named X is read from <startup
					// folder>\Data\ServoParam\X.csv.
					string path = $"{Application.StartupPath}\\Data\\ServoParam\\{WelredexSys.Motion[idx].info.servoType}.csv";
					isLoadSuccess = LoadCSV(dgvParam, path);

					dgvList.Add(dgvParam);
				}
				#endregion

				// Start in the idle layout with the comparison list panel collapsed.
				Mode = mode.DEFAULT;
				scParam.Panel1Collapsed = true;

				// Picks the current axis's grid before GetParamList, which reads currentView.
				currentView = dgvList.Find(x => x.Name.Contains(Axes.Axis.info.servoType.ToString()));

				GetParamList(Axes.Axis.info.axisIndex);

				cmsAxis.Items.Clear();

				for (int idx = 0; idx < WelredexSys.Motion.AxisCount; idx++)
				{
					cmsAxis.Items.Add(new ToolStripMenuItem()
					{
						Text	= WelredexSys.Motion[idx].AxisName,
						Tag		= WelredexSys.Motion[idx]
					});

					// Compare-to-Axis Event 추가 
					((ToolStripMenuItem)cmsAxis.Items[idx]).Click += new EventHandler(CompareToAxis);
				}

				// Checking this button runs rdoDecOrHexa_CheckedChanged through its CheckedChanged
				// subscription, converting cell text for the Both view; it comes last because that
				// handler walks every grid in dgvList.
				rdoDecHex.Checked = true;
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "formInit", ex));
			}
		}

		/// <summary>
		/// Runs after a tree node is selected. The selected node's check state is saved first so it
		/// can be restored later; then, for axis nodes only (level above 0, since the root's Tag is
		/// a string), Axes.Axis is set to the node's Info_Axis.
		/// </summary>
		public void tvwAxisList_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (WelredexSys.Device.HasMotion == false || WelredexSys.Motion.AxisCount == 0)
				return;

			selecteedNodeprvState = tvwAxisList.SelectedNode.Checked;

			try
			{
				if (e.Node.Level > 0)
					Axes.Axis = e.Node.Tag as Info_Axis;	// 축이 변경 됬으면, 현 (Axes)Axis Object의 정보를 갱신
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "tvwAxisList_AfterSelect", ex));
			}
		}

		public void tvwAxisList_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			prvNodeIndex = tvwAxisList.SelectedNode.Index;
		}

		/// <summary>
		/// Copies a parent node's check state to each of its children, so a click on the device
		/// root checks or unchecks every axis; nodes without children are ignored.
		/// </summary>
		public void tvwAxisList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (e.Node.Nodes.Count == 0)
				return;

			foreach (TreeNode child in e.Node.Nodes)
				child.Checked = e.Node.Checked;
		}
		#endregion

		#region Csv 읽어 들이기
		/// <summary>
		/// Fills a grid from a parameter CSV. A line whose first field is Category is the header
		/// and defines 15 columns from its first 15 fields; a line with an empty first field is
		/// skipped; any other line becomes a data row. Returns false when the file does not exist
		/// or any step throws, for example on a header with fewer than 15 fields, logging the
		/// cause; the grid may then be partly filled.
		/// </summary>
		private bool LoadCSV(DataGridView dgvItem, string path)
		{
			// File의 존재유무 확인.
			if (File.Exists(path) == false)
			{
				Log.Add(new LogInfo(this.Text, "LoadCSV", $"The file does not exist"));
				return false;
			}

			// 읽어들인 Csv를 DGV에 표기.
			try
			{
				dgvItem.Columns.Clear();
				dgvItem.Rows.Clear();

				// The file is decoded with the euc-kr code page, so non-ASCII text in a file saved
				// in another encoding would come out garbled.
				using (StreamReader sr = new StreamReader(path, Encoding.GetEncoding("euc-kr")))
				{
					while (sr.EndOfStream == false)
					{
						// EtherCAT과 Servo의 Parameter CSV는 동일 포맷
						// 각 Vendor 별 CSV의 Header는 Category로 시작함.
						// 이 때 제일 앞의 Heade값 Category로 CSV구분
						string[] lineData = sr.ReadLine().Split(',');

						// Headder
						if (lineData[0].Equals("Category"))
						{
							for (int colm = 0; colm < 15; colm++)
							{
								// Each header field becomes both the column name and its header
								// text.
								dgvItem.Columns.Add(lineData[colm].ToString(), lineData[colm].ToString());
								dgvItem.Columns[colm].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
							}
							continue;
						}
						// Invalid row
						if (lineData[0].Length == 0)
						{
							continue;
						}
						// Data row
						dgvItem.Rows.Add(lineData);
					}

					// CheckBox Column을 삽입해줌.
					chkSelect = new DataGridViewCheckBoxColumn()
					{
						HeaderText = "",
						AutoSizeMode = DataGridViewAutoSizeColumnMode.None
					};

					// Inserted after the data, so every CSV field shifts one column right to match
					// rowItem, where CheckBox is 0. The new check cells hold null until something
					// assigns them, which is why the write code skips rows with a null check
					// value.
					dgvItem.Columns.Insert(0, chkSelect);
					dgvItem.Columns[(int)rowItem.CheckBox].Width = 20;
					// Width 0 together with the hiding below keeps Category out of view; it is
					// still used for filtering and for the compare lists.
					dgvItem.Columns[(int)rowItem.Category].Width = 0;
					dgvItem.Columns[(int)rowItem.Item].Width = 40;
					dgvItem.Columns[(int)rowItem.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
					dgvItem.Columns[(int)rowItem.Minimum].Width = 80;
					dgvItem.Columns[(int)rowItem.Maximum].Width = 80;
					dgvItem.Columns[(int)rowItem.Default].Width = 80;
					dgvItem.Columns[(int)rowItem.Value_Servo].Width = 80;
					dgvItem.Columns[(int)rowItem.Value_Display].Width = 80;
					dgvItem.Columns[(int)rowItem.Unit].Width = 60;
					dgvItem.Columns[(int)rowItem.MainIndex].Width = 60;
					dgvItem.Columns[(int)rowItem.SubIndex].Width = 40;
					dgvItem.Columns[(int)rowItem.DataType].Width = 40;
					dgvItem.Columns[(int)rowItem.DataSize].Width = 40;
					dgvItem.Columns[(int)rowItem.Access].Width = 40;
					dgvItem.Columns[(int)rowItem.Attribute].Width = 40;
				}

				// Category 및 PDO Entry는 우선 숨김
				dgvItem.Columns[(int)rowItem.Category].Visible = false;
				// Hides MainIndex and every later column; chkViewAll shows them again.
				for (int colm = (int)rowItem.MainIndex; colm < dgvItem.Columns.Count; colm++)
					dgvItem.Columns[colm].Visible = false;
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "LoadCSV", ex));
				return false;
			}

			return true;
		}
		#endregion

		#region Control Event
		/// <summary>
		/// Filters the current grid by category. CurrentCell is cleared first because a
		/// DataGridView refuses to hide the row that holds the current cell. Entry 0 (All) shows
		/// every row that has a category; otherwise a row stays visible when its category contains
		/// the selected text, so selecting Gain would also keep a row whose category is Gain 2.
		/// </summary>
		private void cbxCategory_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				currentView.CurrentCell = null;

				string category = cbxCategory.SelectedItem.ToString();

				if (cbxCategory.SelectedIndex == 0)
				{
					foreach (DataGridViewRow row in currentView.Rows)
					{
						// 헤더 및 빈 행 스킵
						if (row.Cells[(int)rowItem.Category].Value == null)
							continue;

						row.Visible = true;
					}
				}
				else
				{
					foreach (DataGridViewRow row in currentView.Rows)
					{
						// 헤더 및 빈 행 스킵
						if (row.Cells[(int)rowItem.Category].Value == null)
							continue;

						// 필터링 
						row.Visible = row.Cells[(int)rowItem.Category].Value.ToString().Contains(category);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "cbxCategory_SelectedIndexChanged", ex));
			}
		}
		#endregion

		#region Update Param
		// Read,Load Param에 관한 Update DataGridView
		private void UpdateParam(int axisIndex)
		{
			ParamData param;
			foreach (DataGridViewRow row in currentView.Rows)
			{
				// 헤더 및 빈 행 스킵
				if (row.Cells[(int)rowItem.Category].Value == null)
					continue;

				param = WelredexSys.Motion[axisIndex].paramList[row.Index];

				// Main index as four uppercase hex digits plus h: 0x6060 becomes 6060h and 0x60
				// becomes 0060h, the form GetIntFromHexString parses back.
				row.Cells[(int)rowItem.MainIndex].Value = $"{param.mainIndex.ToString("X4")}h";
				row.Cells[(int)rowItem.SubIndex].Value = $"{param.subIndex.ToString()}";

				// && binds tighter than ||, so this reads Hexa || (Both && isHexForNEMO).
				bool isHexadecimal	= viewMode == ViewMode.Hexa || viewMode == ViewMode.Both && param.isHexForNEMO;

				if (isHexadecimal)
				{
					// The X digit counts are minimum widths: with dataSize 2, a value of 26 shows
					// as 0x1A, and a 4-byte value of 26 shows as 0x001A.
					switch (param.dataSize)
					{
						case 1:	// Int8
							row.Cells[(int)rowItem.Value_Servo].Value = $"0x{param.value_Servo:X1}";
							row.Cells[(int)rowItem.Value_Display].Value = $"0x{param.value_Target:X1}";
							break;

						case 2: // Int16
							row.Cells[(int)rowItem.Value_Servo].Value = $"0x{param.value_Servo:X2}";
							row.Cells[(int)rowItem.Value_Display].Value = $"0x{param.value_Target:X2}";
							break;

						default:	// Int32
							row.Cells[(int)rowItem.Value_Servo].Value = $"0x{param.value_Servo:X4}";
							row.Cells[(int)rowItem.Value_Display].Value = $"0x{param.value_Target:X4}";
							break;
					}

					// Check Change
					if(row.Cells[(int)rowItem.Value_Servo].Value.ToString().Equals(row.Cells[(int)rowItem.Value_Display].Value.ToString()) == false)
					{
						// Reached when the two displayed strings differ; for example, value_Servo
						// 26 and value_Target 30 in hex give 0x1A and 0x1E, so the row is checked
						// and bolded.
						row.Cells[(int)rowItem.CheckBox].Value = true;
						foreach (DataGridViewCell cell in row.Cells) cell.Style.Font = new Font(this.Font, FontStyle.Bold);
					}
					else
					{
						row.Cells[(int)rowItem.CheckBox].Value = false;
						foreach (DataGridViewCell cell in row.Cells) cell.Style.Font = new Font(this.Font, FontStyle.Regular);
					}
				}
				else
				{
					row.Cells[(int)rowItem.Value_Servo].Value = $"{param.value_Servo}";
					row.Cells[(int)rowItem.Value_Display].Value = $"{param.value_Target}";

					// Check Change
					if(row.Cells[(int)rowItem.Value_Servo].Value.ToString().Equals(row.Cells[(int)rowItem.Value_Display].Value.ToString()) == false)
					{
						row.Cells[(int)rowItem.CheckBox].Value = true;
						foreach (DataGridViewCell cell in row.Cells) cell.Style.Font = new Font(this.Font, FontStyle.Bold);
					}
					else
					{
						row.Cells[(int)rowItem.CheckBox].Value = false;
						foreach (DataGridViewCell cell in row.Cells) cell.Style.Font = new Font(this.Font, FontStyle.Regular);
					}
				}
			}
		}

		/// <summary>
		/// Shows the grid for an axis and makes sure its paramList exists. Slave axes return at
		/// once. Unless tvwAxisListCheck is false, the axis's tree node is checked and its previous
		/// state saved. When the axis's servo type differs from currentServoType, the previous grid
		/// is hidden, the new one shown and the category list rebuilt. An unread axis then has its
		/// value cells reset and its paramList built by GetParamInfo, while a read axis is
		/// refreshed by UpdateParam.
		/// </summary>
		private void GetParamList(int axisIndex, bool tvwAxisListCheck = true)
		{
			try
			{
				// Slave Axis는 skip
				if (WelredexSys.Motion[axisIndex].info.isSlave)
					return;

				// TreeView에서 체크 상태인지 확인.
				if (tvwAxisListCheck)
				{
					// Slave axes have no node, so the node index counts only the non-slave axes
					// before this one.
					int nodeIndex = 0;
					// For example, with axes A, B (slave) and C, axis C (index 2) maps to node 1.
					for (int idx = 0; idx < axisIndex; idx++)
						if (!WelredexSys.Motion[idx].info.isSlave)
							nodeIndex++;

					selecteedNodeprvState = tvwAxisList.Nodes[0].Nodes[nodeIndex].Checked;
					if(tvwAxisList.Nodes[0].Nodes[nodeIndex].Checked == false)
						tvwAxisList.Nodes[0].Nodes[nodeIndex].Checked = true;
				}

				#region DGVList 중에 축의 DGV로 변경 (CSV를 읽지 못했음)
				if (WelredexSys.Motion[axisIndex].info.servoType != currentServoType)
				{
					if (Axes.Axis_prv != null)
					{
						// 이전 DGV의 Visible을 false로 
						dgvList.Find(x => x.Name.Contains(Axes.Axis_prv.info.servoType.ToString())).Visible = false;
					}

					currentServoType = WelredexSys.Motion[axisIndex].info.servoType;

					currentView = dgvList.Find(x => x.Name.Contains(currentServoType.ToString()));
					if (currentView == null)
						return;

					// 현 DGV의 Visible을 true로 
					currentView.Visible = true;
					currentView.CurrentCell = null;

					// Category에 현 DGV 값 추가
					cbxCategory.Items.Clear();
					// Entry 0 is All, which cbxCategory_SelectedIndexChanged treats as no filter.
					cbxCategory.Items.Add("All");

					// A category is added when it differs from the previous row's, so only
					// consecutive repeats collapse: rows A, A, B, A list All, A, B, A.
					string prv1row = "";
					foreach (DataGridViewRow row in currentView.Rows)
					{
						if (row.Cells[(int)rowItem.Category].Value == null)	// Header, Null Row
							continue;
						else if (row.Cells[(int)rowItem.Category].Value.ToString() != prv1row)
						{
							cbxCategory.Items.Add(row.Cells[(int)rowItem.Category].Value.ToString());
							prv1row = row.Cells[(int)rowItem.Category].Value.ToString();
						}
					}

					// After Items.Clear the selection is -1, so this change raises the filter
					// handler and every row with a category is shown.
					cbxCategory.SelectedIndex = 0;
				}
				#endregion

				#region 회전형 서보의 파라메터를 읽었는지 확인한다. 읽지 않았으면, InfoData대입 후 Param을 가져오는 함수 호출
				if (!WelredexSys.Motion[axisIndex].isParamRead)
				{
					foreach (DataGridViewRow row in currentView.Rows)
					{
						// 헤더 및 빈 행 스킵
						if (row.Cells[(int)rowItem.Category].Value == null)
							continue;

						// 각 행의 Value값을 초기화
						row.Cells[(int)rowItem.Value_Servo].Value = "";
						// After a file load, the loaded targets are shown even before the axis has
						// been read.
						if(WelredexSys.Motion[axisIndex].isParamLoad)
							row.Cells[(int)rowItem.Value_Display].Value = string.Format("{0}", WelredexSys.Motion[axisIndex].paramList[row.Index].value_Target.ToString());
						else
							row.Cells[(int)rowItem.Value_Display].Value = string.Empty;
					}

					// Builds paramList from the grid if it is still empty.
					GetParamInfo(currentView, axisIndex);
				}
				else // Param을 읽었다면 Update하고 끝
				{
					UpdateParam(axisIndex);
				}
				#endregion
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "GetParamList", ex));
			}
		}

		// paramList를 이용해 csv table 의 데이터 세팅
		private void GetParamInfo(DataGridView dgvItem, int axisIndex)
		{
			try
			{
				// 이미 읽은 축은 skip
				if (WelredexSys.Motion[axisIndex].isParamRead)
					return;

				// NULL 이면 SKIP
				if (WelredexSys.Motion[axisIndex].paramList == null)
					return;

				if (WelredexSys.Motion[axisIndex].paramList.Count > 0)
				{
					foreach (DataGridViewRow row in dgvItem.Rows)
					{
						row.Cells[(int)rowItem.MainIndex].Value = $"{WelredexSys.Motion[axisIndex].paramList[row.Index].mainIndex.ToString("X4")}h";
						row.Cells[(int)rowItem.SubIndex].Value = $"{WelredexSys.Motion[axisIndex].paramList[row.Index].subIndex.ToString()}";
					}
					return;
				}

				int idx = 0;
				int hexVal = 0;
				string hexStr = string.Empty;

				switch (WelredexSys.Device.DeviceType)
				{
					case DevType.MLink2:
					case DevType.EtherCAT:

						foreach (DataGridViewRow row in dgvItem.Rows)
						{
							// 헤더 및 빈 행 스킵
							if (row.Cells[(int)rowItem.Category].Value == null)
								continue;

							// MainIndex text such as 6060h becomes 0x6060; see
							// GetIntFromHexString.
							hexStr = row.Cells[(int)rowItem.MainIndex].Value.ToString();
							hexVal = GetIntFromHexString(hexStr);
							// A SubIndex that does not parse leaves idx at 0. The value -1 is a
							// marker that is replaced below by the axis's servo type enum value
							// and written back to the cell.
							int.TryParse(row.Cells[(int)rowItem.SubIndex].Value.ToString(), out idx);

							if (idx == -1)
							{
								idx = (int)WelredexSys.Motion[axisIndex].info.servoType;
								row.Cells[(int)rowItem.SubIndex].Value = idx;
							}

							#region ETHERCAT의 m:n 매핑으로 인한 PDO Offset 계산
							// Under the region's m:n mapping, one servo type has its object
							// address shifted per axis. For a main index strictly between 0x4000
							// and 0x6000, the sub index becomes IndexOnSlave. Above 0x6000, the
							// main index grows by IndexOnSlave × PdoEntryOffset: with IndexOnSlave
							// 2 and PdoEntryOffset 0x10, 0x6041 becomes 0x6061. Exactly 0x6000 is
							// left unchanged, and every other servo type keeps the CSV address.
							switch (WelredexSys.Motion[axisIndex].info.servoType)
							{
								case ServoType.ORIENTAL:
									// RxPDO
									if (hexVal > 0x4000 && hexVal < 0x6000)
									{
										idx = WelredexSys.Motion[axisIndex].IndexOnSlave;
									}
									// TxPDO
									else if (hexVal > 0x6000)
									{
										hexVal += WelredexSys.Motion[axisIndex].IndexOnSlave * WelredexSys.Motion[axisIndex].PdoEntryOffset;
									}
									break;
								default:
									break;
							}
							#endregion

							// isHexForNEMO is true only for a Unit cell of exactly H; DataSize
							// must be numeric text, otherwise Convert throws and the catch ends
							// the whole build.
							ParamData param = new ParamData
							{
								mainIndex = hexVal,
								subIndex = idx,
								dataSize = Convert.ToInt32(row.Cells[(int)rowItem.DataSize].Value),
								isSigned = funcIsSigned(row.Cells[(int)rowItem.DataType].Value.ToString()),
								isHexForNEMO = row.Cells[(int)rowItem.Unit].Value.Equals("H")
							};

							WelredexSys.Motion[axisIndex].paramList.Add(param);
						}
						break;

					default:
						// Other device types keep only the main index, a fixed 4-byte size and the
						// Unit flag; sub index and signedness stay at the values a new ParamData
						// starts with.
						foreach (DataGridViewRow row in dgvItem.Rows)
						{
							// 헤더 및 빈 행 스킵
							if (row.Cells[(int)rowItem.Category].Value == null)
								continue;

							string value = row.Cells[(int)rowItem.MainIndex].Value.ToString();
							ParamData param = new ParamData()
							{
								mainIndex = GetIntFromHexString(value),
								dataSize = 4
							};
							param.isHexForNEMO = row.Cells[(int)rowItem.Unit].Value.Equals("H");

							WelredexSys.Motion[axisIndex].paramList.Add(param);
						}
						break;
				}
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "GetParamInfo", ex));
			}
		}

		// unknown String을 Int로 변환
		private int GetIntFromHexString(string unKnownString)
		{
			if (string.IsNullOrEmpty(unKnownString))
				return 0;

			string tmpStr = unKnownString.Replace("#", "").ToUpper();
			return (tmpStr.Contains("H")) ? Convert.ToInt32(tmpStr.Replace("H", ""), 16) : Convert.ToInt32(tmpStr);
		}
		#endregion

		/// <summary>
		/// Replaces the check column's header with a real CheckBox control that toggles every row.
		/// Only the background is painted, the 15 × 15 box is centred in the cell (a 20 × 22 cell
		/// gives offsets 2 and 3), and e.Handled stops the default header drawing.
		/// </summary>
		private void dgvServoParam_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				if (e.ColumnIndex == (int)rowItem.CheckBox && e.RowIndex == -1)
				{// Check a Header Cell
					e.PaintBackground(e.ClipBounds, false);

					Point pt = e.CellBounds.Location;
					int chkWidth = 15;
					int chkHeight = 15;
					int offsetX = (e.CellBounds.Width - chkWidth) / 2;
					int offsetY = (e.CellBounds.Height - chkHeight) / 2;
					pt.X += offsetX;
					pt.Y += offsetY;

					// The header check box is created once per grid.
					if (!((DataGridView)sender).Controls.OfType<CheckBox>().Any())
					{
						// The location is fixed when the control is made, so it does not follow
						// later column resizing or scrolling.
						CheckBox cb = new CheckBox()
						{
							Size = new Size(chkWidth, chkHeight),
							Location = pt,
						};

						// Event Add
						cb.CheckedChanged += new EventHandler(dgvServoParam_CheckedChanged);

						((DataGridView)sender).Controls.Add(cb);
					}
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "dgvServoParam_CellPainting", ex));
			}
		}

		/// <summary>
		/// Copies the header box state into the check cell of every row of the shown grid, hidden
		/// rows included; fonts are not changed here.
		/// </summary>
		private void dgvServoParam_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				foreach (DataGridViewRow row in currentView.Rows)
					row.Cells[(int)rowItem.CheckBox].Value = ((CheckBox)sender).Checked;
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "dgvServoParam_CheckedChanged", ex));
			}
		}

		/// <summary>
		/// Handles clicks on a grid. A click on the check column toggles that row's mark and font.
		/// A click on Value_Display of a writable row (Access not containing ro) asks for a new
		/// value, checks it against the row's Minimum and Maximum, stores it in the current axis's
		/// value_Target, then marks the row when it differs from value_Servo. Clicks on header
		/// cells and other columns are ignored.
		/// </summary>
		private void dgvServoParam_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex == -1)
					return;

				DataGridView dgv = sender as DataGridView;
				DataGridViewRow currentRow = dgv.CurrentRow;

				// Make a checkbox vaule true
				if (e.ColumnIndex == (int)rowItem.CheckBox)
				{
					// Unboxing needs the cell to hold a bool; an exception here ends in the catch
					// below.
					if ((bool)currentRow.Cells[(int)rowItem.CheckBox].Value)
					{
						currentRow.Cells[(int)rowItem.CheckBox].Value = false;
						foreach (DataGridViewCell cell in currentRow.Cells) cell.Style.Font = new Font(this.Font, FontStyle.Regular);
					}
					else
					{
						currentRow.Cells[(int)rowItem.CheckBox].Value = true;
						foreach (DataGridViewCell cell in currentRow.Cells) cell.Style.Font = new Font(this.Font, FontStyle.Bold);
					}
					return;
				}

				// 텍스트 변경
				if (e.ColumnIndex != (int)rowItem.Value_Display)
					return;

				if (dgv.CurrentRow.Cells[(int)rowItem.Access].Value.ToString().Contains("ro"))
				{
					Log.Add(new LogInfo(this.Text, "Param_Click", "Readonly param"));
					return;
				}

				string value = dgv.CurrentCell.Value.ToString();
				bool isHexadecimal = false;

				// OMRON or Panasonic의 Detail 설정 Param인지 확인.
				if (dgv.Name.Equals(ServoType.OMRON.ToString()) || dgv.Name.Equals(ServoType.PANASONIC.ToString()))
				{
					// For the two servo types matched by grid name, main indexes 0x3400 to 0x3407
					// open formIoAssign with the current value as an integer; every other row of
					// those grids goes to KeyPad.
					int _ParameterIndex = Axes.Axis.paramList[dgv.CurrentRow.Index].mainIndex;
					if (_ParameterIndex >= 0x3400 && _ParameterIndex < 0x3408)
					{
						int intValue = 0;
						// The cell text is parsed the way it is displayed: decimal in Dec, hex
						// with 0x or H removed in Hexa, and by the row's isHexForNEMO flag in
						// Both.
						switch (viewMode)
						{
							case ViewMode.Dec:
								intValue = Convert.ToInt32(value);
								isHexadecimal = false;
								break;
							case ViewMode.Hexa:
								intValue = Func.HexToDecInt32(value.Replace("0x", "").Replace("H", ""));
								isHexadecimal = true;
								break;
							case ViewMode.Both:
								if (Axes.Axis.paramList[dgv.CurrentRow.Index].isHexForNEMO)
								{
									intValue = Func.HexToDecInt32(value.Replace("0x", "").Replace("H", ""));
									isHexadecimal = true;
								}
								else
								{
									intValue = Convert.ToInt32(value);
									isHexadecimal = false;
								}
								break;
						}

						formIoAssign formIO = new formIoAssign(intValue, isHexadecimal);
						formIO.StartPosition = FormStartPosition.Manual;

						// Places the dialog at the cursor but pulls it back inside the primary
						// screen: with a 1080-pixel screen, a 300-pixel dialog and the cursor at Y
						// 900, 900 + 300 is not below 1080, so Y becomes 780.
						if (Cursor.Position.Y + formIO.Height < Screen.PrimaryScreen.Bounds.Height)
						{
							if (Cursor.Position.X + formIO.Width < Screen.PrimaryScreen.Bounds.Right)
								formIO.Location = new Point(Cursor.Position.X, Cursor.Position.Y);
							else
								formIO.Location = new Point(Screen.PrimaryScreen.Bounds.Right - formIO.Width, Cursor.Position.Y);
						}
						else
						{
							if (Cursor.Position.X + formIO.Width < Screen.PrimaryScreen.Bounds.Right)
								formIO.Location = new Point(Cursor.Position.X, Screen.PrimaryScreen.Bounds.Height - formIO.Height);
							else
								formIO.Location = new Point(Screen.PrimaryScreen.Bounds.Right - formIO.Width, Screen.PrimaryScreen.Bounds.Height - formIO.Height);
						}
						formIO.ShowDialog();
					}
					else
						KeyPad.ShowWithValue(value, isHexadecimal);
				}
				else
				{
					// Other grids choose hex input by the same rule UpdateParam uses for hex
					// display.
					isHexadecimal = viewMode == ViewMode.Hexa || viewMode == ViewMode.Both && Axes.Axis.paramList[dgv.CurrentRow.Index].isHexForNEMO;
					KeyPad.ShowWithValue(value, isHexadecimal);
				}

				// On both branches the new value is taken from KeyPad.value once the dialog or
				// keypad returns.
				int timeTemp = (int)KeyPad.value;
				int minLimit = 0;
				long maxLimit = 0;

				// Limits are read in the same base as the entry: as decimal text normally, and as
				// base-16 text for hex entry, where Convert accepts an optional 0x prefix. Maximum
				// is read as long so that a limit above int.MaxValue still compares.
				if (isHexadecimal == false)
				{
					minLimit = Convert.ToInt32(currentRow.Cells[(int)rowItem.Minimum].Value);
					maxLimit = Convert.ToInt64(currentRow.Cells[(int)rowItem.Maximum].Value);
				}
				else
				{
					minLimit = Convert.ToInt32(currentRow.Cells[(int)rowItem.Minimum].Value.ToString(), 16);
					maxLimit = Convert.ToInt64(currentRow.Cells[(int)rowItem.Maximum].Value.ToString(), 16);
				}

				// An out-of-range entry is logged and nothing is stored.
				if (timeTemp < minLimit)
				{
					Log.Add(new LogInfo(this.Text, "Param Value Change", $"Axis : {Axes.Axis.AxisName}. The input value is less than the minimum value"));
					return;
				}
				else if (timeTemp > maxLimit)
				{
					Log.Add(new LogInfo(this.Text, "Param Value Change", $"Axis : {Axes.Axis.AxisName}. The input value is greater than the maximum value"));
					return;
				}

				if (isHexadecimal == false)
				{
					dgv.CurrentCell.Value = timeTemp;
				}
				else
				{
					// For hex entry the cell gets 0x plus the uppercase digits, so 26 shows as
					// 0x1A; the :X4 specifier has no effect on a string. The digits are passed
					// through Func.HexToDecInt32 before the value is stored.
					string temp = Convert.ToString(timeTemp, 16).ToUpper();
					dgv.CurrentCell.Value = $"0x{temp:X4}";
					timeTemp = Func.HexToDecInt32(temp);

				}

				int rowIndex = e.RowIndex;

				// e.RowIndex serves as the paramList index of the current axis, relying on the row
				// and list pairing set up by GetParamInfo.
				Axes.Axis.paramList[rowIndex].value_Target = timeTemp;

				// Marking follows the numbers, not the displayed text: a row is checked and bold
				// only when the new target differs from the last servo value.
				if (!Axes.Axis.paramList[rowIndex].value_Servo.Equals(Axes.Axis.paramList[rowIndex].value_Target))
				{
					currentRow.Cells[(int)rowItem.CheckBox].Value = true;
					foreach (DataGridViewCell cell in currentRow.Cells) cell.Style.Font = new Font(this.Font, FontStyle.Bold);
				}
				else
				{
					currentRow.Cells[(int)rowItem.CheckBox].Value = false;
					foreach (DataGridViewCell cell in currentRow.Cells) cell.Style.Font = new Font(this.Font, FontStyle.Regular);
				}
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "dgvServoParam_CellClick", ex));
			}
		}

		#region Button Control
		/// <summary>
		/// Asks a running worker to stop; the workers check CancellationPending between parameters
		/// or axes, so the current device call still finishes. The layout returns to idle at once,
		/// and the worker's completion handler later logs the cancellation and sets DEFAULT again.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			if(worker != null)
				worker.CancelAsync();

			Mode = mode.DEFAULT;
			scParam.Panel1Collapsed = true;
			btnCancel.Visible = false;
		}

		/// <summary>
		/// Discards the current axis's read and loaded state: both flags are cleared, every value
		/// zeroed, and all value cells blanked and unmarked. Setting currentServoType to NONE makes
		/// GetParamList re-show the grid and rebuild the categories; because isParamRead is now
		/// false, it takes the unread path, which keeps the existing paramList entries.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			Axes.Axis.isParamRead = false;
			Axes.Axis.isParamLoad = false;

			foreach (ParamData param in Axes.Axis.paramList)
			{
				param.value_Servo = 0;
				param.value_Target = 0;
			}
			currentServoType = ServoType.NONE;	// currentServoType을 현 servoType이 아닌 값으로 설정

			GetParamList(Axes.Axis.info.axisIndex);

			foreach (DataGridViewRow row in currentView.Rows)
			{
				if (row.Cells[(int)rowItem.Value_Display].Value != null)
					row.Cells[(int)rowItem.Value_Display].Value = string.Empty;

				if (row.Cells[(int)rowItem.Value_Servo].Value != null)
					row.Cells[(int)rowItem.Value_Servo].Value = string.Empty;

				foreach (DataGridViewCell cell in row.Cells) cell.Style.Font = new Font(this.Font, FontStyle.Regular);
				row.Cells[(int)rowItem.CheckBox].Value = false;
			}
		}

		/// <summary>
		/// Shows or hides the address and type columns, MainIndex onwards, of the shown grid only;
		/// the other grids keep their own setting.
		/// </summary>
		private void chkViewAll_CheckedChanged(object sender, EventArgs e)
		{
			for (int colm = (int)rowItem.MainIndex; colm < currentView.ColumnCount; colm++)
				currentView.Columns[colm].Visible = chkViewAll.Checked;
		}

		/// <summary>
		/// Selects the grid row named by the clicked list item's Tag. Only CompareToAxis sets Tag,
		/// and an item without one gives Convert.ToInt32(null) = 0, the first row.
		/// </summary>
		private void lvwParam_Click(object sender, EventArgs e)
		{
			currentView.ClearSelection();
			int tag = Convert.ToInt32(lvwParam.FocusedItem.Tag);
			currentView.Rows[tag].Selected = true;
			currentView.Rows[tag].Cells[(int)rowItem.CheckBox].Selected = true;
		}

		/// <summary>
		/// Row of the last search hit; -1 means start from the end (Up) or from the beginning
		/// (Down). It is reset whenever the search text changes.
		/// </summary>
		private int findRowIndex = -1;
		/// <summary>
		/// Searches upward from the last hit for a row whose Name contains the text exactly as
		/// typed, so case matters, then selects that row and stores its index. With no further
		/// match, the selection and findRowIndex stay as they were.
		/// </summary>
		private void btnUp_Click(object sender, EventArgs e)
		{
			if (findRowIndex == -1)
				findRowIndex = currentView.Rows.Count;

			string str = tbxSearch.Text;
			for (int idx = findRowIndex - 1; idx >= 0; idx--)
			{
				if (currentView.Rows[idx].Cells[(int)rowItem.Name].Value.ToString().Contains(str))
				{
					currentView.ClearSelection();
					currentView.Rows[idx].Selected = true;
					currentView.CurrentCell = currentView.Rows[idx].Cells[(int)rowItem.CheckBox];
					findRowIndex = idx;
					return;
				}
			}
		}

		/// <summary>
		/// Searches downward the same way but compares upper-cased text, so case is ignored. With
		/// hits at rows 5 and 12, pressing Down after a fresh search finds 5, then 12, then nothing
		/// more.
		/// </summary>
		private void btnDown_Click(object sender, EventArgs e)
		{
			int max = currentView.Rows.Count;

			string str = tbxSearch.Text.ToUpper();

			// Find
			for (int idx = findRowIndex + 1; idx < max; idx++)
			{
				if (currentView.Rows[idx].Cells[(int)rowItem.Name].Value.ToString().ToUpper().Contains(str))
				{
					currentView.ClearSelection();
					currentView.Rows[idx].Selected = true;
					currentView.CurrentCell = currentView.Rows[idx].Cells[(int)rowItem.CheckBox];
					findRowIndex = idx;
					return;
				}
			}
		}

		private void tbxSearch_TextChanged(object sender, EventArgs e)
		{
			findRowIndex = -1;
		}

		/// <summary>
		/// Clears the placeholder text on the first click and switches to black text; typed text is
		/// left alone.
		/// </summary>
		private void tbxSearch_MouseClick(object sender, MouseEventArgs e)
		{
			if (tbxSearch.Text.Equals("Search Param"))
			{
				tbxSearch.Text = string.Empty;
				tbxSearch.ForeColor = Color.Black;
			}
		}

		/// <summary>
		/// Applies a number-format choice. An unchecked button is only restyled. The newly checked
		/// one sets viewMode from its TabIndex and rewrites the text of columns 4 to 8 (Minimum to
		/// Value_Display) in every grid. Dec turns 0x text into decimal, Hexa turns decimal text
		/// into 0x text, and Both uses hex only for rows whose Unit is H. On EtherCAT the DataType
		/// and DataSize columns choose sign and width; other devices are converted as signed 4-byte
		/// values.
		/// </summary>
		private void rdoDecOrHexa_CheckedChanged(object sender, EventArgs e)
		{
			MyRadioButton btn = sender as MyRadioButton;
			if (!btn.Checked)
			{
				btn.BackColor = Color.White;
				btn.ForeColor = Color.SteelBlue;
			}
			else
			{
				btn.BackColor = Color.SteelBlue;
				btn.ForeColor = Color.White;

				// Switching buttons raises this handler once for the button losing the check and
				// once for the one gaining it; only the second reaches here.
				viewMode_prv = viewMode;
				viewMode = (ViewMode)btn.TabIndex;

				long prevNum = 0;
				switch (viewMode)
				{
					case ViewMode.Dec:
						foreach (DataGridView view in dgvList)
						{
							foreach (DataGridViewRow row in view.Rows)
							{
								for (int idx = (int)rowItem.Minimum; idx <= (int)rowItem.Value_Display; idx++)
								{
									// Only cells that currently hold 0x text are converted.
									if (row.Cells[idx].Value.ToString().Contains("0x") == false)
										continue;

									if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
									{
										row.Cells[idx].Value = GetDecVal
										(
											row.Cells[idx].Value.ToString(),
											row.Cells[(int)rowItem.DataType].Value.Equals("I"),
											Convert.ToInt32(row.Cells[(int)rowItem.DataSize].Value)
										);
									}
									else
									{
										row.Cells[idx].Value = GetDecVal
										(
											row.Cells[idx].Value.ToString(),
											true,
											4
										);
									}
								}
							}
						}
						break;

					case ViewMode.Hexa:
						foreach (DataGridView view in dgvList)
						{
							foreach (DataGridViewRow row in view.Rows)
							{
								for (int idx = (int)rowItem.Minimum; idx <= (int)rowItem.Value_Display; idx++)
								{
									if (row.Cells[idx].Value.ToString().Contains("0x"))
										continue;

									// Skips text that is already hex or is not a whole number,
									// such as an empty value cell before a read.
									if (!long.TryParse(row.Cells[idx].Value.ToString(), out prevNum))
										continue;

									if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
									{
										row.Cells[idx].Value = GetHexaVal
										(
											row.Cells[idx].Value.ToString(),
											row.Cells[(int)rowItem.DataType].Value.Equals("I"),
											Convert.ToInt32(row.Cells[(int)rowItem.DataSize].Value)
										);
									}
									else
									{
										row.Cells[idx].Value = GetHexaVal
										(
											row.Cells[idx].Value.ToString(),
											true,
											4
										);
									}
								}
							}
						}
						break;

					case ViewMode.Both:
						foreach (DataGridView view in dgvList)
						{
							foreach (DataGridViewRow row in view.Rows)
							{
								if (row.Index == 138)
									errorCode = 0;
								for (int idx = (int)rowItem.Minimum; idx <= (int)rowItem.Value_Display; idx++)
								{
									// Both shows hex only for rows whose Unit is H. Other rows
									// holding "0x" text are converted back to decimal.
									if (!row.Cells[idx].Value.ToString().Contains("0x") && !long.TryParse(row.Cells[idx].Value.ToString(), out prevNum))
										continue;

									if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
									{
										if (row.Cells[(int)rowItem.Unit].Value.Equals("H"))
										{
											if (!row.Cells[idx].Value.ToString().Contains("0x"))
												row.Cells[idx].Value = GetHexaVal
												(
													row.Cells[idx].Value.ToString(),
													row.Cells[(int)rowItem.DataType].Value.Equals("I"),
													Convert.ToInt32(row.Cells[(int)rowItem.DataSize].Value)
												);
										}
										else if (row.Cells[idx].Value.ToString().Contains("0x"))
												row.Cells[idx].Value = GetDecVal
												(
													row.Cells[idx].Value.ToString(),
													row.Cells[(int)rowItem.DataType].Value.Equals("I"),
													Convert.ToInt32(row.Cells[(int)rowItem.DataSize].Value)
												);
									}
									else
									{
										// NEMO에서만 HEX 표기
										if (row.Cells[(int)rowItem.Unit].Value.Equals("H"))
										{
											if(!row.Cells[idx].Value.ToString().Contains("0x"))
												row.Cells[idx].Value = GetHexaVal
												(
													row.Cells[idx].Value.ToString(),
													true,
													4
												);
										}
										else if (row.Cells[idx].Value.ToString().Contains("0x"))
												row.Cells[idx].Value = GetDecVal
												(
													row.Cells[idx].Value.ToString(),
													true,
													4
												);

									}
								}
							}
						}
						break;
				}
			}
		}

		/// <summary>
		/// Formats decimal text as 0x hex at the parameter's width. The text is parsed as a 64-bit
		/// number and cast to the width without overflow checking, so it wraps: signed size 1 turns
		/// -1 into 0xFF, signed size 2 turns -2 into 0xFFFE, and unsigned size 1 turns 300 into
		/// 0x2C. Any other size uses 32 bits, so 26 becomes 0x001A. Non-numeric text throws
		/// FormatException.
		/// </summary>
		private string GetHexaVal(string val, bool isSigned, int size)
		{
			if(isSigned)
			{
				switch (size)
				{
					case 1: return $"0x{(sbyte)Convert.ToInt64(val):X1}";
					case 2: return $"0x{(short)Convert.ToInt64(val):X2}";
				}
				return $"0x{(int)Convert.ToInt64(val):X4}";
			}
			else
			{
				switch (size)
				{
					case 1: return $"0x{(byte)Convert.ToInt64(val):X1}";
					case 2: return $"0x{(ushort)Convert.ToInt64(val):X2}";
				}
				return $"0x{(uint)Convert.ToInt64(val):X4}";
			}
		}

		/// <summary>
		/// Converts 0x text back to decimal text, picking the Func conversion by signedness and by
		/// size 1, 2 or anything else.
		/// </summary>
		private string GetDecVal(string val, bool isSigned, int size)
		{
			if (isSigned)
			{
				switch (size)
				{
					case 1:
						sbyte gethexDecInt8 = Func.HexToDecInt8(val);
						return $"{gethexDecInt8}";
					case 2:
						short getHexDecInt16 = Func.HexToDecInt16(val);
						return $"{getHexDecInt16}";
				}
				return $"{Func.HexToDecInt32(val)}";
			}
			else
			{
				switch (size)
				{
					case 1: return $"{Func.HexToDecUInt8(val)}";
					case 2: return $"{Func.HexToDecUInt16(val)}";
				}
				return $"{Func.HexToDecUInt32(val)}";
			}
		}
		#endregion

		#region Save and Load Param
		/// <summary>
		/// Saves the current axis's targets as XML: a Parameter root holds DeviceInfo (Vendor as
		/// the servo type name, and AxisID) followed by ParameterInfo. ParameterInfo has one Param
		/// per paramList entry, with MainIndex in hex without prefix or h (0x6060 is written 6060),
		/// SubIndex in decimal, and value_Target as its text. btnLoad and btnCompareToFile find
		/// entries by these two attributes. Nothing is written unless the axis has been read, a
		/// check made after the file name is chosen.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog()
				{
					Filter = "Parameter File|*.xml",
					FileName = $"Parameter_Axis_{Axes.Axis.ID}.xml",
					InitialDirectory = $"{Application.StartupPath}\\WorkData\\Parameter",
					Title = "Save The parameter File to Xml file format"
				};

				if (saveFileDialog.ShowDialog() != DialogResult.OK)
					return;

				string fileName = saveFileDialog.FileName.ToString();

				if (!Axes.Axis.isParamRead)
				{
					Log.Add(new LogInfo(this.Text, "SaveOne", "Read the parameter from Driver, first"));
					return;
				}

				XmlDocument XmlDoc = new XmlDocument();
				XmlNode ParameterRoot = XmlDoc.CreateElement("Parameter");				// 최상위 Note
				XmlDoc.AppendChild(ParameterRoot);

				// Device,Axis : A
				XmlNode DeviceInfo = XmlDoc.CreateElement("DeviceInfo");
				{
					XmlNode Vendor = XmlDoc.CreateElement("Vendor");
					Vendor.InnerText = Axes.Axis.info.servoType.ToString();
					DeviceInfo.AppendChild(Vendor);

					XmlNode AxisID = XmlDoc.CreateElement("AxisID");
					AxisID.InnerText = Axes.Axis.ID.ToString();
					DeviceInfo.AppendChild(AxisID);
				}
				ParameterRoot.AppendChild(DeviceInfo);

				// Param : B
				XmlNode ParameterInfo = XmlDoc.CreateElement("ParameterInfo");
				foreach (ParamData param in Axes.Axis.paramList)
				{
					XmlNode Param = XmlDoc.CreateElement("Param");

					XmlAttribute Attribute_MainIndex = XmlDoc.CreateAttribute("MainIndex");
					Attribute_MainIndex.Value = $"{param.mainIndex.ToString("X")}";
					Param.Attributes.Append(Attribute_MainIndex);

					XmlAttribute Attribute_SubIndex = XmlDoc.CreateAttribute("SubIndex");
					Attribute_SubIndex.Value = $"{param.subIndex.ToString()}";
					Param.Attributes.Append(Attribute_SubIndex);

					Param.InnerText = $"{param.value_Target.ToString()}";
					ParameterInfo.AppendChild(Param);
				}
				ParameterRoot.AppendChild(ParameterInfo);

				XmlDoc.Save(fileName);

				Log.Add(new LogInfo(this.Text, "SaveOne", $"{Axes.Axis.AxisName} : ParameterSave compete"));
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "SaveOne", ex));
			}
		}

		/// <summary>
		/// Loads one axis file written by btnSave into the current axis. The file must name the
		/// same servo type, and an unread axis first gets its paramList built by GetParamList. Each
		/// entry is looked up by MainIndex and SubIndex, parsed into value_Target, shown in
		/// Value_Display, and marked when a read servo value differs. If an entry is absent from
		/// the file, SelectSingleNode returns null and the InnerText access throws, so the catch
		/// ends the load with earlier rows already changed.
		/// </summary>
		private void btnLoad_Click(object sender, EventArgs e)
		{
			dlgOpenFile.Filter = "parameter File |*.xml";
			dlgOpenFile.Title = " Open The Parameter File";
			dlgOpenFile.InitialDirectory = $"{Application.StartupPath}\\WorkData\\Parameter";

			if (dlgOpenFile.ShowDialog() == DialogResult.OK)
			{
				string filename = dlgOpenFile.FileName.ToString();

				try
				{
					XmlDocument XmlDoc = new XmlDocument();
					// With no resolver, external entities and DTDs referenced by the file are not
					// fetched.
					XmlDoc.XmlResolver = null;
					XmlDoc.Load(filename);

					XmlNodeList ParameterInfoList = XmlDoc.SelectNodes("Parameter");
					// Vendor Check
					string str = ParameterInfoList[0].ChildNodes[0].SelectSingleNode("Vendor").InnerText;
					// Enum.Parse throws for a vendor name that is not a ServoType member, and the
					// catch logs it.
					ServoType servoType = (ServoType)Enum.Parse(typeof(ServoType), str);

					if (Axes.Axis.info.servoType != servoType)
					{
						Log.Add(new LogInfo(this.Text, "LoadOne", "VendorID is not match"));
						return;
					}

					// 파라미터가 로드되지 않았다면
					if (!Axes.Axis.isParamRead)
					{
						GetParamList(Axes.Axis.info.axisIndex);
					}
					
					XmlNodeList ParameterInfo = ParameterInfoList[0].SelectNodes("ParameterInfo");
					for (int idx = 0; idx < Axes.Axis.paramList.Count; idx++)
					{
						str = ParameterInfo[0].SelectSingleNode($"descendant::Param[@MainIndex = '{Axes.Axis.paramList[idx].mainIndex.ToString("X")}' and @SubIndex = '{Axes.Axis.paramList[idx].subIndex}']").InnerText;

						// A field of a list element can be passed by out only when ParamData is a
						// class, so this writes straight into paramList; a failed parse leaves
						// value_Target at 0.
						if (!int.TryParse(str, out Axes.Axis.paramList[idx].value_Target))
						{
							Log.Add(new LogInfo(this.Text, "LoadOne", $"Axis : {Axes.Axis.AxisName}. MainIndex = {Axes.Axis.paramList[idx].mainIndex:X} SubIndex = {Axes.Axis.paramList[idx].subIndex}. Load Failed, can not change the value to int"));
							continue;
						}

						// 현재 DGV의 Display Value에 Param 정보 반영
						currentView.Rows[idx].Cells[(int)rowItem.Value_Display].Value = Axes.Axis.paramList[idx].value_Target;

						// one Cell Check 
						if (currentView.Rows[idx].Cells[(int)rowItem.Value_Servo].Value.Equals(string.Empty))
							continue;
						// Rows never read (empty Value_Servo) and rows whose value already matches
						// stay as they are; a row marked earlier is not cleared here.
						if (Axes.Axis.paramList[idx].value_Servo == Axes.Axis.paramList[idx].value_Target)
							continue;
						
						currentView.Rows[idx].Cells[(int)rowItem.CheckBox].Value = true;

						foreach (DataGridViewCell cell in currentView.Rows[idx].Cells)
							cell.Style.Font = new Font(this.Font, FontStyle.Bold);
					}

					// Later reads keep these loaded targets instead of overwriting them with the
					// read values.
					Axes.Axis.isParamLoad = true;

					Log.Add(new LogInfo(this.Text, "LoadOne", $"{Axes.Axis.AxisName} : ParameterLoad compete"));
				}
				catch (Exception ex)
				{
					Log.Add(new LogInfo(this.Text, "LoadOne", ex));
				}
			}
		}

		/// <summary>
		/// Saves every read axis into one project file: a Parameters root with one Axis element per
		/// axis, carrying an ID attribute, DeviceInfo (Vendor, AxisName), and a ParameterInfo in
		/// the same Param format as btnSave. Unread axes are left out. The file is written even
		/// when no axis qualified, and the log then says so.
		/// </summary>
		private void btnSaveP_Click(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog()
				{
					Filter = "Parameters File|*.xml",
					FileName = $"Parameters1_Project.xml",
					InitialDirectory = $"{Application.StartupPath}\\WorkData\\Parameter",
					Title = "Save The parameters File to Xml file format"
				};

				if (saveFileDialog.ShowDialog() != DialogResult.OK)
					return;

				string fileName = saveFileDialog.FileName.ToString();
				List<int> savedAxisIDList = new List<int>();

				XmlDocument XmlDoc = new XmlDocument();
				XmlNode Parameters = XmlDoc.CreateElement("Parameters");					// 최상위 Note
				XmlDoc.AppendChild(Parameters);

				// 모든 축의 파라메터를 저장
				for (int axisIdx = 0; axisIdx < WelredexSys.Motion.AxisCount; axisIdx++)
				{
					if (!WelredexSys.Motion[axisIdx].isParamRead)
						continue;

					XmlNode Axis = XmlDoc.CreateElement("Axis");
					XmlAttribute axisID = XmlDoc.CreateAttribute("ID");
					axisID.Value = WelredexSys.Motion[axisIdx].ID.ToString();
					Axis.Attributes.Append(axisID);

					// Device Info
					XmlNode DeviceInfo = XmlDoc.CreateElement("DeviceInfo");
					{
						XmlNode Vendor = XmlDoc.CreateElement("Vendor");
						Vendor.InnerText = WelredexSys.Motion[axisIdx].info.servoType.ToString();
						DeviceInfo.AppendChild(Vendor);

						XmlNode axisName = XmlDoc.CreateElement("AxisName");
						axisName.InnerText = WelredexSys.Motion[axisIdx].AxisName;
						DeviceInfo.AppendChild(axisName);
					}
					Axis.AppendChild(DeviceInfo);

					XmlNode ParameterInfo = XmlDoc.CreateElement("ParameterInfo");
					foreach (ParamData param in WelredexSys.Motion[axisIdx].paramList)
					{
						XmlNode Param = XmlDoc.CreateElement("Param");

						XmlAttribute Attribute_MainIndex = XmlDoc.CreateAttribute("MainIndex");
						Attribute_MainIndex.Value = $"{param.mainIndex.ToString("X")}";
						Param.Attributes.Append(Attribute_MainIndex);

						XmlAttribute Attribute_SubIndex = XmlDoc.CreateAttribute("SubIndex");
						Attribute_SubIndex.Value = $"{param.subIndex.ToString()}";
						Param.Attributes.Append(Attribute_SubIndex);

						Param.InnerText = $"{param.value_Target.ToString()}";
						ParameterInfo.AppendChild(Param);
					}
					Axis.AppendChild(ParameterInfo);

					Parameters.AppendChild(Axis);

					// SaveList에 Axis Index 추가
					savedAxisIDList.Add(WelredexSys.Motion[axisIdx].ID);
				}

				XmlDoc.Save(fileName);

				string savedAxisList = "";
				if (savedAxisIDList.Count == 0)
				{
					Log.Add(new LogInfo(this.Text, "SaveProject", $"저장할 수 있는 축 정보가 없습니다."));
				}
				else
				{
					// Joins the saved IDs: 1 and 3 give "1, 3, ", and the trailing comma and space
					// are cut to leave "1, 3".
					savedAxisIDList.ForEach(x => { savedAxisList += x.ToString() + ", "; });
					if (savedAxisList.Length > 2)
						savedAxisList = savedAxisList.Remove(savedAxisList.Length - 2, 2);

					Log.Add(new LogInfo(this.Text, "SaveProject", $"AxisList : {savedAxisList}. Parameters save complete"));
				}
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "SaveProject", ex));
			}
		}

		/// <summary>
		/// Loads a project file written by btnSaveP into every checked non-slave axis whose ID
		/// appears in it and whose servo type matches. Unread axes get their paramList built first;
		/// each Param value goes into value_Target, and the axis is flagged isParamLoad. Only the
		/// current axis's grid is redrawn here; other axes show the loaded values when GetParamList
		/// next runs for them.
		/// </summary>
		private void btnLoadP_Click(object sender, EventArgs e)
		{
			dlgOpenFile.Filter = "parameters File |*.xml";
			dlgOpenFile.Title = " Open The Parameters File (Project)";
			dlgOpenFile.InitialDirectory = $"{Application.StartupPath}\\WorkData\\Parameter";

			if (dlgOpenFile.ShowDialog() != DialogResult.OK)
				return;

			string filename = dlgOpenFile.FileName.ToString();

			XmlDocument XmlDoc = new XmlDocument();
			XmlDoc.XmlResolver = null;
			XmlDoc.Load(filename);

			string str = "";
			List<int> loadedAxisIDList = new List<int>();
			try
			{
				XmlNode AxisInfo;
				// Counts tree nodes separately from axes because slave axes have no node; it
				// advances only for non-slave axes.
				int tvwAxisListIndex = 0;
				// Project에 저장된 모든 축의 파라메터를 가져옴.
				for (int axisIdx = 0; axisIdx < WelredexSys.Motion.AxisCount; axisIdx++)
				{
					// The axis element is found by the ID attribute btnSaveP wrote; the lookup
					// happens before the slave check.
					AxisInfo = XmlDoc.SelectSingleNode($"descendant::Parameters/Axis[@ID='{WelredexSys.Motion[axisIdx].ID}']");
					// Slave Axis는 skip
					if (WelredexSys.Motion[axisIdx].info.isSlave)
						continue;

					// Checked 상태인지 확인.
					if (!tvwAxisList.Nodes[0].Nodes[tvwAxisListIndex++].Checked)
						continue;

					// Project에 저장된 Axis인지 확인
					if (AxisInfo == null)
						continue;

					// Vendor Check
					str = AxisInfo.ChildNodes[0].SelectSingleNode("Vendor").InnerText;
					ServoType servoType = (ServoType)Enum.Parse(typeof(ServoType), str);

					if (WelredexSys.Motion[axisIdx].info.servoType != servoType)
					{
						Log.Add(new LogInfo(this.Text, "LoadProject", $"Axis : {Axes.Axis.AxisName}. VendorID is not match"));
						continue;
					}

					// 읽어오기
					if(!WelredexSys.Motion[axisIdx].isParamRead)
					{
						GetParamList(WelredexSys.Motion[axisIdx].info.axisIndex);
					}

					XmlNodeList ParameterInfo = AxisInfo.SelectNodes("ParameterInfo");
					foreach (ParamData param in WelredexSys.Motion[axisIdx].paramList)
					{
						str = ParameterInfo[0].SelectSingleNode($"descendant::Param[@MainIndex = '{param.mainIndex.ToString("X")}' and @SubIndex = '{param.subIndex}']").InnerText;
						// A value that fails to parse is logged and left at 0, and loading
						// continues with the next entry.
						if (!int.TryParse(str, out param.value_Target))
						{
							Log.Add(new LogInfo(this.Text, "LoadProject", $"Axis : {WelredexSys.Motion[axisIdx].AxisName}. MainIndex = {param.mainIndex:X} SubIndex = {param.subIndex}. Load Failed, can not change the value to int"));
							continue;
						}
					}

					// Param Loaded 확인
					WelredexSys.Motion[axisIdx].isParamLoad = true;

					// LoadList에 Axis Index 추가
					loadedAxisIDList.Add(WelredexSys.Motion[axisIdx].ID);
				}

				// io Remap 값 설정할 때 필요한 현재 servoType dgv 정하기.
				currentView = dgvList.Find(x => x.Name.Contains(Axes.Axis.info.servoType.ToString()));

				// DataGridView에 값 Update
				UpdateParam(Axes.Axis.info.axisIndex);

				// Log 표기
				str = "";
				if (loadedAxisIDList.Count == 0)
				{
					Log.Add(new LogInfo(this.Text, "LoadProject", $"불러올 수 있는 축 정보가 없습니다."));
				}
				else
				{
					loadedAxisIDList.ForEach(x => { str += x.ToString() + ", "; });
					if (str.Length > 2)
						str = str.Remove(str.Length - 2, 2);

					Log.Add(new LogInfo(this.Text, "LoadProject", $"AxisList : {str}. Parameters load complete"));
				}
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "LoadProject", ex));
			}
		}
		#endregion

		#region EEP Write One, All
		/// <summary>
		/// Sends the current axis's store command for its device type. On EtherCAT the axis is
		/// mapped to its slave, and a fixed 4-byte value is written to a fixed object, both chosen
		/// by servo type. The other two branches call the library's ServoParamValidate or
		/// GnResetComm. The final log line reads errorCode as left by the last call that set it.
		/// </summary>
		private void btnEEPWriteOne_Click(object sender, EventArgs e)
		{
			try
			{
				switch (WelredexSys.Device.DeviceType)
				{
					case DevType.EtherCAT:
						int slaveIndex = EcatNative.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, Axes.Axis.ID, ref errorCode);
						Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", $"NetID : {WelredexSys.Motion.ID}. Axis : {Axes.Axis.AxisName}. SlaveIndex : {slaveIndex}", errorCode, LogLevel.ERROR));

						int val		= 0;
						int index	= 0;
						int subIndex = 0;
						// One servo type has its own index, sub index and value; every other type
						// uses the default branch.
						switch (Axes.Axis.info.servoType)
						{
							case ServoType.ORIENTAL:
								val = 0x00000001;
								index = 0x40C9;
								subIndex = 0;
								break;

							default:
								val = 0x65766173;
								index = 0x1010;
								subIndex = 1;
								break;
						}
						EtherCAT_ref.ecSlv_WriteCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, index, subIndex, 0, 4, ref val, ref errorCode, LogLevel.CMD);
						break;

					case DevType.MLink2:
						MLink2Native.ServoParamValidate(WelredexSys.Motion.ID, Axes.Axis.ID, 1);
						Log.Add(new LogInfo(this.Text, "ServoParamValidate", $"Device : {WelredexSys.Motion.ID}. Axis : {Axes.Axis.AxisName}. IsWaitCompt = 1", errorCode, LogLevel.ERROR));
						break;

					case DevType.SSCNET3:
						Sscnet3Native.GnResetComm(WelredexSys.Device.ID);
						Log.Add(new LogInfo(this.Text, "GnResetComm", $"Device : {WelredexSys.Motion.ID}", errorCode, LogLevel.ERROR));
						break;
				}

				Log.Add(new LogInfo(this.Text, "EepOne", errorCode == 0 ? "Write Complete" : "Write Failed"));
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "btnEEPWriteOne_Click", ex));
			}
		}

		/// <summary>
		/// Starts StateMonitor_EepAll on a new BackgroundWorker with pgbEEPAll scaled to the axis
		/// count; progress and completion come back on the UI thread through the two handlers
		/// below.
		/// </summary>
		private void btnEEPWriteAll_Click(object sender, EventArgs e)
		{
			try
			{
				pgbEEPAll.Maximum = WelredexSys.Motion.AxisCount;
				pgbEEPAll.Visible = true;

				worker = new System.ComponentModel.BackgroundWorker()
				{
					WorkerReportsProgress = true,
					WorkerSupportsCancellation = true
				};
				worker.DoWork += new DoWorkEventHandler(StateMonitor_EepAll);
				worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressEepAll);
				worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateCompleteEepAll);
				worker.RunWorkerAsync();
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "btnEEPWriteAll_Click", ex));
			}
		}

		private void StateProgressEepAll(object sender, ProgressChangedEventArgs e)
		{
			pgbEEPAll.Value = e.ProgressPercentage;
		}

		/// <summary>
		/// Logs the outcome, returns to the idle layout and empties pgbEEPAll.
		/// </summary>
		private void StateCompleteEepAll(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// Check if the thread was cancelled
				if (e.Cancelled)
				{
					Log.Add(new LogInfo(this.Text, "StateCompleteEepWriteAll", "Write Cancelled"));
				}
				else if (e.Error != null)
				{
					Log.Add(new LogInfo(this.Text, "StateCompleteEepWriteAll", $"Write Cancelled : {e.Error.Message}"));
				}
				else
				{
					Log.Add(new LogInfo(this.Text, "StateCompleteEepWriteAll", "Write Complete"));
				}

				Mode = mode.DEFAULT;
				pgbEEPAll.Value = 0;
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "StateCompleteWriteOneAll", ex));
			}
		}

		/// <summary>
		/// Worker-thread loop for EEP All. On EtherCAT, each checked non-slave axis is mapped to
		/// its slave and sent the same per-type store write as EEP One. Progress is reported as
		/// motionIndex + 1, so the last axis fills the bar whose maximum is the axis count. The
		/// second device branch calls ServoParamValidate for each checked axis without progress
		/// reports, and the third makes one GnResetComm call for the whole device. Tree check
		/// states are read directly from this thread.
		/// </summary>
		private void StateMonitor_EepAll(object sender, DoWorkEventArgs e)
		{
			try
			{
				slaveIndex = 0;
				int val		= 0x65766173;
				int index	= 0;
				int subIndex = 0;
				int checkIdx = 0;

				switch (WelredexSys.Device.DeviceType)
				{
					case DevType.EtherCAT:	// EtherCAT
						for (int motionIndex = 0; motionIndex < WelredexSys.Motion.AxisCount; motionIndex++)
						{
							// Slave Axis는 skip
							if (WelredexSys.Motion[motionIndex].info.isSlave)
								continue;

							// Checked 상태인지 확인.
							if (!tvwAxisList.Nodes[0].Nodes[checkIdx++].Checked)
								continue;

							slaveIndex = EcatNative.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, WelredexSys.Motion[motionIndex].ID, ref errorCode);
							Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", $"NetID : {WelredexSys.Motion.ID}. Axis : {WelredexSys.Motion[motionIndex].AxisName}. SlaveIndex : {slaveIndex}", errorCode, LogLevel.ERROR));

							switch (WelredexSys.Motion[motionIndex].info.servoType)
							{
								case ServoType.ORIENTAL:
									val = 0x00000001;
									index = 0x40C9;
									subIndex = 0;
									break;

								default:
									val = 0x65766173;
									index = 0x1010;
									subIndex = 1;
									break;
							}
							EtherCAT_ref.ecSlv_WriteCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, index, subIndex, 0, 4, ref val, ref errorCode, LogLevel.CMD);

							worker.ReportProgress(motionIndex + 1, null);
						}
						break;

					case DevType.MLink2:	// MLink2
						for (int idx = 0; idx < WelredexSys.Motion.AxisCount; idx++)
						{
							// Slave Axis는 skip
							if (WelredexSys.Motion[idx].info.isSlave)
								continue;

							// Checked 상태인지 확인.
							if (!tvwAxisList.Nodes[0].Nodes[checkIdx++].Checked)
								continue;

							MLink2Native.ServoParamValidate(WelredexSys.Motion.ID, WelredexSys.Motion[idx].ID, 1);
							Log.Add(new LogInfo(this.Text, "ServoParamValidate", $"Device : {WelredexSys.Motion.ID}. Axis : {WelredexSys.Motion[idx].ID}. IsWaitCompt = 1", errorCode, LogLevel.ERROR));
						}
						break;

					case DevType.SSCNET3:	//SSCNET3
						Sscnet3Native.GnResetComm(WelredexSys.Motion.ID);
						Log.Add(new LogInfo(this.Text, "GnResetComm", $"Device : {WelredexSys.Motion.ID}", errorCode, LogLevel.ERROR));
						break;
				}
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "btnEEPWriteAll_Click", ex));
			}
		}
		#endregion

		#region Compare File

		/// <summary>
		/// Lists where the current axis's displayed values differ from a single-axis file. The axis
		/// must have been read; a project file (Parameters root) has no Parameter node and is
		/// rejected, as is a different servo type. Each entry is compared as text with the
		/// Value_Display cell, so the file's decimal text matches only cells shown in decimal.
		/// Differing rows are added to lvwParam and checked, then COMPARE_FILE mode leaves only
		/// Cancel visible.
		/// </summary>
		private void btnCompareToFile_Click(object sender, EventArgs e)
		{
			if(!Axes.Axis.isParamRead)
			{
				Log.Add(new LogInfo(this.Text, "CompareToFile", $"Axis : {Axes.Axis.AxisName}. Read the param, first"));
				return;
			}

			// Xml 파일 open
			dlgOpenFile.Filter = "parameter File |*.xml";
			dlgOpenFile.Title = " Open The Parameter File";
			dlgOpenFile.InitialDirectory = $"{Application.StartupPath}\\WorkData\\Parameter";

			if (dlgOpenFile.ShowDialog() == DialogResult.OK)
			{
				scParam.Panel1Collapsed = false;

				lvwParam.Items.Clear();
				int _Tag_ = 0;
				string filename = dlgOpenFile.FileName.ToString();

				XmlDocument XmlDoc = new XmlDocument();
				XmlDoc.XmlResolver = null;
				XmlDoc.Load(filename);
				XmlNodeList ParameterInfoList = XmlDoc.SelectNodes("Parameter");

				try
				{
					if (ParameterInfoList.Count == 0)
					{
						Log.Add(new LogInfo(this.Text, "CompareToFile", "Parammeter file이 아닙니다. Project file은 지원하지 않습니다."));
						return;
					}

					// Vendor Check
					string str = ParameterInfoList[0].ChildNodes[0].SelectSingleNode("Vendor").InnerText;
					ServoType servoType = (ServoType)Enum.Parse(typeof(ServoType), str);
					if (Axes.Axis.info.servoType != servoType)
					{
						Log.Add(new LogInfo(this.Text, "btnCompareToFile_Click", $"VendorID is not match"));
						return;
					}

					for (int idx = 0; idx < Axes.Axis.paramList.Count; idx++)
					{
						// ChildNodes[1] is ParameterInfo, the second child as btnSave writes it
						// after DeviceInfo.
						str = ParameterInfoList[0].ChildNodes[1].SelectSingleNode($"descendant::Param[@MainIndex = '{Axes.Axis.paramList[idx].mainIndex.ToString("X")}' and @SubIndex = '{Axes.Axis.paramList[idx].subIndex}']").InnerText;

						if (!currentView.Rows[idx].Cells[(int)rowItem.Value_Display].Value.ToString().Equals(str))
						{
							_Tag_ = lvwParam.Items.Count;
							lvwParam.Items.Add($"{Axes.Axis.AxisName}");
							lvwParam.Items[_Tag_].SubItems.Add(currentView.Rows[idx].Cells[(int)rowItem.Category].Value.ToString());
							lvwParam.Items[_Tag_].SubItems.Add(currentView.Rows[idx].Cells[(int)rowItem.Item].Value.ToString());
							lvwParam.Items[_Tag_].SubItems.Add(currentView.Rows[idx].Cells[(int)rowItem.Name].Value.ToString());
							lvwParam.Items[_Tag_].SubItems.Add(str);
							lvwParam.Items[_Tag_].SubItems.Add(currentView.Rows[idx].Cells[(int)rowItem.Value_Display].Value.ToString());

							currentView.Rows[idx].Cells[(int)rowItem.CheckBox].Value = true;
						}
					}
					Mode = mode.COMPARE_FILE;

					Log.Add(new LogInfo(this.Text, "btnCompareToFile_Click", "Compare complete"));
				}
				catch (Exception ex)
				{
					Log.Add(new LogInfo(this.Text, "btnCompareToFile_Click", ex));
					scParam.Panel1Collapsed = true;
				}
			}
		}
		#endregion

		#region Compare Axis
		private void btnCompareToAxis_Click(object sender, EventArgs e)
		{
			// The menu built in formInit lists every axis; picking one runs CompareToAxis.
			cmsAxis.Show(Control.MousePosition.X, Control.MousePosition.Y);
		}

		/// <summary>
		/// Compares the current axis's targets with those of the axis picked from the menu. The
		/// menu index is taken as the axis index; both axes must be read and of the same servo
		/// type, and picking the current axis does nothing. Differing rows are listed with both
		/// values as four hex digits plus H (26 gives 001AH; PadLeft(5, '0') adds nothing to text
		/// already 5 characters long), tagged with their row index for lvwParam_Click, and checked.
		/// </summary>
		private void CompareToAxis(object sender, EventArgs e)
		{
			int slaveAxisID = 0;
			slaveAxisID = cmsAxis.Items.IndexOf((ToolStripMenuItem)sender);

			if (!WelredexSys.Motion[slaveAxisID].isParamRead)
			{
				Log.Add(new LogInfo(this.Text, "CompareToAxis", $"Read the param of {WelredexSys.Motion[slaveAxisID].AxisName}, first"));
				return;
			}

			if (!Axes.Axis.isParamRead)
			{
				Log.Add(new LogInfo(Axes.Axis.AxisName, "CompareToAxis", $"Read the param of {Axes.Axis.AxisName}, first"));
				return;
			}

			// This axis
			if (Axes.Axis.info.axisIndex == slaveAxisID)
				return;

			// vendor is not same
			if (WelredexSys.Motion[slaveAxisID].info.servoType != Axes.Axis.info.servoType)
			{
				Log.Add(new LogInfo(this.Text, "CompareToAxis", "VendorID is not match"));
				return;
			}

			scParam.Panel1Collapsed = false;
			lvwParam.Items.Clear();

			int _Tag_ = 0;
			try
			{
				for (int idx = 0; idx < Axes.Axis.paramList.Count; idx++)
				{
					if (Axes.Axis.paramList[idx].value_Target != WelredexSys.Motion[slaveAxisID].paramList[idx].value_Target)
					{
						_Tag_ = lvwParam.Items.Count;
						lvwParam.Items.Add($"{Axes.Axis.AxisName}");
						lvwParam.Items[_Tag_].SubItems.Add(currentView.Rows[idx].Cells[(int)rowItem.Category].Value.ToString());
						lvwParam.Items[_Tag_].SubItems.Add(currentView.Rows[idx].Cells[(int)rowItem.Item].Value.ToString());
						lvwParam.Items[_Tag_].SubItems.Add(currentView.Rows[idx].Cells[(int)rowItem.Name].Value.ToString());
						lvwParam.Items[_Tag_].SubItems.Add($"{WelredexSys.Motion[slaveAxisID].paramList[idx].value_Target:X4}H".PadLeft(5, '0'));
						lvwParam.Items[_Tag_].SubItems.Add($"{Convert.ToInt32(currentView.Rows[idx].Cells[(int)rowItem.Value_Display].Value):X4}H".PadLeft(5, '0'));
						lvwParam.Items[_Tag_].Tag = idx;	// Index를 tag로 추가

						currentView.Rows[idx].Cells[(int)rowItem.CheckBox].Value = true;
					}
				}
				Mode = mode.COMPARE_AXIS;

				Log.Add(new LogInfo(this.Text, "btnCompareToAxis_Click", "Compare complete"));
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "btnCompareToAxis_Click", ex));
			}
		}
		#endregion

		#region Write One Row
		/// <summary>
		/// Two-step write of the current axis. While the list panel is collapsed, the first click
		/// fills lvwParam with the checked rows to be written and switches to WRITE mode; the
		/// second click, with the panel open, writes to the drive and returns to DEFAULT. A checked
		/// row counts when its target differs from value_Servo or when no servo value is shown yet.
		/// The write pass re-evaluates rows from paramList and the check boxes, not from the
		/// preview list.
		/// </summary>
		private void btnWriteOne_Click(object sender, EventArgs e)
		{
			try
			{
				if (!Axes.Axis.isParamRead)
					return;

				// Param 목록 생성
				if (scParam.Panel1Collapsed)
				{
					scParam.Panel1Collapsed = false;
					int _Tag_ = 0;
					lvwParam.Items.Clear();

					foreach (DataGridViewRow row in currentView.Rows)
					{
						// 헤더 및 빈 행 스킵
						if (row.Cells[(int)rowItem.CheckBox].Value == null)
							continue;

						// CheckBox Value가 false 이면 skip
						if (!(bool)row.Cells[(int)rowItem.CheckBox].Value)
							continue;

						// Equal values are skipped only when a servo value has been shown; an
						// empty Value_Servo cell means the row was never read, so it is written
						// anyway.
						if (Axes.Axis.paramList[row.Index].value_Servo == Axes.Axis.paramList[row.Index].value_Target)
							if (row.Cells[(int)rowItem.Value_Servo].Value.ToString().Length > 0)
								continue;

						_Tag_ = lvwParam.Items.Count;
						lvwParam.Items.Add($"{Axes.Axis.ID}");
						lvwParam.Items[_Tag_].SubItems.Add(row.Cells[(int)rowItem.Category].Value.ToString());
						lvwParam.Items[_Tag_].SubItems.Add(row.Cells[(int)rowItem.Item].Value.ToString());
						lvwParam.Items[_Tag_].SubItems.Add(row.Cells[(int)rowItem.Name].Value.ToString());
						lvwParam.Items[_Tag_].SubItems.Add(row.Cells[(int)rowItem.Value_Servo].Value.ToString());
						lvwParam.Items[_Tag_].SubItems.Add(row.Cells[(int)rowItem.Value_Display].Value.ToString());
					}
					Mode = mode.WRITE;
				}
				else // Param 쓰기
				{
					if (lvwParam.Items.Count == 0)
					{
						scParam.Panel1Collapsed = true;
						return;
					}

					bool isSuccess = true;
					#region ETHERCAT
					// Walks paramList and the grid together; row is the grid index of the current
					// entry.
					int row = -1;
					int value;

					switch (WelredexSys.Device.DeviceType)
					{
						case DevType.EtherCAT:
							slaveIndex = EcatNative.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, Axes.Axis.ID, ref errorCode);
							Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", $"NetID : {WelredexSys.Device.ID}. Axis : {Axes.Axis.AxisName}. SlaveIndex = {slaveIndex}", errorCode, LogLevel.ERROR));
							// A failed slave lookup marks the run as failed, but the writes are
							// still attempted.
							if (errorCode != 0)
								isSuccess = false;

							foreach (ParamData param in Axes.Axis.paramList)
							{
								row++;

								if (param.value_Servo == param.value_Target)
									if (currentView.Rows[row].Cells[(int)rowItem.Value_Servo].Value.ToString().Length > 0)
										continue;

								if (!(bool)currentView.Rows[row].Cells[(int)rowItem.CheckBox].Value)
									continue;

								value = param.value_Target;

								// Up to three attempts per parameter. A success records the target
								// as the servo value, updates the cell, unchecks the row and
								// clears the bold font. Each failed attempt clears isSuccess, even
								// when a later attempt succeeds.
								for (int repeatCount = 0; repeatCount < 3; repeatCount++)
								{
									EtherCAT_ref.ecSlv_WriteCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, param.mainIndex, param.subIndex, 0, param.dataSize, ref value, ref errorCode, LogLevel.CMD);

									if (errorCode == 0)
									{
										param.value_Servo = param.value_Target;

										currentView.Rows[row].Cells[(int)rowItem.Value_Servo].Value = param.value_Servo;
										currentView.Rows[row].Cells[(int)rowItem.CheckBox].Value = false;

										foreach (DataGridViewCell cell in currentView.Rows[row].Cells)
											cell.Style.Font = new Font(this.Font, FontStyle.Regular);

										break;
									}
									isSuccess = false;
								}
							}
							break;
						#endregion
						#region MLink2
						case DevType.MLink2:	// MLink2
							foreach (ParamData param in Axes.Axis.paramList)
							{
								row++;

								if (param.value_Servo == param.value_Target)
									if (currentView.Rows[row].Cells[(int)rowItem.Value_Servo].Value.ToString().Length > 0)
										continue;

								if (!(bool)currentView.Rows[row].Cells[(int)rowItem.CheckBox].Value)
									continue;

								value = param.value_Target;

								for (int repeatCount = 0; repeatCount < 3; repeatCount++)
								{
									// Same retry rule through the library call; here the
									// Value_Servo cell copies the Display text rather than the
									// number.
									errorCode = MLink2Native.ServoParamSet(WelredexSys.Motion.ID, Axes.Axis.ID, param.mainIndex, param.dataSize, ref value);
									Log.Add(new LogInfo(this.Text, "ServoParamSet", $"Device : {WelredexSys.Motion.ID}. Axis : {Axes.Axis.ID}. ParamNo = {param.mainIndex}. DataSize = {param.dataSize}. pBuf = {value}", errorCode, LogLevel.ERROR));
									if (errorCode == 0)
									{
										param.value_Servo = param.value_Target;

										currentView.Rows[row].Cells[(int)rowItem.Value_Servo].Value = currentView.Rows[row].Cells[(int)rowItem.Value_Display].Value;
										currentView.Rows[row].Cells[(int)rowItem.CheckBox].Value = false;

										foreach (DataGridViewCell cell in currentView.Rows[row].Cells)
											cell.Style.Font = new Font(this.Font, FontStyle.Regular);

										break;
									}
									isSuccess = false;
								}
							}
							break;
						#endregion
						#region Rtex, SSCNET, MLink3(Muscle)
						case DevType.RTEX:		// Rtex
						case DevType.MLink3:	// MLink3(Muscle)
						case DevType.SSCNET3:	// SSCNet3 
							foreach (ParamData param in Axes.Axis.paramList)
							{
								row++;

								if (param.value_Servo == param.value_Target)
									if (currentView.Rows[row].Cells[(int)rowItem.Value_Servo].Value.ToString().Length > 0)
										continue;

								if (!(bool)currentView.Rows[row].Cells[(int)rowItem.CheckBox].Value)
									continue;

								value = param.value_Target;

								for (int repeatCount = 0; repeatCount < 3; repeatCount++)
								{
									// These device types go through Motion.SetParam, which takes
									// no data size or sub index.
									errorCode = WelredexSys.Motion.SetParam(Axes.Axis.ID, param.mainIndex, value);
									Log.Add(new LogInfo(this.Text, "ServoParamSet", $"Device : {WelredexSys.Motion.ID}. Axis : {Axes.Axis.ID}. ParamNo = {param.mainIndex}. pBuf = {value}", errorCode, LogLevel.ERROR));
									if (errorCode == 0)
									{
										param.value_Servo = param.value_Target;

										currentView.Rows[row].Cells[(int)rowItem.Value_Servo].Value = currentView.Rows[row].Cells[(int)rowItem.Value_Display].Value;
										currentView.Rows[row].Cells[(int)rowItem.CheckBox].Value = false;

										foreach (DataGridViewCell cell in currentView.Rows[row].Cells)
											cell.Style.Font = new Font(this.Font, FontStyle.Regular);

										break;
									}
									isSuccess = false;
								}
							}
							break;
							#endregion
					}
					// One log line summarises the whole run.
					Log.Add(new LogInfo(this.Text, "ServoParamSet", isSuccess ? "Param-Writing(1:1) Complete" : "Param-Writing(1:1) Failed"));

					scParam.Panel1Collapsed = true;
					btnCancel.Visible = false;
					Mode = mode.DEFAULT;
				}
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "btnWriteOne_Click", ex));
			}
		}
		#endregion

		#region Write Current Axis Param To All Axes
		/// <summary>
		/// Copies the current axis's targets to every checked axis of the same servo type, in two
		/// clicks like btnWriteOne. The first pass unchecks tree nodes of a different type and
		/// aborts if any checked axis is unread. The first click then lists, for each remaining
		/// axis, the checked grid rows where the current axis's target differs from that axis's
		/// servo value. The second click starts StateMonitorWriteOneAll on a BackgroundWorker.
		/// </summary>
		private void btnWriteOne_All_Click(object sender, EventArgs e)
		{
			try
			{
				// Battery, Protocol 체크
				bool isSuccess = true;
				// Starts at -1 and is incremented before use, so the first non-slave axis uses
				// node 0, the same pairing the other loops get with a post-increment.
				int checkIdx = -1;
				for (int idx = 0; idx < WelredexSys.Motion.AxisCount; idx++)
				{
					// Slave Axis는 skip
					if (WelredexSys.Motion[idx].info.isSlave)
						continue;

					checkIdx++;

					// Checked 확인
					if (!tvwAxisList.Nodes[0].Nodes[checkIdx].Checked)
						continue;

					#region Battery,Protocol Check
					if (Axes.Axis.info.servoType != WelredexSys.Motion[idx].info.servoType)
					{
						Log.Add(new LogInfo(this.Text, "btnWriteOne_All_Click", $"Axis : {WelredexSys.Motion[idx].AxisName}. VendorID is not match"));
						// Unchecking removes this axis from the preview list and from the worker
						// run.
						tvwAxisList.Nodes[0].Nodes[checkIdx].Checked = false;
						continue;
					}

					if (!WelredexSys.Motion[idx].isParamRead)
					{
						Log.Add(new LogInfo(this.Text, "btnWriteOne_All_Click", $"Axis : {WelredexSys.Motion[idx].AxisName}. Read the parameter, First"));
						isSuccess = false;
						continue;
					}
					#endregion
				}
				if (!isSuccess)
					return;

				// Param 목록 생성
				if (scParam.Panel1Collapsed)
				{
					lvwParam.Items.Clear();
					scParam.Panel1Collapsed = false;
					int tag = 0;
					ParamData refParam;
					bool isHex = false;
					checkIdx = 0;
					for (int idx = 0; idx < WelredexSys.Motion.AxisCount; idx++)
					{
						// Slave Axis는 skip
						if (WelredexSys.Motion[idx].info.isSlave)
							continue;

						// Checked 확인
						if (!tvwAxisList.Nodes[0].Nodes[checkIdx++].Checked)
							continue;

						if (Axes.Axis.info.servoType != WelredexSys.Motion[idx].info.servoType)
							continue;

						foreach (DataGridViewRow row in currentView.Rows)
						{
							// 헤더 및 빈 행 스킵
							if (row.Cells[(int)rowItem.CheckBox].Value == null)
								continue;

							// CheckBox Value가 false 이면 skip
							if (!(bool)row.Cells[(int)rowItem.CheckBox].Value)
								continue;

							refParam = WelredexSys.Motion[idx].paramList[row.Index];
							if (Axes.Axis.paramList[row.Index].value_Target == refParam.value_Servo)
								continue;

							isHex = viewMode == ViewMode.Hexa || viewMode == ViewMode.Both && Axes.Axis.paramList[row.Index].isHexForNEMO;

							tag = lvwParam.Items.Count;
							lvwParam.Items.Add($"{WelredexSys.Motion[idx].ID}");
							lvwParam.Items[tag].SubItems.Add(row.Cells[(int)rowItem.Category].Value.ToString());
							lvwParam.Items[tag].SubItems.Add(row.Cells[(int)rowItem.Item].Value.ToString());
							lvwParam.Items[tag].SubItems.Add(row.Cells[(int)rowItem.Name].Value.ToString());
							// In hex the old value shows as 0x plus at least four digits;
							// PadLeft(5, '0') never pads because that text is already longer than
							// five characters.
							lvwParam.Items[tag].SubItems.Add(isHex ? $"0x{refParam.value_Servo:X4}".PadLeft(5, '0') : refParam.value_Servo.ToString());
							lvwParam.Items[tag].SubItems.Add(row.Cells[(int)rowItem.Value_Display].Value.ToString());
						}
					}
					Mode = mode.WRITE_ONE_ALL;
				}
				else // Param 쓰기
				{
					// 축 수가 0이면 리턴
					if (lvwParam.Items.Count == 0)
					{
						scParam.Panel1Collapsed = true;
						return;
					}

					#region Param Write
					// The bar counts axis positions, including skipped ones, because the worker
					// reports motionIndex + 1.
					pgbWriteOneAll.Maximum = WelredexSys.Motion.AxisCount;
					btnWriteOne_All.Enabled = false;

					worker = new System.ComponentModel.BackgroundWorker()
					{
						WorkerReportsProgress = true,
						WorkerSupportsCancellation = true
					};
					worker.DoWork += new DoWorkEventHandler(StateMonitorWriteOneAll);
					worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressWriteOneAll);
					worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateCompleteWriteAll);
					worker.RunWorkerAsync();
					#endregion
				}
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "btnWriteOne_All_Click", ex));
			}
		}
		#endregion

		#region Write All Axis Param To All Axes
		/// <summary>
		/// Writes each checked axis's own targets to its own drive, in two clicks like btnWriteOne.
		/// Every checked axis must be read first. The preview uses each axis's own grid and lists
		/// every row whose target differs from its servo value, whether or not the row is checked.
		/// The second click starts StateMonitorWriteAllAll.
		/// </summary>
		private void btnWriteAll_All_Click(object sender, EventArgs e)
		{
			try
			{
				// Param Write
				bool isSuccess = true;
				int checkIdx = 0;
				for (int idx = 0; idx < WelredexSys.Motion.AxisCount; idx++)
				{
					// Slave Axis는 skip
					if (WelredexSys.Motion[idx].info.isSlave)
						continue;

					// 체크가 된 상태만 
					if (!tvwAxisList.Nodes[0].Nodes[checkIdx++].Checked)
						continue;

					if (!WelredexSys.Motion[idx].isParamRead)
					{
						Log.Add(new LogInfo(this.Text, "btnWriteAll_All_Click", $"Axis : {WelredexSys.Motion[idx].AxisName}. Read the parameter, First"));
						isSuccess = false;
						continue;
					}
				}
				if (!isSuccess)
					return;

				// Param 목록 생성
				if (scParam.Panel1Collapsed)
				{
					lvwParam.Items.Clear();
					scParam.Panel1Collapsed = false;
					int tag = 0;
					ParamData refParam;
					bool isHex = false;
					checkIdx = 0;
					for (int idx = 0; idx < WelredexSys.Motion.AxisCount; idx++)
					{
						if (WelredexSys.Motion[idx].info.isSlave)
							continue;

						// 체크가 된 상태만 
						if (!tvwAxisList.Nodes[0].Nodes[checkIdx++].Checked)
							continue;

						// The grid is found by servo type, so its rows line up with that axis's
						// paramList.
						DataGridView _dgv = dgvList.Find(x => x.Name.Contains(WelredexSys.Motion[idx].info.servoType.ToString()));
						foreach (DataGridViewRow row in _dgv.Rows)
						{
							// 헤더 및 빈 행 스킵
							if (row.Cells[(int)rowItem.CheckBox].Value == null)
								continue;

							refParam = WelredexSys.Motion[idx].paramList[row.Index];
							if (refParam.value_Target == refParam.value_Servo)
								continue;

							tag = lvwParam.Items.Count;
							lvwParam.Items.Add($"{WelredexSys.Motion[idx].ID}");
							lvwParam.Items[tag].SubItems.Add(row.Cells[(int)rowItem.Category].Value.ToString());
							lvwParam.Items[tag].SubItems.Add(row.Cells[(int)rowItem.Item].Value.ToString());
							lvwParam.Items[tag].SubItems.Add(row.Cells[(int)rowItem.Name].Value.ToString());

							isHex = viewMode == ViewMode.Hexa || viewMode == ViewMode.Both && refParam.isHexForNEMO;

							if (isHex)
							{
								lvwParam.Items[tag].SubItems.Add($"0x{refParam.value_Servo:X4}".PadLeft(5, '0'));
								lvwParam.Items[tag].SubItems.Add($"0x{refParam.value_Target:X4}".PadLeft(5, '0'));
							}
							else
							{
								lvwParam.Items[tag].SubItems.Add(refParam.value_Servo.ToString());
								lvwParam.Items[tag].SubItems.Add(refParam.value_Target.ToString());
							}
						}
					}
					Mode = mode.WRITE_ALL_ALL;
				}
				else // Param 쓰기
				{
					// 축 수가 0이면 리턴
					if (lvwParam.Items.Count == 0)
					{
						scParam.Panel1Collapsed = true;
						return;
					}

					#region Param Write
					pgbWriteAllAll.Maximum = WelredexSys.Motion.AxisCount;
					btnWriteAll_All.Enabled = false;

					worker = new System.ComponentModel.BackgroundWorker()
					{
						WorkerReportsProgress = true,
						WorkerSupportsCancellation = true
					};
					worker.DoWork += new DoWorkEventHandler(StateMonitorWriteAllAll);
					worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressWriteAllAll);
					worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateCompleteWriteAll);
					worker.RunWorkerAsync();
					#endregion
				}
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "btnWriteAll_All_Click", ex));
			}
		}
		#endregion

		#region Write All
		/// <summary>
		/// Worker for Write 1:N. For each checked non-slave axis, it walks that axis's paramList
		/// alongside the rows of currentView, the current axis's grid. For each checked row, it
		/// writes the current axis's target for the same row unless the destination's servo value
		/// already equals it. A successful write sets both value_Servo and value_Target of the
		/// destination. Cancellation is checked once per axis, and the current axis itself is
		/// included when its node is checked.
		/// </summary>
		private void StateMonitorWriteOneAll(object sender, DoWorkEventArgs e)
		{
			try
			{
				// Sets the WRITEALL bit in v.runningState for the run; StateCompleteWriteAll
				// clears it.
				v.runningState |= d.RunningState.WRITEALL;

				slaveIndex = 0;
				int val		= 0;
				int row		= 0;
				int checkIdx = 0;
				ParamData refParam;

				for (int motionIndex = 0; motionIndex < WelredexSys.Motion.AxisCount; motionIndex++)
				{
					// Slave Axis는 skip
					if (WelredexSys.Motion[motionIndex].info.isSlave)
						continue;

					// Checked 확인
					if (!tvwAxisList.Nodes[0].Nodes[checkIdx++].Checked)
						continue;

					row = -1;

					if (worker.CancellationPending)
					{
						e.Cancel = true;
						return;
					}

					switch (WelredexSys.Device.DeviceType)
					{
						case DevType.EtherCAT:	//EtherCAT
							// Each axis has its own slave index; the lookup result is logged
							// together with errorCode.
							slaveIndex = EcatNative.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, WelredexSys.Motion[motionIndex].ID, ref errorCode);
							Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", $"NetID : {WelredexSys.Motion.ID}. Axis : {WelredexSys.Motion[motionIndex].AxisName}. SlaveIndex : {slaveIndex}", errorCode, LogLevel.ERROR));

							foreach (ParamData param in WelredexSys.Motion[motionIndex].paramList)
							{
								row++;

								if (currentView.Rows[row].Cells[(int)rowItem.CheckBox].Value == null)
									continue;

								// CheckBox Value가 false 이면 skip
								if (!(bool)currentView.Rows[row].Cells[(int)rowItem.CheckBox].Value)
									continue;

								refParam = Axes.Axis.paramList[row];
								if (param.value_Servo == refParam.value_Target)
									continue;
								val = refParam.value_Target;

								// Up to three attempts; after three failures the parameter keeps
								// its old values and the loop moves on.
								for (int repeatCount = 0; repeatCount < 3; repeatCount++)
								{
									EtherCAT_ref.ecSlv_WriteCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, param.mainIndex, param.subIndex, 0, param.dataSize, ref val, ref errorCode, LogLevel.CMD);
									if (errorCode == 0)
									{
										param.value_Servo = refParam.value_Target;
										param.value_Target = refParam.value_Target;
										break;
									}
								}
							}
							break;

						case DevType.MLink2:	// MLink2
							foreach (ParamData param in WelredexSys.Motion[motionIndex].paramList)
							{
								row++;

								if (currentView.Rows[row].Cells[(int)rowItem.CheckBox].Value == null)
									continue;

								// CheckBox Value가 false 이면 skip
								if (!(bool)currentView.Rows[row].Cells[(int)rowItem.CheckBox].Value)
									continue;

								refParam = Axes.Axis.paramList[row];
								if (param.value_Servo == refParam.value_Target) continue;

								val = refParam.value_Target;
								for (int repeatCount = 0; repeatCount < 3; repeatCount++)
								{
									errorCode = MLink2Native.ServoParamSet(WelredexSys.Motion.ID, WelredexSys.Motion[motionIndex].ID, param.mainIndex, param.dataSize, ref val);
									Log.Add(new LogInfo(this.Text, "ServoParamSet", $"Device : {WelredexSys.Motion.ID}. Axis : {Axes.Axis.ID}. ParamNo = {param.mainIndex}. DataSize = {param.dataSize}. pBuf = {val}", errorCode, LogLevel.ERROR));
									if (errorCode == 0)
									{
										param.value_Servo = refParam.value_Target;
										param.value_Target = refParam.value_Target;
										break;
									}
								}
							}
							break;

						case DevType.RTEX:		// Rtex
						case DevType.MLink3:	// MLink3 (Muscle)
						case DevType.SSCNET3:	// SSCNet3
							foreach (ParamData param in WelredexSys.Motion[motionIndex].paramList)
							{
								row++;

								if (currentView.Rows[row].Cells[(int)rowItem.CheckBox].Value == null)
									continue;

								// CheckBox Value가 false 이면 skip
								if (!(bool)currentView.Rows[row].Cells[(int)rowItem.CheckBox].Value)
									continue;

								refParam = Axes.Axis.paramList[row];
								if (param.value_Servo == refParam.value_Target) continue;

								val = refParam.value_Target;
								for (int repeatCount = 0; repeatCount < 3; repeatCount++)
								{
									errorCode = WelredexSys.Motion.SetParam(WelredexSys.Motion[motionIndex].ID, param.mainIndex, val);
									Log.Add(new LogInfo(this.Text, "GnSetParam", $"Axis : {WelredexSys.Motion[motionIndex].AxisName}. ParamNo = {param.mainIndex}. pBuf = {val}", errorCode, LogLevel.ERROR));
									if (errorCode == 0)
									{
										param.value_Servo = refParam.value_Target;
										param.value_Target = refParam.value_Target;
										break;
									}
								}
							}
							break;
					}
					// Progress is the axis position plus one, so skipped axes also advance the
					// bar.
					worker.ReportProgress(motionIndex + 1, null);
				}
				// A short pause before the final report that fills the bar.
				System.Threading.Thread.Sleep(100);
				worker.ReportProgress(WelredexSys.Motion.AxisCount, null);
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "StateMonitorWriteOneAll", ex));
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Worker for Write N:N. For every checked non-slave axis, each parameter whose target
		/// differs from its servo value is written to that axis's own drive with up to three
		/// attempts, and value_Servo is set to the target on success. Row check boxes play no part
		/// here, and cancellation is checked once per axis.
		/// </summary>
		private void StateMonitorWriteAllAll(object sender, DoWorkEventArgs e)
		{
			try
			{
				v.runningState |= d.RunningState.WRITEALL;

				slaveIndex = 0;
				int val = 0;
				int checkIdx = 0;

				for (int motionIndex = 0; motionIndex < WelredexSys.Motion.AxisCount; motionIndex++)
				{
					// Slave Axis는 skip
					if (WelredexSys.Motion[motionIndex].info.isSlave)
						continue;

					// Checked 확인
					if (!tvwAxisList.Nodes[0].Nodes[checkIdx++].Checked)
						continue;

					if (worker.CancellationPending)
					{
						e.Cancel = true;
						return;
					}

					switch (WelredexSys.Device.DeviceType)
					{
						case DevType.EtherCAT:	// EtherCAT
							slaveIndex = EcatNative.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, WelredexSys.Motion[motionIndex].ID, ref errorCode);
							Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", $"NetID : {WelredexSys.Motion.ID}. Axis : {WelredexSys.Motion[motionIndex].AxisName}. SlaveIndex : {slaveIndex}", errorCode, LogLevel.ERROR));

							foreach (ParamData param in WelredexSys.Motion[motionIndex].paramList)
							{
								if (param.value_Servo == param.value_Target)
									continue;

								val = param.value_Target;

								for (int count = 0; count < 3; count++)
								{
									EtherCAT_ref.ecSlv_WriteCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, param.mainIndex, param.subIndex, 0, param.dataSize, ref val, ref errorCode, LogLevel.CMD);
									if (errorCode == 0)
									{
										param.value_Servo = param.value_Target;
										break;
									}
								}
							}
							break;

						case DevType.MLink2:	// MLink2
							foreach (ParamData param in WelredexSys.Motion[motionIndex].paramList)
							{
								if (param.value_Servo == param.value_Target)
									continue;

								val = param.value_Target;

								for (int repeatCount = 0; repeatCount < 3; repeatCount++)
								{
									errorCode = MLink2Native.ServoParamSet(WelredexSys.Motion.ID, WelredexSys.Motion[motionIndex].ID, param.mainIndex, param.dataSize, ref val);
									Log.Add(new LogInfo(this.Text, "ServoParamSet", $"Device : {WelredexSys.Motion.ID}. Axis : {Axes.Axis.ID}. ParamNo = {param.mainIndex}. pBuf = {val}", errorCode, LogLevel.ERROR));
									if (errorCode == 0)
									{
										param.value_Servo = param.value_Target;
										break;
									}
								}
							}
							break;

						case DevType.RTEX:		// Rtex
						case DevType.MLink3:	// MLink3 (Muscle)
						case DevType.SSCNET3:	// SSCNet3
							foreach (ParamData param in WelredexSys.Motion[motionIndex].paramList)
							{
								if (param.value_Servo == param.value_Target)
									continue;

								val = param.value_Target;

								for (int repeatCount = 0; repeatCount < 3; repeatCount++)
								{
									errorCode = WelredexSys.Motion.SetParam(WelredexSys.Motion[motionIndex].ID, param.mainIndex, val);
									Log.Add(new LogInfo(this.Text, "SetParam", $"Axis : {WelredexSys.Motion[motionIndex].AxisName}. ParamNo = {param.mainIndex}. pBuf = {val}", errorCode, LogLevel.ERROR));
									if (errorCode == 0)
									{
										param.value_Servo = param.value_Target;
										break;
									}
								}
							}
							break;
					}
					worker.ReportProgress(motionIndex + 1, null);
				}

				System.Threading.Thread.Sleep(10);
				worker.ReportProgress(WelredexSys.Motion.AxisCount, null);
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "StateMonitorWriteAllAll", ex));
				e.Cancel = true;
			}
		}
		#endregion

		#region Progressive Handler
		private void StateProgressWriteOneAll(object sender, ProgressChangedEventArgs e)
		{
			pgbWriteOneAll.Value = e.ProgressPercentage;
		}

		private void StateProgressWriteAllAll(object sender, ProgressChangedEventArgs e)
		{
			pgbWriteAllAll.Value = e.ProgressPercentage;
		}

		/// <summary>
		/// Completion handler shared by both multi-axis writes; Mode still holds WRITE_ONE_ALL or
		/// WRITE_ALL_ALL, which picks 1:N or N:N for the log text. On success, the current grid's
		/// rows are unchecked, set regular and have their Value_Servo cells refreshed from the
		/// current axis's targets, and btnCancel is clicked to return to idle. Every outcome then
		/// closes the list panel, restores DEFAULT, empties pgbWriteOneAll and clears the WRITEALL
		/// bit.
		/// </summary>
		private void StateCompleteWriteAll(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// Check if the thread was cancelled
				if (e.Cancelled)
				{
					Log.Add(new LogInfo(this.Text, Mode.ToString(), $"Param-Writing({(Mode == mode.WRITE_ONE_ALL ? "1" : "N")}:N) Cancelled"));
				}
				// Check if an error occurred
				else if (e.Error != null)
				{
					Log.Add(new LogInfo(this.Text, Mode.ToString(), e.Error.Message.ToString()));
				}
				// Check complete
				else
				{
					foreach (DataGridViewRow row in currentView.Rows)
					{
						if (row.Cells[(int)rowItem.Category].Value == null)
							continue;

						if ((bool)row.Cells[(int)rowItem.CheckBox].Value) row.Cells[(int)rowItem.CheckBox].Value = false;
						row.Cells[(int)rowItem.Value_Servo].Value = Axes.Axis.paramList[row.Index].value_Target;

						foreach (DataGridViewCell cell in row.Cells) cell.Style.Font = new Font(this.Font, FontStyle.Regular);
					}
					Log.Add(new LogInfo(this.Text, Mode.ToString(), $"Param-Writing({(Mode == mode.WRITE_ONE_ALL ? "1" : "N")}:N) Complete"));
					btnCancel.PerformClick();
				}

				scParam.Panel1Collapsed = true;
				btnCancel.Visible = false;
				Mode = mode.DEFAULT;
				pgbWriteOneAll.Value = 0;
				// &= ~ clears only the WRITEALL bit and keeps any other bits set.
				v.runningState &= ~d.RunningState.WRITEALL;
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, Mode.ToString(), ex));
			}
		}
		#endregion

		#region Read One
		/// <summary>
		/// Starts reading every parameter of the current axis. On EtherCAT, the axis's connectState
		/// must be at least 2. An empty paramList is built from the grid first. isParamRead is
		/// cleared before the worker starts, so save, write and compare treat the axis as unread
		/// until StateMonitorReadOne sets the flag again after its loop completes.
		/// </summary>
		private void btnReadOne_Click(object sender, EventArgs e)
		{
			try
			{
				if (Axes.Axis.paramList == null)
					return;

				#region EtherCAT State Check
				if(WelredexSys.Device.DeviceType == DevType.EtherCAT)
				{
					if(Axes.Axis.connectState < 2)	// Safe operable 이상만 Read 허용.	(Access Check 불필요 : ComptAccess)
					{
						Log.Add(new LogInfo(this.Text, "ReadOne", "AlStatus not match"));
						return;
					}
				}
				#endregion

				if (Axes.Axis.paramList.Count == 0)
					GetParamInfo(currentView, Axes.Axis.info.axisIndex);

				worker = new System.ComponentModel.BackgroundWorker()
				{
					WorkerReportsProgress = true,
					WorkerSupportsCancellation = true
				};
				worker.DoWork += new DoWorkEventHandler(StateMonitorReadOne);
				worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressUpdateOne);
				worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete);

				Axes.Axis.isParamRead = false;

				// The worker reports one step per parameter starting at 0, so the bar ends at
				// RowCount - 1.
				pgbOne.Maximum = currentView.RowCount - 1;

				// Mode is set before the worker starts, so the read buttons are disabled while it
				// runs.
				Mode = mode.READ;
				worker.RunWorkerAsync();
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "btnReadOne_Click", ex));
			}
		}

		/// <summary>
		/// Starts reading every checked axis. Each non-slave axis with an empty paramList first has
		/// it built from its own type's grid. pgbOne starts at axis 0's parameter count and the
		/// worker resizes it per axis; pgbAll counts the checked tree nodes.
		/// </summary>
		private void btnReadAll_Click(object sender, EventArgs e)
		{
			try
			{
				worker = new System.ComponentModel.BackgroundWorker()
				{
					WorkerReportsProgress = true,
					WorkerSupportsCancellation = true
				};
				worker.DoWork += new DoWorkEventHandler(StateMonitorReadAll);
				worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressUpdateAll);
				worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete);

				for (int axisIndex = 0; axisIndex < WelredexSys.Motion.AxisCount; axisIndex++)
				{
					// Slave Axis는 skip
					if (WelredexSys.Motion[axisIndex].info.isSlave)
						continue;

					if (WelredexSys.Motion[axisIndex].paramList.Count == 0)
						GetParamInfo(dgvList.Find(x => x.Name.Contains(WelredexSys.Motion[axisIndex].info.servoType.ToString())), axisIndex);
				}

				pgbOne.Maximum = WelredexSys.Motion[0].paramList.Count;
				int causeNullParam = 0;
				// Only non-slave axes have nodes, so this is the number of axes the worker will
				// read.
				foreach (TreeNode node in tvwAxisList.Nodes[0].Nodes)
					causeNullParam += node.Checked ? 1 : 0;

				pgbAll.Maximum = causeNullParam;

				Mode = mode.READ_ALL;
				worker.RunWorkerAsync();
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "btnReadAll_Click", ex));
			}
		}

		/// <summary>
		/// Worker for Read One. For each parameter of the current axis, it reads a value into pData
		/// through the device's call and converts it into value_Servo. A read is retried while
		/// pData equals 0xCCCC or errorCode is non-zero: repeatCount goes 0, 1, 2, 3 before giving
		/// up, so a parameter gets at most four calls, and one that still fails keeps the last
		/// pData. Unless a file was loaded, value_Target follows the read value. Cancellation is
		/// checked before each parameter.
		/// </summary>
		private void StateMonitorReadOne(object sender, DoWorkEventArgs e)
		{
			try
			{
				// Add Busy flag
				v.runningState |= d.RunningState.READONE;

				slaveIndex = 0;
				int repeatCount = 0;
				int idx = 0;
				isRead = false;

				// Only EtherCAT addresses parameters by slave index.
				if(WelredexSys.Device.DeviceType == DevType.EtherCAT)
					slaveIndex = EcatNative.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, Axes.Axis.ID, ref errorCode);

				foreach (ParamData param in Axes.Axis.paramList)
				{
					if (worker.CancellationPending)
					{
						e.Cancel = true;
						return;
					}

					while (true)
					{
						switch (WelredexSys.Device.DeviceType)
						{
							case DevType.EtherCAT:
								EtherCAT_ref.ecSlv_ReadCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, param.mainIndex, param.subIndex, AppState.isComptAccess, param.dataSize, ref pData, ref errorCode);
								break;

							case DevType.MLink2:	// MLink2
								errorCode = MLink2Native.ServoParamRead(WelredexSys.Motion.ID, Axes.Axis.ID, param.mainIndex, param.dataSize, ref pData);
								Log.Add(new LogInfo(this.Text, "ServoParamRead", $"Axis : {Axes.Axis.AxisName}. ParamNo = {param.mainIndex}. DataSize = {param.dataSize}. pBuf = {pData}", errorCode, LogLevel.ERROR));
								System.Threading.Thread.Sleep(1);
								break;

							case DevType.RTEX:		// Rtex
							case DevType.MLink3:	// MLink3 (Muscle)
							case DevType.SSCNET3:	// SSCNet3
								errorCode = WelredexSys.Motion.GetParam(Axes.Axis.ID, param.mainIndex, ref pData);
								Log.Add(new LogInfo(this.Text, "GetParam", $"Axis : {Axes.Axis.AxisName}. ParamID = {param.mainIndex}. ParamData = {pData}", errorCode, LogLevel.ERROR));
								if (WelredexSys.Device.DeviceType == DevType.SSCNET3)
									System.Threading.Thread.Sleep(4);
								break;
						}

						if ((pData == 0xCCCC) || (errorCode != 0))
						{
							if (repeatCount >= 3)
							{
								Log.Add(new LogInfo(this.Text, "Read One", $"Read failed : {param}", errorCode, LogLevel.ERROR));
								break;
							}
							Log.Add(new LogInfo(this.Text, "Read One", $"pBufValue = {pData}", errorCode, LogLevel.ERROR));
							repeatCount++;
							continue;
						}
						break;
					}
					repeatCount = 0;

					param.value_Servo = 0;
					// On EtherCAT the raw value is narrowed by size and sign: pData 0xFF with
					// dataSize 1 gives -1 when isSigned and 255 otherwise, and 0xFFFE with
					// dataSize 2 gives -2 or 65534. Other devices keep the raw value, and an
					// EtherCAT size other than 1, 2 or 4 leaves 0.
					if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
					{
						if (param.isSigned)
						{
							switch (param.dataSize)
							{
								case 1:
									param.value_Servo = (sbyte)pData;
									break;
								case 2:
									param.value_Servo = (short)pData;
									break;
								case 4:
									param.value_Servo = pData;
									param.value_Servo = Convert.ToInt32(param.value_Servo);
									break;
							}
						}
						else
						{
							switch (param.dataSize)
							{
								case 1:
									param.value_Servo = (byte)pData;
									break;
								case 2:
									param.value_Servo = (ushort)pData;
									break;
								case 4:
									param.value_Servo = pData;
									break;
							}
						}
					}
					else
					{
						param.value_Servo = pData;
					}

					// 변경된 값이 없으면 현재 Param으로 변경
					if (!Axes.Axis.isParamLoad)
						param.value_Target = param.value_Servo;

					// Progress bar Update
					worker.ReportProgress(idx++, null);

					// Sleep
					System.Threading.Thread.Sleep(1);
				}
				// The final report moves the bar to its maximum.
				worker.ReportProgress(currentView.RowCount - 1, null);
				System.Threading.Thread.Sleep(50);
				// Set only after every parameter has been visited; StateComplete then refreshes
				// the grid because isRead is true.
				Axes.Axis.isParamRead = true;

				isRead = true;
			}
			catch(Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "StateMonitorReadOne", ex));
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Sets pgbOne.Maximum on the UI thread. It acts only when called off the UI thread,
		/// queuing the change with BeginInvoke and returning without waiting; a call from the UI
		/// thread does nothing.
		/// </summary>
		private void UpdateProgressBar(int maxValue)
		{
			if (this.InvokeRequired)
			{
				pgbOne.BeginInvoke((Action)(() => pgbOne.Maximum = maxValue));
			}
		}

		/// <summary>
		/// Worker for Read All. Axes are visited in order, skipping slaves and unchecked nodes. For
		/// each axis, pgbAllIndex records how many checked axes came before it, pgbOne is resized
		/// to its parameter count, and on EtherCAT its slave index is looked up. Every parameter
		/// uses Read One's retry rule, is narrowed by size and sign on every device type, and is
		/// copied to value_Target unless the axis had a file loaded. Each finished axis is flagged
		/// isParamRead.
		/// </summary>
		private void StateMonitorReadAll(object sender, DoWorkEventArgs e)
		{
			try
			{
				// Add Busy flag
				v.runningState |= d.RunningState.READALL;

				UpdatePgBar SetMaxProgressBar = new UpdatePgBar(UpdateProgressBar);
				int repeatCount = 0;
				int idx = 0;
				int causeNullParam = 0;
				isRead = false;

				// Get AL State
				int checkIdx = 0;
				for (int axisIndex = 0; axisIndex < WelredexSys.Motion.AxisCount; axisIndex++)
				{
					// Slave Axis는 skip
					if (WelredexSys.Motion[axisIndex].info.isSlave)
						continue;

					// Checked 확인
					if (!tvwAxisList.Nodes[0].Nodes[checkIdx++].Checked)
						continue;

					// With three checked axes, this gives 0, 1 and 2 for pgbAll.
					pgbAllIndex = causeNullParam++;
					idx = 0;
					// Becomes true once the current axis is among those read, so StateComplete
					// refreshes its grid.
					if (!isRead)
						isRead = (axisIndex == Axes.Axis.info.axisIndex);

					SetMaxProgressBar(WelredexSys.Motion[axisIndex].paramList.Count);

					switch (WelredexSys.Device.DeviceType)
					{
						case DevType.EtherCAT:	// EtherCAT
							slaveIndex = EcatNative.ecmGn_AxisToSlaveIndex(WelredexSys.Motion.ID, WelredexSys.Motion[axisIndex].ID, ref errorCode);
							Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", $"NetID : {WelredexSys.Device.ID}. Axis : {WelredexSys.Motion[axisIndex].AxisName}. SlaveIndex = {slaveIndex}", errorCode, LogLevel.ERROR));
							break;
					}

					pData = 0;
					
					foreach (ParamData param in WelredexSys.Motion[axisIndex].paramList)
					{
						if (worker.CancellationPending)
						{
							e.Cancel = true;
							return;
						}

						while (true)
						{
							switch (WelredexSys.Device.DeviceType)
							{
								case DevType.EtherCAT:	// EtherCAT 정식
									EtherCAT_ref.ecSlv_ReadCoeSdo_A(WelredexSys.Motion.ID, slaveIndex, param.mainIndex, param.subIndex, AppState.isComptAccess, param.dataSize, ref pData, ref errorCode);
									break;

								case DevType.MLink2:	// MLink2
									errorCode = MLink2Native.ServoParamRead(WelredexSys.Motion.ID, WelredexSys.Motion[axisIndex].ID, param.mainIndex, param.dataSize, ref pData);
									Log.Add(new LogInfo(this.Text, "ServoParamRead", $"Axis : {WelredexSys.Motion[axisIndex].AxisName}. ParamNo = {param.mainIndex}. DataSize = {param.dataSize}. pBuf = {pData}", errorCode, LogLevel.ERROR));
									break;

								case DevType.RTEX:		// Rtex
								case DevType.MLink3:	// MLink3 (Muscle)
									errorCode = WelredexSys.Motion.GetParam(WelredexSys.Motion[axisIndex].ID, param.mainIndex, ref pData);
									break;

								case DevType.SSCNET3:	// SSCNet3
									errorCode = WelredexSys.Motion.GetParam(WelredexSys.Motion[axisIndex].ID, param.mainIndex, ref pData);
									System.Threading.Thread.Sleep(4);
									break;
							}

							if ((pData == 0xCCCC) || (errorCode != 0))
							{
								if (repeatCount >= 3)
								{
									Log.Add(new LogInfo(this.Text, "Read All", $"Read failed : {param}", errorCode, LogLevel.ERROR));
									break;
								}
								Log.Add(new LogInfo(this.Text, "Read One", $"pBufValue = {pData}", errorCode, LogLevel.ERROR));
								repeatCount++;
								continue;
							}
							break;
						}
						repeatCount = 0;

						param.value_Servo = 0;

						// The sign follows isSigned, as in Read One on EtherCAT. For example, 0xFF
						// gives -1 when signed and 255 when unsigned.
						switch (param.dataSize)
						{
							case 1:
								param.value_Servo = param.isSigned ? (int)(sbyte)pData : (byte)pData;
								break;

							case 2:
								param.value_Servo = param.isSigned ? (int)(short)pData : (ushort)pData;
								break;

							case 4:
								param.value_Servo = pData;
								break;
						}

						// 변경된 값이 없으면 현재 Param으로 변경
						if (!WelredexSys.Motion[axisIndex].isParamLoad)
							param.value_Target = param.value_Servo;

						worker.ReportProgress(idx++, null);
						System.Threading.Thread.Sleep(1);
					}
					WelredexSys.Motion[axisIndex].isParamRead = true;
				}
				// StateProgressUpdateAll applies this to pgbOne only when it is below the bar's
				// maximum.
				worker.ReportProgress(WelredexSys.Motion.AxisCount, null);
				System.Threading.Thread.Sleep(50);
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "StateMonitorAll", ex));
				e.Cancel = true;
			}
		}

		private void StateProgressUpdateOne(object sender, ProgressChangedEventArgs e)
		{
			pgbOne.Value = e.ProgressPercentage;
		}

		/// <summary>
		/// Applies a Read All progress report. pgbOne takes the parameter index only when it is
		/// below Maximum, which keeps Value in range because a ProgressBar throws for a value above
		/// Maximum. pgbAll moves only when the worker has started another axis.
		/// </summary>
		private void StateProgressUpdateAll(object sender, ProgressChangedEventArgs e)
		{
			try
			{
				if(e.ProgressPercentage < pgbOne.Maximum)
					pgbOne.Value = e.ProgressPercentage;

				if (pgbAllIndex != pgbAllIndex_prv)
				{
					pgbAll.Value = pgbAllIndex;
					pgbAllIndex_prv = pgbAllIndex;
				}
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "StateProgressUpdateAll", ex));
			}
		}

		/// <summary>
		/// Completion handler shared by Read One and Read All. On a normal finish, the current
		/// axis's grid is refreshed if the run read that axis; any outcome returns to DEFAULT and
		/// clears the READONE and READALL bits. The finally block resets the pgbAll tracking so the
		/// next Read All starts fresh even if this handler throws.
		/// </summary>
		private void StateComplete(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				// Check if the thread was cancelled
				if (e.Cancelled)
				{
					Log.Add(new LogInfo(this.Text, "StateComplete", "Param-reading Cancelled"));
				}
				// Check if an error occurred
				else if (e.Error != null)
				{
					Log.Add(new LogInfo(this.Text, "StateComplete", e.Error.Message.ToString()));
				}
				// Check complete
				else
				{
					if (isRead)
						UpdateParam(Axes.Axis.info.axisIndex);

					Log.Add(new LogInfo(this.Text, "StateComplete", "Param-reading complete"));
				}

				Mode = mode.DEFAULT;
				v.runningState &= ~d.RunningState.READONE;
				v.runningState &= ~d.RunningState.READALL;
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "StateComplete", ex));
			}
			finally
			{
				pgbAllIndex = 0;
				pgbAllIndex_prv = -1;
			}
		}
		#endregion

		/// <summary>
		/// Search keys while tbxSearch has focus: Enter or Page Down (Keys.Next) finds the next
		/// match, and Page Up (Keys.Prior) the previous one. The designer wires this handler to
		/// both the form and tbxSearch.
		/// </summary>
		private void formServoTune_KeyDown(object sender, KeyEventArgs e)
		{
			if (tbxSearch.Focused)
			{
				switch (e.KeyCode)
				{
					case Keys.Next:
					case Keys.Return:
						btnDown.PerformClick();
						break;

					case Keys.Prior:
						btnUp.PerformClick();
						break;
				}
			}
		}

		/// <summary>
		/// Disposes the designer's component container, which holds the context menu and tooltip,
		/// before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. scMain puts the axis tree, lblAxis and the search row on the left and
		/// scMenu on the right. scMenu holds the tlpMenu buttons on top and scParam below;
		/// scParam's Panel1 hosts the lvwParam comparison list and its Panel2 receives the per-type
		/// grids from formInit. The radio buttons' TabIndex values 1, 2 and 3 are the ViewMode
		/// numbers used by rdoDecOrHexa_CheckedChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formServoTune));
			this.scMain = new System.Windows.Forms.SplitContainer();
			this.tlpAxis = new System.Windows.Forms.TableLayoutPanel();
			this.tvwAxisList = new WelredexControl.MyTreeView();
			this.btnDown = new System.Windows.Forms.Button();
			this.tbxSearch = new System.Windows.Forms.TextBox();
			this.btnUp = new System.Windows.Forms.Button();
			this.lblAxis = new System.Windows.Forms.Label();
			this.scMenu = new System.Windows.Forms.SplitContainer();
			this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
			this.pgbOne = new System.Windows.Forms.ProgressBar();
			this.btnReadOne = new System.Windows.Forms.Button();
			this.chkViewAll = new System.Windows.Forms.CheckBox();
			this.btnWriteOne = new System.Windows.Forms.Button();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.pgbWriteOneAll = new System.Windows.Forms.ProgressBar();
			this.btnWriteOne_All = new System.Windows.Forms.Button();
			this.btnWriteAll_All = new System.Windows.Forms.Button();
			this.btnEEPWriteAll = new System.Windows.Forms.Button();
			this.pgbEEPAll = new System.Windows.Forms.ProgressBar();
			this.btnEEPWriteOne = new System.Windows.Forms.Button();
			this.pgbEEPOne = new System.Windows.Forms.ProgressBar();
			this.pgbAll = new System.Windows.Forms.ProgressBar();
			this.pgbWriteAllAll = new System.Windows.Forms.ProgressBar();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnLoadP = new System.Windows.Forms.Button();
			this.btnReadAll = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnSaveP = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCompareToFile = new System.Windows.Forms.Button();
			this.btnCompareToAxis = new System.Windows.Forms.Button();
			this.lblCategory = new System.Windows.Forms.Label();
			this.cbxCategory = new System.Windows.Forms.ComboBox();
			this.rdoDecHex = new WelredexControl.MyRadioButton();
			this.rdoHex = new WelredexControl.MyRadioButton();
			this.rdoDec = new WelredexControl.MyRadioButton();
			this.scParam = new System.Windows.Forms.SplitContainer();
			this.lvwParam = new WelredexControl.MyListView();
			this.chAxis = new System.Windows.Forms.ColumnHeader();
			this.chCategory = new System.Windows.Forms.ColumnHeader();
			this.chItem = new System.Windows.Forms.ColumnHeader();
			this.chName = new System.Windows.Forms.ColumnHeader();
			this.chPrvValue = new System.Windows.Forms.ColumnHeader();
			this.chSetupValue = new System.Windows.Forms.ColumnHeader();
			this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
			this.rbTabParam = new System.Windows.Forms.RibbonTab();
			this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
			this.cmsAxis = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
			this.scMain.Panel1.SuspendLayout();
			this.scMain.Panel2.SuspendLayout();
			this.scMain.SuspendLayout();
			this.tlpAxis.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scMenu)).BeginInit();
			this.scMenu.Panel1.SuspendLayout();
			this.scMenu.Panel2.SuspendLayout();
			this.scMenu.SuspendLayout();
			this.tlpMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scParam)).BeginInit();
			this.scParam.Panel1.SuspendLayout();
			this.scParam.SuspendLayout();
			this.SuspendLayout();
			// 
			// scMain
			// 
			this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.scMain.Location = new System.Drawing.Point(3, 3);
			this.scMain.Name = "scMain";
			this.scMain.Panel1.Controls.Add(this.tlpAxis);
			this.scMain.Panel2.Controls.Add(this.scMenu);
			this.scMain.Size = new System.Drawing.Size(1174, 556);
			this.scMain.SplitterDistance = 202;
			this.scMain.TabIndex = 0;
			// 
			// tlpAxis
			// 
			this.tlpAxis.BackColor = System.Drawing.Color.White;
			this.tlpAxis.ColumnCount = 4;
			this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpAxis.Controls.Add(this.tvwAxisList, 0, 1);
			this.tlpAxis.Controls.Add(this.btnDown, 3, 3);
			this.tlpAxis.Controls.Add(this.tbxSearch, 0, 3);
			this.tlpAxis.Controls.Add(this.btnUp, 2, 3);
			this.tlpAxis.Controls.Add(this.lblAxis, 0, 0);
			this.tlpAxis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpAxis.Location = new System.Drawing.Point(0, 0);
			this.tlpAxis.Name = "tlpAxis";
			this.tlpAxis.RowCount = 4;
			this.tlpAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlpAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlpAxis.Size = new System.Drawing.Size(202, 556);
			this.tlpAxis.TabIndex = 2;
			// 
			// tvwAxisList
			// 
			this.tvwAxisList.CheckBoxes = true;
			this.tlpAxis.SetColumnSpan(this.tvwAxisList, 4);
			this.tvwAxisList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvwAxisList.ItemHeight = 18;
			this.tvwAxisList.Location = new System.Drawing.Point(3, 33);
			this.tvwAxisList.Name = "tvwAxisList";
			this.tvwAxisList.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwAxisList.SelectedNodes")));
			this.tvwAxisList.Size = new System.Drawing.Size(196, 480);
			this.tvwAxisList.TabIndex = 15;
			this.tvwAxisList.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvwAxisList_BeforeSelect);
			this.tvwAxisList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwAxisList_AfterSelect);
			// 
			// btnDown
			// 
			this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDown.BackColor = System.Drawing.Color.White;
			this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDown.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnDown.ForeColor = System.Drawing.Color.SlateGray;
			this.btnDown.Location = new System.Drawing.Point(163, 529);
			this.btnDown.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(36, 21);
			this.btnDown.TabIndex = 13;
			this.btnDown.Text = "↓";
			this.btnDown.UseVisualStyleBackColor = false;
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// tbxSearch
			// 
			this.tbxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tlpAxis.SetColumnSpan(this.tbxSearch, 2);
			this.tbxSearch.ForeColor = System.Drawing.Color.DarkGray;
			this.tbxSearch.Location = new System.Drawing.Point(3, 529);
			this.tbxSearch.Name = "tbxSearch";
			this.tbxSearch.Size = new System.Drawing.Size(114, 21);
			this.tbxSearch.TabIndex = 12;
			this.tbxSearch.Tag = "";
			this.tbxSearch.Text = "Search Param";
			this.tbxSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbxSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbxSearch_MouseClick);
			this.tbxSearch.TextChanged += new System.EventHandler(this.tbxSearch_TextChanged);
			this.tbxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formServoTune_KeyDown);
			// 
			// btnUp
			// 
			this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUp.BackColor = System.Drawing.Color.White;
			this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUp.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnUp.ForeColor = System.Drawing.Color.SlateGray;
			this.btnUp.Location = new System.Drawing.Point(123, 529);
			this.btnUp.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(34, 21);
			this.btnUp.TabIndex = 13;
			this.btnUp.Text = "↑";
			this.btnUp.UseVisualStyleBackColor = false;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// lblAxis
			// 
			this.lblAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAxis.AutoSize = true;
			this.lblAxis.BackColor = System.Drawing.Color.Black;
			this.tlpAxis.SetColumnSpan(this.lblAxis, 4);
			this.lblAxis.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblAxis.ForeColor = System.Drawing.Color.White;
			this.lblAxis.Location = new System.Drawing.Point(3, 0);
			this.lblAxis.Name = "lblAxis";
			this.lblAxis.Size = new System.Drawing.Size(196, 30);
			this.lblAxis.TabIndex = 14;
			this.lblAxis.Text = "Axis";
			this.lblAxis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// scMenu
			// 
			this.scMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scMenu.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.scMenu.Location = new System.Drawing.Point(0, 0);
			this.scMenu.Name = "scMenu";
			this.scMenu.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.scMenu.Panel1.BackColor = System.Drawing.Color.White;
			this.scMenu.Panel1.Controls.Add(this.tlpMenu);
			this.scMenu.Panel2.Controls.Add(this.scParam);
			this.scMenu.Size = new System.Drawing.Size(968, 556);
			this.scMenu.SplitterDistance = 98;
			this.scMenu.TabIndex = 0;
			// 
			// tlpMenu
			// 
			this.tlpMenu.ColumnCount = 14;
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpMenu.Controls.Add(this.pgbOne, 10, 4);
			this.tlpMenu.Controls.Add(this.btnReadOne, 10, 3);
			this.tlpMenu.Controls.Add(this.chkViewAll, 4, 3);
			this.tlpMenu.Controls.Add(this.btnWriteOne, 11, 3);
			this.tlpMenu.Controls.Add(this.btnRefresh, 3, 3);
			this.tlpMenu.Controls.Add(this.pgbWriteOneAll, 11, 2);
			this.tlpMenu.Controls.Add(this.btnWriteOne_All, 11, 0);
			this.tlpMenu.Controls.Add(this.btnWriteAll_All, 12, 0);
			this.tlpMenu.Controls.Add(this.btnEEPWriteAll, 13, 0);
			this.tlpMenu.Controls.Add(this.pgbEEPAll, 13, 2);
			this.tlpMenu.Controls.Add(this.btnEEPWriteOne, 13, 3);
			this.tlpMenu.Controls.Add(this.pgbEEPOne, 13, 4);
			this.tlpMenu.Controls.Add(this.pgbAll, 10, 2);
			this.tlpMenu.Controls.Add(this.pgbWriteAllAll, 12, 2);
			this.tlpMenu.Controls.Add(this.btnCancel, 12, 3);
			this.tlpMenu.Controls.Add(this.btnLoadP, 6, 0);
			this.tlpMenu.Controls.Add(this.btnReadAll, 10, 0);
			this.tlpMenu.Controls.Add(this.btnLoad, 6, 3);
			this.tlpMenu.Controls.Add(this.btnSaveP, 7, 0);
			this.tlpMenu.Controls.Add(this.btnSave, 7, 3);
			this.tlpMenu.Controls.Add(this.btnCompareToFile, 8, 0);
			this.tlpMenu.Controls.Add(this.btnCompareToAxis, 8, 3);
			this.tlpMenu.Controls.Add(this.lblCategory, 0, 0);
			this.tlpMenu.Controls.Add(this.cbxCategory, 0, 1);
			this.tlpMenu.Controls.Add(this.rdoDecHex, 0, 3);
			this.tlpMenu.Controls.Add(this.rdoHex, 2, 3);
			this.tlpMenu.Controls.Add(this.rdoDec, 1, 3);
			this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpMenu.Location = new System.Drawing.Point(0, 0);
			this.tlpMenu.Name = "tlpMenu";
			this.tlpMenu.RowCount = 5;
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tlpMenu.Size = new System.Drawing.Size(968, 98);
			this.tlpMenu.TabIndex = 2;
			// 
			// pgbOne
			// 
			this.pgbOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pgbOne.Location = new System.Drawing.Point(588, 94);
			this.pgbOne.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.pgbOne.Name = "pgbOne";
			this.pgbOne.Size = new System.Drawing.Size(94, 3);
			this.pgbOne.TabIndex = 3;
			// 
			// btnReadOne
			// 
			this.btnReadOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnReadOne.BackColor = System.Drawing.Color.White;
			this.btnReadOne.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnReadOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReadOne.ForeColor = System.Drawing.Color.Black;
			this.btnReadOne.Image = global::QualeRio.Properties.Resources.ServoTunes_ReadOne;
			this.btnReadOne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnReadOne.Location = new System.Drawing.Point(588, 52);
			this.btnReadOne.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnReadOne.Name = "btnReadOne";
			this.btnReadOne.Size = new System.Drawing.Size(94, 41);
			this.btnReadOne.TabIndex = 3;
			this.btnReadOne.Text = "Read\r\nOne";
			this.btnReadOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnReadOne, "Reads the parameters of the current axis from the servo.");
			this.btnReadOne.UseVisualStyleBackColor = false;
			this.btnReadOne.Click += new System.EventHandler(this.btnReadOne_Click);
			// 
			// chkViewAll
			// 
			this.chkViewAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.chkViewAll.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkViewAll.AutoSize = true;
			this.chkViewAll.BackColor = System.Drawing.Color.White;
			this.chkViewAll.BackgroundImage = global::QualeRio.Properties.Resources.Point_Func1;
			this.chkViewAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.chkViewAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.chkViewAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkViewAll.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.chkViewAll.Location = new System.Drawing.Point(247, 52);
			this.chkViewAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.chkViewAll.Name = "chkViewAll";
			this.chkViewAll.Size = new System.Drawing.Size(55, 41);
			this.chkViewAll.TabIndex = 11;
			this.chkViewAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ttInfo.SetToolTip(this.chkViewAll, "View Details");
			this.chkViewAll.UseVisualStyleBackColor = false;
			this.chkViewAll.CheckedChanged += new System.EventHandler(this.chkViewAll_CheckedChanged);
			// 
			// btnWriteOne
			// 
			this.btnWriteOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWriteOne.BackColor = System.Drawing.Color.White;
			this.btnWriteOne.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnWriteOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnWriteOne.ForeColor = System.Drawing.Color.Black;
			this.btnWriteOne.Image = global::QualeRio.Properties.Resources.ServoTunes_WrtieOne;
			this.btnWriteOne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnWriteOne.Location = new System.Drawing.Point(688, 52);
			this.btnWriteOne.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnWriteOne.Name = "btnWriteOne";
			this.btnWriteOne.Size = new System.Drawing.Size(94, 41);
			this.btnWriteOne.TabIndex = 5;
			this.btnWriteOne.Text = "Write\r\nOne";
			this.btnWriteOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnWriteOne, "Save the parameters of the current axis to the servo.");
			this.btnWriteOne.UseVisualStyleBackColor = false;
			this.btnWriteOne.Click += new System.EventHandler(this.btnWriteOne_Click);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRefresh.BackColor = System.Drawing.Color.White;
			this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRefresh.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnRefresh.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.btnRefresh.Image = global::QualeRio.Properties.Resources.Point_Modify;
			this.btnRefresh.Location = new System.Drawing.Point(186, 52);
			this.btnRefresh.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(55, 41);
			this.btnRefresh.TabIndex = 1;
			this.ttInfo.SetToolTip(this.btnRefresh, "Reset Info");
			this.btnRefresh.UseVisualStyleBackColor = false;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// pgbWriteOneAll
			// 
			this.pgbWriteOneAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pgbWriteOneAll.Location = new System.Drawing.Point(688, 45);
			this.pgbWriteOneAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.pgbWriteOneAll.Name = "pgbWriteOneAll";
			this.pgbWriteOneAll.Size = new System.Drawing.Size(94, 3);
			this.pgbWriteOneAll.TabIndex = 2;
			// 
			// btnWriteOne_All
			// 
			this.btnWriteOne_All.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWriteOne_All.BackColor = System.Drawing.Color.White;
			this.btnWriteOne_All.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnWriteOne_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnWriteOne_All.ForeColor = System.Drawing.Color.Black;
			this.btnWriteOne_All.Image = global::QualeRio.Properties.Resources.ServoTunes_WriteOneAll;
			this.btnWriteOne_All.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnWriteOne_All.Location = new System.Drawing.Point(688, 3);
			this.btnWriteOne_All.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnWriteOne_All.Name = "btnWriteOne_All";
			this.tlpMenu.SetRowSpan(this.btnWriteOne_All, 2);
			this.btnWriteOne_All.Size = new System.Drawing.Size(94, 41);
			this.btnWriteOne_All.TabIndex = 7;
			this.btnWriteOne_All.Text = "Write\r\n1:N";
			this.btnWriteOne_All.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnWriteOne_All, "Save the parameters of the current axis to all connected servos.\r\nThis applies only to the axis selected in the AxisList on the left.");
			this.btnWriteOne_All.UseVisualStyleBackColor = false;
			this.btnWriteOne_All.Click += new System.EventHandler(this.btnWriteOne_All_Click);
			// 
			// btnWriteAll_All
			// 
			this.btnWriteAll_All.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnWriteAll_All.BackColor = System.Drawing.Color.White;
			this.btnWriteAll_All.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnWriteAll_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnWriteAll_All.ForeColor = System.Drawing.Color.Black;
			this.btnWriteAll_All.Image = global::QualeRio.Properties.Resources.ServoTunes_WriteAllAll;
			this.btnWriteAll_All.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnWriteAll_All.Location = new System.Drawing.Point(788, 3);
			this.btnWriteAll_All.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnWriteAll_All.Name = "btnWriteAll_All";
			this.tlpMenu.SetRowSpan(this.btnWriteAll_All, 2);
			this.btnWriteAll_All.Size = new System.Drawing.Size(94, 41);
			this.btnWriteAll_All.TabIndex = 8;
			this.btnWriteAll_All.Text = "Write\r\nN:N";
			this.btnWriteAll_All.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnWriteAll_All, "Save the parameters of all axes to each connected servo.\r\nThis applies only to the axis selected in the AxisList on the left.");
			this.btnWriteAll_All.UseVisualStyleBackColor = false;
			this.btnWriteAll_All.Click += new System.EventHandler(this.btnWriteAll_All_Click);
			// 
			// btnEEPWriteAll
			// 
			this.btnEEPWriteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEEPWriteAll.BackColor = System.Drawing.Color.White;
			this.btnEEPWriteAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnEEPWriteAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEEPWriteAll.ForeColor = System.Drawing.Color.Black;
			this.btnEEPWriteAll.Image = global::QualeRio.Properties.Resources.ServoTunes_EEPAll;
			this.btnEEPWriteAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEEPWriteAll.Location = new System.Drawing.Point(888, 3);
			this.btnEEPWriteAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnEEPWriteAll.Name = "btnEEPWriteAll";
			this.tlpMenu.SetRowSpan(this.btnEEPWriteAll, 2);
			this.btnEEPWriteAll.Size = new System.Drawing.Size(77, 41);
			this.btnEEPWriteAll.TabIndex = 10;
			this.btnEEPWriteAll.Text = "EEP\r\nAll";
			this.btnEEPWriteAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnEEPWriteAll, "Save the parameters of all axes to their respective EEPROMs.\r\nThis applies only to the axis selected in the AxisList on the left.");
			this.btnEEPWriteAll.UseVisualStyleBackColor = false;
			this.btnEEPWriteAll.Click += new System.EventHandler(this.btnEEPWriteAll_Click);
			// 
			// pgbEEPAll
			// 
			this.pgbEEPAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pgbEEPAll.Location = new System.Drawing.Point(888, 45);
			this.pgbEEPAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.pgbEEPAll.Name = "pgbEEPAll";
			this.pgbEEPAll.Size = new System.Drawing.Size(77, 3);
			this.pgbEEPAll.TabIndex = 2;
			// 
			// btnEEPWriteOne
			// 
			this.btnEEPWriteOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEEPWriteOne.BackColor = System.Drawing.Color.White;
			this.btnEEPWriteOne.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnEEPWriteOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEEPWriteOne.ForeColor = System.Drawing.Color.Black;
			this.btnEEPWriteOne.Image = global::QualeRio.Properties.Resources.ServoTunes_EEPOne;
			this.btnEEPWriteOne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnEEPWriteOne.Location = new System.Drawing.Point(888, 52);
			this.btnEEPWriteOne.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnEEPWriteOne.Name = "btnEEPWriteOne";
			this.btnEEPWriteOne.Size = new System.Drawing.Size(77, 41);
			this.btnEEPWriteOne.TabIndex = 9;
			this.btnEEPWriteOne.Text = "EEP\r\nOne";
			this.btnEEPWriteOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnEEPWriteOne, "Save the parameter of the current axis to the EEPROM.");
			this.btnEEPWriteOne.UseVisualStyleBackColor = false;
			this.btnEEPWriteOne.Click += new System.EventHandler(this.btnEEPWriteOne_Click);
			// 
			// pgbEEPOne
			// 
			this.pgbEEPOne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pgbEEPOne.Location = new System.Drawing.Point(888, 94);
			this.pgbEEPOne.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.pgbEEPOne.Name = "pgbEEPOne";
			this.pgbEEPOne.Size = new System.Drawing.Size(77, 3);
			this.pgbEEPOne.TabIndex = 2;
			// 
			// pgbAll
			// 
			this.pgbAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pgbAll.Location = new System.Drawing.Point(588, 45);
			this.pgbAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.pgbAll.Name = "pgbAll";
			this.pgbAll.Size = new System.Drawing.Size(94, 3);
			this.pgbAll.TabIndex = 4;
			// 
			// pgbWriteAllAll
			// 
			this.pgbWriteAllAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pgbWriteAllAll.Location = new System.Drawing.Point(788, 45);
			this.pgbWriteAllAll.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.pgbWriteAllAll.Name = "pgbWriteAllAll";
			this.pgbWriteAllAll.Size = new System.Drawing.Size(94, 3);
			this.pgbWriteAllAll.TabIndex = 2;
			this.pgbWriteAllAll.Click += new System.EventHandler(this.btnReadAll_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.BackColor = System.Drawing.Color.SteelBlue;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Location = new System.Drawing.Point(788, 52);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(94, 41);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Visible = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnLoadP
			// 
			this.btnLoadP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoadP.BackColor = System.Drawing.Color.White;
			this.btnLoadP.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnLoadP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLoadP.ForeColor = System.Drawing.Color.Black;
			this.btnLoadP.Image = global::QualeRio.Properties.Resources.ServoTunes_FileLoadAll;
			this.btnLoadP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLoadP.Location = new System.Drawing.Point(318, 3);
			this.btnLoadP.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnLoadP.Name = "btnLoadP";
			this.tlpMenu.SetRowSpan(this.btnLoadP, 2);
			this.btnLoadP.Size = new System.Drawing.Size(74, 41);
			this.btnLoadP.TabIndex = 1;
			this.btnLoadP.Text = "Load\r\nAll";
			this.btnLoadP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnLoadP, "The parameters of all connected axes are loaded from the project file.\r\nThis applies only to the axis selected in the AxisList on the left.");
			this.btnLoadP.UseVisualStyleBackColor = false;
			this.btnLoadP.Click += new System.EventHandler(this.btnLoadP_Click);
			// 
			// btnReadAll
			// 
			this.btnReadAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnReadAll.BackColor = System.Drawing.Color.White;
			this.btnReadAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnReadAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReadAll.ForeColor = System.Drawing.Color.Black;
			this.btnReadAll.Image = global::QualeRio.Properties.Resources.ServoTunes_ReadAll;
			this.btnReadAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnReadAll.Location = new System.Drawing.Point(588, 3);
			this.btnReadAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnReadAll.Name = "btnReadAll";
			this.tlpMenu.SetRowSpan(this.btnReadAll, 2);
			this.btnReadAll.Size = new System.Drawing.Size(94, 41);
			this.btnReadAll.TabIndex = 4;
			this.btnReadAll.Text = "Read\r\nAll";
			this.btnReadAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnReadAll, "The parameters of all connected axes are read from each servo.");
			this.btnReadAll.UseVisualStyleBackColor = false;
			this.btnReadAll.Click += new System.EventHandler(this.btnReadAll_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoad.BackColor = System.Drawing.Color.White;
			this.btnLoad.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLoad.ForeColor = System.Drawing.Color.Black;
			this.btnLoad.Image = global::QualeRio.Properties.Resources.ServoTunes_FileLoad;
			this.btnLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLoad.Location = new System.Drawing.Point(318, 52);
			this.btnLoad.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(74, 41);
			this.btnLoad.TabIndex = 1;
			this.btnLoad.Text = "Load\r\nOne";
			this.btnLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnLoad, "Load the parameters from the file");
			this.btnLoad.UseVisualStyleBackColor = false;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnSaveP
			// 
			this.btnSaveP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSaveP.BackColor = System.Drawing.Color.White;
			this.btnSaveP.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnSaveP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSaveP.ForeColor = System.Drawing.Color.Black;
			this.btnSaveP.Image = global::QualeRio.Properties.Resources.ServoTunes_FileLoadAll;
			this.btnSaveP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSaveP.Location = new System.Drawing.Point(398, 3);
			this.btnSaveP.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnSaveP.Name = "btnSaveP";
			this.tlpMenu.SetRowSpan(this.btnSaveP, 2);
			this.btnSaveP.Size = new System.Drawing.Size(74, 41);
			this.btnSaveP.TabIndex = 2;
			this.btnSaveP.Text = "Save\r\nAll";
			this.btnSaveP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnSaveP, "Save the parameters of all connected axes as a project file.");
			this.btnSaveP.UseVisualStyleBackColor = false;
			this.btnSaveP.Click += new System.EventHandler(this.btnSaveP_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.BackColor = System.Drawing.Color.White;
			this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.ForeColor = System.Drawing.Color.Black;
			this.btnSave.Image = global::QualeRio.Properties.Resources.ServoTunes_FileSave;
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(398, 52);
			this.btnSave.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(74, 41);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "Save\r\nOne";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnSave, "Save the parameters of the current axis to a file.");
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCompareToFile
			// 
			this.btnCompareToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCompareToFile.BackColor = System.Drawing.Color.White;
			this.btnCompareToFile.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnCompareToFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCompareToFile.ForeColor = System.Drawing.Color.Black;
			this.btnCompareToFile.Image = global::QualeRio.Properties.Resources.ServoTunes_CompareToFile;
			this.btnCompareToFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCompareToFile.Location = new System.Drawing.Point(478, 3);
			this.btnCompareToFile.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnCompareToFile.Name = "btnCompareToFile";
			this.tlpMenu.SetRowSpan(this.btnCompareToFile, 2);
			this.btnCompareToFile.Size = new System.Drawing.Size(94, 41);
			this.btnCompareToFile.TabIndex = 2;
			this.btnCompareToFile.Text = "Compare\r\nTo File";
			this.btnCompareToFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnCompareToFile, "Compares the parameters of the current axis with the information in the file.");
			this.btnCompareToFile.UseVisualStyleBackColor = false;
			this.btnCompareToFile.Click += new System.EventHandler(this.btnCompareToFile_Click);
			// 
			// btnCompareToAxis
			// 
			this.btnCompareToAxis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCompareToAxis.BackColor = System.Drawing.Color.White;
			this.btnCompareToAxis.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnCompareToAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCompareToAxis.ForeColor = System.Drawing.Color.Black;
			this.btnCompareToAxis.Image = global::QualeRio.Properties.Resources.ServoTunes_CompareToAxis;
			this.btnCompareToAxis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCompareToAxis.Location = new System.Drawing.Point(478, 52);
			this.btnCompareToAxis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnCompareToAxis.Name = "btnCompareToAxis";
			this.btnCompareToAxis.Size = new System.Drawing.Size(94, 41);
			this.btnCompareToAxis.TabIndex = 2;
			this.btnCompareToAxis.Text = "Compare\r\nTo Axis";
			this.btnCompareToAxis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ttInfo.SetToolTip(this.btnCompareToAxis, "Compares the parameters of the current axis to the selected axis.");
			this.btnCompareToAxis.UseVisualStyleBackColor = false;
			this.btnCompareToAxis.Click += new System.EventHandler(this.btnCompareToAxis_Click);
			// 
			// lblCategory
			// 
			this.lblCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCategory.AutoSize = true;
			this.tlpMenu.SetColumnSpan(this.lblCategory, 5);
			this.lblCategory.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
			this.lblCategory.Location = new System.Drawing.Point(3, 0);
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Size = new System.Drawing.Size(299, 22);
			this.lblCategory.TabIndex = 0;
			this.lblCategory.Text = "Category";
			this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ttInfo.SetToolTip(this.lblCategory, "Change the parameter group.");
			// 
			// cbxCategory
			// 
			this.cbxCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpMenu.SetColumnSpan(this.cbxCategory, 5);
			this.cbxCategory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cbxCategory.ForeColor = System.Drawing.Color.Black;
			this.cbxCategory.FormattingEnabled = true;
			this.cbxCategory.ItemHeight = 12;
			this.cbxCategory.Location = new System.Drawing.Point(3, 25);
			this.cbxCategory.Name = "cbxCategory";
			this.cbxCategory.Size = new System.Drawing.Size(299, 20);
			this.cbxCategory.TabIndex = 0;
			this.ttInfo.SetToolTip(this.cbxCategory, "Change the parameter group.");
			this.cbxCategory.SelectedIndexChanged += new System.EventHandler(this.cbxCategory_SelectedIndexChanged);
			// 
			// rdoDecHex
			// 
			this.rdoDecHex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.rdoDecHex.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoDecHex.AutoSize = true;
			this.rdoDecHex.BackColor = System.Drawing.Color.SteelBlue;
			this.rdoDecHex.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.rdoDecHex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoDecHex.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoDecHex.ForeColor = System.Drawing.Color.White;
			this.rdoDecHex.Location = new System.Drawing.Point(3, 52);
			this.rdoDecHex.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.rdoDecHex.Name = "rdoDecHex";
			this.rdoDecHex.Size = new System.Drawing.Size(55, 41);
			this.rdoDecHex.TabIndex = 1;
			this.rdoDecHex.Tag = "Default";
			this.rdoDecHex.Text = "D";
			this.rdoDecHex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ttInfo.SetToolTip(this.rdoDecHex, "Show Default");
			this.rdoDecHex.UseVisualStyleBackColor = false;
			this.rdoDecHex.CheckedChanged += new System.EventHandler(this.rdoDecOrHexa_CheckedChanged);
			// 
			// rdoHex
			// 
			this.rdoHex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.rdoHex.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoHex.AutoSize = true;
			this.rdoHex.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.rdoHex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoHex.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoHex.ForeColor = System.Drawing.Color.SteelBlue;
			this.rdoHex.Location = new System.Drawing.Point(125, 52);
			this.rdoHex.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.rdoHex.Name = "rdoHex";
			this.rdoHex.Size = new System.Drawing.Size(55, 41);
			this.rdoHex.TabIndex = 3;
			this.rdoHex.Tag = "Hexa";
			this.rdoHex.Text = "16";
			this.rdoHex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ttInfo.SetToolTip(this.rdoHex, "Show HexaDecimal");
			this.rdoHex.UseVisualStyleBackColor = true;
			this.rdoHex.CheckedChanged += new System.EventHandler(this.rdoDecOrHexa_CheckedChanged);
			// 
			// rdoDec
			// 
			this.rdoDec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.rdoDec.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoDec.AutoSize = true;
			this.rdoDec.BackColor = System.Drawing.Color.White;
			this.rdoDec.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.rdoDec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoDec.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoDec.ForeColor = System.Drawing.Color.SteelBlue;
			this.rdoDec.Location = new System.Drawing.Point(64, 52);
			this.rdoDec.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.rdoDec.Name = "rdoDec";
			this.rdoDec.Size = new System.Drawing.Size(55, 41);
			this.rdoDec.TabIndex = 2;
			this.rdoDec.Tag = "Decimal";
			this.rdoDec.Text = "10";
			this.rdoDec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ttInfo.SetToolTip(this.rdoDec, "Show Decimal");
			this.rdoDec.UseVisualStyleBackColor = false;
			this.rdoDec.CheckedChanged += new System.EventHandler(this.rdoDecOrHexa_CheckedChanged);
			// 
			// scParam
			// 
			this.scParam.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scParam.Location = new System.Drawing.Point(0, 0);
			this.scParam.Name = "scParam";
			this.scParam.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.scParam.Panel1.Controls.Add(this.lvwParam);
			this.scParam.Size = new System.Drawing.Size(968, 454);
			this.scParam.SplitterDistance = 190;
			this.scParam.TabIndex = 1;
			// 
			// lvwParam
			// 
			this.lvwParam.AllowReorder = true;
			this.lvwParam.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chAxis,
			this.chCategory,
			this.chItem,
			this.chName,
			this.chPrvValue,
			this.chSetupValue});
			this.lvwParam.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwParam.FullRowSelect = true;
			this.lvwParam.GridLines = true;
			this.lvwParam.HideSelection = false;
			this.lvwParam.LineColor = System.Drawing.Color.DarkOrange;
			this.lvwParam.Location = new System.Drawing.Point(0, 0);
			this.lvwParam.Name = "lvwParam";
			this.lvwParam.Size = new System.Drawing.Size(968, 190);
			this.lvwParam.TabIndex = 1;
			this.ttInfo.SetToolTip(this.lvwParam, "When an item is selected, the item is focused on the list. ");
			this.lvwParam.UseCompatibleStateImageBehavior = false;
			this.lvwParam.View = System.Windows.Forms.View.Details;
			this.lvwParam.Click += new System.EventHandler(this.lvwParam_Click);
			// 
			// chAxis
			// 
			this.chAxis.Text = "Axis";
			// 
			// chCategory
			// 
			this.chCategory.Text = "Category";
			this.chCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chCategory.Width = 160;
			// 
			// chItem
			// 
			this.chItem.Text = "Item";
			this.chItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// chName
			// 
			this.chName.Text = "Name";
			this.chName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chName.Width = 240;
			// 
			// chPrvValue
			// 
			this.chPrvValue.Text = "prvValue";
			this.chPrvValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chPrvValue.Width = 100;
			// 
			// chSetupValue
			// 
			this.chSetupValue.Text = "Value";
			this.chSetupValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chSetupValue.Width = 100;
			// 
			// dlgOpenFile
			// 
			this.dlgOpenFile.FileName = "openFileDialog1";
			// 
			// rbTabParam
			// 
			this.rbTabParam.Panels.Add(this.ribbonPanel1);
			this.rbTabParam.Text = "Parameter";
			// 
			// ribbonPanel1
			// 
			this.ribbonPanel1.Text = "ribbonPanel1";
			// 
			// cmsAxis
			// 
			this.cmsAxis.Name = "cmsAxis";
			this.cmsAxis.Size = new System.Drawing.Size(61, 4);
			// 
			// formServoTune
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1180, 562);
			this.Controls.Add(this.scMain);
			this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "formServoTune";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Text = "Servo Tune";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formServoTune_FormClosing);
			this.Load += new System.EventHandler(this.formServoTune_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formServoTune_KeyDown);
			this.scMain.Panel1.ResumeLayout(false);
			this.scMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
			this.scMain.ResumeLayout(false);
			this.tlpAxis.ResumeLayout(false);
			this.tlpAxis.PerformLayout();
			this.scMenu.Panel1.ResumeLayout(false);
			this.scMenu.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scMenu)).EndInit();
			this.scMenu.ResumeLayout(false);
			this.tlpMenu.ResumeLayout(false);
			this.tlpMenu.PerformLayout();
			this.scParam.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scParam)).EndInit();
			this.scParam.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Shows a dockable window of counter channels for one device and lets the user rename and
 * configure them. The constructor fills chList with one channel object per hardware channel and
 * picks a property-grid model. Load builds the channel tree from chList and then clicks State,
 * which turns the checked tree nodes into list rows. The window switches between a state view and
 * a setup view by collapsing one panel of scMain, and isSetupMode records which one is shown. In
 * state view, UpdateCnt invalidates the form and the Paint handler copies counter values, overflow
 * flags and alarm flags into the rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio
{
	[ComVisible(false)]
	public class formCounter : DockContent
	{
		public const int WM_PRINTCLIENT = 792;
		public const int PRF_CLIENT = 4;
		private ToolTip ttMenu = new ToolTip();
		public readonly int deviceIndex = 0;

		public int deviceID = 0;

		/// <summary>
		/// Number of channel objects built into chList; loops over tree nodes and chList use it as
		/// their bound.
		/// </summary>
		private int channelCount = 0;

		/// <summary>
		/// First hardware channel number; chList index i holds hardware channel channelOffset + i,
		/// so offset 4 with count 4 puts channels 4 to 7 at indices 0 to 3.
		/// </summary>
		private int channelOffset = 0;

		public d.DevType deviceType = d.DevType.cEIP;

		private nint hDevice;

		/// <summary>
		/// chList index of the channel being edited in the grid; it is 0 while the root node is
		/// selected.
		/// </summary>
		private int channelNumber = 0;

		/// <summary>
		/// Count of rows in lvwItem, one per checked channel, rebuilt by btnState_Click.
		/// </summary>
		private int monitorCount = 0;

		/// <summary>
		/// One of the three parameter models, reached only by reflection on property names, so
		/// renaming a model property silently breaks the matching SetValue calls.
		/// </summary>
		private object pgParam;

		/// <summary>
		/// True while the setup view is shown; Paint and UpdateCnt do nothing then, and
		/// btnState_Click only rebuilds rows when it is true.
		/// </summary>
		private bool isSetupMode = false;

		private int errorCode = 0;

		/// <summary>
		/// Receives the value read by the EtherCAT SDO call in tvwChList_AfterSelect.
		/// </summary>
		private nint pBuf;

		internal List<CounterInfo> chList = new List<CounterInfo>();
		public string formName;

		public string[] fwVer = new string[2];

		public string[] drvVer = new string[4];

		public string[] libVer = new string[4];
		private ListViewItem tempLvItem = new ListViewItem();
		/// <summary>
		/// Holds the chList index taken from the right-clicked row's Tag, not the row position.
		/// </summary>
		private int selectedItemRowIndex = 0;
		/// <summary>
		/// Last alarm state shown for each of the 12 EtherCAT channels, so Info text is rewritten
		/// only when an alarm state changes.
		/// </summary>
		private bool[] tempBool = new bool[12];
		private IContainer components = null;
		private SplitContainer scState;
		private TableLayoutPanel tlpMenu;
		private Button btnState;
		private Button btnSetup;
		private Button btnClose;
		private ContextMenuStrip cmsClear;
		private ToolStripMenuItem counterClearToolStripMenuItem;
		private ToolStripMenuItem overflowClearToolStripMenuItem;
		private ToolStripMenuItem counterClearAllToolStripMenuItem;
		private SplitContainer scMain;
		private SplitContainer scSetup;
		private TableLayoutPanel tlpSetupMenu;
		private Button btnClose2;
		private SplitContainer seSetup_Main;
		private MyTreeView tvwChList;
		private MyPropertyGrid pgSetup;
		private MyListView lvwItem;
		private ColumnHeader No;
		private ColumnHeader chName;
		private ColumnHeader chValue;
		private ColumnHeader chInfo;

		public int ChannelCount
		{
			get
			{
				return channelCount;
			}
		}

		public formCounter(d.DevType devType, int deviceIndex, int deviceID, int slaveID, int chCount, int chOffset, IntPtr hDevice)
		{
			InitializeComponent();
			// Double buffering with user painting keeps the frequent Invalidate calls from
			// UpdateCnt from flickering.
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, value: true);
			SetStyle(ControlStyles.UserPaint, value: true);
			UpdateStyles();
			deviceType = devType;
			this.deviceID = deviceID;
			channelCount = chCount;
			channelOffset = chOffset;
			this.hDevice = hDevice;
			formName = v.deviceName;
			Text = v.deviceName;
			monitorCount = chCount;
			// Set true so that the btnState.PerformClick at the end of Load passes the setup-mode
			// check and builds the first rows.
			isSetupMode = true;
			switch (devType)
			{
			case d.DevType.cEIP:
			{
				pgParam = new CntParameter_cEIP();
				for (int i = channelOffset; i < channelOffset + channelCount; i++)
				{
					chList.Add(new CounterInfo_cEIP(deviceType, deviceID, i));
				}
				break;
			}
			case d.DevType.DAQ_SD:
			{
				for (int k = channelOffset; k < channelOffset + channelCount; k++)
				{
					chList.Add(new CounterInfo_sd(deviceType, 0, k, hDevice));
				}
				overflowClearToolStripMenuItem.Visible = false;
				pgParam = new CntParameter_cEIP();
				break;
			}
			case d.DevType.DAQ_LX:
			{
				for (int j = channelOffset; j < channelOffset + channelCount; j++)
				{
					chList.Add(new CounterInfo_dasLx(deviceType, 0, j, hDevice));
				}
				pgParam = new CntParameter_SDLXDX();
				overflowClearToolStripMenuItem.Visible = false;
				break;
			}
			case d.DevType.EtherCAT:
			{
				for (int l = channelOffset; l < channelOffset + channelCount; l++)
				{
					// With any channel count other than 12, no EtherCAT channels are added and
					// chList stays empty.
					if (channelCount == 12)
					{
						int physAddr = TelmeTro.SafeNativeMethods.ecSlv_SlvIdx2PhysAddr(deviceID, (ushort)slaveID, ref errorCode);
						chList.Add(new CounterInfo_ECATRPM(deviceType, deviceID, physAddr, l));
					}
				}
				pgParam = new CntParameter_ECATRPM();
				overflowClearToolStripMenuItem.Visible = false;
				break;
			}
			case d.DevType.DAQ_DX:
			{
				for (int m = channelOffset; m < channelOffset + channelCount; m++)
				{
					chList.Add(new CounterInfo_DX(deviceType, 0, m, hDevice));
					// Each DX channel's counter is started as soon as its object is created.
					WelredexDx.SafeNativeMethods.DX_CntStart(hDevice, m);
				}
				pgParam = new CntParameter_SDLXDX();
				overflowClearToolStripMenuItem.Visible = false;
				break;
			}
			case d.DevType.Soft_EtherCAT:
				break;
			}
			// The grid gets this form as parent before Load assigns pgParam as its selected
			// object.
			pgSetup.SetParent(this);
			ttMenu.InitialDelay = 0;
			ttMenu.ReshowDelay = 0;
			ttMenu.SetToolTip(btnState, "State");
			ttMenu.SetToolTip(btnSetup, "Setup");
			ttMenu.SetToolTip(btnClose, "Close");
		}

        public event FormNameChangeHandler FormNameChangeEvent;

        public event UpdateIntervalHandler UpdateIntervalChangeEvent;

        private void formCounter_Load(object sender, EventArgs e)
		{
			// The root node carries the form name and each child node's Tag holds its chList
			// entry; child index equals chList index, which the handlers rely on.
			tvwChList.Nodes.Add(formName);
			tvwChList.Nodes[0].Checked = true;
			if (channelCount != 0)
			{
				int i = 0;
				for (; i < channelCount; i++)
				{
					tvwChList.Nodes[0].Nodes.Add(chList[i].name);
					tvwChList.Nodes[0].Nodes[i].Tag = chList[i];
					tvwChList.Nodes[0].Nodes[i].Checked = true;
				}
				tvwChList.Nodes[0].Checked = true;
				tvwChList.ExpandAll();
				// Only the cEIP model has FilterFreq and EdgeMode, so these checks skip the other
				// models. The stored FilterFreq is an index into Item.filterFreq and EdgeMode is
				// shown as its Item.Edge name.
				if (pgParam.GetType().GetProperty("FilterFreq") != null)
				{
					pgParam.GetType().GetProperty("FilterFreq").SetValue(pgParam, Item.filterFreq[chList[0].FilterFreq], null);
				}
				if (pgParam.GetType().GetProperty("EdgeMode") != null)
				{
					pgParam.GetType().GetProperty("EdgeMode").SetValue(pgParam, ((Item.Edge)chList[0].EdgeMode).ToString(), null);
				}
				pgParam.GetType().GetProperty("ChannelName").SetValue(pgParam, chList[0].name, null);
				pgParam.GetType().GetProperty("FormName").SetValue(pgParam, formName, null);
				pgParam.GetType().GetProperty("UpdateInterval").SetValue(pgParam, v.cntUpdateInterval.ToString(), null);
				pgSetup.SelectedObject = pgParam;
			}
			// Switches to the state view, so a newly loaded window opens showing counters.
			btnState.PerformClick();
		}

		internal void UpdateCnt()
		{
			if (!isSetupMode)
			{
				Invalidate();
			}
		}

		private void btnSetup_Click(object sender, EventArgs e)
		{
			isSetupMode = true;
			// The grid is reseeded from channel 0, whatever channel the tree last selected.
			pgParam.GetType().GetProperty("ChannelName").SetValue(pgParam, chList[0].name, null);
			pgParam.GetType().GetProperty("FormName").SetValue(pgParam, formName, null);
			pgParam.GetType().GetProperty("UpdateInterval").SetValue(pgParam, v.cntUpdateInterval.ToString(), null);
			pgSetup.Refresh();
			// Collapsing Panel1 hides the state view and leaves the setup panel.
			scMain.Panel1Collapsed = true;
		}

		private void btnState_Click(object sender, EventArgs e)
		{
			if (!isSetupMode)
			{
				return;
			}
			monitorCount = 0;
			lvwItem.Items.Clear();
			// Rows follow tree order over checked nodes only; with channels 0 to 3 and 1
			// unchecked, rows 0, 1 and 2 show channels 0, 2 and 3. Paint depends on this same
			// mapping.
			for (int i = 0; i < tvwChList.Nodes[0].Nodes.Count; i++)
			{
				if (tvwChList.Nodes[0].Nodes[i].Checked)
				{
					lvwItem.Items.Add("");
					// Tag keeps the chList index so the clear handlers can find the channel from a
					// row.
					lvwItem.Items[monitorCount].Tag = i;
					lvwItem.Items[monitorCount].SubItems.Add(chList[i].name);
					lvwItem.Items[monitorCount].SubItems.Add("0");
					lvwItem.Items[monitorCount++].SubItems.Add("");
				}
			}
			scMain.Panel2Collapsed = true;
			isSetupMode = false;
		}

		private void tvwChList_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Selecting a leaf checks it; selecting the root, which has children, unchecks it.
			e.Node.Checked = e.Node.Nodes.Count == 0;
			channelNumber = ((e.Node.Level == 0) ? 0 : e.Node.Index);
			pgParam.GetType().GetProperty("ChannelName").SetValue(pgParam, chList[channelNumber].name, null);
			pgParam.GetType().GetProperty("FormName").SetValue(pgParam, formName, null);
			pgParam.GetType().GetProperty("UpdateInterval").SetValue(pgParam, v.cntUpdateInterval.ToString(), null);
			if (pgParam.GetType().GetProperty("FilterFreq") != null)
			{
				pgParam.GetType().GetProperty("FilterFreq").SetValue(pgParam, Item.filterFreq[chList[channelNumber].FilterFreq], null);
			}
			if (pgParam.GetType().GetProperty("EdgeMode") != null)
			{
				pgParam.GetType().GetProperty("EdgeMode").SetValue(pgParam, ((Item.Edge)chList[channelNumber].EdgeMode).ToString(), null);
			}
			if (deviceType == d.DevType.EtherCAT)
			{
				TelmeTro.SafeNativeMethods.ecSlv_ReadCoeSdo_A(0, deviceID, 24832, 0, 0, 1, ref pBuf, ref errorCode);
				for (int row = 0; row < 12 && row < lvwItem.Items.Count; row++)
				{
					// A single read value is written into the Info column of the rows 0 to 11
					// that exist in the list.
					lvwItem.Items[row].SubItems[3].Text = pBuf.ToString();
				}
			}
			pgSetup.Refresh();
		}

		private void tvwChList_NodeMoseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			tvwChList.NodeMouseClickCheck(tvwChList, e);
		}

		/// <summary>
		/// Label matching uses the DisplayName strings of the parameter models.
		/// </summary>
		private void pgSetup_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
		{
			string value = e.ChangedItem.Value.ToString();
			if (value == null)
			{
				return;
			}
			string label = e.ChangedItem.Label;
			if (label != null)
			{
				switch (label)
				{
				case "Form Name":
					formName = value;
					Text = formName;
					FormNameChangeEvent(this, new NameChangeEventArgs(formName));
					return;
				case "Channel Name":
					chList[channelNumber].name = value;
					tvwChList.Nodes[0].Nodes[channelNumber].Text = chList[channelNumber].name;
					return;
				case "Filter Frequency":
				{
					// The tree allows several selected nodes, and each selected node's Index is
					// used as a chList index.
					for (int j = 0; j < tvwChList.SelectedNodes.Count; j++)
					{
						chList[tvwChList.SelectedNodes[j].Index].FilterFreq = f.ArrayFind(Item.filterFreq, value);
					}
					return;
				}
				case "Update Interval":
				{
					// Text that is not a number resets the shared interval to 50 and shows that
					// value again in the grid; either way listeners get the resulting interval.
					if (!int.TryParse(value, out v.cntUpdateInterval))
					{
						v.cntUpdateInterval = 50;
						pgParam.GetType().GetProperty("UpdateInterval").SetValue(pgParam, v.cntUpdateInterval.ToString(), null);
						pgSetup.Refresh();
					}
					UpdateIntervalChangeEvent(null, new UpdateIntervalEventArgs(v.cntUpdateInterval));
					return;
				}
				case "Edge Mode":
				{
					for (int i = 0; i < tvwChList.SelectedNodes.Count; i++)
					{
						// The enum name chosen in the grid is parsed back to its numeric value for
						// the channel.
						chList[tvwChList.SelectedNodes[i].Index].EdgeMode = (uint)(Item.Edge)Enum.Parse(typeof(Item.Edge), value);
					}
					break;
				}
				}
			}
		}

		private void lvwItemState_MouseUp(object sender, MouseEventArgs e)
		{
			// Only non-left buttons open the clear menu.
			if (e.Button == MouseButtons.Left)
			{
				return;
			}
			tempLvItem = lvwItem.FocusedItem;
			if (tempLvItem == null)
			{
				return;
			}
			// The clear handlers take the channel index stored in the row's Tag.
			selectedItemRowIndex = (int)tempLvItem.Tag;
			// The clear menu is shown only for cEIP devices.
			switch (deviceType)
			{
			case d.DevType.cEIP:
				cmsClear.Show(Cursor.Position);
				break;
			case d.DevType.EtherCAT:
				break;
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void formCounter_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A close by the user is cancelled and hides the window, so closing never disposes it: the
			// same instance and its chList stay alive while hidden or docked. A close of the program
			// goes through.
			if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Visible = false; }
		}

		private void counterClearToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Clears only the channel held by the last right-clicked row.
			chList[selectedItemRowIndex].CntValue = 0u;
		}

		private void counterClearAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < channelCount; i++)
			{
				chList[i].CntValue = 0u;
			}
		}

		private void overflowClearToolStripMenuItem_Click(object sender, EventArgs e)
		{
			chList[selectedItemRowIndex].OverflowFlag = 0u;
			// The Info cell is blanked at once instead of waiting for the next Paint.
			lvwItem.FocusedItem.SubItems[3].Text = string.Empty;
		}

		private void formCounter_Paint(object sender, PaintEventArgs e)
		{
			// In setup mode the tree checks may no longer match the rows.
			if (isSetupMode)
			{
				return;
			}
			// Row index for the next checked channel, walked in the same order as btnState_Click
			// built the rows.
			int monitorChCount = 0;
			switch (deviceType)
			{
			case d.DevType.cEIP:
			{
				for (int l = 0; l < channelCount; l++)
				{
					if (!tvwChList.Nodes[0].Nodes[l].Checked)
					{
						continue;
					}
					// Text is written only when it differs, so rows do not repaint on every
					// Invalidate.
					if (lvwItem.Items[monitorChCount].SubItems[2].Text != chList[l].CntValue.ToString())
					{
						lvwItem.Items[monitorChCount].SubItems[2].Text = chList[l].CntValue.ToString();
					}
					if (lvwItem.Items[monitorChCount].SubItems[3].Text != ((chList[l].OverflowFlag == 0) ? "" : "Overflowed"))
					{
						lvwItem.Items[monitorChCount].SubItems[3].Text = ((chList[l].OverflowFlag == 0) ? "" : "Overflowed");
					}
					monitorChCount++;
				}
				break;
			}
			case d.DevType.EtherCAT:
				if (channelCount != 12)
				{
					break;
				}
				for (int j = 0; j < channelCount; j++)
				{
					if (!tvwChList.Nodes[0].Nodes[j].Checked)
					{
						continue;
					}
					if (lvwItem.Items[monitorChCount].SubItems[2].Text != chList[j].CntValue.ToString())
					{
						lvwItem.Items[monitorChCount].SubItems[2].Text = chList[j].CntValue.ToString();
					}
					// tempBool starts false, so a row keeps the blank Info text from
					// btnState_Click until its channel first raises an alarm.
					if (tempBool[j] != chList[j].IsAlarm)
					{
						lvwItem.Items[monitorChCount].SubItems[3].Text = ((chList[j].IsAlarm == true) ? "ALARM" : "-");
						tempBool[j] = chList[j].IsAlarm;
					}
					monitorChCount++;
				}
				break;
			}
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
		/// Designer layout: scMain Panel1 holds the state view with the Setup button, and Panel2
		/// holds the setup view with the State button, the channel tree and the grid. The first
		/// list column has zero width, so row data starts at sub-item 1.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QualeRio.formCounter));
			scState = new System.Windows.Forms.SplitContainer();
			tlpMenu = new System.Windows.Forms.TableLayoutPanel();
			btnClose = new System.Windows.Forms.Button();
			btnSetup = new System.Windows.Forms.Button();
			lvwItem = new QualeRio.MyListView();
			No = new System.Windows.Forms.ColumnHeader();
			chName = new System.Windows.Forms.ColumnHeader();
			chValue = new System.Windows.Forms.ColumnHeader();
			chInfo = new System.Windows.Forms.ColumnHeader();
			btnState = new System.Windows.Forms.Button();
			cmsClear = new System.Windows.Forms.ContextMenuStrip(components);
			counterClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			counterClearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			overflowClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			scMain = new System.Windows.Forms.SplitContainer();
			scSetup = new System.Windows.Forms.SplitContainer();
			tlpSetupMenu = new System.Windows.Forms.TableLayoutPanel();
			btnClose2 = new System.Windows.Forms.Button();
			seSetup_Main = new System.Windows.Forms.SplitContainer();
			tvwChList = new QualeRio.MyTreeView();
			pgSetup = new QualeRio.MyPropertyGrid();
			((System.ComponentModel.ISupportInitialize)scState).BeginInit();
			scState.Panel1.SuspendLayout();
			scState.Panel2.SuspendLayout();
			scState.SuspendLayout();
			tlpMenu.SuspendLayout();
			cmsClear.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)scMain).BeginInit();
			scMain.Panel1.SuspendLayout();
			scMain.Panel2.SuspendLayout();
			scMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)scSetup).BeginInit();
			scSetup.Panel1.SuspendLayout();
			scSetup.Panel2.SuspendLayout();
			scSetup.SuspendLayout();
			tlpSetupMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)seSetup_Main).BeginInit();
			seSetup_Main.Panel1.SuspendLayout();
			seSetup_Main.Panel2.SuspendLayout();
			seSetup_Main.SuspendLayout();
			SuspendLayout();
			//
			// scState
			//
			scState.Dock = System.Windows.Forms.DockStyle.Fill;
			scState.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			scState.Location = new System.Drawing.Point(0, 0);
			scState.MinimumSize = new System.Drawing.Size(240, 0);
			scState.Name = "scState";
			scState.Orientation = System.Windows.Forms.Orientation.Horizontal;
			//
			// scState.Panel1
			//
			scState.Panel1.Controls.Add(tlpMenu);
			scState.Panel1MinSize = 50;
			//
			// scState.Panel2
			//
			scState.Panel2.Controls.Add(lvwItem);
			scState.Size = new System.Drawing.Size(430, 511);
			scState.SplitterDistance = 70;
			scState.TabIndex = 0;
			//
			// tlpMenu
			//
			tlpMenu.ColumnCount = 4;
			tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tlpMenu.Controls.Add(btnClose, 3, 0);
			tlpMenu.Controls.Add(btnSetup, 0, 0);
			tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			tlpMenu.Location = new System.Drawing.Point(0, 0);
			tlpMenu.Name = "tlpMenu";
			tlpMenu.RowCount = 1;
			tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tlpMenu.Size = new System.Drawing.Size(430, 70);
			tlpMenu.TabIndex = 1;
			//
			// btnClose
			//
			btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			btnClose.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			btnClose.ForeColor = System.Drawing.Color.Black;
			btnClose.Image = global::QualeRio.Properties.Resources.Close;
			btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btnClose.Location = new System.Drawing.Point(324, 3);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(103, 64);
			btnClose.TabIndex = 0;
			btnClose.Text = "Exit";
			btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += new System.EventHandler(btnClose_Click);
			//
			// btnSetup
			//
			btnSetup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			btnSetup.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			btnSetup.ForeColor = System.Drawing.Color.Black;
			btnSetup.Image = global::QualeRio.Properties.Resources.Tool_Setup;
			btnSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btnSetup.Location = new System.Drawing.Point(3, 3);
			btnSetup.Name = "btnSetup";
			btnSetup.Size = new System.Drawing.Size(101, 64);
			btnSetup.TabIndex = 0;
			btnSetup.Text = "Setup";
			btnSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			btnSetup.UseVisualStyleBackColor = true;
			btnSetup.Click += new System.EventHandler(btnSetup_Click);
			//
			// lvwItem
			//
			lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			No,
			chName,
			chValue,
			chInfo});
			lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
			lvwItem.GridLines = true;
			lvwItem.Location = new System.Drawing.Point(0, 0);
			lvwItem.Name = "lvwItem";
			lvwItem.Size = new System.Drawing.Size(430, 437);
			lvwItem.TabIndex = 0;
			lvwItem.UseCompatibleStateImageBehavior = false;
			lvwItem.View = System.Windows.Forms.View.Details;
			lvwItem.MouseUp += new System.Windows.Forms.MouseEventHandler(lvwItemState_MouseUp);
			//
			// No
			//
			No.Text = "";
			No.Width = 0;
			//
			// chName
			//
			chName.Text = "Name";
			chName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			chName.Width = 100;
			//
			// chValue
			//
			chValue.Text = "Value";
			chValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			chValue.Width = 80;
			//
			// chInfo
			//
			chInfo.Text = "Info";
			chInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			chInfo.Width = 100;
			//
			// btnState
			//
			btnState.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			btnState.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			btnState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			btnState.ForeColor = System.Drawing.Color.Black;
			btnState.Image = global::QualeRio.Properties.Resources.DIO_State;
			btnState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btnState.Location = new System.Drawing.Point(3, 3);
			btnState.Name = "btnState";
			btnState.Size = new System.Drawing.Size(86, 64);
			btnState.TabIndex = 0;
			btnState.Text = "State";
			btnState.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			btnState.UseVisualStyleBackColor = true;
			btnState.Click += new System.EventHandler(btnState_Click);
			//
			// cmsClear
			//
			cmsClear.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			counterClearToolStripMenuItem,
			counterClearAllToolStripMenuItem,
			overflowClearToolStripMenuItem});
			cmsClear.Name = "cmsClear";
			cmsClear.Size = new System.Drawing.Size(167, 70);
			//
			// counterClearToolStripMenuItem
			//
			counterClearToolStripMenuItem.Name = "counterClearToolStripMenuItem";
			counterClearToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			counterClearToolStripMenuItem.Text = "Counter Clear";
			counterClearToolStripMenuItem.Click += new System.EventHandler(counterClearToolStripMenuItem_Click);
			//
			// counterClearAllToolStripMenuItem
			//
			counterClearAllToolStripMenuItem.Name = "counterClearAllToolStripMenuItem";
			counterClearAllToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			counterClearAllToolStripMenuItem.Text = "Counter Clear All";
			counterClearAllToolStripMenuItem.Click += new System.EventHandler(counterClearAllToolStripMenuItem_Click);
			//
			// overflowClearToolStripMenuItem
			//
			overflowClearToolStripMenuItem.Name = "overflowClearToolStripMenuItem";
			overflowClearToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			overflowClearToolStripMenuItem.Text = "Overflow Clear";
			overflowClearToolStripMenuItem.Click += new System.EventHandler(overflowClearToolStripMenuItem_Click);
			//
			// scMain
			//
			scMain.Dock = System.Windows.Forms.DockStyle.Fill;
			scMain.Location = new System.Drawing.Point(6, 6);
			scMain.Name = "scMain";
			//
			// scMain.Panel1
			//
			scMain.Panel1.Controls.Add(scState);
			//
			// scMain.Panel2
			//
			scMain.Panel2.Controls.Add(scSetup);
			scMain.Size = new System.Drawing.Size(804, 511);
			scMain.SplitterDistance = 430;
			scMain.TabIndex = 1;
			//
			// scSetup
			//
			scSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			scSetup.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			scSetup.Location = new System.Drawing.Point(0, 0);
			scSetup.MinimumSize = new System.Drawing.Size(240, 0);
			scSetup.Name = "scSetup";
			scSetup.Orientation = System.Windows.Forms.Orientation.Horizontal;
			//
			// scSetup.Panel1
			//
			scSetup.Panel1.Controls.Add(tlpSetupMenu);
			scSetup.Panel1MinSize = 50;
			//
			// scSetup.Panel2
			//
			scSetup.Panel2.Controls.Add(seSetup_Main);
			scSetup.Size = new System.Drawing.Size(370, 511);
			scSetup.SplitterDistance = 70;
			scSetup.TabIndex = 1;
			//
			// tlpSetupMenu
			//
			tlpSetupMenu.ColumnCount = 4;
			tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tlpSetupMenu.Controls.Add(btnClose2, 3, 0);
			tlpSetupMenu.Controls.Add(btnState, 0, 0);
			tlpSetupMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			tlpSetupMenu.Location = new System.Drawing.Point(0, 0);
			tlpSetupMenu.Name = "tlpSetupMenu";
			tlpSetupMenu.RowCount = 1;
			tlpSetupMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tlpSetupMenu.Size = new System.Drawing.Size(370, 70);
			tlpSetupMenu.TabIndex = 1;
			//
			// btnClose2
			//
			btnClose2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			btnClose2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			btnClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnClose2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			btnClose2.ForeColor = System.Drawing.Color.Black;
			btnClose2.Image = global::QualeRio.Properties.Resources.Close;
			btnClose2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			btnClose2.Location = new System.Drawing.Point(279, 3);
			btnClose2.Name = "btnClose2";
			btnClose2.Size = new System.Drawing.Size(88, 64);
			btnClose2.TabIndex = 0;
			btnClose2.Text = "Exit";
			btnClose2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			btnClose2.UseVisualStyleBackColor = true;
			btnClose2.Click += new System.EventHandler(btnClose_Click);
			//
			// seSetup_Main
			//
			seSetup_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			seSetup_Main.Location = new System.Drawing.Point(0, 0);
			seSetup_Main.Name = "seSetup_Main";
			//
			// seSetup_Main.Panel1
			//
			seSetup_Main.Panel1.Controls.Add(tvwChList);
			//
			// seSetup_Main.Panel2
			//
			seSetup_Main.Panel2.Controls.Add(pgSetup);
			seSetup_Main.Size = new System.Drawing.Size(370, 437);
			seSetup_Main.SplitterDistance = 123;
			seSetup_Main.TabIndex = 0;
			//
			// tvwChList
			//
			tvwChList.CheckBoxes = true;
			tvwChList.Dock = System.Windows.Forms.DockStyle.Fill;
			tvwChList.Location = new System.Drawing.Point(0, 0);
			tvwChList.Name = "tvwChList";
			tvwChList.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwChList.SelectedNodes")));
			tvwChList.Size = new System.Drawing.Size(123, 437);
			tvwChList.TabIndex = 0;
			tvwChList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(tvwChList_AfterSelect);
			tvwChList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(tvwChList_NodeMoseClick);
			//
			// pgSetup
			//
			pgSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			pgSetup.LineColor = System.Drawing.SystemColors.Control;
			pgSetup.Location = new System.Drawing.Point(0, 0);
			pgSetup.Name = "pgSetup";
			pgSetup.Size = new System.Drawing.Size(243, 437);
			pgSetup.TabIndex = 0;
			pgSetup.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(pgSetup_PropertyValueChanged);
			//
			// formCounter
			//
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(816, 523);
			CloseButtonVisible = false;
			Controls.Add(scMain);
			Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			Name = "formCounter";
			Padding = new System.Windows.Forms.Padding(6);
			Text = " Counter Manager";
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(formCounter_FormClosing);
			Load += new System.EventHandler(formCounter_Load);
			Paint += new System.Windows.Forms.PaintEventHandler(formCounter_Paint);
			scState.Panel1.ResumeLayout(false);
			scState.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)scState).EndInit();
			scState.ResumeLayout(false);
			tlpMenu.ResumeLayout(false);
			cmsClear.ResumeLayout(false);
			scMain.Panel1.ResumeLayout(false);
			scMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)scMain).EndInit();
			scMain.ResumeLayout(false);
			scSetup.Panel1.ResumeLayout(false);
			scSetup.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)scSetup).EndInit();
			scSetup.ResumeLayout(false);
			tlpSetupMenu.ResumeLayout(false);
			seSetup_Main.Panel1.ResumeLayout(false);
			seSetup_Main.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)seSetup_Main).EndInit();
			seSetup_Main.ResumeLayout(false);
			ResumeLayout(false);
        }

        /// <summary>
        /// Property-grid model for cEIP and DAQ_SD devices; its DisplayName strings are the labels
        /// handled in pgSetup_PropertyValueChanged.
        /// </summary>
        private class CntParameter_cEIP
		{
			private string formName;
			private string updateInterval;
			private string channelName;
			private string edgeMode;

			[Category("Form")]
			[DisplayName("Form Name")]
			[Description("Form 의 이름을 변경합니다.")]
			public string FormName
			{
				get
				{
					return formName;
				}
				set
				{
					formName = value;
				}
			}

			[DisplayName("Update Interval")]
			[Category("Form")]
			[Description("Form의 갱신 주기를 설정합니다.")]
			public string UpdateInterval
			{
				get
				{
					return updateInterval;
				}
				set
				{
					updateInterval = value;
				}
			}

			[DisplayName("Channel Name")]
			[Category("Channel")]
			[Description("Channel 의 이름을 변경합니다.")]
			public string ChannelName
			{
				get
				{
					return channelName;
				}
				set
				{
					channelName = value;
				}
			}

			[Category("Channel")]
			[DisplayName("Edge Mode")]
			[Description("Channel 의 Edge 모드를 변경합니다.")]
			public string EdgeMode
			{
				get
				{
					return edgeMode;
				}
				set
				{
					edgeMode = value;
				}
			}

			/// <summary>
			/// The converter turns this entry into a drop-down of the Item.filterFreq values.
			/// </summary>
			[Category("Channel")]
			[DisplayName("Filter Frequency")]
			[Description("Channel 의 Filter Cutoff 주파수 모드를 설정합니다.")]
			[TypeConverter(typeof(FilterFreqModeConverter))]
			public string FilterFreq
			{
				get
				{
					string result = string.Empty;
					if (filterFreq != null)
					{
						result = filterFreq;
					}
					else if (Item.filterFreq.Length > 0)
					{
						Array.Sort(Item.filterFreq);
						result = Item.filterFreq[0];
					}
					return filterFreq;
				}
				set
				{
					filterFreq = value;
				}
			}

			private string filterFreq = "";
		}

		/// <summary>
		/// Model used for DAQ_LX and DAQ_DX. It has no filter or edge entries, so the reflection checks skip
		/// them.
		/// </summary>
		private class CntParameter_SDLXDX
		{
			private string formName;
			private string updateInterval;
			private string channelName;

			[Category("Form")]
			[DisplayName("Form Name")]
			[Description("Form 의 이름을 변경합니다.")]
			public string FormName
			{
				get
				{
					return formName;
				}
				set
				{
					formName = value;
				}
			}

			[DisplayName("Update Interval")]
			[Category("Form")]
			[Description("Form의 갱신 주기를 설정합니다.")]
			public string UpdateInterval
			{
				get
				{
					return updateInterval;
				}
				set
				{
					updateInterval = value;
				}
			}

			[DisplayName("Channel Name")]
			[Category("Channel")]
			[Description("Channel 의 이름을 변경합니다.")]
			public string ChannelName
			{
				get
				{
					return channelName;
				}
				set
				{
					channelName = value;
				}
			}
		}

		/// <summary>
		/// Model used for EtherCAT devices, with only form and channel name entries and the update
		/// interval.
		/// </summary>
		private class CntParameter_ECATRPM
		{
			private string formName;
			private string updateInterval;
			private string channelName;

			[Category("Form")]
			[DisplayName("Form Name")]
			[Description("Form 의 이름을 변경합니다.")]
			public string FormName
			{
				get
				{
					return formName;
				}
				set
				{
					formName = value;
				}
			}

			[DisplayName("Update Interval")]
			[Category("Form")]
			[Description("Form의 갱신 주기를 설정합니다.")]
			public string UpdateInterval
			{
				get
				{
					return updateInterval;
				}
				set
				{
					updateInterval = value;
				}
			}

			[Category("Channel")]
			[DisplayName("Channel Name")]
			[Description("Channel 의 이름을 변경합니다.")]
			public string ChannelName
			{
				get
				{
					return channelName;
				}
				set
				{
					channelName = value;
				}
			}
		}

		/// <summary>
		/// Exclusive standard values make the grid offer only the Item.filterFreq strings, with no
		/// free text.
		/// </summary>
		[ComVisible(false)]
		private class FilterFreqModeConverter : StringConverter
		{
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true;
			}

			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				return true;
			}

			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				return new StandardValuesCollection(Item.filterFreq);
			}
		}

		public delegate void FormNameChangeHandler(object sender, NameChangeEventArgs e);

		/// <summary>
		/// UpdateIntervalChangeEvent is raised with a null sender, so handlers cannot rely on the
		/// sender to identify this form.
		/// </summary>
		public delegate void UpdateIntervalHandler(object sender, UpdateIntervalEventArgs e);
	}
}

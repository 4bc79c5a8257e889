/*
 * Shows a servo axis's alarm history in a list: one bold "Newest" row followed by fourteen
 * numbered history rows, filled by reading slave entries through EtherCAT_ref.ecSlv_ReadCoeSdo_A.
 * The constructor subscribes to device and axis change events, then InitForm builds the rows once
 * and sets isInit, and UpdateForm reads and decodes the entries. UpdateForm looks up the slave
 * index from netID and the current axis on every call and picks a Fastech or a generic decoder by
 * servo type. While InitForm has not succeeded, each UpdateForm call retries it, and FormClosing
 * removes both event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;

/**
 * @namespace QualeRio.EtherCAT
 * @brief     The EtherCAT namespace.
 */
namespace QualeRio.EtherCAT
{
	// begin: QualeRio.EtherCAT
	/**
	 * @class  QualeRio.EtherCAT.formAlarmHistory
	 * @brief  Alarm history
	 */
	[System.Runtime.InteropServices.ComVisible(false)]
	public class formAlarmHistory : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		private System.ComponentModel.IContainer components = null;
		private nint    pBuf    = IntPtr.Zero;
		/// <summary>
		/// Receives the result of each SDO read; InitForm and the update methods overwrite it, so
		/// its value only holds until the next read.
		/// </summary>
		private long    pBufVal = 0;
		private int     newestIndex = 0;
		/// <summary>
		/// diagCode, alarm, main and sub are per-entry values rewritten for each history row during
		/// decoding.
		/// </summary>
		private int     diagCode    = 0;
		private int     alarm       = 0;
		private int     main        = 0;
		private int     sub         = 0;
		private int     errorCode   = 0;
		private int     netID       = 0;
		/// <summary>
		/// Set only after InitForm finishes building the rows; UpdateForm calls InitForm again
		/// while this stays false.
		/// </summary>
		private bool    isInit      = false;

		private MyListView    lvwItem;
		private ColumnHeader  chIndex;
		private ColumnHeader  chNo;
		private ColumnHeader  chAlarmCode;
		private ColumnHeader  chDiagCode;
		private ColumnHeader  chSubIndex;
		private ColumnHeader  chRawData;
		
		/*==========================================================================
		 * METHODS
		 *========================================================================*/
		
		/**
		 * @ingroup EtherCAT
		 * @brief   Alarm history
		 */
		public formAlarmHistory()
		{
			// begin: QualeRio.EtherCAT.formAlarmHistory.formAlarmHistory
			this.InitializeComponent();

			// Without a device the form keeps its empty list and subscribes to no events.
			if (WelredexSys.Device == null) return;
			// Set NetID
			this.netID = WelredexSys.Device.ID;

			// Setting events
			WelredexSys.deviceNumberChangeEvent += this.DeviceTypeChangeEvent;
			// Handlers are attached before InitForm so that, if initialization fails now, a later
			// axis change still reaches UpdateForm, which retries it.
			Axes.axisIndexChangeEvent       += this.UpdateForm;

			// Initialize
			if (!this.InitForm())
				return;
			
			// Update data
			this.UpdateForm(null, null);
			// end: QualeRio.EtherCAT.formAlarmHistory.formAlarmHistory
		}

		/**
		 * @ingroup EtherCAT
		 * @brief   Initialize the form.
		 * 
		 * @retval true   Success
		 * @retval false  Failed
		 */
		private bool InitForm()
		{
			// begin: QualeRio.EtherCAT.formAlarmHistory.InitForm
			try
			{
				// Axes without motion get no rows, and isInit stays false.
				if (!WelredexSys.Device.HasMotion)
					return false;

				int netID      = this.netID;
				int slaveIndex = SafeNativeMethods.ecmGn_AxisToSlaveIndex(netID, Axes.Axis.ID, ref this.errorCode);
				Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", string.Format("NetID : {0}. AxisID : {1}. SlaveIndex : {2}", netID, Axes.Axis.ID, slaveIndex), this.errorCode, LogLevel.CMD));

				// An error code of -30 or a slave index of -1 from the lookup ends initialization
				// before the rows are rebuilt.
				if (this.errorCode == -30 || 
					slaveIndex == -1)
				{
					Log.Add(new LogInfo(this.Text, "InitForm", "The slave does not support emergency messages"));
					return false;
				}
				
				// Rows are rebuilt from scratch: row 0 in the Newest group and rows 1 to 14 in
				// History; the update methods address rows by these positions.
				ListViewGroup new_group  = new ListViewGroup("Newest");
				ListViewGroup hist_group = new ListViewGroup("History");
				lvwItem.Items.Clear();
				lvwItem.Groups.Clear();
				lvwItem.Groups.Add(new_group);
				lvwItem.Groups.Add(hist_group);

				// The six cells match the six columns (hidden index, No, Alarm Code, Sub Index,
				// Diag Code, Raw Data), so SubItems[2] to [5] hold the values written later; item
				// style is turned off so each cell keeps the bold font set below.
				ListViewItem item = new ListViewItem(String.Empty, new_group);
				item.SubItems.AddRange(new string[] { "-", string.Empty, string.Empty, string.Empty, string.Empty });
				item.UseItemStyleForSubItems = false;
				for (int i = 0; i < item.SubItems.Count; i++)
					item.SubItems[i].Font = new System.Drawing.Font(this.Font, FontStyle.Bold);
				lvwItem.Items.Add(item);

				switch (Axes.Axis.info.servoType)
				{
					case Item.ServoType.FASTECH:
						// A one-byte read of 0xCC at subindex 2 is taken as no emergency support;
						// the Newest row is already added, so the list is left with that single
						// row.
						EtherCAT_ref.ecSlv_ReadCoeSdo_A(netID, slaveIndex, 0x10F3, 2, AppState.isComptAccess, 1, ref this.pBufVal, ref this.errorCode, LogLevel.CMD);
						if (this.pBufVal == 0xCC)
						{
							Log.Add(new LogInfo(this.Text, "InitForm", "The slave does not support emergency messages"));
							return false;
						}
						break;
				}

				// History row i shows number i in its No column; odd rows get a light background.
				for (int i=0; i<14; i++)
				{
					ListViewItem sub = new ListViewItem(string.Empty, hist_group);
					if ((i & 1) == 1) sub.BackColor = Color.WhiteSmoke;
					sub.SubItems.AddRange(new string[] { i.ToString(), string.Empty, string.Empty, string.Empty, string.Empty });
					lvwItem.Items.Add(sub);
				}

				this.isInit = true;
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(this.Text, "InitForm", ex));
				return false;
			}
			return true;
			// end: QualeRio.EtherCAT.formAlarmHistory.InitForm
		}

		/**
		 * @ingroup EtherCAT
		 * @brief   Update the net information.
		 */
		private void DeviceTypeChangeEvent(object sender, EventArgs e)
		{
			this.netID = WelredexSys.Device.ID;
			this.UpdateForm(null, null);
		}

		/**
		 * @ingroup EtherCAT
		 * @brief   Updates the information of the form.
		 */
		private void UpdateForm(object senedr, EventArgs e)
		{
			// begin: QualeRio.EtherCAT.formAlarmHistory.UpdateForm
			if (Axes.Axis.ID == -1)
				return;
			if (Axes.Axis.connectState == ConnectState.DISCONNECT)
				return;
			
			// Retries initialization whenever it has not yet succeeded, for example after
			// switching to an axis that supports it.
			if (!this.isInit && !this.InitForm()) return;

			int netID      = this.netID;
			// The slave index is looked up again each time because the axis may have changed since
			// InitForm.
			int slaveIndex = SafeNativeMethods.ecmGn_AxisToSlaveIndex(netID, Axes.Axis.ID, ref this.errorCode);
			Log.Add(new LogInfo(this.Text, "ecmGn_AxisToSlaveIndex", string.Format("NetID : {0}. AxisID : {1}. SlaveIndex : {2}", netID, Axes.Axis.ID, slaveIndex), this.errorCode, LogLevel.CMD));

			switch (Axes.Axis.info.servoType)
			{
				case Item.ServoType.FASTECH: this.UpdateForm_Fastech(slaveIndex); break;
				default: this.UpdateForm_EmergencyMessageSupport(slaveIndex); break;
			}
			// end: QualeRio.EtherCAT.formAlarmHistory.UpdateForm
		}

		/**
		 * @ingroup EtherCAT
		 * @brief   Update slave support emergency messages.
		 * 
		 * @param [in] slaveIndex  Slave index
		 */
		private void UpdateForm_EmergencyMessageSupport(int slaveIndex)
		{
			int netID = this.netID;

			EtherCAT_ref.ecSlv_ReadCoeSdo_A(netID, slaveIndex, 0x10F3, 2, AppState.isComptAccess, 1, ref this.pBufVal, ref this.errorCode, LogLevel.CMD);
			// The low byte read from subindex 2 is the subindex of the newest entry, used below to
			// copy that row into row 0.
			this.newestIndex = (int)(this.pBufVal & 0xFF);

			for (int i = 0; i < 14; i++)
			{
				// Eight-byte entries are read from subindexes 6 to 19; entry i goes to list row i
				// + 1.
				EtherCAT_ref.ecSlv_ReadCoeSdo_A(netID, slaveIndex, 0x10F3, i+6, AppState.isComptAccess, 8, ref this.pBufVal, ref this.errorCode, LogLevel.CMD);

				// A value of all 0xCC bytes is shown as NULL in the four value columns and is not
				// decoded.
				if (this.pBufVal == unchecked((long)0xCCCCCCCCCCCCCCCC))
				{
					lvwItem.Items[i + 1].SubItems[2].Text = "NULL";
					lvwItem.Items[i + 1].SubItems[3].Text = "NULL";
					lvwItem.Items[i + 1].SubItems[4].Text = "NULL";
					lvwItem.Items[i + 1].SubItems[5].Text = "NULL";
					continue;
				}

				switch (Axes.Axis.info.servoType)
				{
					case Item.ServoType.PANASONIC:
						// Panasonic layout: diag code from bits 16 to 23 and alarm from bits 48 to
						// 63, shown as main.sub from its high and low bytes; e.g. alarm 0x1603
						// shows as "22.3".
						this.diagCode = (int)(this.pBufVal >> 16 & 0xFF);
						this.alarm    = (int)(this.pBufVal >> 48 & 0xFFFF);
                        this.main     = (this.alarm >> 8) & 0xFF;
                        this.sub      = this.alarm & 0xFF;
						lvwItem.Items[i + 1].SubItems[2].Text = string.Format("{0}.{1}", this.main, this.sub);
						lvwItem.Items[i + 1].SubItems[3].Text = string.Format("0x{0:X}", i + 6);
						lvwItem.Items[i + 1].SubItems[4].Text = string.Format("{0}", this.diagCode);
						lvwItem.Items[i + 1].SubItems[5].Text = string.Format("0x{0:X}", this.pBufVal);
						break;

					default:
						// Other servo types take both the diag code and the alarm from bits 8 to
						// 15 and show them in hex.
						this.diagCode = (int) ((this.pBufVal >> 8) & 0xFF);
						this.alarm    = (int) ((this.pBufVal >> 8) & 0xFF);
                        this.main     = (this.alarm >> 8) & 0xFF;
                        this.sub      = this.alarm & 0xFF;
						lvwItem.Items[i + 1].SubItems[2].Text = string.Format("{0:X}", this.alarm);
						lvwItem.Items[i + 1].SubItems[3].Text = string.Format("0x{0:X}", i+6);
						lvwItem.Items[i + 1].SubItems[4].Text = string.Format("{0:X}", this.diagCode);
						lvwItem.Items[i + 1].SubItems[5].Text = string.Format("0x{0:X}", this.pBufVal);
						break;
				}
			}

			// Subindex s sits in row s - 5, so for newestIndex 8 row 3 (i = 2) is copied into the
			// bold row; values outside 6 to 19 leave row 0 unchanged.
			if (this.newestIndex > 5 && this.newestIndex < 20)
			{
				for (int i=2; i<6; i++)
					lvwItem.Items[0].SubItems[i].Text = lvwItem.Items[this.newestIndex - 5].SubItems[i].Text;
			}
		}

		/**
		 * @ingroup EtherCAT
		 * @brief   Update Fastech.
		 * 
		 * @param [in] slaveIndex  Slave index
		 */
		private void UpdateForm_Fastech(int slaveIndex)
		{
			int saveData = 0;

			int netID = this.netID;

			EtherCAT_ref.ecSlv_ReadCoeSdo_A(netID, slaveIndex, 0x2021, 1, AppState.isComptAccess, 1, ref saveData, ref this.errorCode, LogLevel.CMD);

			int first_offset_addr = 1;
			// Subindexes 1 to 15 fill rows 0 to 14, so the first entry lands in the bold Newest
			// row and the rest in the history rows; each two-byte value is shown as four hex
			// digits with its subindex, and the diag and raw columns are cleared.
			for (int i = 0; i < 15; i++)
			{
				int offsetAddr = first_offset_addr + i;
				EtherCAT_ref.ecSlv_ReadCoeSdo_A(netID, slaveIndex, 0x2021, offsetAddr, AppState.isComptAccess, 2, ref saveData, ref this.errorCode, LogLevel.CMD);

				// 0xCCCC marks an empty slot and is shown as NULL.
				if (saveData == 0xCCCC)
				{
					lvwItem.Items[i].SubItems[2].Text = $"NULL";
					lvwItem.Items[i].SubItems[3].Text = $"NULL";
					lvwItem.Items[i].SubItems[4].Text = $"NULL";
					lvwItem.Items[i].SubItems[5].Text = $"NULL";
				}
				else
				{
					lvwItem.Items[i].SubItems[2].Text = $"0x{saveData:X4}";
					lvwItem.Items[i].SubItems[3].Text = $"0x{offsetAddr:X4}";
					lvwItem.Items[i].SubItems[4].Text = $"";
					lvwItem.Items[i].SubItems[5].Text = $"";
				}
			}
		}

		/**
		 * @ingroup EtherCAT
		 * @brief   Perform additional tasks when closing form.
		 */
		private void formAlarmHistory_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Unsubscribing keeps the static events from calling into this form after it closes.
			WelredexSys.deviceNumberChangeEvent -= this.DeviceTypeChangeEvent;
			Axes.axisIndexChangeEvent       -= this.UpdateForm;
		}

		private void formAlarmHistory_Resize(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the list fills the form in Details view, chIndex has zero width so the
		/// item text column is hidden, and the 1x25 image list sets the row height.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lvwItem = new WelredexControl.MyListView();
			this.chIndex = new System.Windows.Forms.ColumnHeader();
			this.chNo = new System.Windows.Forms.ColumnHeader();
			this.chAlarmCode = new System.Windows.Forms.ColumnHeader();
			this.chSubIndex = new System.Windows.Forms.ColumnHeader();
			this.chDiagCode = new System.Windows.Forms.ColumnHeader();
			this.chRawData = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// lvwItem
			// 
			this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.chIndex,
				this.chNo,
				this.chAlarmCode,
				this.chSubIndex,
				this.chDiagCode,
				this.chRawData});
			this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwItem.GridLines = true;
			this.lvwItem.Location = new System.Drawing.Point(6, 6);
			this.lvwItem.Margin = new System.Windows.Forms.Padding(0);
			this.lvwItem.Name = "lvwItem";
			this.lvwItem.Size = new System.Drawing.Size(447, 554);
			this.lvwItem.TabIndex = 0;
			this.lvwItem.UseCompatibleStateImageBehavior = false;
			this.lvwItem.View = System.Windows.Forms.View.Details;
			this.lvwItem.SmallImageList = new System.Windows.Forms.ImageList() { ImageSize = new System.Drawing.Size(1, 25) };
			// 
			// chIndex
			// 
			this.chIndex.Width = 0;
			// 
			// chNo
			// 
			this.chNo.Text = "No";
			this.chNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chNo.Width = 35;
			// 
			// chAlarmCode
			// 
			this.chAlarmCode.Text = "Alarm Code";
			this.chAlarmCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chAlarmCode.Width = 90;
			// 
			// chSubIndex
			// 
			this.chSubIndex.Text = "Sub Index";
			this.chSubIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chSubIndex.Width = 80;
			// 
			// chDiagCode
			// 
			this.chDiagCode.Text = "Diag Code";
			this.chDiagCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chDiagCode.Width = 80;
			// 
			// chRawData
			// 
			this.chRawData.Text = "Raw Data";
			this.chRawData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chRawData.Width = 155;
			// 
			// formAlarmHistory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(459, 566);
			this.Controls.Add(this.lvwItem);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "formAlarmHistory";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.Text = " Alarm History";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formAlarmHistory_FormClosing);
			this.Resize += new System.EventHandler(this.formAlarmHistory_Resize);
			this.ResumeLayout(false);

		}
	}
}

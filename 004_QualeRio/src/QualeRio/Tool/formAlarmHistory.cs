/*
 * Shows a servo drive's alarm history for the current axis as one bold Newest row followed by 14
 * numbered history rows. InitForm maps the axis to a slave, probes object 0x10F3 for drives other
 * than FASTECH, and builds the rows. UpdateForm retries that setup until it succeeds, then reads
 * the history over CoE SDO and decodes it per servo type. The form refreshes on device or axis
 * changes and detaches those handlers when it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

using ElvaVia;
using static ElvaVia.Item;
using ElvaVia.EtherCAT;
using WeifenLuo.WinFormsUI.Docking;
using static ElvaVia.Axes;

namespace QualeRio.Tool
{
	[ComVisible(false)]
	public partial class formAlarmHistory : DockContent
	{
		#region == 변수 ==
		/// <summary>
		/// SDO reads return their data in this IntPtr by reference, and the code uses it as an
		/// integer rather than a pointer.
		/// </summary>
		IntPtr pBuf = IntPtr.Zero;
		Int64 pBufVal = 0;
		int newestIndex = 0;
		int diagCode = 0, alarm = 0, main = 0, sub = 0;
		int errorCode = 0;
		int net = 0;
		/// <summary>
		/// Set only when InitForm completes, so UpdateForm keeps retrying the setup until then.
		/// </summary>
		bool isInit = false;
		#endregion

		#region == 생성자/소멸자 ==
		// Constructors
		public formAlarmHistory()
		{
			InitializeComponent();

			// Without a device the form stays empty and subscribes to no events.
			if (WelredexSys.Device == null) return;

			net = WelredexSys.Device.ID;
			
			WelredexSys.deviceNumberChangeEvent += new EventHandler(DeviceTypeChangeEvent);
			Axes.axisIndexChangeEvent += new EventHandler(UpdateForm);

			if (InitForm() == false) return;
			UpdateForm(null, null);
		}
		#endregion
		
		#region == 메서드 ==
		// Methods
		private bool InitForm()
		{
			try
			{
				if (WelredexSys.Device.HasMotion == false) return false;
				int slaveIndex = SafeNativeMethods.ecmGn_AxisToSlaveIndex(net, Axis.ID, ref errorCode);
				Log.Add(new LogInfo(Text, nameof(SafeNativeMethods.ecmGn_AxisToSlaveIndex), string.Format("NetID : {0}. AxisID : {1}. SlaveIndex : {2}", net, Axis.ID, slaveIndex), errorCode, LogLevel.ERROR));

				// Error -30 or slave index -1 is treated as a slave without emergency messages.
				if (errorCode == -30 || slaveIndex == -1)
				{
					Log.Add(new LogInfo(Text, nameof(InitForm), "The slave does not support emergency messages"));
					return false;
				}
				
				// 그룹 2개 추가
				lvwItem.Items.Clear();
				lvwItem.Groups.Clear();
				ListViewGroup groupNewest = new ListViewGroup("Newest");
				ListViewGroup groupHistory = new ListViewGroup("History");
				lvwItem.Groups.Add(groupNewest);
				lvwItem.Groups.Add(groupHistory);

				// 최신 에러 Item
				ListViewItem item = new ListViewItem(string.Empty, groupNewest);
				// Each row has six subitems: the item text in the zero-width first column, then
				// No, Alarm Code, Sub Index, Diag Code and Raw Data, addressed later as
				// SubItems[1] to [5].
				item.SubItems.AddRange(new string[] { "-", string.Empty, string.Empty, string.Empty, string.Empty });
				item.UseItemStyleForSubItems = false;

				for (int r = 0; r < item.SubItems.Count; r++)
					item.SubItems[r].Font = new Font(Font, FontStyle.Bold);
				lvwItem.Items.Add(item);

				switch (Axis.info.servoType)
				{
					case ServoType.FASTECH:
						break;

					default:
						// One-byte probe of subindex 2; a result of 0xCC counts as unsupported.
						SafeNativeMethods.ecSlv_ReadCoeSdo_A_Ptr(net, slaveIndex, 0x10F3, 0x02, AppState.isComptAccess, 1, ref pBuf, ref errorCode);

						if ((int)pBuf == 0xCC)
						{
							Log.Add(new LogInfo(Text, nameof(InitForm), "The slave does not support emergency messages"));
							return false;
						}

						break;
				}


				// History rows become Items[1] to Items[14], and odd rows get a shaded background.
				for (int r = 0; r < 14; r++)
				{
					// 이전 에러 Item
					ListViewItem item2 = new ListViewItem(string.Empty, groupHistory);
					if ((r & 0x01) == 1) item2.BackColor = Color.WhiteSmoke;
					item2.SubItems.AddRange(new string[] { r.ToString(), string.Empty, string.Empty, string.Empty, string.Empty });
					lvwItem.Items.Add(item2);
				}
				
				isInit = true;
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(Text, nameof(InitForm), ex));
				return false;
			}
			return true;
		}

		private void DeviceTypeChangeEvent(object sender, EventArgs e)
		{
			net = WelredexSys.Device.ID;
			UpdateForm(null, null);
		}

		private void UpdateForm(object senedr, EventArgs e)
		{
			if (Axis.ID == -1) return;
			if (Axis.connectState == 0) return;
			if (isInit == false && InitForm() == false) return;

			int slaveIndex = SafeNativeMethods.ecmGn_AxisToSlaveIndex(net, Axis.ID, ref errorCode);
			Log.Add(new LogInfo(Text, nameof(SafeNativeMethods.ecmGn_AxisToSlaveIndex), string.Format("NetID : {0}. AxisID : {1}. SlaveIndex : {2}", net, Axis.ID, slaveIndex), errorCode, LogLevel.ERROR));

			// Other servo types leave the rows unchanged.
			switch (Axis.info.servoType)
			{
				case ServoType.OMRON:
				case ServoType.PANASONIC:
					UpdateForm_EmergencyMessageSupport(slaveIndex);
					break;

				case ServoType.FASTECH:
					UpdateForm_Fastech(slaveIndex);
					break;
			}
		}

		private void UpdateForm_EmergencyMessageSupport(int slaveIndex)
		{
			SafeNativeMethods.ecSlv_ReadCoeSdo_A_Ptr(net, slaveIndex, 0x10F3, 2, AppState.isComptAccess, 1, ref pBuf, ref errorCode);
			Log.Add(new LogInfo(Text, nameof(SafeNativeMethods.ecSlv_ReadCoeSdo_A), string.Format("NetID : {0}. SlaveIndex : {1}. Index : 0x10F3. SubIndex : 0x2. IsComptAcess : 1. DataSize : 2. pBuf : {2}", net, slaveIndex, pBuf), errorCode, LogLevel.ERROR));

			newestIndex = (int)(((Int64)pBuf) & 0xFF);

			for (int i = 0; i < 14; i++)
			{
				// Subindexes 6 to 19 are read as 8-byte values into rows 1 to 14, e.g. i = 0 reads
				// 0x6 into row 1.
				SafeNativeMethods.ecSlv_ReadCoeSdo_A_Ptr(net, slaveIndex, 0x10F3, i + 6, AppState.isComptAccess, 8, ref pBuf, ref errorCode);
				Log.Add(new LogInfo(Text, nameof(SafeNativeMethods.ecSlv_ReadCoeSdo_A), string.Format("NetID : {0}. SlaveIndex : {1}. Index : 0x10F3. SubIndex : 0x{2:X}. IsComptAcess : 1. DataSize : 2. pBuf : {3}", net, slaveIndex, i + 6, pBuf), errorCode, LogLevel.ERROR));
				
				pBufVal = (Int64)pBuf;

				// This value marks an empty slot, shown as NULL in all four data columns.
				if (pBufVal == -3689348814741910324)
				{
					lvwItem.Items[i + 1].SubItems[2].Text = "NULL";
					lvwItem.Items[i + 1].SubItems[3].Text = "NULL";
					lvwItem.Items[i + 1].SubItems[4].Text = "NULL";
					lvwItem.Items[i + 1].SubItems[5].Text = "NULL";

				}
				else
				{
					switch (Axis.info.servoType)
					{
						case ServoType.PANASONIC:
							// Byte 2 is the diagnostic code, and the top 16 bits are the alarm,
							// shown as main.sub from its high and low bytes; e.g.
							// 0x0102000000330000 gives alarm 1.2 and diag 51.
							diagCode = (int)((pBufVal >> 16) & 0xFF);
							alarm = (int)((pBufVal >> 48) & 0xFFFF);
							main = (alarm >> 8) & 0xFF;
							sub = (alarm) & 0xFF;
							lvwItem.Items[i + 1].SubItems[2].Text = string.Format("{0}.{1}", main, sub);
							lvwItem.Items[i + 1].SubItems[3].Text = string.Format("0x{0:X}", i + 6);
							lvwItem.Items[i + 1].SubItems[4].Text = string.Format("{0}", diagCode);
							lvwItem.Items[i + 1].SubItems[5].Text = string.Format("0x{0:X}", pBufVal);
							break;

						case ServoType.OMRON:
							// Alarm and diag code both come from byte 1 and are shown in hex; e.g.
							// 0x2100 shows 21 in both columns.
							diagCode = (int)((pBufVal >> 8) & 0xFF);
							alarm = (int)((pBufVal >> 8) & 0xFF);
							main = (alarm >> 8) & 0xFF;
							sub = (alarm) & 0xFF;
							lvwItem.Items[i + 1].SubItems[2].Text = string.Format("{0:X}", alarm);
							lvwItem.Items[i + 1].SubItems[3].Text = string.Format("0x{0:X}", i + 6);
							lvwItem.Items[i + 1].SubItems[4].Text = string.Format("{0:X}", diagCode);
							lvwItem.Items[i + 1].SubItems[5].Text = string.Format("0x{0:X}", pBufVal);
							break;
					}
				}
			}

			// Copies columns 2 to 5 from the row of the newest entry into the Newest row; subindex
			// s sits in row s - 5, so newestIndex 8 copies row 3. Values outside 6 to 19 leave the
			// Newest row unchanged.
			if (newestIndex > 5 && newestIndex < 20)
			{
				for (int i = 2; i < 6; i++)
					lvwItem.Items[0].SubItems[i].Text = lvwItem.Items[newestIndex - 6 + 1].SubItems[i].Text;
			}
		}

		private void UpdateForm_Fastech(int slaveIndex)
		{
			int alarmCode = 0;
			SafeNativeMethods.ecSlv_ReadCoeSdo_A(net, slaveIndex, 0x2021, 0x01, AppState.isComptAccess, 2, ref alarmCode, ref errorCode);
			Log.Add(new LogInfo(Text, nameof(SafeNativeMethods.ecSlv_ReadCoeSdo_A), string.Format("NetID : {0}. SlaveIndex : {1}. Index : 0x2021. SubIndex : 0x2. IsComptAcess : 1. DataSize : 2. pBuf : {2}", net, slaveIndex, pBuf), errorCode, LogLevel.ERROR));

			// Unlike the emergency path, these fill rows 0 to 14, so the Newest row holds subindex
			// 1 and the last history row holds subindex 15.
			for (int i = 0; i < 15; i++)
			{
				SafeNativeMethods.ecSlv_ReadCoeSdo_A(net, slaveIndex, 0x2021, i + 0x01, AppState.isComptAccess, 2, ref alarmCode, ref errorCode);
				Log.Add(new LogInfo(Text, nameof(SafeNativeMethods.ecSlv_ReadCoeSdo_A), string.Format("NetID : {0}. SlaveIndex : {1}. Index : 0x2021. SubIndex : 0x{2:X}. IsComptAcess : 1. DataSize : 2. pBuf : {3}", net, slaveIndex, i + 0x01, alarmCode), errorCode, LogLevel.ERROR));
				
				if(pBufVal == 52428) //0xCCCC
				{
					lvwItem.Items[i].SubItems[2].Text = "NULL";
					lvwItem.Items[i].SubItems[3].Text = "NULL";
					lvwItem.Items[i].SubItems[4].Text = "NULL";
					lvwItem.Items[i].SubItems[5].Text = "NULL";
				}
				else
				{
					lvwItem.Items[i].SubItems[2].Text = string.Format("0x{0:X4}", alarmCode);
					lvwItem.Items[i].SubItems[3].Text = string.Format("0x{0:X4}", i + 0x01);
					lvwItem.Items[i].SubItems[4].Text = string.Empty;
					lvwItem.Items[i].SubItems[5].Text = string.Empty;
				}
			}
		}
		#endregion

		#region == 이벤트 발생 시 처리 ==
		private void formAlarmHistory_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Removing a new delegate for the same method and instance detaches the handler added
			// in the constructor, so these events no longer hold the form.
			WelredexSys.deviceNumberChangeEvent -= new EventHandler(DeviceTypeChangeEvent);
			Axes.axisIndexChangeEvent -= new EventHandler(UpdateForm);
		}

		private void formAlarmHistory_Resize(object sender, EventArgs e)
		{
		}
		#endregion
	}
}

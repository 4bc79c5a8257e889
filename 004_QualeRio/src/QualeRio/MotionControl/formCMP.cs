/*
 * Configures position-compare (CMP) output for one of three device families (PCI_Pulse, EtherCAT,
 * DAQ_DX), collects compare positions in a list view, and downloads them to the device when
 * started. A property-grid object in cmpSetup, whose type depends on the device, holds the setup
 * values. Register_Setup reads that grid through UpdateSetup and the matching Setup_* method into
 * the cmp* fields. ChangeCmpAxisList then copies those fields into a CmpAxis entry in AxisList,
 * with one entry per axis index. Register_PG writes positions into that axis's list view column,
 * and btnStart_Click reads each column back and makes the device calls. StateMonitor polls
 * progress on a worker, and EtherCAT one-point handlers re-arm the next position in
 * CmpHandlerMessage. AxisList, axisToIndex and the list view columns must stay aligned, and
 * btnClear_Click empties all three together.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ElvaVia;
using SafeNativeMethods = ElvaVia.EtherCAT.SafeNativeMethods;
using CMM = ElvaVia.CMM;
using DX = WelredexDx;

namespace QualeRio.MotionControl
{

	[ComVisible(false)]
	public partial class formCMP : formBase_Adv
    {
#region 변수
		/// <summary>
		/// Mode : One Point
		/// </summary>
		private CmpPoint_One cmpPoint_One;

		/// <summary>
		/// Mode : Regular Interval
		/// </summary>
		private CmpPoint_Multi cmpPoint_Multi;

		/// <summary>
		/// Declared dynamic, so members such as AxisIndex, CmpMethod or OutChannel bind at run time
		/// to whichever of CmpSetup_Pulse, CmpSetup_ECAT or CmpSetup_DX is held. A member that the
		/// held type lacks throws only when the line using it runs.
		/// </summary>
		private dynamic cmpSetup;

		/// <summary>
		/// Backing field of CmpAxisIndex. Setup_DX writes it directly through TryParse, so the
		/// setter's extra step does not run there.
		/// </summary>
		private int cmpAxisIndex;

		/// <summary>
		/// 계속적으로 사용되는 변수로 form load timing 에 결정.
		/// </summary>
		private IntPtr deviceHandle;

		/// <summary>
		/// Holds the delegate passed to ecmSxCmpOne_SetHandler_CLB so the garbage collector cannot
		/// collect it while native code holds its pointer. The field is static, so each Start with
		/// handler type 3 replaces it for every instance of the form.
		/// </summary>
		private static SafeNativeMethods.CallbackFunc callBackFunc;

		/// <summary>
		/// Windows reserves message numbers from WM_APP upward for application-private messages.
		/// </summary>
		internal const int WM_APP = 0x8000;

		/// <summary>
		/// Evaluates to 0x8002. btnStart_Click registers it for handler type 1, and WndProc
		/// intercepts it.
		/// </summary>
		internal const int WMU_CmpInterrupt = WM_APP + 2;

		/// <summary>
		/// PCI-R1604 : Single - Command 과 Position 을 Compare 하여 비교하는 Device.
		/// Encoder   : Dual  - Encoder 와 Auxiliary 를 Compare 하는 Device
		/// </summary>
		private int cmpLogic_DX = 0;

		/// <summary>
		/// Source
		/// </summary>
		private int cmpSource = 0;

		/// <summary>
		/// Compare Method
		/// </summary>
		private int cmpMethod = 0;

		/// <summary>
		/// CMP 출력시 Pulse Width 의 설정값을 적용하여 시간을 Setting.
		/// </summary>
		private int cmpPulseWidth = 0;

		/// <summary>
		/// CMP Source 의 값이 설정값과 일치 될 경우, 지속되는 시간.
		/// </summary>
		private int cmpDuration = 1;

		/// <summary>
		/// CMP Out Channel Type
		/// </summary>
		private int cmpOutType = 0;

		/// <summary>
		/// CMP Out to specified channel number
		/// </summary>
		private int cmpOutChannel = 0;

		/// <summary>
		/// CMP Out to Slave Address
		/// </summary>
		private ushort cmpOutSlave = 0;

		/// <summary>
		/// CMP 출력 채널의 Bit Addressing 을 byte로 Return.
		/// </summary>
		private UInt32 logBitAddr = 0;

		/// <summary>
		/// CMP Invoke Type 선택
		/// </summary>
		private int cmpHandlerType = 0;

		/// <summary> 
		/// Point_One or Point_Multi
		/// </summary>
		private bool isOnePoint = true;

		/// <summary>
		/// 계속적으로 사용되는 변수로 form load timing 에 결정.
		/// </summary>
		private DevType deviceType = DevType.cEIP;

		/// <summary> 
		/// CMP Del 시, CmpHandler를 사용할 경우 Row Index을 바로 사용하므로
		/// 마우스 버튼을 누르고 Del버튼 insert Key Napbl Row Index을 입력 받는다.
		/// </summary>
		private int selectedRowIndex = 0, selectedColumnIndex = 0;

		/// <summary>
		/// 이전 Row Index.
		/// </summary>
		private int prvRowIndex = 0, prvColumnIndex = 0;

		///<summary> CMP 리스트 박스 Width. </summary>
		private int lvWidth = 30;

		///<summary> CMP 리스트 박스 Height. </summary>
		private int lvHeight = 23;

		///<summary> Digital Input Channel 갯수. </summary>
		private int diChCount = 0;

		/// <summary>
		/// CmpAxis
		/// </summary>
		private System.Collections.Generic.List<CmpAxis> AxisList
			= new System.Collections.Generic.List<CmpAxis>();

		/// <summary>
		/// CmpAxis Dictionary
		/// </summary>
		private System.Collections.Generic.Dictionary<int, int> axisToIndex
			= new System.Collections.Generic.Dictionary<int, int>();

		/// <summary>
		/// CMP 출력 통보 횟수.
		/// </summary>
		private int cmpCount = 0;
		#endregion


		#region Contructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public formCMP(DevType deviceType)
		{
			// Controls must exist before InitForm and the mode change touch them.
			InitializeComponent();
			// InitForm switches on deviceType to fill the compare method list, so deviceType has
			// to be stored first.
			this.deviceType = deviceType;
			// The handle is read once here, and every DX_* call reuses it.
			deviceHandle = WelredexSys.Device.DeviceHandle;
			InitForm();
			// Calls ModeChange with the Setup button as sender, as if that button had been
			// clicked.
			ModeChange(btnSetup, null);
		}
		#endregion


		#region AXT properties
		/// <summary>
		/// AXT에서 Setup 선택 시 저장되는 Internal축 Number.
		/// </summary>
		public int CmpAxisIndex
		{
			// Holds a motion axis index. lvwItem_MouseUp also sets it to a list view column minus
			// one.
			get { return cmpAxisIndex; }
			set
			{
				cmpAxisIndex = value;
				// Only CmpSetup_Pulse has a public axisIndex field, which its CmpLogic and
				// CmpPulseWidth properties use to pick the motion axis. The device-type check
				// keeps the dynamic assignment away from the other setup types. This check reads
				// WelredexSys.Device.DeviceType, not the form's deviceType field.
				if (WelredexSys.Device.DeviceType == DevType.PCI_Pulse && cmpSetup != null)
					cmpSetup.axisIndex = cmpAxisIndex;
			}
		}
		#endregion


		#region Methods
		/// <summary>
		/// UI 초기화.
		/// </summary>
		private void InitForm()
		{
			// stateFlag is the bit that StateMonitor adds to the running state and then tests on
			// each pass.
			formType = d.formType.CMP;
			stateFlag = d.RunningState.CMP;
			canReadState = true;


			// Without a device or motion support, every control is disabled and the method returns
			// before the method list is filled, so CmpMethodItemList.item stays null.
			if (WelredexSys.Device == null || WelredexSys.Device.HasMotion == false)
			{
				QualeRio.ControlEnable.Enable(Controls, false);
				return;
			}


			// The position of a string in each list is the method number sent to the device. For
			// example, PCI_Pulse index 1 is "CmpData = CmpSourceValue", and Mode_Setup selects it
			// by default. Reordering the strings changes what is sent.
			switch (deviceType)
			{
				case DevType.PCI_Pulse:
					CmpMethodItemList.item = new string[]
					{
						"Disable comparator"
						, "CmpData = CmpSourceValue"
						, "CmpData = CmpSourceValue (While counting up)"
						, "CmpData = CmpSourceValue (While Counting Down)"
						, "CmpData > CmpSourceValue"
						, "CmpData < CmpSourceValue"
					};
					break;
				case DevType.EtherCAT:
					CmpMethodItemList.item = new string[]
					{
						"Current = Reference (While Counting Down)"
						, "Current = Reference (While Counting Up)"
						, "Current = Reference"
						, "Current < Reference"
						, "Current > Reference"
						, "Current <= Reference"
						, "Current >= Reference"
					};
					// Only EtherCAT fills diChCount. CheckRegisterError, which runs only from
					// Setup_EtherCAT, uses it as the channel limit for out type 0.
					diChCount = SafeNativeMethods.ecdiGetNumChannels(WelredexSys.Device.ID, ref errorCode);
					break;
				case DevType.DAQ_DX:
					CmpMethodItemList.item = new string[]
					{
						"CmpData = CmpSrc_Value ( while counting up )"
						, "CmpData = CmpSrc_Value ( while counting down )"
					};
					break;
			}

			// These base-form controls have no role on this form.
			btnFunc1.Visible = false;
			chkMode1.Visible = false;
			chkMode2.Visible = false;

			// The form starts in INIT register mode.
			RegisterMode = Item.RunMode.INIT;
		} // InitForm member function. 


		/// <summary>
		/// Mode : Initialize
		/// </summary>
		protected override void Mode_Init()
		{
			try
			{
				// Leaves only the 30-pixel "No" column, matching the starting lvWidth of 30. Each
				// axis column added later sits at index axisToIndex value plus one.
				lvwItem.Columns.Clear();
				lvwItem.Columns.Add("No", 30, HorizontalAlignment.Center);

				// Goes through the property setter, so for PCI_Pulse with an existing cmpSetup the
				// grid object's axisIndex is reset too.
				CmpAxisIndex = 0;

				// 등록 준비가 안되면 Register Button을 비활성화
				btnPoint_PG.Enabled = false;
				// Points cannot be registered until Register_Setup's finally block enables these
				// buttons again.
				btnPoint_TB.Enabled = false;

				RegisterMode = Item.RunMode.Setup;
			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(Text, "InitForm", ex));
			}
		} // Mode_Init member method.


		/// <summary>
		/// Mode : Setup
		/// </summary>
		protected override void Mode_Setup()
		{
			// With no motion or zero axes, no new setup object is built and pgItem keeps whatever
			// it showed before.
			if (!WelredexSys.Device.HasMotion || WelredexSys.Motion.AxisCount == 0) return;

			switch (deviceType)
			{
				case DevType.PCI_Pulse:
					// AxisIndex takes an axis name from Item.axisIndex, and Setup_Pulse later
					// finds the axis by matching that name.
					cmpSetup = new CmpSetup_Pulse();
					// Method index 1 is the default, "CmpData = CmpSourceValue" in the PCI_Pulse
					// list.
					cmpMethod = 1;
					cmpSetup.AxisIndex = Item.axisIndex[0];
					cmpSetup.CmpMethod = CmpMethodItemList.item[cmpMethod];
					break;
				case DevType.EtherCAT:
					// The constructor makes CmpHandlerType read-only when the device lacks
					// CmpOne_Handler support.
					cmpSetup = new CmpSetup_ECAT(0);
					// When axes are already stored, the grid is refilled from the stored CmpAxis
					// of the current axis. axisToIndex maps the axis index to that entry's
					// position in AxisList.
					if (AxisList.Count != 0)
					{
						cmpSetup.OutChannelType = (Item.OutChType)AxisList[axisToIndex[CmpAxisIndex]].outChType;
						cmpSetup.OutChannel = AxisList[axisToIndex[CmpAxisIndex]].outChannel.ToString();
						cmpSetup.AxisIndex = Item.axisIndex[CmpAxisIndex];
						cmpSetup.CmpSource = (Item.CmpSource)AxisList[axisToIndex[CmpAxisIndex]].source;
						cmpSetup.CmpMethod = CmpMethodItemList.item[AxisList[axisToIndex[CmpAxisIndex]].method];
						// Logic is read live from the motion axis object, not from the stored
						// CmpAxis.
						cmpSetup.CmpLogic = (Item.Logic)((WelredexSys.Motion[CmpAxisIndex] as iPulseMio).CMP_Logic);
						cmpSetup.Duration = AxisList[axisToIndex[CmpAxisIndex]].duration.ToString();
						cmpSetup.CmpHandlerType = (ElvaVia.Item.CmpHandlerType)AxisList[axisToIndex[CmpAxisIndex]].handlerType;
					}
					else
					{
						// Defaults for a first setup are method 1, source 0, axis 0, out channel
						// 0, duration 1 and handler type 0. cmpOutType keeps its current value.
						cmpMethod = 1;
						cmpSource = 0;
						CmpAxisIndex = 0;
						cmpOutChannel = 0;
						cmpDuration = 1;
						cmpHandlerType = 0;

						cmpSetup.OutChannelType = (Item.OutChType)cmpOutType;
						cmpSetup.OutChannel = cmpOutChannel.ToString();
						cmpSetup.AxisIndex = Item.axisIndex[CmpAxisIndex];
						cmpSetup.CmpSource = (Item.CmpSource)cmpSource;
						cmpSetup.CmpMethod = CmpMethodItemList.item[cmpMethod];
						cmpSetup.CmpLogic = (Item.Logic)((WelredexSys.Motion[CmpAxisIndex] as iPulseMio).CMP_Logic);
						cmpSetup.Duration = cmpDuration.ToString();
						cmpSetup.CmpHandlerType = (ElvaVia.Item.CmpHandlerType)cmpHandlerType;
					}
					// OutSlave is editable only when the out channel type is Local.
					// pgItem_PropertyValueChanged applies the same rule when the type changes.
					PropertyControl.IsReadOnly(cmpSetup, "OutSlave", cmpSetup.OutChannelType != Item.OutChType.Local);
					break;
				case DevType.DAQ_DX:
					cmpSetup = new CmpSetup_DX();
					if (AxisList.Count != 0)
					{
						// Reads the channel's current source, method, logic and pulse width from
						// the device by ref into the stored CmpAxis. Here AxisList is indexed
						// directly by CmpAxisIndex, not through axisToIndex.
						DX.SafeNativeMethods.DX_CmpGetConfig(deviceHandle,
							CmpAxisIndex, ref AxisList[CmpAxisIndex].source, ref AxisList[CmpAxisIndex].method,
							ref AxisList[CmpAxisIndex].logic, ref AxisList[CmpAxisIndex].pulseWidth);

						cmpSetup.CmpMethod = CmpMethodItemList.item[AxisList[CmpAxisIndex].method];
						// The channel is shown by its Item.CmpChannel enum name. Setup_DX takes
						// the single character at position 8 of that name, so "Channel_0" gives
						// "0".
						cmpSetup.AxisIndex = ((Item.CmpChannel)CmpAxisIndex).ToString();
						cmpSetup.PulseWidth = AxisList[CmpAxisIndex].pulseWidth.ToString();
						cmpSetup.CmpEdge = (Item.Edge)AxisList[CmpAxisIndex].logic;
					}
					else
					{
						cmpSetup.CmpMethod = CmpMethodItemList.item[0];
						cmpSetup.AxisIndex = Item.CmpChannel.Channel_0.ToString();
					}
					break;
			}

			// The grid now edits the new setup object, and Setup_* reads it back on Register.
			pgItem.SelectedObject = cmpSetup;
		} // Mode_Setup member method.
		
		
		/// <summary>
		/// Mode : Point Register PG
		/// </summary>
		protected override void Mode_Point_PG()
		{
			cmpPoint_One = new CmpPoint_One();

			cmpPoint_One.RegisterMethod = CmpRegisterMethodItemList.item[0];
			cmpPoint_One.Position = "0";

			pgItem.SelectedObject = cmpPoint_One;

			// isOnePoint chooses the grid object. "One Point" (item 0) takes a single position.
			// "Regular Interval" (item 1) takes a start position with blank Interval and Count,
			// which Register_PG rejects until they are filled in.
			if (isOnePoint)
			{
				cmpPoint_One = new CmpPoint_One()
				{
					RegisterMethod	= CmpRegisterMethodItemList.item[0],
					Position		= "0"
				};
				pgItem.SelectedObject = cmpPoint_One;
			}
			else
			{
				cmpPoint_Multi = new CmpPoint_Multi()
				{
					RegisterMethod	= CmpRegisterMethodItemList.item[1],
					Position		= "0",
					Interval		= "",
					Count			= "",
				};
				pgItem.SelectedObject = cmpPoint_Multi;
			}
		} // Mode_Point_PG member method.


		/// <summary>
		/// Update and Load 버튼을 누를 경우 수행 되는 Method
		/// </summary>
		private void UpdateForm(object sender, EventArgs e)
		{
			// Replaces the setup object with a fresh one for the device, dropping any values
			// edited in the grid. The EtherCAT object is built for
			// ElvaVia.Axes.Axis.info.axisIndex.
			switch (deviceType)
			{
				case DevType.PCI_Pulse :
					cmpSetup = new CmpSetup_Pulse();
					break;
				case DevType.EtherCAT :
					cmpSetup = new CmpSetup_ECAT(ElvaVia.Axes.Axis.info.axisIndex);
					break;
				case DevType.DAQ_DX :
					cmpSetup = new CmpSetup_DX();
					break;
			}			
			pgItem.SelectedObject = cmpSetup;
			pgItem.Refresh();
		}
		
		
		/// <summary>
		/// Setup Method : PCI-R1604
		/// </summary>
		private void Setup_Pulse()
		{
			// The axis is found by comparing its name with the grid value. If no axis
			// matches, Find returns null and the .info access throws.
			CmpAxisIndex = WelredexSys.Motion.axisList.Find
				(x => x.AxisName.Equals(cmpSetup.AxisIndex.ToString())).info.axisIndex;
			cmpMethod = f.ArrayFind(CmpMethodItemList.item, cmpSetup.CmpMethod);
			// The enum value of the grid's CMP Source becomes the source number sent to the
			// device.
			cmpSource = (int)cmpSetup.CmpSource;
			(WelredexSys.Motion[CmpAxisIndex] as ElvaVia.iPulseMio).CMP_Logic
				= (int)cmpSetup.CmpLogic;
			// Configures the trigger on the device with the axis, source and method numbers.
			// CMP_Logic has already been written to the axis object above, so that change stays
			// even if this call fails.
			errorCode = ElvaVia.CMM.SafeNativeMethods.cmmCmpTrgSetConfig(CmpAxisIndex, cmpSource, cmpMethod);

			Log.Add(new LogInfo(Text, "cmmCmpTrgSetConfig",
				$"Axis : {WelredexSys.Motion[CmpAxisIndex].AxisName}. Source : {(Item.CmpSource)cmpSource}. Method : {CmpMethodItemList.item[cmpMethod]}",
				errorCode, LogLevel.CMD));

			// On a nonzero error the axis is not added to or updated in AxisList, so Start will
			// not use it.
			if (errorCode != 0)
				return;

			ChangeCmpAxisList();
		}
		
		
		/// <summary>
		/// Setup Method : AXL 의 Onboard Digital In or Out
		/// </summary>
		private void Setup_EtherCAT()
		{
			// Axis lookup by name, using == here instead of Equals as in Setup_Pulse.
			CmpAxisIndex = WelredexSys.Motion.axisList.Find
				(x => x.AxisName == cmpSetup.AxisIndex.ToString()).info.axisIndex;
			cmpMethod = f.ArrayFind(CmpMethodItemList.item, cmpSetup.CmpMethod, true);
			cmpSource = (int)cmpSetup.CmpSource;
			(WelredexSys.Motion[CmpAxisIndex] as ElvaVia.iPulseMio).CMP_Logic
				= (int)cmpSetup.CmpLogic;
			// Handler type 0 later selects the continuous table in btnStart_Click, and types 1 to
			// 3 select the one-point compare.
			cmpHandlerType = (int)cmpSetup.CmpHandlerType;
			// Text that is not an integer falls back to 10. For example, "abc" gives 10.
			if (!int.TryParse(cmpSetup.Duration.ToString(), out cmpDuration))
				cmpDuration = 10;
			cmpOutType = (int)(cmpSetup.OutChannelType);
			// When parsing fails, TryParse sets the result to 0, so an unreadable channel becomes
			// channel 0.
			int.TryParse(cmpSetup.OutChannel, out cmpOutChannel);

			// Values are checked before they are stored. On failure the form fields keep the new
			// values, but AxisList is not changed.
			if (!CheckRegisterError()) return;

			ChangeCmpAxisList();			
		}
		
		
		/// <summary>
		/// Setup Method : PCI-DX, PCI-R1604C04, PCIe-R3204 등 계수기를 사용하는 DAQ Card
		/// 이들은 Channel 개념으로 Encoder Input 을 사용할 수 있고, 1차 입력을 Command로
		/// 하는데 AXT Motor Card 는 Encoder Input 이 Actual로 입력된다.
		/// </summary>
		private void Setup_DX()
		{
			// Takes the single digit after "Channel_" from the enum name, so "Channel_0" gives 0.
			// This writes the field directly and skips the CmpAxisIndex setter.
			int.TryParse(cmpSetup.AxisIndex.Substring(8, 1), out cmpAxisIndex);
			//* Setup이 변경되었을 수 있기 때문에 다시 select Index로 다시 설정.
			CmpAxisIndex = AxisList.FindIndex(x => x.axisIndex == CmpAxisIndex);
			cmpMethod = f.ArrayFind(CmpMethodItemList.item, cmpSetup.CmpMethod);
			// For DX the edge is kept in cmpLogic_DX, and ChangeAxisInfo and AddAxisInfo store it
			// in place of the motion axis's CMP_Logic.
			cmpLogic_DX = (int)cmpSetup.CmpEdge;

			// A pulse width that is not an integer falls back to 10.
			if (!int.TryParse(cmpSetup.PulseWidth, out cmpPulseWidth))
				cmpPulseWidth = 10;
			
			ChangeCmpAxisList();
		} // Setup_DX member method.
		
		
		/// <summary>
		/// Select 되있는 Axis index의 값을 가져옴.
		/// </summary>
		private void ChangeCmpAxisList()
		{
			// Looks up by the cmpAxisIndex field. A matching entry is updated in place and keeps
			// its column and registered points. Any other axis gets a new entry and column.
			CmpAxis axis = AxisList.Find(x => x.axisIndex == cmpAxisIndex);

			if (axis != null)
			{
				if (axis != null)
					ChangeAxisInfo(axis);
			}
			else
			{
				AddAxisInfo();
			}
		} // ChangeCmpAxisList member method.
		
		
		/// <summary>
		/// Collection 되어 있는 자료를 Form.Setup의 값으로 변경.
		/// </summary>
		/// <param name="axis"></param>
		private void ChangeAxisInfo(CmpAxis axis)
		{
			// Copies every current cmp* form field into the stored entry. itemCount is not
			// touched, so registered points remain.
			axis.method = cmpMethod;
			axis.source = cmpSource;
			axis.logic = deviceType.Equals(DevType.DAQ_DX) ? cmpLogic_DX
				: (WelredexSys.Motion[CmpAxisIndex] as ElvaVia.iPulseMio).CMP_Logic;
			axis.duration = cmpDuration;
			axis.outChType = cmpOutType;
			axis.outChannel = cmpOutChannel;
			axis.handlerType = cmpHandlerType;
			// Pulse width is always read from the motion axis's CMP_PWidth, whatever the device
			// type.
			axis.pulseWidth = (WelredexSys.Motion[CmpAxisIndex] as ElvaVia.iPulseMio).CMP_PWidth;
		} // ChangeAxisInfo member method.
		
		
		/// <summary>
		/// Form.Setup의 값을 들고 Collection 으로 Add (추가) 함.
		/// </summary>
		private void AddAxisInfo()
		{
			// The CmpAxis constructor resolves axisID from WelredexSys.Motion using the given
			// index.
			AxisList.Add(new CmpAxis(CmpAxisIndex)
			{
				method = cmpMethod,
				source = cmpSource,
				logic = deviceType.Equals(DevType.DAQ_DX) ? cmpLogic_DX
					: (WelredexSys.Motion[CmpAxisIndex] as ElvaVia.iPulseMio).CMP_Logic,
				duration = cmpDuration,
				outChType = cmpOutType,
				outChannel = cmpOutChannel,
				handlerType = cmpHandlerType,
				pulseWidth = (WelredexSys.Motion[CmpAxisIndex] as ElvaVia.iPulseMio).CMP_PWidth,
			});
			// Stored before the new column is added, so the value is one less than the new
			// column's index. With "No" and one axis column present, Count is 2, the value is 1,
			// and the new column lands at index 2. It also equals the entry's position in AxisList
			// while columns and entries stay in step.
			axisToIndex.Add(CmpAxisIndex, lvwItem.Columns.Count - 1);

			// The header shows the device axisID, not the axis index.
			lvwItem.Columns.Add($"Axis {AxisList[axisToIndex[CmpAxisIndex]].axisID}",
				100, HorizontalAlignment.Center);
			// lvWidth tracks the total column width, and lvwItem_MouseUp ignores clicks to the
			// right of it.
			lvWidth += 100;
			// Pads existing rows with a sub-item for the new column, so writes to SubItems at the
			// new index stay within range.
			for (int i = 0; i < lvwItem.Items.Count; i++)
				lvwItem.Items[i].SubItems.Add("");
		} // AddAxisInfo member method.
		
		
		/// <summary>
		/// CMP 출력 결정 시, 설정 Bit의 등록 여부 확인 Method.
		/// </summary>
		/// <returns></returns>
		private bool CheckRegisterError()
		{
			int tempPhysAddr;

			#region CMP Out Channel Type Error Check.
			// Cases use the raw numeric out channel type. Value 2 allows channels 0 to 3. Value 0
			// allows 0 up to diChCount inclusive, so a diChCount of 16 accepts 16. Value 1
			// requires a known slave. Any other value passes without a check.
			switch (cmpOutType)
			{
				case 2:
					if (cmpOutChannel < 0 || cmpOutChannel > 3)
					{
						Log.Add(new LogInfo(Text, "Setup", $"Channel : Out of range (range : 0 ~ 3)", LogLevel.INFO));
						return false;
					}
					break;
				case 0:
					if (cmpOutChannel < 0 || cmpOutChannel > diChCount)
					{
						Log.Add(new LogInfo(Text, "Setup", $"Channel : Out of range (range : 0 ~ {diChCount})", LogLevel.INFO));
						return false;
					}
					break;
				case 1:
					tempPhysAddr = 0;
					// OutSlave is parsed and matched against a physAddr in the device's doList.
					// The channel is then bounded by that module's chCount, inclusive.
					if (Int32.TryParse(cmpSetup.OutSlave.ToString(), out tempPhysAddr))
					{
						ElvaVia.IO.DevInfo_IO info = WelredexSys.Device.doList.Find(x => x.physAddr == tempPhysAddr);
						// Slave 모듈 일치
						if (info != null) {
							if (cmpOutChannel < 0 || cmpOutChannel > info.chCount) {
								Log.Add(new LogInfo(Text, "Setup", $"Channel : Out of range (range : 0 ~ {info.chCount})", LogLevel.INFO));
								return false;
							}
						}
						else {
							Log.Add(new LogInfo(Text, "Setup", $"Slave invalid : slave module (0x{tempPhysAddr:X}) is nothing", LogLevel.INFO));
							return false;
						}						
					}
					else {
						Log.Add(new LogInfo(Text, "Setup", $"Check the 'OutSlave'.", LogLevel.INFO));
						return false;
					}
					break;
			}
			#endregion

			return true;
		} // CheckRegisterError member method.
		
		
		/// <summary>
		/// Mode : Register - Setup Button 을 Click 시
		/// </summary>
		protected override void Register_Setup()
		{
			try
			{
				// The finally block enables point registration whether UpdateSetup stored an axis,
				// returned early after an error, or threw.
				UpdateSetup();
			}
			finally
			{
				// Register 준비가 되면 Register Button을 활성화
				btnPoint_PG.Enabled = true;
				btnPoint_TB.Enabled = true;
			}
		} // Register_Setup member method.
		
		
		/// <summary>
		/// Mode : Register - PG
		/// </summary>
		protected override void Register_PG()
		{
			// While rows are selected, Register calls lvwItem.ItemCopy and adds nothing.
			if (lvwItem.SelectedItems.Count > 0)
			{
				lvwItem.ItemCopy();
				return;
			}

			// Points belong to an axis column, so an axis must be set up first.
			if (AxisList.Count == 0)
			{
				Log.Add(new LogInfo(Text, "Point Regist", "Setup, first"));
				return;
			}

			#region Position 타입 결정
			if (isOnePoint)
			{
				double pos = 0;
				// A position that is not numeric is blanked in the grid so the user sees it was
				// rejected.
				if (!Double.TryParse(cmpPoint_One.Position, out pos))
				{
					cmpPoint_One.Position = String.Empty;
					pgItem.Refresh();
					return;
				}
				
				// itemCount is the axis's next free row. For example, if axis A has 3 points and
				// axis B has 1, a point for B goes into row 1, while a point for A appends row 3
				// with blank cells in every column.
				if (AxisList[axisToIndex[CmpAxisIndex]].itemCount >= lvwItem.Items.Count)
				{
					lvwItem.Items.Add(new ListViewItem
					{
						Text = lvwItem.Items.Count.ToString(),
						UseItemStyleForSubItems = false,
					});
					for (int i = 1; i < lvwItem.Columns.Count; i++)
						lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add("");
					// Each row adds 20 pixels, the row height that lvwItem_MouseUp assumes when it
					// maps clicks to rows.
					lvHeight += 20;
				}
				
				// Column offset plus one, because sub-item 0 holds the row number.
				lvwItem.Items[AxisList[axisToIndex[CmpAxisIndex]].itemCount].SubItems[axisToIndex[CmpAxisIndex] + 1].Text = cmpPoint_One.Position;
				AxisList[axisToIndex[CmpAxisIndex]].itemCount++;
			}
			else
			{
				double pos = 0;
				// All three fields must parse as double, but they are then parsed as int. A text
				// like "2.5" passes here, yet Int32.TryParse gives 0.
				if (!Double.TryParse(cmpPoint_Multi.Position, out pos))
				{
					cmpPoint_Multi.Position = "";
					pgItem.Refresh();
					return;
				}
				if (!Double.TryParse(cmpPoint_Multi.Count, out pos))
				{
					cmpPoint_Multi.Count = "";
					pgItem.Refresh();
					return;
				}
				if (!Double.TryParse(cmpPoint_Multi.Interval, out pos))
				{
					cmpPoint_Multi.Interval = "";
					pgItem.Refresh();
					return;
				}
				int ICount = 0; int IPos = 0; int IInt = 0;
				Int32.TryParse(cmpPoint_Multi.Count, out ICount);
				Int32.TryParse(cmpPoint_Multi.Position, out IPos);
				Int32.TryParse(cmpPoint_Multi.Interval,	out IInt);
				// Generates Position + Interval × i. For example, Position 100, Interval 50 and
				// Count 3 give 100, 150 and 200. A Count of 0 adds nothing.
				for (int i = 0; i < ICount; i++)
				{
					if (AxisList[axisToIndex[CmpAxisIndex]] == null) return;
					if (AxisList[axisToIndex[CmpAxisIndex]].itemCount >= lvwItem.Items.Count)
					{
						lvwItem.Items.Add(new ListViewItem
						{
							Text = lvwItem.Items.Count.ToString(),
							UseItemStyleForSubItems = false,
						});
						for (int j = 1; j < lvwItem.Columns.Count; j++)
							lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add("");
						lvHeight += 20;
					}
					lvwItem.Items[AxisList[axisToIndex[CmpAxisIndex]].itemCount].SubItems[axisToIndex[CmpAxisIndex] + 1].Text = (IPos + (IInt * i)).ToString();
					AxisList[axisToIndex[CmpAxisIndex]].itemCount++;
				}
			}
			#endregion

			// Scrolls so the last row is visible.
			lvwItem.Items[lvwItem.Items.Count - 1].EnsureVisible();
		} // Register_PG member method.


		/// <summary>
		/// Start Button 을 Click 시
		/// </summary>
		protected override void btnStart_Click(object sender, EventArgs e)
		{

			// Start needs at least one configured axis and at least one row.
			if (AxisList.Count == 0)
			{
				Log.Add(new LogInfo(Text, "btnStart_Click", "Setup First."));
				return;
			}
			if (lvwItem.Items.Count == 0)
			{
				Log.Add(new LogInfo(Text, "btnStart_Click", "register points, First."));
				return;
			}

			// Axis i reads column i + 1, relying on AxisList order matching the column order built
			// by AddAxisInfo.
			for (int i = 0; i < AxisList.Count; i++)
			{
				// Sized to this axis's own point count, so the blank cells below its points, left
				// by longer columns, are not read.
				double[] pos = new double[AxisList[i].itemCount];

				switch (deviceType)
				{
					case DevType.PCI_Pulse:
						// The PCI queue is sized to the point count, then each point is enqueued
						// with the axis source and method, then the queue is enabled. isError
						// holds only the result of the latest call.
						errorCode = ElvaVia.CMM.SafeNativeMethods.cmmCmpQue_SetQueSize(AxisList[i].axisID, AxisList[i].itemCount);
						Log.Add(new LogInfo(Text, "cmmCmpQue_SetQueSize", $"Axis : {WelredexSys.Motion[AxisList[i].axisIndex].AxisName}. QueSize : {AxisList[i].itemCount}", errorCode, LogLevel.CMD));
						isError = (errorCode != 0);

						for (int j = 0; j < pos.Count(); j++)
						{
							pos[j] = Convert.ToDouble(lvwItem.Items[j].SubItems[i + 1].Text);
							// The cast truncates, so 12.7 is enqueued as 12.
							errorCode = ElvaVia.CMM.SafeNativeMethods.cmmCmpQue_Enque(AxisList[i].axisID, AxisList[i].source, AxisList[i].method, (int)pos[j]);
							Log.Add(new LogInfo(Text, "cmmCmpQue_Enque", $"Axis : {WelredexSys.Motion[AxisList[i].axisIndex].AxisName}. Source : {AxisList[i].source}. Method : {AxisList[i].method}. CmpData : {pos[j]}", errorCode, LogLevel.CMD));
							isError = (errorCode != 0);
						}

						errorCode = ElvaVia.CMM.SafeNativeMethods.cmmCmpQue_SetEnable(AxisList[i].axisID, 1);
						Log.Add(new LogInfo(Text, "cmmCmpQue_SetEnable", $"Axis : {WelredexSys.Motion[AxisList[i].axisIndex].AxisName}. Enable : true", errorCode, LogLevel.CMD));
						isError = (errorCode != 0);
						break;

					case DevType.EtherCAT:
						// Handler type 0 uses the continuous table. Its handler is first reset to
						// type 0. The output bit is resolved for every handler type. For type 0 the
						// old result is cleared, and the channel, table size, table data and active
						// index 0 are set before enabling. The break at the end leaves the switch, so
						// the one-point code below runs only for handler types 1 to 3.
						if (AxisList[i].handlerType == 0)
						{
							// Resets the one-point handler to type 0 with message 0. Any exception
							// from this call is swallowed.
							try { SafeNativeMethods.ecmSxCmpOne_SetHandler_MSG(WelredexSys.Motion.ID, AxisList[i].axisID, 0, Handle, 0x000, Handle, ref errorCode); }
							catch { }
						}

						// The output bit address is built from the form's cmpOutType,
						// cmpOutChannel and cmpOutSlave fields, which hold the last setup's
						// values, not the values stored on AxisList[i]. The result stays in
						// logBitAddr for the calls below.
						switch ((ElvaVia.Item.OutChType)cmpOutType)
						{
							case Item.OutChType.Global:
								logBitAddr = SafeNativeMethods.ecdoLogBitAddr_FromGlobalChannel(WelredexSys.Motion.ID, cmpOutChannel, ref errorCode);
								Log.Add(new LogInfo(Text, "ecdoLogBitAddr_FromGlobalChannel", $"NetID : {WelredexSys.Motion.ID}. Ch : {cmpOutChannel}. logBitAddr : {logBitAddr}", errorCode, LogLevel.CMD));
								break;
							case Item.OutChType.Local:
								logBitAddr = SafeNativeMethods.ecdoLogBitAddr_FromLocalChannel(WelredexSys.Motion.ID, cmpOutSlave, cmpOutChannel, ref errorCode);
								Log.Add(new LogInfo(Text, "ecdoLogBitAddr_FromLocalChannel", $"NetID : {WelredexSys.Motion.ID}. SlaveAddr : 0x{cmpOutSlave:X}. Ch : {cmpOutChannel}. logBitAddr : {logBitAddr}", errorCode, LogLevel.CMD));
								break;
							case Item.OutChType.Onboard:
								logBitAddr = SafeNativeMethods.ecdoLogBitAddr_FromOnboardChannel(WelredexSys.Motion.ID, cmpOutChannel, ref errorCode);
								Log.Add(new LogInfo(Text, "ecdoLogBitAddr_FromOnboardChannel", $"NetID : {WelredexSys.Motion.ID}. Ch : {cmpOutChannel}. logBitAddr : {logBitAddr}", errorCode, LogLevel.CMD));
								break;
						}

						if (AxisList[i].handlerType == 0)
						{
							SafeNativeMethods.ecmSxCmpCont_ClearOutResult(WelredexSys.Motion.ID, AxisList[i].axisID, ref errorCode);
							Log.Add(new LogInfo(Text, "ecmSxCmpCont_ClearOutResult", $"NetID : {WelredexSys.Motion.ID}. Axis : {AxisList[i].axisID}.", errorCode, LogLevel.CMD));

							SafeNativeMethods.ecmSxCmpCont_SetChannel(WelredexSys.Motion.ID, AxisList[i].axisID, logBitAddr, AxisList[i].logic, AxisList[i].duration, ref errorCode);
							Log.Add(new LogInfo(Text, "ecmSxCmpCont_SetChannel", $"NetID : {WelredexSys.Motion.ID}. Axis : {AxisList[i].axisID}. logBitAddr : {logBitAddr}. Logic : {AxisList[i].logic}, Duration : {AxisList[i].duration}", errorCode, LogLevel.CMD));

							SafeNativeMethods.ecmSxCmpCont_SetTableSize(WelredexSys.Motion.ID, AxisList[i].axisID, pos.Count(), ref errorCode);
							Log.Add(new LogInfo(Text, "ecmSxCmpCont_SetTableSize", $"NetID : {WelredexSys.Motion.ID}. AxisID : {AxisList[i].axisID}. TableSize : {pos.Count()}", errorCode, LogLevel.CMD));

							// Row j of this axis's column becomes table entry j, using the axis's
							// source and method.
							for (int j = 0; j < pos.Count(); j++)
							{
								pos[j] = Convert.ToDouble(lvwItem.Items[j].SubItems[i + 1].Text);
								SafeNativeMethods.ecmSxCmpCont_SetTableData(WelredexSys.Motion.ID, AxisList[i].axisID, j, AxisList[i].source, AxisList[i].method, pos[j], ref errorCode);
								Log.Add(new LogInfo(Text, "ecmSxCmpCont_SetTableData", $"NetID : {WelredexSys.Motion.ID}. AxisID : {AxisList[i].axisID}. CntrType : {AxisList[i].source}. method : {AxisList[i].method}. refPos : {pos[j]}.", errorCode, LogLevel.CMD));
								SafeNativeMethods.ecmSxCmpCont_SetActTblIdx(WelredexSys.Motion.ID, AxisList[i].axisID, 0, ref errorCode);
								Log.Add(new LogInfo(Text, "ecmSxCmpCont_SetActTblIdx", $"NetID : {WelredexSys.Motion.ID}. AxisID : {AxisList[i].axisID}. CntrType : {AxisList[i].source}. method : {AxisList[i].method}. refPos : {pos[j]}.", errorCode, LogLevel.CMD));
								isError = (errorCode != 0);
							}

							SafeNativeMethods.ecmSxCmpCont_SetActTblIdx(WelredexSys.Motion.ID, AxisList[i].axisID, 0, ref errorCode);
							Log.Add(new LogInfo(Text, "ecmSxCmpCont_SetActTblIdx", $"NetID : {WelredexSys.Motion.ID}. AxisID : {AxisList[i].axisID}. TableIndex : 0", errorCode, LogLevel.CMD));
							isError = (errorCode != 0);

							SafeNativeMethods.ecmSxCmpCont_SetEnable(WelredexSys.Motion.ID, AxisList[i].axisID, true, ref errorCode);
							Log.Add(new LogInfo(Text, "ecmSxCmpCont_SetEnable", $"NetID : {WelredexSys.Motion.ID}. AxisID : {AxisList[i].axisID}. OutChannel : {AxisList[i].outChannel}", errorCode, LogLevel.CMD));
							isError = (errorCode != 0);
							break;
						}

						// Resets the notification count, so the first notification arms row 1
						// after row 0 is armed below.
						cmpCount = 0;
						// Type 1 has notices posted as WMU_CmpInterrupt to this window. Type 2
						// registers no handler. Type 3 stores the delegate in the static field
						// before registering it, so it stays reachable.
						switch (AxisList[i].handlerType)
						{
							case 1:
								SafeNativeMethods.ecmSxCmpOne_SetHandler_MSG(WelredexSys.Motion.ID, AxisList[i].axisID, AxisList[i].handlerType, Handle, WMU_CmpInterrupt, Handle, ref errorCode);
								break;
							case 2:
								break;
							case 3:
								callBackFunc = new SafeNativeMethods.CallbackFunc(CallBackFunc);
								SafeNativeMethods.ecmSxCmpOne_SetHandler_CLB(WelredexSys.Motion.ID, AxisList[i].axisID, AxisList[i].handlerType, callBackFunc, 0x000, Handle, ref errorCode);
								break;
						}

						SafeNativeMethods.ecmSxCmpOne_SetChannel(WelredexSys.Motion.ID, AxisList[i].axisID, logBitAddr, AxisList[i].logic, AxisList[i].duration, ref errorCode);
						Log.Add(new LogInfo(Text, "ecmSxCmpOne_SetChannel", $"NetID : {WelredexSys.Motion.ID}. Axis : {AxisList[i].axisID}. logBitAddr : {logBitAddr}. Logic : {AxisList[i].logic}, Duration : {AxisList[i].duration}", errorCode, LogLevel.CMD));

						// Only the first position is armed here. CmpHandlerMessage arms each later
						// row on a notification.
						pos[0] = Convert.ToDouble(lvwItem.Items[0].SubItems[i + 1].Text);
						SafeNativeMethods.ecmSxCmpOne_SetCondition(WelredexSys.Motion.ID, AxisList[i].axisID, AxisList[i].source, AxisList[i].method, pos[0], ref errorCode);
						Log.Add(new LogInfo(Text, "ecmSxCmpOne_SetCondition", $"NetID = {WelredexSys.Motion.ID}. AxisID : {AxisList[i].axisID}. CntrType : {AxisList[i].source}. method : {AxisList[i].method}. refPos : {pos[0]}", errorCode, LogLevel.CMD));
						isError = (errorCode != 0);

						SafeNativeMethods.ecmSxCmpOne_SetEnable(WelredexSys.Motion.ID, AxisList[i].axisID, true, ref errorCode);
						Log.Add(new LogInfo(Text, "ecmSxCmpOne_SetEnable", $"NetID = {WelredexSys.Motion.ID}. AxisID : {AxisList[i].axisID}. TRUE", errorCode, LogLevel.CMD));
						isError = (errorCode != 0);

						break;
					case DevType.DAQ_DX:
						DX.SafeNativeMethods.DX_CmpSetConfig(deviceHandle, AxisList[i].axisID, 1, AxisList[i].method, 0, AxisList[i].pulseWidth);
						Log.Add(new LogInfo(Text, "DX_CmpSetConfig", $"Mode : 1.  method : {AxisList[i].method}. pulseWidth : {AxisList[i].pulseWidth}", errorCode, LogLevel.CMD));
						isError = (errorCode != 0);

						// Each cell in this axis's column goes into an int array, which is passed
						// with its count as the compare data.
						System.Collections.Generic.List<int> tempPos = new System.Collections.Generic.List<int>();
						for (int j = 0; j < pos.Count(); j++)
						{
							tempPos.Add(Convert.ToInt32(lvwItem.Items[j].SubItems[i + 1].Text));
						}
						int[] IntPos = tempPos.ToArray();

						errorCode = DX.SafeNativeMethods.DX_CmpSetRandomData(deviceHandle, AxisList[i].axisID, pos.Count(), ref IntPos);
						Log.Add(new LogInfo(Text, "DX_CmpSetRandomData", $"DataCount : {pos.Count()}", errorCode, LogLevel.CMD));
						isError = (errorCode != 0);

						errorCode = DX.SafeNativeMethods.DX_CmpStart(deviceHandle, AxisList[i].axisID);
						Log.Add(new LogInfo(Text, "DX_CmpStart", "", errorCode, LogLevel.CMD));
						isError = (errorCode != 0);
						break;
				} // switch문.

				// Runs inside the loop, so the base start handler is invoked once for each axis.
				base.btnStart_Click(sender, e);
			} // for문. - Axis 개수


		} // btnStart_Click member method.

		
		/// <summary>
		/// 모션 스레드 감시 시스템.
		/// </summary>
		protected override void StateMonitor(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Adds this form's bit to the running state, which the loop checks on each pass.
			v.runningState |= stateFlag;
			int iOldSeqID = 0;
			double lastOutPosition = 0;

			// Only the first axis is tracked. The device read overwrites seqID, so the loop
			// continues from the device's output count. With 4 points, a reported count of 4
			// becomes 5 after the increment and ends the loop. On other devices it simply runs
			// itemCount + 1 passes.
			for (int seqID = 0; seqID < AxisList[0].itemCount + 1; seqID++)
			{
				if (worker.CancellationPending || !v.isRun.HasFlag(stateFlag))
				{
					e.Cancel = true;
					return;
				}

				switch (WelredexSys.Device.DeviceType)
				{
					case DevType.PCI_Pulse:
						ElvaVia.CMM.SafeNativeMethods.cmmCmpQue_GetOutCnt(AxisList[0].axisID, ref seqID);
						// BeginInvoke runs later on the UI thread, and the lambda reads seqID
						// then, so the label may show a later value.
						lblState.BeginInvoke(new Action(() => lblState.Text = $"SeqID : {seqID}"));
						break;
					case DevType.EtherCAT:
						SafeNativeMethods.ecmSxCmpCont_GetOutResult(WelredexSys.Motion.ID, AxisList[0].axisID, ref seqID, ref lastOutPosition, ref errorCode);
						lblState.BeginInvoke(new Action(() => lblState.Text = $"SeqID : {seqID}. LastOutPosition : {lastOutPosition}"));
						break;
					default:
						break;
				}

				try
				{
					// Progress is reported only when the count changes and only while it is below
					// the point count.
					if (iOldSeqID != seqID)
					{
						if (seqID < AxisList[0].itemCount)
						{
							worker.ReportProgress(seqID);
							iOldSeqID = seqID;
						}
					}
				}
				catch { }

				// Polls about every 10 ms.
				System.Threading.Thread.Sleep(10);
			}

			System.Threading.Thread.Sleep(100);
		} // StateMonitor member method. 
		
		
		/// <summary>
		/// motion 완료시 수행되는 이벤트
		/// </summary>
		protected override void StateComplete(object sender, RunWorkerCompletedEventArgs e)
		{
			// After the base completion, EtherCAT compare results are cleared for every configured
			// axis.
			base.StateComplete(sender, e);

			switch (deviceType)
			{
				case DevType.EtherCAT:
					foreach (CmpAxis a in AxisList)
					{
						SafeNativeMethods.ecmSxCmpCont_ClearOutResult(WelredexSys.Motion.ID, a.axisID, ref errorCode);
						Log.Add(new LogInfo(Text, "ecmSxCmpCont_ClearOutResult", $"NetID : {WelredexSys.Motion.ID}. AxisID : {a.axisID}", errorCode, LogLevel.CMD));
					}
					break;
			}
		} // StateComplete member method.
		
		
		/// <summary>
		/// CMP 초기화
		/// </summary>
		protected override void btnClear_Click(object sender, EventArgs e)
		{
			// The "No" column is removed too, so the list view is empty until its columns are
			// rebuilt.
			lvwItem.Columns.Clear();
			lvwItem.Items.Clear();

			// Device state is cleared per axis before AxisList is emptied, because these calls
			// need each axisID.
			switch (deviceType)
			{
				case DevType.PCI_Pulse:
					for (int i = 0; i < AxisList.Count; i++)
					{
						errorCode = ElvaVia.CMM.SafeNativeMethods.cmmCmpQue_SetOutCnt(AxisList[i].axisID, 0);
						Log.Add(new LogInfo(Text, "cmmCmpQue_SetOutCnt", $"Axis : {AxisList[i].axisID}. OutCount : 0", errorCode, LogLevel.CMD));
					}
					break;
				case DevType.EtherCAT:
					for (int i = 0; i < AxisList.Count; i++)
					{
						SafeNativeMethods.ecmSxCmpCont_ClearOutResult(WelredexSys.Motion.ID, AxisList[i].axisID, ref errorCode);
						Log.Add(new LogInfo(Text, "ecmSxCmpCont_ClearOutResult", $"NetID : {WelredexSys.Motion.ID}. AxisID : {AxisList[i].axisID}", errorCode, LogLevel.CMD));
					}
					break;
				case DevType.DAQ_DX:
					for (int i = 0; i < AxisList.Count; i++)
					{
						errorCode = DX.SafeNativeMethods.DX_CmpClear(deviceHandle, AxisList[i].axisID);
						Log.Add(new LogInfo(Text, "DX_CmpClear", $"Device : {deviceHandle}. Channel : {AxisList[i].axisID}", errorCode, LogLevel.CMD));
					}
					break;
			}

			AxisList.Clear();
			axisToIndex.Clear();

			pgbUpdate.Value = 0;

			RegisterMode = Item.RunMode.INIT;

			// These values match an empty list: a 30-pixel "No" column and a 23-pixel header.
			lvWidth = 30;
			lvHeight = 23;
		} // btnClear_Click member method.
		
		
		/// <summary>
		/// Delete
		/// </summary>
		protected override void btnDelete_Click(object sender, EventArgs e)
		{
			// Shifts each value in the selected column up by one from the selected row to the
			// axis's last point, then drops one from the count. lvwItem_MouseUp sets the column
			// and CmpAxisIndex together.
			for (int i = selectedRowIndex; i < AxisList[axisToIndex[CmpAxisIndex]].itemCount - 1; i++)
			{
				lvwItem.Items[i].SubItems[selectedColumnIndex].Text =
					lvwItem.Items[i + 1].SubItems[selectedColumnIndex].Text;
			}
			AxisList[axisToIndex[CmpAxisIndex]].itemCount--;

			bool isDeleted = true;
			// True when no other axis has more points than the current axis now has, so the last
			// row is empty in every column and is removed. For example, with A at 3 points and B
			// at 2, deleting from A leaves 2 and removes row 2. Deleting from B leaves 1, and only
			// its vacated cell is blanked.
			isDeleted = AxisList.TrueForAll(a => AxisList[axisToIndex[CmpAxisIndex]].itemCount >= a.itemCount);
			if (isDeleted)
			{
				for (int i = selectedRowIndex; i < AxisList[axisToIndex[CmpAxisIndex]].itemCount; i++)
				{
					lvwItem.Items[i].SubItems[0].Text = i.ToString();
				}
				lvwItem.Items.RemoveAt(AxisList[axisToIndex[CmpAxisIndex]].itemCount);
			}
			else
			{
				lvwItem.Items[AxisList[axisToIndex[CmpAxisIndex]].itemCount].SubItems[selectedColumnIndex].Text = "";
			}
		} // btnDelete_Click member method.
		
		
		/// <summary>
		/// Up Index
		/// </summary>
		protected override void btnUp_Click(object sender, EventArgs e)
		{
			// Swaps the selected cell with the one above it and moves the highlight and selection
			// up with it.
			if (selectedRowIndex > 0)
			{
				string strCurValue = lvwItem.Items[selectedRowIndex].SubItems[selectedColumnIndex].Text;
				lvwItem.Items[selectedRowIndex].SubItems[selectedColumnIndex].Text = lvwItem.Items[(selectedRowIndex - 1)].SubItems[selectedColumnIndex].Text;

				lvwItem.Items[(selectedRowIndex - 1)].SubItems[selectedColumnIndex].Text = strCurValue;

				lvwItem.FocusedItem.BackColor = System.Drawing.Color.Transparent;
				lvwItem.Items[(selectedRowIndex - 1)].SubItems[selectedColumnIndex].BackColor = System.Drawing.Color.Gainsboro;
				selectedRowIndex--;
				lvwItem.Update();
			}
		} // btnUp_Click member method.
		
		
		/// <summary>
		/// Dn Index
		/// </summary>
		protected override void btnDown_Click(object sender, EventArgs e)
		{
			// Bounded by the axis's point count, so a value cannot move into an empty row.
			if (selectedRowIndex < AxisList[axisToIndex[CmpAxisIndex]].itemCount - 1)
			{
				string strCurValue = lvwItem.Items[selectedRowIndex].SubItems[selectedColumnIndex].Text;
				lvwItem.Items[selectedRowIndex].SubItems[selectedColumnIndex].Text = lvwItem.Items[(selectedRowIndex + 1)].SubItems[selectedColumnIndex].Text;

				lvwItem.Items[(selectedRowIndex + 1)].SubItems[selectedColumnIndex].Text = strCurValue;

				lvwItem.FocusedItem.BackColor = System.Drawing.Color.Transparent;
				lvwItem.Items[(selectedRowIndex + 1)].SubItems[selectedColumnIndex].BackColor = System.Drawing.Color.Gainsboro;
				selectedRowIndex++;
				lvwItem.Update();
			}
		} // btnDown_Click member method.
		
		
		/// <summary>
		/// 설정 정보 
		/// </summary>
		private void UpdateSetup()
		{
			switch (deviceType)
			{
				case DevType.PCI_Pulse:
					Setup_Pulse();
					break;
				case DevType.EtherCAT:
					Setup_EtherCAT();
					break;
				case DevType.DAQ_DX:
					Setup_DX();
					break;
			}
			// columnCount is set to the number of configured axes.
			columnCount = AxisList.Count;
		} // UpdateSetup member method.


		/// <summary>
		/// Modify Button Click 시
		/// </summary>
		protected override void btnModify_Click(object sender, EventArgs e)
		{
			// In Setup mode, Modify applies the grid again through the same path as Register.
			if (RegisterMode.Equals(Item.RunMode.Setup))
			{
				UpdateSetup();
				return;
			}

			if (RegisterMode.Equals(Item.RunMode.PointRegister_PG))
			{
				if (lvwItem.Items.Count == 0)
					return;

				if (lvwItem.FocusedItem == null)
					return;

				// Only one-point mode can edit a cell. The new text must parse as a number and is
				// written to the selected row and column.
				if (isOnePoint)
				{
					double pos = 0;
					if (!Double.TryParse(cmpPoint_One.Position, out pos))
					{
						cmpPoint_One.Position = "";
						pgItem.Refresh();
						return;
					}
					lvwItem.Items[selectedRowIndex].SubItems[selectedColumnIndex].Text = cmpPoint_One.Position;
					lvwItem.Refresh();
				}
			}
		} // btnModify_Click member method.
		
		
		/// <summary>
		/// Stop Button을 Click 시
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void btnStop_Click(object sender, EventArgs e)
		{
			// Cancels the monitor first, then turns compare off on the device for each axis.
			if (worker != null)
				worker.CancelAsync();

			for (int i = 0; i < AxisList.Count; i++)
			{
				switch (deviceType)
				{
					case DevType.PCI_Pulse:
						errorCode = ElvaVia.CMM.SafeNativeMethods.cmmCmpQue_SetEnable(AxisList[i].axisID, 0);
						Log.Add(new LogInfo(Text, "cmmCmpQue_SetEnable", $"Axis : {AxisList[i].axisID}. Enable : 0", errorCode, LogLevel.CMD));

						errorCode = ElvaVia.CMM.SafeNativeMethods.cmmCmpQue_SetOutCnt(AxisList[i].axisID, 0);
						Log.Add(new LogInfo(Text, "cmmCmpQue_SetOutCnt", $"Axis : {AxisList[i].axisID}. OutCount : 0", errorCode, LogLevel.CMD));
						break;
					case DevType.EtherCAT:
						SafeNativeMethods.ecmSxCmpCont_SetEnable(WelredexSys.Motion.ID, AxisList[i].axisID, false, ref errorCode);
						Log.Add(new LogInfo(Text, "ecmSxCmpCont_SetEnable", $"NetID : {WelredexSys.Motion.ID}. AxisID : {AxisList[i].axisID}. Enable : false.", errorCode, LogLevel.CMD));

						SafeNativeMethods.ecmSxCmpCont_ClearOutResult(WelredexSys.Motion.ID, AxisList[i].axisID, ref errorCode);
						Log.Add(new LogInfo(Text, "ecmSxCmpCont_ClearOutResult", $"NetID : {WelredexSys.Motion.ID}. AxisID : {AxisList[i].axisID}. ", errorCode, LogLevel.CMD));
						break;
					case DevType.DAQ_DX:
						errorCode = DX.SafeNativeMethods.DX_CmpStop(deviceHandle, AxisList[i].axisID);
						Log.Add(new LogInfo(Text, "DX_CmpStop", $"Device : {deviceHandle}. Channel : {AxisList[i].axisID}", errorCode, LogLevel.CMD));
						break;
				}
			}

			pgbUpdate.Value = 0;
		} // btnStop_Click member method.
		
		
		/// <summary>
		/// lvwItem에 mouse up 이벤트 발생 시에 행 렬값의 변경과 그에 따른 변화되는 중지 및 재시작 값의 변화.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void lvwItem_MouseUp(object sender, MouseEventArgs e)
		{
			prvRowIndex = selectedRowIndex;
			prvColumnIndex = selectedColumnIndex;
			
			// Clicks are handled only inside the area covered by the columns and the registered
			// rows.
			if (e.X < lvWidth && e.Y < lvHeight)
			{
                int iValue = e.X;
                int iMin = 0;
                int iMax = lvwItem.Columns[0].Width;

                // Walks column edges, exclusive at both ends. With widths 30 and 100, X = 75
                // misses 0..30 and falls in 30..130, giving column 1 and CmpAxisIndex 0. X = 30
                // matches no column.
                for (int i = 0; i < lvwItem.Columns.Count; i++)
                {
                    if (iValue > iMin && iValue < iMax)
                    {
                        selectedColumnIndex = i;
                        CmpAxisIndex = selectedColumnIndex - 1;
                        break;
                    }
                    else
                    {
                        iMin = iMax;
                        iMax += lvwItem.Columns[i + 1].Width;
                    }
                }

                if (selectedColumnIndex != 0)
                {
                    // Rows start below the 23-pixel header and are 20 pixels tall. Y = 50 falls in
                    // 43..63, which is row 1. Only rows up to that axis's point count can be
                    // picked.
                    iValue = e.Y;
                    iMin = 23;
                    iMax = 43;
                    for (int i = 0; i < AxisList[selectedColumnIndex - 1].itemCount; i++)
                    {
                        if (iValue > iMin && iValue < iMax)
                        {
                            selectedRowIndex = i;
                            break;
                        }
                        else
                        {
                            iMin = iMax;
                            iMax = iMin + 20;
                        }
                    }

					// Shows the clicked cell's value in a one-point grid object and switches to
					// one-point mode, so Modify writes an edit back to that cell.
					pgItem.SelectedObject = cmpPoint_One;
					cmpPoint_One.Position = lvwItem.SelectedItems[0].SubItems[selectedColumnIndex].Text;
					isOnePoint = true;
				}
                else
                {
                    // A click on the "No" column restores the previously selected column.
                    selectedColumnIndex = prvColumnIndex;
                }

                pgItem.Refresh();
			}
		} // lvwItem_MouseUp member method.


        /// <summary>
        /// PropertyGrid 의 Parameter 값에 변경이 있을 시
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        protected override void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			string value = e.ChangedItem.Value.ToString();
			if (value == null) return;
			// Handles the grid row by its display label. Labels other than the ones listed return
			// without a refresh.
			switch (e.ChangedItem.Label)
			{
				case "Register Method":
					// Choosing a register method swaps in a fresh grid object of the matching type
					// and sets isOnePoint, which Register_PG and btnModify_Click read.
					if (value.Equals(CmpRegisterMethodItemList.item[0]))
					{
						cmpPoint_One = new CmpPoint_One();
						cmpPoint_One.RegisterMethod = CmpRegisterMethodItemList.item[0];

						pgItem.SelectedObject = cmpPoint_One;
						isOnePoint = true;
					}
					else
					{
						cmpPoint_Multi = new CmpPoint_Multi();
						cmpPoint_Multi.RegisterMethod = CmpRegisterMethodItemList.item[1];

						pgItem.SelectedObject = cmpPoint_Multi;
						isOnePoint = false;
					}
					break;
				case "Axis":
					return;
				case "Out Channel Type":
					// OutSlave is editable only for the Local channel type.
					bool boolValue = (Convert.ToInt32(e.ChangedItem.Value) == (int)Item.OutChType.Local);
					PropertyControl.IsReadOnly(cmpSetup, "OutSlave", !boolValue);
					break;
				default:
					return;
			}
			pgItem.Refresh();
		} // pgItem_PropertyValueChanged member method.
		
		
		/// <summary>
		/// 폼 닫힐 시 수행되는 이벤트
		/// </summary>
		protected override void form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Goes through the Stop button so device compare is turned off before AxisList is
			// dropped.
			btnStop.PerformClick();
			if (AxisList != null)
				AxisList = null;
		} // form_FormClosing member method.


		/// <summary>
		/// 이 Form으로 들어 왔을 때 Navi 줄의 정보 갱신.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void form_Enter(object sender, EventArgs e)
		{
			base.form_Enter(sender, e);

			NaviInfo.InfoUpdate("CmpSetup");
		} // form_Enter member method.

		/// <summary>
		/// CMP 출력 통보 (Message / Callback) 수신 시 동작.
		/// </summary>
		/// <param name="lParam"></param>
		private void CmpHandlerMessage(IntPtr lParam)
		{

			try
			{
				// Logs the first axis's feedback position at each notification.
				Log.Add(new LogInfo(Text, "CMP Triggered", $"AxisID : {AxisList[0].axisID}. Feedback Position : {WelredexSys.Motion[AxisList[0].axisIndex].FeedbackPosition}", LogLevel.ERROR));

				// cmpCount n means row n is the next point to arm. With 3 rows, the first notice
				// arms row 1, the second arms row 2, and the third returns without arming
				// anything.
				cmpCount++;
				double nextPosition = 0;
				int limit = 0;
				// Reached from WndProc or from the native callback, so list view reads go through
				// Invoke whenever they are made off the UI thread.
				if (lvwItem.InvokeRequired) lvwItem.Invoke(new Action(() => { limit = lvwItem.Items.Count; }));
				else limit = lvwItem.Items.Count;
				if (!(cmpCount < limit)) return;

				if (lvwItem.InvokeRequired) lvwItem.Invoke(new Action(() => { nextPosition = Convert.ToDouble(lvwItem.Items[cmpCount].SubItems[1].Text); }));
				else nextPosition = Convert.ToDouble(lvwItem.Items[cmpCount].SubItems[1].Text);

				// The one-point compare is armed at the next point and enabled again after each notification.
				SafeNativeMethods.ecmSxCmpOne_SetCondition(WelredexSys.Motion.ID, AxisList[0].axisID, AxisList[0].source, AxisList[0].method, nextPosition, ref errorCode);
				Log.Add(new LogInfo(Text, "ecmSxCmpOne_SetCondition", $"NetID = {WelredexSys.Motion.ID}. AxisID : {AxisList[0].axisID}. CntrType : {AxisList[0].source}. method : {AxisList[0].method}. refPos : {nextPosition}", errorCode, LogLevel.CMD));
				SafeNativeMethods.ecmSxCmpOne_SetEnable(WelredexSys.Motion.ID, AxisList[0].axisID, true, ref errorCode);
				Log.Add(new LogInfo(Text, "ecmSxCmpOne_SetEnable", $"NetID : {WelredexSys.Motion.ID}. AxisID : {AxisList[0].axisID}. Enable : true. ", errorCode, LogLevel.CMD));

			}
			catch (Exception ex)
			{
				Log.Add(new LogInfo(Text, "CmpHandlerMessage", ex));
			}
		} // CMP방식 Callback 함수

		/// <summary>
		/// Matches the CallbackFunc signature and forwards to the same code as the window message
		/// path.
		/// </summary>
		private void CallBackFunc(IntPtr lParam)
		{
			CmpHandlerMessage(lParam);
		}
		/// <summary>
		/// 메시지 트랩
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m)
		{
			// WMU_CmpInterrupt is handled here and not passed to the base. The form's Handle is
			// passed in, and CmpHandlerMessage does not read it.
			switch (m.Msg)
			{
				case WMU_CmpInterrupt:
					CmpHandlerMessage(Handle);
					break;

				default:
					base.WndProc(ref m);
					break;

			}
		}

        /// <summary>
        /// 리스트 항목 전체 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwItem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Removes all rows but keeps the columns.
            lvwItem.Items.Clear();
        } // lvwItem_MouseDoubleClick member method.

		/// <summary>
        /// Form 에 Cursor가 들어 있으면, Ribbon Form 에서 Form을 찾을 수 있도록 Global 변수 설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void formCMP_MouseEnter(object sender, EventArgs e)
		{
			// Records this form type whenever the cursor enters the form.
			EventManager.T.CurrentFormType = d.formType.CMP;
		}

		/// <summary>
		/// Grid object for registering or editing one position. The position is kept as text, which
		/// Register_PG and btnModify_Click parse.
		/// </summary>
		private class CmpPoint_One
		{
			[System.ComponentModel.Category("CMP Point")]
			[System.ComponentModel.DisplayName("Register Method")]
			[Description("CMP Point 등록방법을 설정합니다.")]
			[DefaultValue("Regular Interval")]
			[TypeConverter(typeof(registerMethodConverter))]
			public string RegisterMethod { get; set; }
			public string Position { get; set; }
		}

		/// <summary>
		/// Grid object for a run of evenly spaced positions. All three values are kept as text,
		/// which Register_PG checks.
		/// </summary>
		private class CmpPoint_Multi
		{
			[System.ComponentModel.Category("CMP Point")]
			[System.ComponentModel.DisplayName("Register Method")]
			[Description("CMP Point 등록방법을 설정합니다.")]
			[TypeConverter(typeof(registerMethodConverter))]
			public string RegisterMethod { get; set; }

			public string Count { get; set; }

			public string Position { get; set; }

			public string Interval { get; set; }
		}

		/// <summary>
		/// CmpLogic and CmpPulseWidth keep no value of their own. They read and write the motion
		/// axis chosen by axisIndex, which the CmpAxisIndex setter keeps current.
		/// </summary>
		private class CmpSetup_Pulse
		{
			/// <summary>
			/// A public field, not a property, so the property grid does not show it.
			/// </summary>
			public int axisIndex = 0;

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("Axis")]
			[Description("CMP를 출력할 Axis를 설정합니다.")]
			[TypeConverter(typeof(AxisIndexConverter))]
			public string AxisIndex { get; set; }

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("CMP Source")]
			[Description("비교 대상 카운터를 설정합니다.\r\n Deviation Counter : Command 와 Feedback의 편차 카운터. \r\nGeneral Counter : 사용자의 정의에 따라 여러가지 용도로 사용될 수 있는 카운터 ")]
			public Item.CmpSource CmpSource { get; set; }

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("CMP Method")]
			[Description("CMP 신호 출력 조건을 설정합니다.")]
			[TypeConverter(typeof(cmpMethodConverter))]
			public string CmpMethod { get; set; }

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("CMP Logic")]
			[Description("CMP 신호 출력 Logic을 설정합니다.")]
			public Item.Logic CmpLogic
			{
				get { return (Item.Logic)Convert.ToInt32((WelredexSys.Motion[axisIndex] as iPulseMio).CMP_Logic); }
				set { (WelredexSys.Motion[axisIndex] as iPulseMio).CMP_Logic = (int)value; }
			}

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("CmpPulseWidth")]
			[Description("CMP 출력의 Pulse 폭을 설정합니다.\r\n 0 : same as command pulse width\r\n 1~ : 1.5us * value")]
			public int CmpPulseWidth
			{
				get { return (WelredexSys.Motion[axisIndex] as iPulseMio).CMP_PWidth; }
				set { (WelredexSys.Motion[axisIndex] as iPulseMio).CMP_PWidth = value; }
			}
		}

		private class CmpSetup_ECAT
		{
			string axisIndex;
			SupportMotionFunction supportFunction;

			/// <summary>
			/// Defaults to axis 0. CmpHandlerType is locked when the device lacks one-point handler
			/// support.
			/// </summary>
			public CmpSetup_ECAT(int axis = 0)
			{
				axisIndex = ElvaVia.Item.axisIndex[axis];
				supportFunction = WelredexSys.Device.supportMotionFunction;
				PropertyControl.IsReadOnly(this, "CmpHandlerType",
					!supportFunction.HasFlag(SupportMotionFunction.CmpOne_Handler));
			}

			[System.ComponentModel.Category("Out Channel")]
			[System.ComponentModel.DisplayName("Out Channel Type")]
			[Description("CMP가 출력될 채널의 종류를 설정합니다.")]
			public Item.OutChType OutChannelType { get; set; }

			[System.ComponentModel.Category("Out Channel")]
			[System.ComponentModel.DisplayName("Out Slave")]
			[Description("Out Channel Type 이 Local 인 경우, Slave 를 설정합니다.")]
			[System.ComponentModel.ReadOnly(false)]
			public int OutSlave { get; set; }

			[System.ComponentModel.Category("Out Channel")]
			[System.ComponentModel.DisplayName("Out Channel")]
			[Description("CMP가 출력될 Channel 을 설정합니다.\r\nOnBoard Channel은 0~3까지 입력 가능합니다.")]
			public string OutChannel { get; set; }

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("Axis")]
			[Description("CMP를 출력할 Axis를 설정합니다.")]
			[TypeConverter(typeof(AxisIndexConverter))]
			public string AxisIndex { get; set; }

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("CMP Source")]
			[Description("비교 대상 카운터를 설정합니다. ")]
			public Item.CmpSource CmpSource { get; set; }

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("CMP Method")]
			[Description("CMP 신호 출력 조건을 설정합니다.")]
			[TypeConverter(typeof(cmpMethodConverter))]
			public string CmpMethod { get; set; }

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("CMP Logic")]
			[Description("CMP 신호 출력 Logic을 설정합니다.")]
			public Item.Logic CmpLogic { get; set; }

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("CMP HandlerType")]
			[Description("CMP 출력 통보 방식을 설정합니다.")]
			[System.ComponentModel.ReadOnly(false)]
			public Item.CmpHandlerType CmpHandlerType { get; set; }

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("Duration")]
			[Description("CMP 출력시간을 ms 단위로 설정합니다.")]
			public string Duration { get; set; }
		}

		/// <summary>
		/// Grid object with encoder settings under "Enc" and compare settings under "Cmp". Apart
		/// from the two channel enums, every value is kept as text.
		/// </summary>
		private class CmpSetup_ECAT_AB
		{
			[System.ComponentModel.Category("Enc")]
			[System.ComponentModel.DisplayName("Enc Channel")]
			[Description("Encoder 입력 Channel을 설정합니다.")]
			public ElvaVia.Item.CmpChannel EncChannel { get; set; }

			[System.ComponentModel.Category("Enc")]
			[System.ComponentModel.DisplayName("Enc InMode")]
			[Description("Encoder 입력 Mode를 설정합니다.")]
			[TypeConverter(typeof(ElvaVia.InputModeConverter))]
			public string InputMode { get; set; }

			[System.ComponentModel.Category("Enc")]
			[System.ComponentModel.DisplayName("Enc InitCount")]
			[Description("Encoder InitCount를 설정합니다.")]
			public string EncInitCount { get; set; }

			[System.ComponentModel.Category("Cmp")]
			[System.ComponentModel.DisplayName("Cmp Unit")]
			[Description("Cmp 출력 Unit을 설정합니다.")]
			public ElvaVia.Item.CmpChannel CmpUnit { get; set; }

			[System.ComponentModel.Category("Cmp")]
			[System.ComponentModel.DisplayName("Cmp Mode")]
			[Description("Cmp Mode를 설정합니다.")]
			public string CmpMode { get; set; }

			[System.ComponentModel.Category("Cmp")]
			[System.ComponentModel.DisplayName("Cmp Width")]
			[Description("Cmp Width를 설정합니다.")]
			public string CmpWidth { get; set; }

			[System.ComponentModel.Category("Cmp")]
			[System.ComponentModel.DisplayName("Cmp Margin")]
			[Description("Cmp Margin를 설정합니다.")]
			public string CmpMargin { get; set; }
		}

		/// <summary>
		/// AxisIndex holds an Item.CmpChannel name, from which Setup_DX takes its digit. PulseWidth
		/// is text, with 10 used when it does not parse.
		/// </summary>
		private class CmpSetup_DX
		{
			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("Channel")]
			[Description("CMP를 출력할 Channl을 설정합니다.")]
			[TypeConverter(typeof(AxisIndexConverter))]
			public string AxisIndex { get; set; }

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("CMP Method")]
			[Description("CMP 신호 출력 조건을 설정합니다.")]
			[TypeConverter(typeof(cmpMethodConverter))]
			public string CmpMethod { get; set; }

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("CMP Edge")]
			[Description("CMP 출력 Edge를 설정합니다.")]
			public ElvaVia.Item.Edge CmpEdge { get; set; }

			[System.ComponentModel.Category("Setup")]
			[System.ComponentModel.DisplayName("Pulse Width")]
			[Description("CMP 출력시간을 설정합니다. 0 ~ 65534까지 설정 가능하며, 실제 펄스 폭은 다음과 같습니다.  Pulse Width = 설정값 * 50s. 단, 설정값이 0일 경우는 50ns로 적용 됩니다.")]
			public string PulseWidth { get; set; }
		}
		/// <summary>
		/// The list is static, filled by InitForm for the current device, and shared by every form
		/// instance and by cmpMethodConverter.
		/// </summary>
		public class CmpMethodItemList
		{
			internal static string[] item;
		}
		/// <summary>
		/// Exclusive standard values turn CMP Method into a drop-down that accepts only the strings
		/// in the current list.
		/// </summary>
		[ComVisible(false)]
		public class cmpMethodConverter : StringConverter
		{
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true;
			}

			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				return true;
			}

			public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				return new TypeConverter.StandardValuesCollection(CmpMethodItemList.item);
			}
		}

		/// <summary>
		/// Index 0 means one point and index 1 means regular interval. pgItem_PropertyValueChanged
		/// compares against item 0.
		/// </summary>
		public class CmpRegisterMethodItemList
		{
			internal static string[] item = new string[]
			{
				"One Point",
				"Regular Interval",
			};
		}
		/// <summary>
		/// The drop-down for Register Method accepts only the two register method strings.
		/// </summary>
		[ComVisible(false)]
		public class registerMethodConverter : StringConverter
		{
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true;
			}

			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				return true;
			}

			public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				return new TypeConverter.StandardValuesCollection(CmpRegisterMethodItemList.item);
			}
		}

		/// <summary>
		/// Per-axis compare settings plus itemCount, the number of points filled in from the top of
		/// its list view column.
		/// </summary>
		public class CmpAxis
		{
			public readonly int axisIndex = 0;
			public readonly int axisID = 0;
			public int outChType = 0;
			public int outChannel = 0;
			public int source = 0;
			public int logic = 0;
			public int method = 0;
			public int pulseWidth = 0;
			public int duration = 0;
			public int itemCount = 0;
			public int handlerType = 0;

			public CmpAxis(int axisIndex)
			{
				this.axisIndex = axisIndex;
				// axisID is the device-side number used in every CMP call, while axisIndex selects
				// the object in WelredexSys.Motion.
				axisID = WelredexSys.Motion[axisIndex].ID;
			}
		}

		#endregion
    } // Class.
} // Namespace.

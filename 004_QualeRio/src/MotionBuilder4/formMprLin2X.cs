/*
 * Implements a dockable window that drives a two-axis linear-interpolated move through a list of
 * reference points, using native calls. The constructor runs InitForm, which picks the first two
 * axes, builds the axis mask and shows an MprSetup in the property grid. The first Register press
 * in INIT mode commits the axes and the absolute/relative choice, then swaps the grid to an
 * MprPoint and switches to PointRegister. Each later Register press appends a validated row to the
 * list view. Start sends the rows to the native layer in a fixed order and stops at the first
 * non-zero errorCode. Save and Load keep the rows in an ini file, and the handlers share
 * registerMode, axisMask, selectedAxis and errorCode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using TelmeTro;

namespace MotionBuilder4
{
	/// <summary>
	/// 2개 축에 대한 직선보간을 수행하는 기능 정의.
	/// </summary>
	[ComVisible(false)]
	public class formMprLin2X : DockContent
	{
		#region [Variables] Variables
		/// <summary>
		/// Setup-stage model shown in pgItem while registerMode is INIT; InitForm builds a new one
		/// each time it gets past the axis-count check.
		/// </summary>
		private MprSetup pgSetup;   // MprLin2X Setup PropertyGrid Object
		/// <summary>
		/// Point-editing model shown after the switch to PointRegister; a new one is created on
		/// that switch and on every list click.
		/// </summary>
		private MprPoint pgPoint;   // MprLin2X Point PropertyGrid Object

		/// <summary>
		/// Shared output slot for every native call; each step in btnStart_Click checks it before
		/// going on, so one failure stops the rest of the sequence.
		/// </summary>
		private int errorCode;      // ErrorCode
		/// <summary>
		/// Holds one bit per selected axis ID, for example IDs 0 and 3 give
		/// (1&lt;&lt;0)+(1&lt;&lt;3) = 9.
		/// </summary>
		private int axisMask;       // AxixMask
		/// <summary>
		/// Index passed to every native call; formMprLin2X_Enter also publishes it as
		/// Device.CurrentMotion.IxMapIndex.
		/// </summary>
		private int ixIndex;        // Ix mapping Index
		/// <summary>
		/// Set from the grid when leaving INIT, or from a loaded file; it is passed to AddNewObj
		/// and to each new MprPoint.
		/// </summary>
		private bool isAbsPosMode;  // Position Setup Flag
		/// <summary>
		/// Handle returned by AddNewObj and handed to SetRefPoint, BuildObj and Start within the
		/// same run.
		/// </summary>
		private IntPtr obj;         // Lin2xMPR
		/// <summary>
		/// Two axis IDs in X, Y order; MapAxes is called with a count of 2 against this array, so
		/// it must keep exactly two entries.
		/// </summary>
		private int[] selectedAxis; // 사용자가 선택한 축의 정보

		// 등록 상태 처리 Flag
		private d.IxRegisterMode registerMode = d.IxRegisterMode.INIT;
		#endregion

		public formMprLin2X()
		{
			InitializeComponent();
			// Allocated before InitForm because InitForm writes both entries.
			selectedAxis = new int[2];
			InitForm();
			// AxisMask.axisMaskChangeEvent is reached through the type, so the handler must be
			// removed in formMprLin2X_FormClosing or the closed form would keep receiving mask
			// changes.
			AxisMask.axisMaskChangeEvent += AxisMaskChangeEvent;
		}

		#region [Init] Init Function
		/// <summary>
		/// 프로그램 초기화
		/// </summary>
		private void InitForm()
		{
			// Any exception is logged and leaves the form in whatever state was reached before it.
			try
			{
				// 포인트 등록 상태이면 초기 상태로 되돌림
				if (registerMode == d.IxRegisterMode.PointRegister)
				{
					// Only true after Clear, which sets PointRegister on purpose so this branch
					// wipes the mask and returns to INIT; in the constructor the mode is already
					// INIT.
					axisMask = 0; // 축 선택 초기화
					registerMode = d.IxRegisterMode.INIT;
				}
			
				// 2개 축 병합에서는 2개 축이상의 시스템을 지원. 예외 처리.
				if (Device.CurrentMotion.AxisCount < 2)
				{
					// MPR 2축 병합 구동에서는 2축 이상의 시스템을 요구. 
					ucLogView.sLog.Add("IxMprLin2X", "InitForm", "MPR2X required 2 axis", 100, 0);
					// Returns before pgSetup is created or the grid is touched, so the grid stays
					// empty on single-axis systems.
					return;
				}

				// 양 축 초기화
				foreach (AxisInfo axInfo in Device.CurrentMotion.axisList)
					axInfo.isSelected = false;
				
				// 임의로 첫번째 축, 두번째 축 선택
				Device.CurrentMotion[0].isSelected = true;
				Device.CurrentMotion[1].isSelected = true;
				// The first two list entries become X and Y, for example IDs 0 and 1 give mask
				// (1<<0)+(1<<1) = 3; the isSelected flags set here are what AxisMaskChangeEvent
				// walks later.
				selectedAxis[0] = Device.CurrentMotion[0].ID;
				selectedAxis[1] = Device.CurrentMotion[1].ID;

				// AxisMask 설정
				axisMask = (1 << selectedAxis[0]) + (1 << selectedAxis[1]);

				// 병합 축 수를 변경
				Device.CurrentMotion.mxAxesCount = 2; // 병합 축 수 2개로 설정

				// 변경된 AxisMask 정보를 출력
				AxisMask.CurrentAxisMask = axisMask;

				// A fresh object per init drops axis strings left over from an earlier setup.
				pgSetup = new MprSetup();

				// 축 정보
				pgSetup.AxisX = Item.axisNumber[0];
				// Grid defaults come from the first two Item.axisNumber strings and are separate
				// from the IDs chosen above; the native calls use selectedAxis until Register
				// re-parses these strings.
				pgSetup.AxisY = Item.axisNumber[1];
				// Shown as a decimal string; the property is read-only in the grid.
				pgSetup.AxisMask = axisMask.ToString();

				// PropertyGrid 절대, 상대로 설정.
				pgSetup.IsAbsPosMode = Item.enable[0];
				pgItem.SelectedObject = pgSetup;
				pgItem.Refresh();
			}
			catch (Exception ex)
			{
				ucLogView.sLog.Add("FormIxMprLin2X", "InitForm", ex.Message.ToString(), 100, 0);
			}
		}
		#endregion

		#region [Event Routine] Axis Mask Event
		/// <summary>
		/// 축선택이 변경되면 발생.
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">AxisMask 정보</param>
		void AxisMaskChangeEvent(object sender, AxisMaskChangeEventArgs e)
		{
			// An unchanged mask needs no work, which also covers the case where the event reports
			// the mask this form already holds.
			if (axisMask == e.axisMask)
				return;

			// Once in PointRegister, mask changes only refresh the controls, so the axes that
			// Start will map stay as committed at Register time.
			if (registerMode == d.IxRegisterMode.INIT)
			{
				pgSetup.AxisMask = e.axisMask.ToString();

				// Mask의 첫번째 비트 축의 ID를 첫 번째 축으로 지정하고. SetRefPoint()에서 X축.
				// Mask의 두번째 비트 축의 ID를 두 번째 축으로 지정하고. SetRefPoint()에서 Y축.
				int position = 0;
				// Walks axisList in order and takes the first two selected entries as X then Y;
				// further selections are ignored, and with only one selected, selectedAxis[1]
				// keeps its old ID. For example, selected IDs 2, 5, 7 give X = 2 and Y = 5.
				foreach (AxisInfo axInfo in Device.CurrentMotion.axisList)
				{
					if (axInfo.isSelected)
					{
						if (position == 0)
						{
							selectedAxis[0] = axInfo.ID;
							pgSetup.AxisX = string.Format("Axis {0}", selectedAxis[0]);
						}
						else if (position == 1)
						{
							selectedAxis[1] = axInfo.ID;
                            pgSetup.AxisY = string.Format("Axis {0}", selectedAxis[1]);
						}
						position++;
					}
				}
				// Stored only in INIT mode, so the equality test at the top compares against the
				// committed mask.
				axisMask = e.axisMask;
			}

			pgItem.Refresh();
			lvwItem.Refresh();
		}
		#endregion

		#region [Event Routine] On FormClosing_FormCloseing
		private void formMprLin2X_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs the Stop handler first so a running move gets a decelerating stop before the
            // form goes away.
            btnStop.PerformClick();
			AxisMask.axisMaskChangeEvent -= AxisMaskChangeEvent;
		}
		#endregion

		#region [Event Routine] Control
		/// <summary>
		/// Register Button : List Box 에 데이타 등록.
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">Call 정보
		private void btnRegister_Click(object sender, EventArgs e)
		{
			// With several rows selected, Register duplicates them at the end of the list whatever
			// the registerMode, copying every sub-item text.
			if (lvwItem.SelectedItems.Count > 1)
			{
				for (int i = 0; i < lvwItem.SelectedItems.Count; i++)
				{
					// Taking the count before the add makes the new row's No text equal its
					// position.
					int index = lvwItem.Items.Count;
					lvwItem.Items.Add(index.ToString());
					for (int j = 1; j < lvwItem.SelectedItems[i].SubItems.Count; j++)
					{
						lvwItem.Items[index].SubItems.Add(lvwItem.SelectedItems[i].SubItems[j].Text);
					}
				}
				if (lvwItem.Items.Count != 0)
					lvwItem.Items[(lvwItem.Items.Count - 1)].EnsureVisible();
			}
			else
			{
				double tmpDouble;
				int itemIndex, tmpListIndex, tmpAxisX, tmpAxisY;
				
				// In PointRegister, X and Y must parse as double and RoundData as int; the first
				// field that fails is blanked and nothing is added, so the user sees which field
				// to re-enter.
				if (registerMode == d.IxRegisterMode.PointRegister)
				{
					tmpDouble = 0.0;
					itemIndex = 0;

					if (!double.TryParse(pgPoint.PositionX, out tmpDouble))
					{
						pgPoint.PositionX = "";
						pgItem.Refresh();
						return;
					}

					if (!double.TryParse(pgPoint.PositionY, out tmpDouble))
					{
						pgPoint.PositionY = "";
						pgItem.Refresh();
						return;
					}

					if (!int.TryParse(pgPoint.RoundData, out itemIndex))
					{
						pgPoint.RoundData = "";
						pgItem.Refresh();
						return;
					}

					// 항목 추가		
					lvwItem.Items.Add(lvwItem.Items.Count.ToString());
					// Row layout is [0] No, [1] X, [2] Y, [3] round type name, [4] round data;
					// btnStart_Click, lvwItem_Click, btnModify_Click and btnSave_Click all index
					// by this layout.
					lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(pgPoint.PositionX);
					lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(pgPoint.PositionY);
					lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(pgPoint.RoundDataType);

					if (pgPoint.RoundData == null)
						lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add("0");
					else
						lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(pgPoint.RoundData);

					tmpListIndex = 0;
					tmpListIndex = f.ArrayFind(Item.roundData, lvwItem.Items[lvwItem.Items.Count - 1].SubItems[3].Text);

					lvwItem.Items[lvwItem.Items.Count - 1].EnsureVisible();        
				}
				else if (registerMode == d.IxRegisterMode.INIT)
				{
					// INIT 상태에 다시 한번 축 상태를 저장
					// AxisX 축 번호 저장.
					// The grid's "[n] name" holds the axis number n, while the axis list's "Axis n" has
					// already put the axis ID into selectedAxis.
					if (pgSetup.AxisX.IndexOf("]") > 0 && int.TryParse(pgSetup.AxisX.Substring(1, pgSetup.AxisX.IndexOf("]") - 1), out tmpAxisX))
						selectedAxis[0] = Device.CurrentMotion[tmpAxisX].ID;

					// AxisY 축 번호 저장.
					if (pgSetup.AxisY.IndexOf("]") > 0 && int.TryParse(pgSetup.AxisY.Substring(1, pgSetup.AxisY.IndexOf("]") - 1), out tmpAxisY))
						selectedAxis[1] = Device.CurrentMotion[tmpAxisY].ID;

					// 축 AxisMask 재설정
					axisMask = (1 << selectedAxis[0]) + (1 << selectedAxis[1]);

					// 절대 또는 상대값 사용 설정.
					isAbsPosMode = (pgSetup.IsAbsPosMode == "True");

					// Reached on the first press in INIT, after the grid strings such as "[2]
					// name" are parsed to index 2 and mapped to Device.CurrentMotion[2].ID and the
					// mask is rebuilt; the grid then gets a blank point whose round type starts as
					// "NONE".
					pgPoint = new MprPoint(isAbsPosMode);
					pgPoint.RoundDataType = "NONE";
					pgItem.SelectedObject = pgPoint;

					// From here each Register press appends a point, until Clear brings InitForm
					// back to INIT.
					registerMode = d.IxRegisterMode.PointRegister;
				}
				pgItem.Refresh();
				lvwItem.Refresh();
			}
		}

		/// <summary>
		/// Start Forward / Start Reverse : 보간 구동
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">실행 정보(타입)</param>
		private void btnStart_Click(object sender, EventArgs e)
		{
			// 타입 확인.	
			bool isReverse = (((Button)sender).Name == "btnMoveN");
			// Reused for every point, X first then Y, matching the selectedAxis order passed to
			// MapAxes; isReverse is true only for btnMoveN, and btnMoveP runs forward.
			double[] refPoint = new double[2];
			double roundData = 0.0;
			int roundType = 0;

			#region [+] ecmIxCfg_MapAxes, 축 매핑
			// 해당 인덱스에 구동할 축을 매핑한다.
			SafeNativeMethods.ecmIxCfg_MapAxes(
				Device.CurrentMotion.ID,
				ixIndex,
				2,
				selectedAxis,
				ref errorCode);

			// Every native step logs its result and then checks errorCode, keeping the order map,
			// clear pool, add object, set points, build, start.
			ucLogView.sLog.Add(ixIndex.ToString(), "ecmIxCfg_MapAxes",
				string.Format("netID = {0}. Axis_X = {1}. Axis_Y = {2}", Device.CurrentMotion.ID, selectedAxis[0], selectedAxis[1]), errorCode, 1);
			#endregion

			if (errorCode != 0)
				return;

			#region [+] ecmIxCfg_MPRLin2X_ClearPool, 버퍼 클리어
            // MPR 버퍼를 초기화한다.
			SafeNativeMethods.ecmIxCfg_MPRLin2X_ClearPool(
				Device.CurrentMotion.ID,
				ixIndex,
				ref errorCode);

			ucLogView.sLog.Add(ixIndex.ToString(), "MPRLin2X_ClearPool", "", errorCode, 1);
			#endregion

			if (errorCode != 0)
				return;

			#region [+] ecmIxCfg_MPRLin2X_AddNewObj, MPR 구동
			// MPR 오브젝트를 생성한다.
			obj = SafeNativeMethods.ecmIxCfg_MPRLin2X_AddNewObj(
				Device.CurrentMotion.ID,
				ixIndex,
				(uint)lvwItem.Items.Count,
				isAbsPosMode,
				ref errorCode);

			// The object is sized by the current row count, and the loop below sets exactly that
			// many points, indexes 0 to count-1.
			ucLogView.sLog.Add(ixIndex.ToString(), "ecmIxCfg_MPRLin2X_AddNewObj",
				string.Format("netID = {0}. numRefPoint = {1}. isAbsMode = {2}", Device.CurrentMotion.ID, lvwItem.Items.Count, isAbsPosMode), errorCode, 1);
			#endregion

			if (errorCode != 0)
				return;

			#region [+] ecmIxCfg_MPRLin2X_SetRefPoint, 보간구동 포인트 라운드 정보 설정

			// Text that is not a number throws FormatException, and a round type name not in
			// EEcmRoundDataType throws ArgumentException, before any later point is sent.
			for (int index = 0; index < lvwItem.Items.Count; index++)
			{
				// Linear 보간 오브젝트에 구동할 데이타를 설정
				refPoint[0] = Convert.ToDouble(lvwItem.Items[index].SubItems[1].Text); // X축의 목표 지점 설정
				refPoint[1] = Convert.ToDouble(lvwItem.Items[index].SubItems[2].Text); // Y축의 목표 지점 설정
				// Turns a name such as "NONE" into the integer value of that enum member.
				roundType = Convert.ToInt32(Enum.Parse(typeof(SafeNativeMethods.EEcmRoundDataType), lvwItem.Items[index].SubItems[3].Text)); // 라운드의 구동 방식 설정
				roundData = Convert.ToDouble(lvwItem.Items[index].SubItems[4].Text); // 라운드의 데이타 설정

				SafeNativeMethods.ecmIxCfg_MPRLin2X_SetRefPoint(
					Device.CurrentMotion.ID,
					ixIndex,
					obj,
					index,
					refPoint,
					roundData,
					roundType,
					ref errorCode);

				ucLogView.sLog.Add(ixIndex.ToString(), "ecmIxCfg_MPRLin2X_SetRefPoint",
					string.Format("netID = {0}. pointIndex = {1}. roundData = {2}. roundType = {3}",
					Device.CurrentMotion.ID, index, roundData, roundType), errorCode, 1);

				if (errorCode != 0)
					return;
			}

			#endregion

			#region [+] ecmIxCfg_MPRLin2X_BuildObj, 보간 프리파일드 모션 발행
			// Holds one slot per reference point.
			double[] outBuildReason = new double[lvwItem.Items.Count];
			SafeNativeMethods.ecmIxCfg_MPRLin2X_BuildObj(
				Device.CurrentMotion.ID,
				ixIndex,
				obj,
				outBuildReason,
				ref errorCode);

			ucLogView.sLog.Add(ixIndex.ToString(), "ecmIxCfg_MPRLin2X_BuildObj",
				string.Format("netID = {0}", Device.CurrentMotion.ID), errorCode, 1);
			#endregion

			if (errorCode != 0)
				return;

			#region [+] ecmIxMot_MPRLin2X_Start
            // 보간 구동을 시작한다.
			SafeNativeMethods.ecmIxMot_MPRLin2X_Start(
				Device.CurrentMotion.ID,
				ixIndex,
				obj,
				isReverse,
				ref errorCode);

			ucLogView.sLog.Add(ixIndex.ToString(), "ecmIxMot_MPRLin2X_Start",
				string.Format("netID = {0}. isReverse = {1}", Device.CurrentMotion.ID, isReverse), errorCode, 1);
			#endregion
		}

		/// <summary>
		/// Clear : Register Item Clear. 
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">Call 정보
		private void btnClear_Click(object sender, EventArgs e)
		{
			// Sets PointRegister right before InitForm so InitForm's first branch resets the mask
			// and mode, sending the user back to axis setup.
			lvwItem.Items.Clear();
			registerMode = d.IxRegisterMode.PointRegister;
			InitForm();
		}
		#endregion

		#region [Event Routine] lvwItem
		/// <summary>
		/// 등록된 항목 클릭 시
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">Call 정보
		private void lvwItem_Click(object sender, EventArgs e)
		{
			// Loads the focused row into a new point model so Modify edits that row; the round
			// data text is kept as it is in the list.
			lvwItem.ItemClick();

			pgPoint = new MprPoint(isAbsPosMode);
			pgPoint.PositionX = (lvwItem.FocusedItem.SubItems[1].Text);
			pgPoint.PositionY = (lvwItem.FocusedItem.SubItems[2].Text);
			pgPoint.RoundDataType = (lvwItem.FocusedItem.SubItems[3].Text);
			pgPoint.RoundData = (lvwItem.FocusedItem.SubItems[4].Text);

			pgItem.SelectedObject = pgPoint;
			pgItem.Refresh();
		}

		/// <summary>
		/// Delete - Command Message Delete. 
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">Call 정보
		private void btnDelete_Click(object sender, EventArgs e)
		{
			lvwItem.ItemDelete();
		}

		/// <summary>
		/// 등록된 Item을 위로 보냄.
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">Call 정보
		private void btnUp_Click(object sender, EventArgs e)
		{
			lvwItem.ItemUp();
		}

		/// <summary>
		/// 등록된 Item을 아래로 보냄.
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">Call 정보
		private void btnDown_Click(object sender, EventArgs e)
		{
			lvwItem.ItemDown();
		}

		/// <summary>
		/// 등록된 항목을 수정합니다.
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">Call 정보
		private void btnModify_Click(object sender, EventArgs e)
		{
			if (lvwItem.Items.Count == 0)
				return;

			if (lvwItem.FocusedItem == null)
				return;

			double tmpdouble = 0.0;
			// RoundData only has to parse as double here, while Register needs an int, so "1.5" is
			// accepted by Modify but rejected by Register; the first failing field is blanked and
			// the row stays unchanged.
			if (!double.TryParse(pgPoint.PositionX, out tmpdouble))
			{
				pgPoint.PositionX = "";
				pgItem.Refresh();
			}
			else if (!double.TryParse(pgPoint.PositionY, out tmpdouble))
			{
				pgPoint.PositionY = "";
				pgItem.Refresh();
			}
			else if (!double.TryParse(pgPoint.RoundData, out tmpdouble))
			{
				pgPoint.RoundData = "";
				pgItem.Refresh();
			}
			else
			{
				lvwItem.FocusedItem.SubItems[1].Text = pgPoint.PositionX;
				lvwItem.FocusedItem.SubItems[2].Text = pgPoint.PositionY;
				lvwItem.FocusedItem.SubItems[3].Text = pgPoint.RoundDataType;
				lvwItem.FocusedItem.SubItems[4].Text = pgPoint.RoundData;
				lvwItem.Refresh();
			}
		}

		/// <summary>
		/// Stop 명령
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">Call 정보
		private void btnStop_Click(object sender, EventArgs e)
		{
			#region [+] ecmIxMot_Stop
			// Arguments 1 and 0 mean a decelerating stop that does not wait for completion, as the
			// log text states.
			SafeNativeMethods.ecmIxMot_Stop(
				Device.CurrentMotion.ID,
				ixIndex,
				1,
				0,
				ref errorCode);

			ucLogView.sLog.Add(ixIndex.ToString(), "ecmIxMot_Stop",
				string.Format("netID = {0}. isDecelStop = 1. isWaitCompt = 0", Device.CurrentMotion.ID), errorCode, 1);
			#endregion
		}
		#endregion

		#region [Button Event] Button - Save / Load / Util
		/// <summary>
		/// 등록된 시퀀스 리스트를 파일로 저장.
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">Call 정보
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Writes [Summary] Function, AbsPosMode and Item Count, then one [ItemList] key per
			// row as "X_Y_Type_Data", for example "10_20_NONE_0"; cancelling the dialog writes
			// nothing.
			SaveFileDialog dlgSaveList = new SaveFileDialog();
			dlgSaveList.Filter = "ini File|*.ini";
			dlgSaveList.FileName = "MprLin2XSeq.ini";				
			dlgSaveList.InitialDirectory = Application.StartupPath + @"\WorkData";
			dlgSaveList.Title = "MprLin2X Sequence List";

			if (dlgSaveList.ShowDialog() == DialogResult.OK)
			{
				string iniFileName = dlgSaveList.FileName.ToString();
				ProjectInfoByIni ini = new ProjectInfoByIni(iniFileName);

				ini.SetIniValue("Summary", "Function", "MprLin2X");
				ini.SetIniValue("Summary", "AbsPosMode", isAbsPosMode.ToString());
				ini.SetIniValue("Summary", "Item Count", lvwItem.Items.Count.ToString());
                
				for (int index = 0; index < lvwItem.Items.Count; index++)
				{
					ini.SetIniValue("ItemList", index.ToString(),
						lvwItem.Items[index].SubItems[1].Text + "_" +
						lvwItem.Items[index].SubItems[2].Text + "_" +
						lvwItem.Items[index].SubItems[3].Text + "_" +
						lvwItem.Items[index].SubItems[4].Text);
				}
			}
		}

		/// <summary>
		/// 등록된 시퀀스 리스트를 파일에서 로딩.
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">Call 정보
		private void btnLoad_Click(object sender, EventArgs e)
		{		
			dlgOpenFile.Filter = "ini File |*.ini";
			dlgOpenFile.Title = " Open The MrpLin2X Sequence List";
			dlgOpenFile.InitialDirectory = Application.StartupPath + @"\WorkData";
					
			if (dlgOpenFile.ShowDialog() == DialogResult.OK)
			{
				string iniFileName = dlgOpenFile.FileName.ToString();
				ProjectInfoByIni ini = new ProjectInfoByIni(iniFileName);

				// Only files whose Summary/Function is "MprLin2X" are loaded; any other file is
				// logged and the list is left as it was.
				if (ini.GetIniValue("Summary", "Function").Equals("MprLin2X"))
				{
					int cnt = 0;
					// A missing or bad count leaves cnt at 0 and the list empty; a bad AbsPosMode
					// makes bool.TryParse set isAbsPosMode to false.
					int.TryParse(ini.GetIniValue("Summary", "Item Count"), out cnt);
					bool.TryParse(ini.GetIniValue("Summary", "AbsPosMode"), out isAbsPosMode);
						
					lvwItem.Items.Clear();
					string iniInfo = "";
					int dataIndex = 0;

					for (int index = 0; index < cnt; index++)
					{
						// Rows are renumbered 0..cnt-1 in file key order.
						lvwItem.Items.Add(index.ToString());      // 인덱스
						iniInfo = ini.GetIniValue("ItemList", index.ToString());

						// 위치 정보 설정
						lvwItem.Items[index].SubItems.Add(iniInfo.Substring(0, iniInfo.IndexOf("_"))); // Position X
						// Splits on the first three underscores and gives the rest to RoundData,
						// for example "10_-5_NONE_0" gives "10", "-5", "NONE", "0"; a value with
						// fewer underscores makes IndexOf return -1 and Substring throw.
						dataIndex = iniInfo.IndexOf("_") + 1;
						lvwItem.Items[index].SubItems.Add(iniInfo.Substring(dataIndex, iniInfo.IndexOf("_", dataIndex) - dataIndex)); // Position Y
						dataIndex = iniInfo.IndexOf("_", dataIndex) + 1;
						lvwItem.Items[index].SubItems.Add(iniInfo.Substring(dataIndex, iniInfo.IndexOf("_", dataIndex) - dataIndex)); // DataType
						dataIndex = iniInfo.IndexOf("_", dataIndex) + 1;
						lvwItem.Items[index].SubItems.Add(iniInfo.Substring(dataIndex, iniInfo.Length - (dataIndex))); // RoundData

					}
				}
				else
				{
					ucLogView.sLog.Add("IxMprLin2X", "btnLoad_Click", "This file is not for MprLin2X", 100, 0);
				}
				pgItem.Refresh();
				lvwItem.Refresh();
			}
		}
		#endregion

		#region [Event Routine] Property Grid
		/// <summary>
		/// PropertyGrid - 값이 변경되면 발생.
		/// </summary>
		/// <param name="s">이벤트 발생 주체</param>
		/// <param name="e">Call 정보
		private void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{

		}
		#endregion

		#region [Event Routine] Move using drag & drop

		/// <summary>
		/// Mouse Move Event , change cursor icon
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Mouse event args</param>
		private void lvwItem_MouseMove(object sender, MouseEventArgs e)
		{
			// Shows a hand cursor while the left button drags over the list; the reorder itself
			// happens in MouseUp through ItemMove.
			if (e.Button == MouseButtons.Left)
			{
				// Mouse Cursor 아이콘을 변경.
				this.Cursor = System.Windows.Forms.Cursors.Hand;
			}
		}

		/// <summary>
		/// Mouse Up Event , Change Sequence List
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Mouse event args</param>
		private void lvwItem_MouseUp(object sender, MouseEventArgs e)
		{
			// Mouse가 동작 완료 되면 중간에 위치한 항목에 넣어 변경한다.
			lvwItem.ItemMove(null, e);
		}

		#endregion

		#region [Call Back] CallBack/OnLoad/Dispose
		private void formMprLin2X_Enter(object sender, EventArgs e)
		{
			// Publishes this form's type, index and mask to the shared state whenever the form
			// gets focus, so other views follow the active form.
			FormType.CurrentFormType = d.formType.IxMprLin2X; // 폼 상태 변경.
			Device.CurrentMotion.IxMapIndex = ixIndex;        // 인덱스 변경.
			AxisMask.CurrentAxisMask = this.axisMask;         // Call 되면 Display에 해당 축 Mask 정보 전송
		}

		/// <summary>
		/// formMprLin2X 폼 로드 함수
		/// </summary>
		/// <param name="sender">이벤트 발생 주체</param>
		/// <param name="e">Call 정보</param>
		private void formMprLin2X_Load(object sender, EventArgs e)
        {
			
		}

		/// <summary>
		/// Form Dispose
		/// </summary>
		/// <param name="disposing">disposing</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;
		private CustomListView lvwItem;
		private System.Windows.Forms.Button btnRegister;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.Button btnDown;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.ColumnHeader chNo;
		private System.Windows.Forms.Button btnModify;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.OpenFileDialog dlgOpenFile;
		private System.Windows.Forms.PropertyGrid pgItem;
		private System.Windows.Forms.ColumnHeader chPositionX;
		private System.Windows.Forms.ColumnHeader chPositionY;
		private System.Windows.Forms.ColumnHeader chRoungDataType;
		private System.Windows.Forms.ColumnHeader chRoundData;
		private System.Windows.Forms.TableLayoutPanel tlpControl;
		private System.Windows.Forms.SplitContainer scMain;
		private System.Windows.Forms.TableLayoutPanel tlpView;
		private System.Windows.Forms.TableLayoutPanel tlpSetup;
		private MyButton btnMoveP;
		private MyButton btnStop;
		private MyButton btnMoveN;

		private void InitializeComponent()
		{
			this.lvwItem = new CustomListView();
			this.chNo = new System.Windows.Forms.ColumnHeader();
			this.chPositionX = new System.Windows.Forms.ColumnHeader();
			this.chPositionY = new System.Windows.Forms.ColumnHeader();
			this.chRoungDataType = new System.Windows.Forms.ColumnHeader();
			this.chRoundData = new System.Windows.Forms.ColumnHeader();
			this.btnRegister = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnModify = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.pgItem = new System.Windows.Forms.PropertyGrid();
			this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
			this.btnMoveN = new MyButton();
			this.btnMoveP = new MyButton();
			this.btnStop = new MyButton();
			this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
			this.scMain = new System.Windows.Forms.SplitContainer();
			this.tlpView = new System.Windows.Forms.TableLayoutPanel();
			this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
			this.tlpControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
			this.scMain.Panel1.SuspendLayout();
			this.scMain.Panel2.SuspendLayout();
			this.scMain.SuspendLayout();
			this.tlpView.SuspendLayout();
			this.tlpSetup.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvwItem
			// 
			this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.chNo,
				this.chPositionX,
				this.chPositionY,
				this.chRoungDataType,
				this.chRoundData});
			this.tlpView.SetColumnSpan(this.lvwItem, 2);
			this.lvwItem.FullRowSelect = true;
			this.lvwItem.GridLines = true;
			this.lvwItem.Location = new System.Drawing.Point(3, 3);
			this.lvwItem.Name = "lvwItem";
			this.tlpView.SetRowSpan(this.lvwItem, 7);
			this.lvwItem.Size = new System.Drawing.Size(442, 288);
			this.lvwItem.TabIndex = 219;
			this.lvwItem.UseCompatibleStateImageBehavior = false;
			this.lvwItem.View = System.Windows.Forms.View.Details;
			this.lvwItem.Click += new System.EventHandler(this.lvwItem_Click);
			this.lvwItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvwItem_MouseMove);
			this.lvwItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwItem_MouseUp);
			// 
			// chNo
			// 
			this.chNo.Text = "No";
			this.chNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chNo.Width = 30;
			// 
			// chPositionX
			// 
			this.chPositionX.Text = "Axis X";
			this.chPositionX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chPositionX.Width = 80;
			// 
			// chPositionY
			// 
			this.chPositionY.Text = "Axis Y";
			this.chPositionY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chPositionY.Width = 80;
			// 
			// chRoungDataType
			// 
			this.chRoungDataType.Text = "DataType";
			this.chRoungDataType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chRoungDataType.Width = 80;
			// 
			// chRoundData
			// 
			this.chRoundData.Text = "Data";
			this.chRoundData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chRoundData.Width = 50;
			// 
			// btnRegister
			// 
			this.btnRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnRegister.BackColor = System.Drawing.Color.SteelBlue;
			this.btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRegister.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnRegister.ForeColor = System.Drawing.Color.White;
			this.btnRegister.Location = new System.Drawing.Point(3, 311);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new System.Drawing.Size(162, 38);
			this.btnRegister.TabIndex = 218;
			this.btnRegister.Text = "Register";
			this.btnRegister.UseVisualStyleBackColor = false;
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnDelete.BackColor = System.Drawing.Color.SteelBlue;
			this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnDelete.ForeColor = System.Drawing.Color.White;
			this.btnDelete.Location = new System.Drawing.Point(3, 311);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(223, 38);
			this.btnDelete.TabIndex = 218;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnClear
			// 
			this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnClear.BackColor = System.Drawing.Color.SteelBlue;
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnClear.ForeColor = System.Drawing.Color.White;
			this.btnClear.Location = new System.Drawing.Point(232, 311);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(223, 38);
			this.btnClear.TabIndex = 218;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = false;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnUp
			// 
			this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUp.ForeColor = System.Drawing.Color.SlateGray;
			this.btnUp.Location = new System.Drawing.Point(461, 47);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(47, 38);
			this.btnUp.TabIndex = 221;
			this.btnUp.Text = "↑";
			this.btnUp.UseVisualStyleBackColor = true;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnDown
			// 
			this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDown.ForeColor = System.Drawing.Color.SlateGray;
			this.btnDown.Location = new System.Drawing.Point(461, 91);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(47, 38);
			this.btnDown.TabIndex = 222;
			this.btnDown.Text = "↓";
			this.btnDown.UseVisualStyleBackColor = true;
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnModify
			// 
			this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnModify.BackColor = System.Drawing.Color.SteelBlue;
			this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnModify.ForeColor = System.Drawing.Color.White;
			this.btnModify.Location = new System.Drawing.Point(171, 311);
			this.btnModify.Name = "btnModify";
			this.btnModify.Size = new System.Drawing.Size(163, 38);
			this.btnModify.TabIndex = 218;
			this.btnModify.Text = "Modify";
			this.btnModify.UseVisualStyleBackColor = false;
			this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.ForeColor = System.Drawing.Color.SlateGray;
			this.btnSave.Image = global::MotionBuilder4.Properties.Resources.Seq_Save;
			this.btnSave.Location = new System.Drawing.Point(461, 223);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(47, 38);
			this.btnSave.TabIndex = 224;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLoad.ForeColor = System.Drawing.Color.SlateGray;
			this.btnLoad.Image = global::MotionBuilder4.Properties.Resources.Seq_Load;
			this.btnLoad.Location = new System.Drawing.Point(461, 267);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(47, 38);
			this.btnLoad.TabIndex = 224;
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// pgItem
			// 
			this.tlpSetup.SetColumnSpan(this.pgItem, 2);
			this.pgItem.LineColor = System.Drawing.SystemColors.Control;
			this.pgItem.Location = new System.Drawing.Point(3, 3);
			this.pgItem.Name = "pgItem";
			this.tlpSetup.SetRowSpan(this.pgItem, 7);
			this.pgItem.Size = new System.Drawing.Size(323, 288);
			this.pgItem.TabIndex = 225;
			this.pgItem.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgItem_PropertyValueChanged);
			// 
			// tlpControl
			// 
			this.tlpControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tlpControl.ColumnCount = 3;
			this.tlpView.SetColumnSpan(this.tlpControl, 2);
			this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
			this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
			this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
			this.tlpControl.Controls.Add(this.btnMoveN, 0, 0);
			this.tlpControl.Controls.Add(this.btnMoveP, 2, 0);
			this.tlpControl.Controls.Add(this.btnStop, 1, 0);
			this.tlpControl.Location = new System.Drawing.Point(3, 355);
			this.tlpControl.Name = "tlpControl";
			this.tlpControl.RowCount = 1;
			this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpControl.Size = new System.Drawing.Size(452, 84);
			this.tlpControl.TabIndex = 226;
			// 
			// btnMoveN
			// 
			this.btnMoveN.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnMoveN.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_MoveN;
			this.btnMoveN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btnMoveN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMoveN.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.btnMoveN.Location = new System.Drawing.Point(3, 3);
			this.btnMoveN.Name = "btnMoveN";
			this.btnMoveN.Size = new System.Drawing.Size(143, 78);
			this.btnMoveN.TabIndex = 218;
			this.btnMoveN.Tag = "Start (Reverse)";
			this.btnMoveN.UseVisualStyleBackColor = true;
			this.btnMoveN.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnMoveP
			// 
			this.btnMoveP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnMoveP.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_MoveP;
			this.btnMoveP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btnMoveP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMoveP.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.btnMoveP.Location = new System.Drawing.Point(305, 3);
			this.btnMoveP.Name = "btnMoveP";
			this.btnMoveP.Size = new System.Drawing.Size(144, 78);
			this.btnMoveP.TabIndex = 218;
			this.btnMoveP.Tag = "Start";
			this.btnMoveP.UseVisualStyleBackColor = true;
			this.btnMoveP.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnStop
			// 
			this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnStop.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_Stop;
			this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnStop.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.btnStop.Location = new System.Drawing.Point(152, 3);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(147, 78);
			this.btnStop.TabIndex = 218;
			this.btnStop.Tag = "Stop";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// dlgOpenFile
			// 
			this.dlgOpenFile.FileName = "openFileDialog1";
			// 
			// scMain
			// 
			this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scMain.Location = new System.Drawing.Point(6, 6);
			this.scMain.Name = "scMain";
			// 
			// scMain.Panel1
			// 
			this.scMain.Panel1.Controls.Add(this.tlpView);
			// 
			// scMain.Panel2
			// 
			this.scMain.Panel2.Controls.Add(this.tlpSetup);
			this.scMain.Size = new System.Drawing.Size(875, 442);
			this.scMain.SplitterDistance = 534;
			this.scMain.TabIndex = 2;
			// 
			// tlpView
			// 
			this.tlpView.ColumnCount = 4;
			this.tlpView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43F));
			this.tlpView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43F));
			this.tlpView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4F));
			this.tlpView.Controls.Add(this.lvwItem, 0, 0);
			this.tlpView.Controls.Add(this.btnDown, 2, 2);
			this.tlpView.Controls.Add(this.btnLoad, 2, 6);
			this.tlpView.Controls.Add(this.btnSave, 2, 5);
			this.tlpView.Controls.Add(this.btnUp, 2, 1);
			this.tlpView.Controls.Add(this.btnClear, 1, 7);
			this.tlpView.Controls.Add(this.btnDelete, 0, 7);
			this.tlpView.Controls.Add(this.tlpControl, 0, 8);
			this.tlpView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpView.Location = new System.Drawing.Point(0, 0);
			this.tlpView.Name = "tlpView";
			this.tlpView.RowCount = 9;
			this.tlpView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpView.Size = new System.Drawing.Size(534, 442);
			this.tlpView.TabIndex = 0;
			// 
			// tlpSetup
			// 
			this.tlpSetup.ColumnCount = 2;
			this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpSetup.Controls.Add(this.btnModify, 1, 7);
			this.tlpSetup.Controls.Add(this.btnRegister, 0, 7);
			this.tlpSetup.Controls.Add(this.pgItem, 0, 0);
			this.tlpSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpSetup.Location = new System.Drawing.Point(0, 0);
			this.tlpSetup.Name = "tlpSetup";
			this.tlpSetup.RowCount = 9;
			this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpSetup.Size = new System.Drawing.Size(337, 442);
			this.tlpSetup.TabIndex = 0;
			// 
			// formMprLin2X
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(887, 454);
			this.Controls.Add(this.scMain);
			this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "formMprLin2X";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.Text = " Ix MPRLin2X";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMprLin2X_FormClosing);
			this.Load += new System.EventHandler(this.formMprLin2X_Load);
			this.Enter += new System.EventHandler(this.formMprLin2X_Enter);
			this.tlpControl.ResumeLayout(false);
			this.scMain.Panel1.ResumeLayout(false);
			this.scMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
			this.scMain.ResumeLayout(false);
			this.tlpView.ResumeLayout(false);
			this.tlpSetup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region [Class] MPR, PG Class
		
		/// <summary>
		/// Property-grid model for one reference point; every field is a raw string and is checked
		/// only by Register or Modify.
		/// </summary>
		public class MprPoint
		{
			private string __roundData;
			private string __positionX;
			private string __positionY;

			private string _roundDataType = "";
			private bool isAbsPosMode = false;

			public MprPoint(bool isAbsPosMode)
			{
				this.isAbsPosMode = isAbsPosMode;
			}

			#region [Detail] Properties
			/// <summary>
			/// Some setting about Round
			/// </summary>
			[Category("PositionData"), DisplayName("Round DataValue"),
			Description("라운드의 크기 정보를 설정합니다.")]
			public string RoundData
			{
				get { return __roundData; }
				set { __roundData = value; }
			}

			[Category("PositionData"), DisplayName("Round DataType"),
			TypeConverter(typeof(RoundDataTypeConverter)),
			Description("라운드의 형식을 설정합니다.")]
			public string RoundDataType
			{
				// Falls back to the first entry of Item.roundData only when the field is null; the
				// initial "" is returned as it is, and Array.Sort reorders that shared array in
				// place.
				get
				{
					string selIndex = string.Empty;
					if (_roundDataType != null)
					{
						selIndex = _roundDataType;
					}
					else
					{
						if (Item.roundData.Length > 0)
						{
							// NONE, BLEND, USER
							Array.Sort<string>(Item.roundData);
							selIndex = Item.roundData[0];
						}
					}
					return selIndex;
				}
				set { _roundDataType = value; }
			}
			[Category("PositionData"), DisplayName("Position X"),
			Description("X축의 Position을 설정합니다.")]
			public string PositionX
			{
				get { return __positionX; }
				set { __positionX = value; }
			}

			[Category("PositionData"), DisplayName("Position Y"),
			Description("Y축의 Position을 설정합니다.")]
			public string PositionY
			{
				get { return __positionY; }
				set { __positionY = value; }
			}
			#endregion
		}

		/// <summary>
		/// Property-grid model for the setup stage; its axis strings are what Register parses for
		/// the "[n]" axis index.
		/// </summary>
		public class MprSetup
		{
			// Axis Mask
			private string _AxisMask;

			[ReadOnly(true), Category("Setup"), DisplayName("AxisMask"),
			Description("AxisMask를 설정합니다.")]
			public string AxisMask
			{
				get { return _AxisMask; }
				set { _AxisMask = value; }
			}

			#region Axis Setup
			private string _isAbsPosMode = "";
			private string _axisX = "";
			private string _axisY = "";

			/// <summary>
			/// 좌표 입력 기준을 설정합니다. True : Position / False : Distance
			/// </summary>
			[Category("Setup"), DisplayName("IsAbsPosMode"),
			TypeConverter(typeof(EnableModeConverter)),
			Description("좌표 입력 기준을 설정합니다. True : Position / False : Distance")]
			public string IsAbsPosMode
			{
				// Same null fallback as RoundDataType, using the sorted first entry of
				// Item.enable; Register treats only the exact text "True" as absolute mode.
				get
				{
					string selIndex = string.Empty;
					if (_isAbsPosMode != null)
					{
						selIndex = _isAbsPosMode;
					}
					else
					{
						if (Item.enable.Length > 0)
						{
							Array.Sort<string>(Item.enable);
							selIndex = Item.enable[0];
						}
					}
					return selIndex;
				}
				set { _isAbsPosMode = value; }
			}

			/// <summary>
			/// X축을 설정합니다.
			/// </summary>
			[Category("Setup"), DisplayName("Axis X"),
			TypeConverter(typeof(AxisNumberConverter)), 
			Description("X축을 설정합니다.")]
			public string AxisX
			{
				// Holds either a converter string such as "[n] name", which Register parses, or
				// the "Axis n" text written by AxisMaskChangeEvent.
				get
				{
					string selIndex = string.Empty;
					if (_axisX != null)
					{
						selIndex = _axisX;
					}
					else
					{
						if (Item.axisNumber.Length > 0)
						{
							Array.Sort<string>(Item.axisNumber);
							selIndex = Item.axisNumber[0];
						}
					}
					return selIndex;
				}
				set { _axisX = value; }
			}

			/// <summary>
			/// Y축을 설정합니다.
			/// </summary>
			[Category("Setup"), DisplayName("Axis Y"), 
			TypeConverter(typeof(AxisNumberConverter)),
			Description("Y축을 설정합니다.")]
			public string AxisY
			{
				get
				{
					string selIndex = string.Empty;
					if (_axisY != null)
					{
						selIndex = _axisY;
					}
					else
					{
						if (Item.axisNumber.Length > 0)
						{
							Array.Sort<string>(Item.axisNumber);
							selIndex = Item.axisNumber[0];
						}
					}
					return selIndex;
				}
				set { _axisY = value; }
			}
			#endregion
		}
		#endregion
	}
}

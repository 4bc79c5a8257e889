/*
 * Provides a Windows Forms screen that collects multi-axis target points, turns them into a spline
 * path and runs it on the motion device, with one code path for PCI pulse hardware and another for
 * EtherCAT. Points come from the property grid, the spiral generator or the shared PointList, and
 * are kept as text rows in lvwItem, one column per axis in axisList. Func1 queues PointBuild on
 * the thread pool. It either expands the points with cmmIxxSplineBuild into a list of line moves
 * on lmIndex, or uploads them as an EtherCAT spline object held in obj. StateMonitor, run on the
 * background worker, then launches that prepared motion and polls it until it ends or is
 * cancelled.
 */
using ElvaVia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace QualeRio.MotionControl
{
    /// <summary>
    /// Ixx Spline 폼
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formIxSpline : formBase_Adv
    {
        #region Variables
        /// <summary>
        /// EtherCAT 기반 SplineSetup 클래스
        /// </summary>
        private SplineSetup_ECAT splineSetup_ECAT;
        /// <summary>
        /// Grid object for PCI pulse devices. InitForm creates only the one of splineSetup and
        /// splineSetup_ECAT that matches the device type, so the other stays null.
        /// </summary>
        private SplineSetup splineSetup;

        /// <summary>
        /// Spline Point Building을 통한 Output arrays
        /// </summary>
        private double[] splineOutPosXList;
        /// <summary>
        /// Filled only by PCI builds. Both arrays hold itemCount * outCountPerPoint interpolated
        /// values, and X and Y at the same index form one output point; 5 rows at 10 per point give
        /// 50 values each.
        /// </summary>
        private double[] splineOutPosYList;

        /// <summary>
        /// 사용자 지정 PropertyGrid 개체
        /// </summary>
        CustomClass customClass = new CustomClass();

        /// <summary>
        /// Grid에 표시되는 프로퍼티 목록
        /// </summary>
        private List<CustomProperty> customPropertyList = new List<CustomProperty>();
        /// <summary>
        /// Axis numbers taken from the set bits of axisMask in ascending order. List view column j
        /// + 1, and customPropertyList[j] in point mode, both belong to axisList[j].
        /// form_FormClosing sets the list to null.
        /// </summary>
        private List<int> axisList = new List<int>();
        private Dictionary<int, int> axisToIndex = new Dictionary<int, int>();

        /// <summary>
        /// Spline 모션 제어에 사용되는 축 마스크
        /// </summary>
        private Int32 axisMask = 0;

        /// <summary>
        /// Spline 모션 제어에 맵핑되는 lmIndex / ixIndex(EtherCAT)
        /// </summary>
        private int lmIndex = 0;
        /// <summary>
        /// ixIndex is used by every interpolation and spline call on both device types, while
        /// lmIndex is used only by the PCI line-list calls.
        /// </summary>
        private int ixIndex = 3;

        /// <summary>
        /// Spline 모션 제어 시 1개의 점당 내부적으로 생성되는 점의 개수
        /// 이 값이 높을수록 곡선은 부드러워짐(Motion으로 구현되는 Curve는 Spline Curve의 근사치)
        /// </summary>
        private Int32 outCountPerPoint = 10;

        /// <summary>
        /// EtherCAT 기반 Setup 변수
        /// </summary>
        private IntPtr obj = IntPtr.Zero;
        /// <summary>
        /// Stored as the int value of Item.CoordinateType. pgItem_PropertyValueChanged sets it
        /// through ToEnumInt, and Mode_Setup casts it back to the enum for the grid.
        /// </summary>
        private Int32 coordinateType = (int)Item.CoordinateType.Relative;
        private EnableItem isReverse = EnableItem.Disable;
        private Item.JerkSmoothingType jerkSmoothingType = Item.JerkSmoothingType.Disable;
        /// <summary>
        /// Jerk-smoothing settings for the EtherCAT spline. Mode_Init restores these same start
        /// values. pgItem_PropertyValueChanged falls back to them on unparsable input, except
        /// jsThreshHold, whose fallback there is 1e+6.
        /// </summary>
        private double decelTime = 300, lowVelRatio = 0.4, duration = 5, jsThreshHold = 1e+7;
        /// <summary>
        /// Row count at the last build. StateMonitor uses itemCount * outCountPerPoint as the PCI
        /// sequence bound, so the bound refers to the last build and not to the current list.
        /// </summary>
        private int itemCount = 0;
        /// <summary>
        /// posList receives the input points and posListforSpline the PCI output points of each
        /// build; PointBuild clears both at its start.
        /// </summary>
        private List<double[]> posList = new List<double[]>();
        private List<double[]> posListforSpline = new List<double[]>();

        /// <summary>
        /// Spline 모션을 수행하는 시간(ms)를 계산하기 위한 StopWatch입니다.
        /// </summary>
        private Stopwatch sw = new Stopwatch();

        private IContainer components = null;
        #endregion
        /// <summary>
        /// InitForm runs after InitializeComponent because it reads and changes the form's
        /// controls. The two handlers added at the end are removed again in form_FormClosing.
        /// </summary>
        public formIxSpline()
        {
            InitializeComponent();
            InitForm();
            ModeChange(btnSetup, null);

            AxisMask.axisMaskChangeEvent += AxisMaskChangeEvent;
            WelredexSys.deviceNumberChangeEvent += DeviceIndexChangeEvent;
        }

        /// <summary>
        /// Device Number가 CCM의 Event에 의해 변경될 경우 해당 폼을 Close하도록 하고 핸들러 등록을 해제합니다.
        /// CCM에서 Device가 변경되면 현재 Form들의 원본이 되는 객체가 사라져 오류가 발생할 수 있습니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeviceIndexChangeEvent(object sender, EventArgs e)
        {
            // Closing is the whole response. Unsubscription from this event happens in
            // form_FormClosing.
            this.Close();
        }
        /// <summary>
        /// 축마스크가 변경될시 사전에 설정된 축마스크와 새로 들어온 값을 비교하여 축의 개수가 변할 경우에만 
        /// 사용자가 Point Addition함수를 실행하지 않은 상태에서만 Listview의 Colume을 추가, 삭제합니다.
        /// </summary>
        private void AxisMaskChangeEvent(object sender, AxisMaskChangeEventArgs e)
        {
            // An unchanged mask leaves everything as it is. In other modes the new mask is not
            // stored either, so rows already entered keep their column layout, and a later event
            // with the same mask is evaluated again.
            if (axisMask == e.axisMask) return;
            // Columns change only in INIT or Setup mode, before points are entered, because
            // existing rows have one subitem per old axis.
            if (RegisterMode == Item.RunMode.INIT || RegisterMode == Item.RunMode.Setup)
            {
                // Removing from the highest index down to 1 drops every axis column and keeps
                // column 0, the No column.
                for (int i = axisList.Count; i > 0; i--) lvwItem.Columns.RemoveAt(i);
                axisList.Clear();

                axisMask = e.axisMask;
                StringBuilder axisListText = new StringBuilder();
                // Walks bit positions upward and adds each set bit's weight to axisCount until the
                // total reaches the mask. Example: mask 5 (binary 101) adds axis 0 (axisCount 1),
                // skips bit 1, then adds axis 2 (axisCount 5) and stops, giving axisList {0, 2}
                // and the text "0, 2, ". A mask of 0 runs no iteration.
                for (int i = 0, axisCount = 0; axisCount < axisMask;)
                {
                    if (((axisMask >> i) & 1) == 1)
                    {
                        axisList.Add(i);
                        lvwItem.Columns.Add(string.Format("Axis {0}", i), 100, HorizontalAlignment.Center);
                        axisCount += 1 << i;
                        axisListText.AppendFormat("{0}, ", i);
                    }
                    i++;
                }
                // Trims the trailing separator, turning "0, 2, " into "0, 2".
                if (axisListText.Length > 2) axisListText.Remove(axisListText.Length - 2, 2);
                columnCount = axisList.Count;

                // Only the setup object for the current device exists, so the mask and axis text
                // go to that one; the grid refresh below shows them.
                switch (WelredexSys.Device.DeviceType)
                {
                    case DevType.PCI_Pulse:
                        splineSetup.AxisMask = axisMask.ToString();
                        splineSetup.AxisList = axisListText.ToString();
                        break;
                    case DevType.EtherCAT:
                        splineSetup_ECAT.AxisMask = axisMask.ToString();
                        splineSetup_ECAT.AxisList = axisListText.ToString();
                        break;
                }
            }
            // The grid and the list are refreshed in every mode, even when nothing was rebuilt.
            pgItem.Refresh();
            lvwItem.Refresh();
        }
        /// <summary>
        /// Spline 폼에서 사용되는 여러 변수들을 초기화하고 상속받은 formBase_Adv의 private 변수도 초기화합니다.
        /// </summary>
        private void InitForm()
        {
            // Unsubscribing first is harmless when nothing is attached yet, and it matters because
            // btnClear_Click calls InitForm again.
            PointList.pointListExportEvent -= ExportPointList;
            PointList.pointListImportEvent -= ImportPointList;
            PointList.pointListExportEvent += ExportPointList;
            PointList.pointListImportEvent += ImportPointList;

            // stateFlag is the bit that StateMonitor sets in v.runningState and checks in v.isRun.
            formType = d.formType.IxSpline;
            stateFlag = d.RunningState.SPLINE;
            canReadState = true;

            // Without a motion device every control is disabled and no setup object is created, so
            // the null checks in Mode_Setup return early.
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion)
            {
                QualeRio.ControlEnable.Enable(this.Controls, false);
            }
            else
            {
                switch (WelredexSys.Device.DeviceType)
                {
                    case DevType.PCI_Pulse:
                        splineSetup = new SplineSetup();
                        break;

                    case DevType.EtherCAT:
                        splineSetup_ECAT = new SplineSetup_ECAT();
                        canReadState = false;
                        break;
                }

                RegisterMode = Item.RunMode.INIT;
                // Func1 and Mode1 carry the Build and Spiral tags, which match btnFunc1_Click and
                // chkMode1_CheckedChanged here. The second mode box is hidden on this form.
                btnFunc1.Tag = "Build";
                chkMode1.Tag = "Spiral";
                chkMode2.Visible = false;
            }
        }
        /// <summary>
        /// Init Mode 이벤트 핸들러
        /// PG 모드에서 사용되던 변수들을 초기화하며, 다른 폼으로 전환될 때 호출됩니다.
        /// </summary>
        protected override void Mode_Init()
        {   
            try
            {   //개체전환 및 출력 초기화
                // Property and column state is reset first. Even when fewer than two axes exist
                // and the method returns early, the list view is left with only the No column.
                customPropertyList.Clear();
                customClass.Clear();

                lvwItem.Columns.Clear();
                lvwItem.Columns.Add("No", 30, HorizontalAlignment.Center);

                axisList.Clear();
                // A spline needs two axes. With fewer, RegisterMode is not changed and Start and
                // Stop keep their current state.
                if (WelredexSys.Motion.AxisCount < 2) return;

                // Selects the first two motion axes by their IDs. IDs 0 and 1 give 1 + 2 = 3, and
                // IDs 2 and 5 give 4 + 32 = 36.
                AxisMask.CurrentAxisMask = (1 << WelredexSys.Motion[0].ID) + (1 << WelredexSys.Motion[1].ID);
                // The guard skips the column rebuild when axis columns already exist, so they are
                // not added twice. The bit walk is the same as in AxisMaskChangeEvent.
                if (lvwItem.Columns.Count < 2)
                {
                    axisMask = AxisMask.CurrentAxisMask;
                    for (int i = 0, axisCount = 0; axisCount < axisMask; i++)
                    {
                        if (((axisMask >> i) & 1) == 1)
                        {
                            axisList.Add(i);
                            lvwItem.Columns.Add(string.Format("Axis {0}", i), 100, HorizontalAlignment.Center);
                            axisCount += 1 << i;
                        }
                    }
                }
                columnCount = axisList.Count;

                // Restores every spline setting to its start value, so settings edited in the grid
                // are lost at each Init.
                outCountPerPoint = 10;
                coordinateType = (int)Item.CoordinateType.Relative;
                jerkSmoothingType = Item.JerkSmoothingType.Disable;
                isReverse = EnableItem.Disable;
                decelTime = 300; lowVelRatio = 0.4; duration = 5; jsThreshHold = 1e+7;

                // Start and Stop stay disabled until PointBuild finishes with isError false.
                btnStart.Enabled = false;
                btnStop.Enabled = false;
                RegisterMode = Item.RunMode.Setup;
            }
            catch (Exception e)
            {
                // Any exception is logged under the name InitForm. RegisterMode is assigned last,
                // so the mode stays unchanged when an exception occurs.
                Log.Add(new LogInfo(this.Text, "InitForm", e));
            }
        }
        /// <summary>
        /// Setup Mode 이벤트 핸들러
        /// 디바이스 별 맞춤형 Spline 운영을 위한 세팅 변수를 초기화합니다.
        /// </summary>
        protected override void Mode_Setup()
        {
            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.EtherCAT:
                    if (splineSetup_ECAT == null) return;
                    //branch_JSType 현재 디바이스 IxSpline 설정이 CMM에 로딩된 경우 Setup 데이터를 그대로 불러옵니다.
                    if (obj != IntPtr.Zero)
                    {
                        // After a build, the jerk settings are read back from the spline object so
                        // the grid shows what the device holds. The threshold is read for
                        // axisList[0] only and is shown as one value for all axes.
                        jerkSmoothingType = (Item.JerkSmoothingType)ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_GetJsType(WelredexSys.Motion.ID, ixIndex, obj, ref errorCode);
                        decelTime = ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_GetJsProp_F(WelredexSys.Motion.ID, ixIndex, obj, EEcmSplJsPropId.ecmJSPROP_DEC_TIME_ms, ref errorCode);
                        duration = ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_GetJsProp_F(WelredexSys.Motion.ID, ixIndex, obj, EEcmSplJsPropId.ecmJSPROP_LOWVEL_DUR_ms, ref errorCode);
                        lowVelRatio = ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_GetJsProp_F(WelredexSys.Motion.ID, ixIndex, obj, EEcmSplJsPropId.ecmJSPROP_LOWVEL_RATIO, ref errorCode);
                        jsThreshHold = ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_GetJerkThresh(WelredexSys.Motion.ID, ixIndex, obj, axisList[0], ref errorCode);
                    }

                    // Grid properties are strings, so each numeric field is converted here and
                    // parsed back in pgItem_PropertyValueChanged.
                    splineSetup_ECAT.AxisMask = axisMask.ToString();
                    splineSetup_ECAT.OutCountPerPoint = outCountPerPoint.ToString();
                    splineSetup_ECAT.CoordinateType = (Item.CoordinateType)coordinateType;
                    splineSetup_ECAT.IsReverse = isReverse;
                    splineSetup_ECAT.JerkSmoothingType = jerkSmoothingType;
                    splineSetup_ECAT.DecelTime = decelTime.ToString();
                    splineSetup_ECAT.Duration = duration.ToString();
                    splineSetup_ECAT.LowVelRatio = lowVelRatio.ToString();
                    splineSetup_ECAT.JerkThreshHold = jsThreshHold.ToString();
                    pgItem.SelectedObject = splineSetup_ECAT;
                    break;

                case DevType.PCI_Pulse:
                    if (splineSetup == null) return;
                    splineSetup.AxisMask = axisMask.ToString();
                    splineSetup.OutCountPerPoint = outCountPerPoint.ToString();
                    pgItem.SelectedObject = splineSetup;
                    break;
            }
            // Publishes this form's mask as the shared current mask.
            AxisMask.CurrentAxisMask = axisMask;
            pgItem.Refresh();
        }
        /// <summary>
        /// PointAddition 이벤트 핸들러
        /// 목표 좌표를 추가하기 위해 폼에서 사용되던 변수들을 초기화합니다.
        /// </summary>
        protected override void Mode_Point_PG()
        {
            // Builds one empty, editable property per axis in axisList order. Register_PG,
            // btnModify_Click and lvwItem_Click rely on property i matching column i + 1. For axes
            // 0 and 2 the names are Axis 00 Position and Axis 02 Position.
            customPropertyList.Clear();
            customClass.Clear();

            for (int i = 0; i < axisList.Count; i++)
            {
                customPropertyList.Add(new CustomProperty(string.Format("Axis {0:00} Position", axisList[i]), "", false, true));
                customClass.Add(customPropertyList[i]);
            }
            pgItem.SelectedObject = customClass;
            pgItem.Refresh();
        }
        protected override void form_FormClosing(object sender, FormClosingEventArgs e)
        {   //폼이 닫히기 전
            // Stops any running motion, then removes every handler this form added, so the shared
            // events no longer call into a closed form.
            btnStop.PerformClick();

            AxisMask.axisMaskChangeEvent -= AxisMaskChangeEvent;
            WelredexSys.deviceNumberChangeEvent -= DeviceIndexChangeEvent;

            PointList.pointListExportEvent -= ExportPointList;
            PointList.pointListImportEvent -= ImportPointList;

            if (customPropertyList != null) customPropertyList = null;
            // axisList becomes null here, which is why ExportPointList checks it for null.
            if (axisList != null) axisList = null;
        }
        #region UserFunc
        /// <summary>
        /// Point Build 함수
        /// EtherCAT : Spline Point Build
        /// PCI : Spline Point Build → Line 1개로 1개의 Point를 구성
        /// </summary>
        /// <param name="objt"></param>
        private void PointBuild(Object objt)
        {
            // Runs on a thread-pool thread, so every control access goes through Invoke or
            // BeginInvoke. Invoke blocks until the UI thread has run the lambda, so values copied
            // into local arrays are ready on the next line. Start and Stop are enabled only when
            // isError is false at the end.
            bool isError = false;
            // With no rows nothing is built and the buttons keep their state.
            if (lvwItem.Items.Count == 0) return;
            itemCount = lvwItem.Items.Count;
            posList.Clear(); posListforSpline.Clear();
            // BeginInvoke queues the bar setup without waiting, and the later Invoke calls on the
            // same control run after it. The last value set is itemCount, one below the maximum of
            // itemCount + 1.
            pgbUpdate.BeginInvoke(new Action(() =>
            {
                pgbUpdate.Visible = true;
                pgbUpdate.Maximum = itemCount + 1;
                pgbUpdate.Value = 0;
            }));

            //1축 2축 분리형
            double[] positionXList = null, positionYList = null;
            double[] splinePoint = null;

            //branch_API 디바이스에 따른 분기 진행
            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    //Spline 연산 출력 배열 크기 선언
                    splineOutPosXList = new double[itemCount * outCountPerPoint];
                    splineOutPosYList = new double[itemCount * outCountPerPoint];

                    //listView에서 입력한 좌표를 double 배열에 저장
                    positionXList = new double[itemCount];
                    positionYList = new double[itemCount];
                    
                    // Only list view columns 1 and 2 are read, so the PCI path moves the first two
                    // axes in axisList.
                    for (int i = 0; i < itemCount; i++)
                    {
                        double[] pos = new double[2];
                        lvwItem.Invoke(new Action(() =>
                        {
                            pos[0] = Convert.ToDouble(lvwItem.Items[i].SubItems[1].Text);
                            pos[1] = Convert.ToDouble(lvwItem.Items[i].SubItems[2].Text);
                        }));
                        positionXList[i] = pos[0];
                        positionYList[i] = pos[1];
                        posList.Add(pos);

                        pgbUpdate.Invoke(new Action(() => pgbUpdate.Value = i));
                    }

                    //계산원리는 Ixx_SplineExample에 설명
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxxSplineBuild(positionXList, itemCount, splineOutPosXList, splineOutPosXList.Count());
                    Log.Add(new LogInfo(Text, "cmmIxxSplineBuild", string.Format("numInArray = {0}. numOutArray = {1}", itemCount, splineOutPosXList.Count()),
                                        errorCode, LogLevel.CMD));
                    isError = errorCode != 0;

                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxxSplineBuild(positionYList, itemCount, splineOutPosYList, splineOutPosYList.Count());
                    Log.Add(new LogInfo(Text, "cmmIxxSplineBuild", string.Format("numInArray = {0}. numOutArray = {1}", itemCount, splineOutPosYList.Count()),
                                        errorCode, LogLevel.CMD));
                    isError = errorCode != 0;
                    pgbUpdate.Invoke(new Action(() => pgbUpdate.Value = itemCount));

                    //splineOut Double 배열 → ListView 넘겨주는 방식으로 수정
                    int count = itemCount * outCountPerPoint;
                    for (int i = 0; i < count; i++) posListforSpline.Add(new double[] { splineOutPosXList[i], splineOutPosYList[i] });

                    //Line Motion 수행 전 가속과 감속 속도를 초기화한다.
                    double Decel, Accel;
                    // The current values of IxSpeed[ixIndex][1] and [2] are saved here and written
                    // back after the path is queued, because the steps below set them to 0 in
                    // between.
                    Decel = WelredexSys.Motion.IxSpeed[ixIndex][1];
                    Accel = WelredexSys.Motion.IxSpeed[ixIndex][2];
                    // lmIndex is mapped to the axes before cmmLmBeginList. Every cmmIxLineTo up to
                    // cmmLmEndList lies inside that list, which StateMonitor later starts with
                    // cmmLmStartMotion on the same index.
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLmMapAxes(lmIndex, axisMask, 0);
                    Log.Add(new LogInfo(Text, "cmmLmMapAxes", string.Format("lmIndex = {0}. axisMapMask1 = {1}, axisMapMask2 = 0", lmIndex, axisMask),
                                        errorCode, LogLevel.CMD));
                    isError = errorCode != 0;

                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLmBeginList(lmIndex);
                    Log.Add(new LogInfo(Text, "cmmLmBeginList", string.Format("lmIndex = {0}", lmIndex),
                                        errorCode, LogLevel.CMD));
                    isError = errorCode != 0;

                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxMapAxes(ixIndex, axisMask, 0);
                    Log.Add(new LogInfo(Text, "cmmIxMapAxes", string.Format("ixIndex = {0}. axisMapMask1 = {1}, axisMapMask2 = 0", ixIndex, axisMask),
                                        errorCode, LogLevel.CMD));
                    isError = errorCode != 0;
                    //Spline은 너무 원거리에서 시작하면 의도하지 않은 경로를 형성합니다. 따라서 Spline 이송을 위해 Start Position으로 이동하는 
                    //것이 맞으나 가속도와 감속도를 0으로 초기화하면 알고리즘 연산에서 곤란한 상황이 발생하여 오류출력
                    WelredexSys.Motion.IxSpeed[ixIndex][2] = 0;
                    WelredexSys.Motion.IxSetSpeedPattern(ixIndex);

                    // The first line move targets output point 0. With 50 outputs the path starts
                    // at splineOutPosXList[0], splineOutPosYList[0].
                    double[] targetPosition = new double[2];
                    targetPosition[0] = splineOutPosXList[0];
                    targetPosition[1] = splineOutPosYList[0];
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxLineTo(ixIndex, targetPosition, 0);
                    Log.Add(new LogInfo(Text, "cmmIxLineTo", string.Format("ixIndex = {0}. targetPosition = {1}, isBlocking = 0", ixIndex, targetPosition),
                                        errorCode, LogLevel.CMD));
                    isError = errorCode != 0;

                    //Line을 이용해 Spline Start Point로 축을 이송한다.
                    WelredexSys.Motion.IxSpeed[ixIndex][1] = 0;
                    WelredexSys.Motion.IxSetSpeedPattern(ixIndex);

                    //Line을 이용해 Spline 경로를 형성한다.
                    for (int i = 0; i != splineOutPosXList.Count() - 2; i++)
                    {
                        // The loop runs while i differs from length − 2. With 50 outputs it sends
                        // indices 0 to 47, and the move after the loop goes to index 49.
                        targetPosition[0] = splineOutPosXList[i];
                        targetPosition[1] = splineOutPosYList[i];
                        errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxLineTo(ixIndex, targetPosition, 0);
                        Log.Add(new LogInfo(Text, "cmmIxLineTo", string.Format("ixIndex = {0}. targetPosition = {1}, isBlocking = 0", ixIndex, targetPosition),
                                            errorCode, LogLevel.CMD));
                        isError = errorCode != 0;
                    }
                    //마지막 Line 동작은 감속이 느리게 되도록 제어
                    WelredexSys.Motion.IxSpeed[ixIndex][2] = Accel;
                    WelredexSys.Motion.IxSetSpeedPattern(ixIndex);

                    //Line을 이용해 Axis를 Spline 경로의 마지막점으로 이동
                    targetPosition[0] = splineOutPosXList[splineOutPosXList.Count() - 1];
                    targetPosition[1] = splineOutPosYList[splineOutPosXList.Count() - 1];
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxLineTo(ixIndex, targetPosition, 0);
                    Log.Add(new LogInfo(Text, "cmmIxLineTo", string.Format("ixIndex = {0}. targetPosition = {1}, isBlocking = 0", ixIndex, targetPosition),
                                        errorCode, LogLevel.CMD));
                    isError = errorCode != 0;

                    WelredexSys.Motion.IxSpeed[ixIndex][1] = Decel;
                    WelredexSys.Motion.IxSetSpeedPattern(ixIndex);
                    //들어온 Sequences를 이용해 모션별칭 이용 끝
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLmEndList(lmIndex);
                    Log.Add(new LogInfo(Text, "cmmLmEndList", string.Format("lmIndex = {0}", lmIndex),
                                        errorCode, LogLevel.CMD));
                    isError = errorCode != 0;
                    
                    break;

                case DevType.EtherCAT:
                    // EtherCAT maps every axis in axisList, so all axes in the mask take part,
                    // unlike the two-column PCI path.
                    int[] axes = axisList.ToArray();
                    ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_MapAxes(WelredexSys.Motion.ID, ixIndex, axisList.Count, axes, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmIxCfg_MapAxes", string.Format("netID = {0}. axisCount = {1}", WelredexSys.Motion.ID, axisList.Count),
                                        errorCode, LogLevel.CMD));
                    isError = errorCode != 0;

                    ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_ClearPool(WelredexSys.Motion.ID, ixIndex, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmIxCfg_Spline_ClearPool", string.Format("netID = {0}", WelredexSys.Motion.ID),
                                        errorCode, LogLevel.CMD));
                    isError = errorCode != 0;

                    // Each build creates a new spline object in the cleared pool; obj keeps it for
                    // Setup, Start, and the reads in Mode_Setup. Only the Absolute coordinate type
                    // selects absolute mode, though the log text always says false.
                    obj = ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_AddNewObj(WelredexSys.Motion.ID, ixIndex, (uint)itemCount,
                                                                               coordinateType == (int)Item.CoordinateType.Absolute, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmIxCfg_Spline_AddNewObj", string.Format("netID = {0}. numRefPoint = {1}. isAbsPosMode = false" , 
                                        WelredexSys.Motion.ID, itemCount),
                                        errorCode, LogLevel.CMD));
                    isError = errorCode != 0;

                    // Jerk-smoothing settings need obj, so they are sent before the reference points.
                    isError = !Setup();

                    // Reads one value per axis, column j + 1 for axisList[j]. The inner Invoke
                    // blocks, so i and j still hold their current loop values when the lambda
                    // runs.
                    splinePoint = new double[axisList.Count];
                    for (int i = 0; i < itemCount; i++)
                    {
                        for (int j = 0; j < axisList.Count; j++) lvwItem.Invoke(new Action(() => splinePoint[j] = Convert.ToDouble(lvwItem.Items[i].SubItems[j+1].Text)));
                        posList.Add(splinePoint);
                        // The point index is the row index, so the reference points follow the row
                        // order of the list view.
                        ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_SetRefPoint(WelredexSys.Motion.ID, ixIndex, obj, i, splinePoint, axisList.Count, ref errorCode);
                        Log.Add(new LogInfo(Text, "ecmIxCfg_Spline_SetRefPoint", string.Format("netID = {0}. pointIndex = {1}. numPointData = {2}", 
                                                                                WelredexSys.Motion.ID, i, axisList.Count), errorCode, LogLevel.CMD));
                        isError = errorCode != 0;

                        pgbUpdate.Invoke(new Action(() => pgbUpdate.Value = i));
                    }
                    // The spline is built from the reference points set above.
                    ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_BuildObj(WelredexSys.Motion.ID, ixIndex, obj, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecmIxCfg_Spline_BuildObj", string.Format("netID = {0}", WelredexSys.Motion.ID),
                                        errorCode, LogLevel.CMD));
                    isError = errorCode != 0;
                    pgbUpdate.Invoke(new Action(() => pgbUpdate.Value = itemCount));

                    break;
            }
            // The progress bar is hidden whether or not a call failed.
            pgbUpdate.Invoke(new Action(() => pgbUpdate.Visible = false));

            if (!isError)
            {
                btnStart.Invoke(new Action(() => btnStart.Enabled = true));
                btnStop.Invoke(new Action(() => btnStop.Enabled = true));
            }
        }
        #endregion
        #region Overrides_Button
        /// <summary>
        /// 버튼 Func1을 클릭할 경우 Spline Point가 Build 되도록 새로운 스레드를 생성합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnFunc1_Click(object sender, EventArgs e)
        {   //PointBuildExecute
            // PointBuild receives null as its state argument and does not use it.
            ThreadPool.QueueUserWorkItem(new WaitCallback(PointBuild));
        }
        protected override void btnStart_Click(object sender, EventArgs e)
        {
            // Reads the member isError. The local variables named isError in PointBuild and
            // Register_PG never set it.
            if (!isError) base.btnStart_Click(sender, e);
        }
        protected override void Register_Setup()
        {
            // Sends the current jerk settings to the spline object in obj, which is the one
            // created by the last EtherCAT build.
            Setup();
        }
        /// <summary>
        /// Sends the jerk-smoothing type, deceleration time, low-velocity duration, low-velocity
        /// ratio and a per-axis jerk threshold to obj in that order, and logs each call. It returns
        /// false at the first non-zero errorCode, leaving the remaining settings unsent, and
        /// returns true when every call succeeds. PointBuild calls it right after creating obj and
        /// before sending the reference points.
        /// </summary>
        private bool Setup()
        {
            ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_SetJsType(WelredexSys.Motion.ID, ixIndex, obj, (int)jerkSmoothingType, ref errorCode);
            Log.Add(new LogInfo(this.Text, "ecmIxCfg_Spline_SetJsType",
            string.Format("netID : {0}, IxIndex = {1}, object = {2}, jerkSmoothingType = {3}", WelredexSys.Motion.ID, ixIndex, obj, jerkSmoothingType),
                                        errorCode, LogLevel.CMD));
            if (errorCode != 0) return false;

            //branch_JF 저크 스무딩 타이밍 구간의 감속 시간 설정
            ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_SetJsProp_F(WelredexSys.Motion.ID, ixIndex, obj,
                        EEcmSplJsPropId.ecmJSPROP_DEC_TIME_ms, decelTime, ref errorCode);
            Log.Add(new LogInfo(this.Text, "ecmIxCfg_Spline_SetJsProp_F", string.Format("netID : {0}, IxIndex = {1}, object = {2}, " +
                "PropId = EEcmSplJsPropId.ecmJSPROP_DEC_TIME_ms, value = {3}", WelredexSys.Motion.ID, ixIndex, obj, decelTime),
                                        errorCode, LogLevel.CMD));
            if (errorCode != 0) return false;

            //branch_JF 저크 스무딩 타이밍 구간의 저속 유지 시간 설정
            ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_SetJsProp_F(WelredexSys.Motion.ID, ixIndex, obj,
                                                                        EEcmSplJsPropId.ecmJSPROP_LOWVEL_DUR_ms, duration, ref errorCode);
            Log.Add(new LogInfo(this.Text, "ecmIxCfg_Spline_SetJsProp_F", string.Format("netID : {0}, IxIndex = {1}, object = {2}, " +
                "PropId = EEcmSplJsPropId.ecmJSPROP_LOWVEL_DUR_ms, value = {3}", WelredexSys.Motion.ID, ixIndex, obj, duration),
                                        errorCode, LogLevel.CMD));
            if (errorCode != 0) return false;

            ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_SetJsProp_F(WelredexSys.Motion.ID, ixIndex, obj,
                                        EEcmSplJsPropId.ecmJSPROP_LOWVEL_RATIO, lowVelRatio, ref errorCode);
            Log.Add(new LogInfo(this.Text, "ecmIxCfg_Spline_SetJsProp_F", string.Format("netID : {0}, IxIndex = {1}, object = {2}, " +
                "PropId = EEcmSplJsPropId.ecmJSPROP_LOWVEL_RATIO, value = {3}", WelredexSys.Motion.ID, ixIndex, obj, lowVelRatio),
                                        errorCode, LogLevel.CMD));
            if (errorCode != 0) return false;

            for (int i = 0; i < axisList.Count; i++)
            {
                // The threshold is applied to the first axisList.Count motion axes by position,
                // WelredexSys.Motion[i], not to the ids in axisList.
                ElvaVia.EtherCAT.SafeNativeMethods.ecmIxCfg_Spline_SetJerkThresh(WelredexSys.Motion.ID, ixIndex, obj, WelredexSys.Motion[i].ID, jsThreshHold, ref errorCode);
                Log.Add(new LogInfo(this.Text, "ecmIxCfg_Spline_SetJerkThresh", string.Format("netID : {0}, IxIndex = {1}, object = {2}, AxisOrder = {3}, value = {4}",
                                  WelredexSys.Motion.ID, ixIndex, obj, i, jsThreshHold), errorCode, LogLevel.CMD));
                if (errorCode != 0) return false;
            }

            return true;
        }
        /// <summary>
        /// Adds the grid values as a new row: the row text is its index, followed by one subitem
        /// per axis in axisList order. Every value must parse as a double; the first that does not
        /// is blanked and nothing is added. Example: with two axes and 3 existing rows, values 10
        /// and -5.5 become row 3.
        /// </summary>
        protected override void Register_PG()
        {
            double temp = 0;
            for (int i = 0; i < axisList.Count; i++)
            {
                if (!double.TryParse(customPropertyList[i].Value.ToString(), out temp))
                {
                    customPropertyList[i].Value = "";
                    pgItem.Refresh();
                    return;
                }
            }
            bool isError = false;
            int errorPosition = 0;
            for (int i = 0; i < axisList.Count; i++)
            {
                if (customPropertyList[i].Value.ToString().Length == 0)
                {
                    isError = true;
                    errorPosition = i;
                }
            }
            if (!isError)
            {
                int count = lvwItem.Items.Count;
                lvwItem.Items.Add(count.ToString());
                for (int i = 0; i < axisList.Count; i++)
                {
                    lvwItem.Items[count].SubItems.Add(customPropertyList[i].Value.ToString());
                }
            }
            else
            {
                Log.Add(new LogInfo(this.Text, "btnRegister_Click", "Axis is empty"));
            }

            // Scrolls to the last row so the new point is visible.
            if (lvwItem.Items.Count > 0) lvwItem.Items[lvwItem.Items.Count - 1].EnsureVisible();
        }
        /// <summary>
        /// PointAddition 모드에서 btnFunc1이 눌릴경우 정의되는 나선(Spiral) 형태의 목표 궤적을 point 리스트에 추가합니다.
        /// </summary>
        protected override void Register_Func1()
        {   //Spiral
            // Generates pointCount + 1 rows on a spiral: row 0 at the origin, then row i at angle
            // theta = (i + 1) * 0.1 rad with radius theta / (2π) * unit and y negated. Example
            // with unit 10000: row 1 has theta 0.2, giving x = 0.2 / 6.2832 * cos 0.2 * 10000 ≈
            // 311.97 and y ≈ -63.24.
            int pointCount = 0;
            int unit = 0;
            // Checks PointCount and Unit, which are properties 1 and 2 of the spiral list built in
            // chkMode1_CheckedChanged. Property 0 is the read-only mask and is not parsed.
            for (int i = 1; i < 3; i++)
            {
                if (!int.TryParse(customPropertyList[i].Value.ToString(), out pointCount))
                {
                    customPropertyList[i].Value = "";
                    pgItem.Refresh();
                    return;
                }
            }
            // Existing rows are replaced, not appended to.
            lvwItem.Items.Clear();
            pointCount = Convert.ToInt32(customPropertyList[1].Value);
            unit = Convert.ToInt32(customPropertyList[2].Value);
            lvwItem.Items.Add("0");
            // Only two columns are filled, so the spiral uses the first two axis columns.
            lvwItem.Items[0].SubItems.Add("0");
            lvwItem.Items[0].SubItems.Add("0");
            for (int i = 1; i < pointCount + 1; i++)
            {
                lvwItem.Items.Add(i.ToString());
                double theta = (i + 1) * 0.1;
                double xPos = theta / (2 * Math.PI) * Math.Cos(theta) * unit;
                lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", xPos));
                double yPos = -theta / (2 * Math.PI) * Math.Sin(theta) * unit;
                lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", yPos));
            }

            // Resets the interpolation density to its start value for the generated path.
            outCountPerPoint = 10;
        }
        #endregion
        #region Overrides_Device&Event
        /// <summary>
        /// PropertyGrid 값이 변경될 경우 사전 설정된 값 유형의 형 변환을 시도하고 실패할 경우 값을 기본값으로 변경합니다.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        protected override void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Dispatches on the property label, which must equal a DisplayName in SplineSetup or
            // SplineSetup_ECAT, leading tab characters included. Labels not listed, such as the
            // read-only axis fields or the point-mode axis positions, change nothing here.
            var data = e.ChangedItem.Value.ToString();
            switch (e.ChangedItem.Label)
            {
                case "OutCountPerPoint":
                    // TryParse writes 0 to the field on failure, so the default is set again
                    // afterwards; a count below 1 builds no spline and gets the default too.
                    if (!int.TryParse(data, out outCountPerPoint) || outCountPerPoint < 1)
                    {   //사전 설정된 기본값으로 초기화하는 부분 : 10
                        outCountPerPoint = 10;
                        switch (WelredexSys.Device.DeviceType)
                        {
                            case DevType.PCI_Pulse:
                                splineSetup.OutCountPerPoint = outCountPerPoint.ToString();
                                break;

                            case DevType.EtherCAT:
                                splineSetup_ECAT.OutCountPerPoint = outCountPerPoint.ToString();
                                break;
                        }
                    }
                    break;

                case "\t\tCoordinateType":
                    // Enum properties are picked from a list in the grid, so these cases apply no
                    // fallback.
                    coordinateType = data.ToEnumInt<Item.CoordinateType>();
                    break;

                case "\t\tIsReverse":
                    isReverse = EnumHelper.ToEnum<EnableItem>(data);
                    break;

                case "\t\tJerkSmoothing Type":
                    jerkSmoothingType = EnumHelper.ToEnum<Item.JerkSmoothingType>(data);
                    break;

                case "JerkThreshHold":
                    // As with OutCountPerPoint, an unparsable entry gets a fallback, which is
                    // copied into the grid object so the display matches; for this property the
                    // fallback is 1e+6.
                    if (!double.TryParse(data, out jsThreshHold))
                    {
                        jsThreshHold = 1e+6;
                        // These four labels exist only on SplineSetup_ECAT, so splineSetup_ECAT is
                        // the object shown whenever they change.
                        splineSetup_ECAT.JerkThreshHold = jsThreshHold.ToString();
                    }
                    break;

                case "DecelTime":
                    if (!double.TryParse(data, out decelTime))
                    {
                        decelTime = 300;
                        splineSetup_ECAT.DecelTime = decelTime.ToString();
                    }
                    break;

                case "LowVelRatio":
                    if (!double.TryParse(data, out lowVelRatio))
                    {
                        lowVelRatio = 0.4;
                        splineSetup_ECAT.LowVelRatio = lowVelRatio.ToString();
                    }
                    break;

                case "Duration":
                    if (!double.TryParse(data, out duration))
                    {
                        duration = 5;
                        splineSetup_ECAT.Duration = duration.ToString();
                    }
                    break;
            }
            // Refresh makes the grid show any fallback values written to the setup object.
            pgItem.Refresh();
        }
        /// <summary>
        /// 각 디바이스 별 Spline 모션 상태 모니터링 (Shape에 따른 실시간 축 위치 이미지 모니터링)
        /// public void ecmIxSt_IsBusy : 모션 수행여부. EtherCAT 전용.
        /// public void cmmLmCurSequence : 현재 진행중인 Motion Alias Seq. PCI 전용.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void StateMonitor(object sender, DoWorkEventArgs e)
        {
            // Runs on the background worker. It sets stateFlag in v.runningState, starts the
            // motion prepared by PointBuild, and loops until the motion finishes or cancellation
            // is requested.
            v.runningState |= stateFlag;
            bool isBusy = true;

            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    // The PCI loop bound is the sequence count of the last build, itemCount *
                    // outCountPerPoint. cmmLmCurSequence writes the current sequence into seqID,
                    // so the loop ends once the device reports that count, not after a fixed
                    // number of passes.
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLmStartMotion(lmIndex);
                    sw.Restart();
                    Thread.Sleep(10);
                    int seq_pre = 0;
                    for (int seqID = 0; seqID < itemCount * outCountPerPoint; seqID++)
                    {   //Line Motion Index에 있는 Motion Alias를 수행하는 루틴
                        // Besides CancelAsync, clearing stateFlag in v.isRun also ends the loop.
                        if (worker.CancellationPending || !v.isRun.HasFlag(stateFlag))
                        {
                            e.Cancel = true;
                            break;
                        }
                        ElvaVia.CMM.SafeNativeMethods.cmmLmCurSequence(lmIndex, ref seqID);
                        // Progress is reported only when the sequence has changed and is a
                        // multiple of 10, as seqID / 10; sequence 30 reports 3.
                        if (seq_pre != seqID) if (seqID % 10 == 0) worker.ReportProgress(seqID / 10);
                        seq_pre = seqID;
                        lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("seqID : {0}. Elapsed Time : {1}", seqID, sw.ElapsedMilliseconds)));
                    }
                    break;

                case DevType.EtherCAT:
                    ElvaVia.EtherCAT.SafeNativeMethods.ecmIxMot_Spline_Start(WelredexSys.Motion.ID, ixIndex, obj,
                                                                    isReverse == EnableItem.Enable, ref errorCode);
                    // The 100 ms wait comes before the first busy check, and the stopwatch starts
                    // after it.
                    Thread.Sleep(100);
                    sw.Restart();
                    // Polls about once per millisecond. A negative errorCode from ecmIxSt_IsBusy
                    // is logged, and polling continues with the busy value that was returned.
                    while (isBusy)
                    {
                        if (worker.CancellationPending) { e.Cancel = true; break; }
                        isBusy = ElvaVia.EtherCAT.SafeNativeMethods.ecmIxSt_IsBusy(WelredexSys.Motion.ID, ixIndex, ref errorCode);
                        if (errorCode < 0) Log.Add(new LogInfo(this.Text, "ecmIxSt_IsBusy", string.Format("netID : {0}, IxIndex = {1}",
                                                                  WelredexSys.Motion.ID, ixIndex), errorCode, LogLevel.CMD));
                        lblState.BeginInvoke(new Action(() => lblState.Text = string.Format("IsBusy : {0}. Elapsed Time : {1}", isBusy, sw.ElapsedMilliseconds)));
                        Thread.Sleep(1);
                    }
                    break;
            }
        }
        protected override void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            // Logs the stopwatch restarted in StateMonitor. It is never stopped, so the value
            // includes the time until completion is handled.
            base.StateComplete(sender, e);
            Log.Add(new LogInfo(Text, "Elapsed Time", sw.ElapsedMilliseconds.ToString()));
        }
        #endregion
        #region Overrides_Listview&PG
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            // Unchecking Mode1 raises chkMode1_CheckedChanged, which sets INIT. RegisterMode is
            // then set to PointRegister_PG, and InitForm sets INIT again and creates a new setup
            // object when a motion device is present.
            lvwItem.Items.Clear();
            if (chkMode1.Checked) chkMode1.Checked = false;
            RegisterMode = Item.RunMode.PointRegister_PG;
            // InitForm replaces the point list handlers, so each stays subscribed once.
            InitForm();
        }
        protected override void lvwItem_Click(object sender, EventArgs e)
        {
            // ItemClick runs in every mode. Only in point mode is the clicked row copied into the
            // axis properties, column i into property i - 1, so btnModify_Click can edit it.
            lvwItem.ItemClick();

            if (RegisterMode != Item.RunMode.PointRegister_PG) return;
            customPropertyList[0].Value = lvwItem.FocusedItem.SubItems[1].Text;
            for (int i = 1; i < axisList.Count + 1; i++)
            {
                customPropertyList[i - 1].Value = lvwItem.FocusedItem.SubItems[i].Text;
            }
            pgItem.Refresh();
        }
        /// <summary>
        /// 리스트뷰의 항목 내용을 프로퍼티 그리드에 새롭게 설정된 값들로 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnModify_Click(object sender, EventArgs e)
        {
            // Needs a focused row. Every axis value must parse as a double; otherwise the first
            // bad one is blanked and the row stays unchanged.
            if (lvwItem.Items.Count == 0) return;
            if (lvwItem.FocusedItem == null) return;

            double temp = 0;
            for (int i = 0; i < axisList.Count; i++)
            {
                if (!double.TryParse(customPropertyList[i].Value.ToString(), out temp))
                {
                    customPropertyList[i].Value = "";
                    pgItem.Refresh();
                    return;
                }
            }

            // Writes property i into column i + 1 and leaves column 0, the row number, untouched.
            for (int i = 0; i < axisList.Count; i++)
            {
                lvwItem.FocusedItem.SubItems[i + 1].Text = customPropertyList[i].Value.ToString();
            }
            lvwItem.Refresh();
        }

        protected override void btnStop_Click(object sender, EventArgs e)
        {
            // Requests cancellation of the monitor worker, then stops motion on the device. Both
            // happen even when nothing is running, and each device result is only logged.
            if (worker != null) worker.CancelAsync();

            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    // PCI aborts the line list on lmIndex and stops interpolation on ixIndex.
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLmAbortMotion(lmIndex);
                    Log.Add(new LogInfo(this.Text, "cmmLmAbortMotion", "", errorCode, LogLevel.CMD));

                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxStop(ixIndex, 0, 1);
                    Log.Add(new LogInfo(this.Text, "cmmIxStop",
                        string.Format("isWaitCompt = 0. isBlocking = 1"), errorCode, LogLevel.CMD));

                    break;

                case DevType.EtherCAT:
                    ElvaVia.EtherCAT.SafeNativeMethods.ecmIxMot_Stop(WelredexSys.Motion.ID, ixIndex, 1, 0, ref errorCode);
                    Log.Add(new LogInfo(this.Text, "ecmIxMot_Stop",
                        string.Format("isDecelStop = 1. isWaitCompt = 1"), errorCode, LogLevel.CMD));

                    break;
            }
        }
        protected override void chkMode1_CheckedChanged(object sender, EventArgs e)
        {   //Spiral
            // Checking switches to spiral mode (Mode1) with three properties: the read-only mask,
            // PointCount 1000 and Unit 10000. Register_Func1 reads the last two as indices 1 and
            // 2. With a single motion axis, only a log entry is written.
            if (chkMode1.Checked)
            {
                if (WelredexSys.Motion.AxisCount == 1)
                {   //스파이럴 구동은 반드시 2개 이상의 축이 필요함
                    Log.Add(new LogInfo(this.Text, "chkSpiral_CheckedChanged", "More axis Required"));
                    return;
                }
                RegisterMode = Item.RunMode.Mode1;

                customPropertyList.Clear();
                customClass.Clear();

                customPropertyList.Add(new CustomProperty("AxisMask_Spiral", axisMask, true, true));
                customClass.Add(customPropertyList[0]);

                customPropertyList.Add(new CustomProperty("PointCount", "1000", false, true));
                customClass.Add(customPropertyList[1]);
                customPropertyList.Add(new CustomProperty("Unit", "10000", false, true));
                customClass.Add(customPropertyList[2]);

                pgItem.SelectedObject = customClass;
                pgItem.Refresh();
                lvwItem.Refresh();

                chkMode1.BackColor = Color.SlateGray;
                chkMode1.ForeColor = Color.White;
                return;
            }

            //PointAddition으로 모드로 전환
            RegisterMode = Item.RunMode.INIT;
            chkMode1.BackColor = Color.White;
            chkMode1.ForeColor = Color.SlateGray;
        }
        protected override void form_Enter(object sender, EventArgs e)
        {
            base.form_Enter(sender, e);
            // Re-publishes this form's mask when the form is entered, so the shared mask matches
            // the axes of the form in use.
            if (WelredexSys.Device != null && WelredexSys.Device.HasMotion) AxisMask.CurrentAxisMask = axisMask;
        }
        #endregion

        #region PointListEvents
        /// <summary>
        /// Export3D.IxSpline파일의 Export 버튼 이벤트 메서드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportPointList(object sender, EventArgs e)
        {
            // Only menu items whose name contains Spline are handled by either point-list handler.
            if (!(sender as ToolStripMenuItem).Name.Contains("Spline")) return;

            // Loading is allowed only in the point registration modes and with at least two axes,
            // because each point fills two columns.
            if (RegisterMode != Item.RunMode.PointRegister_PG && RegisterMode != Item.RunMode.PointRegister_TB)
            {
                Log.Add(new LogInfo(Text, "ExportPointList", "Setup, First"));
                return;
            }
            if (axisList == null)
            {
                Log.Add(new LogInfo(Text, "ExportPointList", "Setup, First."));
                return;
            }
            if (axisList.Count < 2)
            {
                Log.Add(new LogInfo(Text, "ExportPointList", "Two axes are needed."));
                return;
            }

            // Replaces the rows with PointList.pointList, writing the first two values of each
            // entry as the two axis columns. Row numbers come from the current row count: 0, 1, 2
            // and so on.
            lvwItem.Items.Clear();
            int i = 0;
            foreach (var a in PointList.pointList)
            {
                i = lvwItem.Items.Count;
                lvwItem.Items.Add(i.ToString());
                lvwItem.Items[i].SubItems.Add(a[0].ToString());
                lvwItem.Items[i].SubItems.Add(a[1].ToString());
            }
        }
        /// <summary>
        /// Export3D.IxSpline파일의 Import 버튼 이벤트 메서드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportPointList(object sender, EventArgs e)
        {
            // Appends each row's first two axis values to whatever PointList.pointList already
            // holds. isImportComplete is false while copying and true afterwards.
            if (!(sender as ToolStripMenuItem).Name.Contains("Spline")) return;

            if (axisList.Count < 2)
            {
                Log.Add(new LogInfo("IxSpline", "ImportPointList", "Two axes are needed."));
                return;
            }

            PointList.isImportComplete = false;
            foreach (ListViewItem item in lvwItem.Items)
                PointList.pointList.Add(new double[] { Convert.ToDouble(item.SubItems[1].Text), Convert.ToDouble(item.SubItems[2].Text) });
            PointList.isImportComplete = true;
        }
        #endregion
        #region DesignerCodes
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when one exists, then lets the base form dispose
            // the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets only sizes, plus the progress bar location, for controls this class uses but does
        /// not declare, along with the form's own size, name and caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // pgItem
            // 
            this.pgItem.Size = new System.Drawing.Size(140, 265);
            // 
            // rtbPoint
            // 
            this.rtbPoint.Size = new System.Drawing.Size(160, 263);
            // 
            // pgbUpdate
            // 
            this.pgbUpdate.Location = new System.Drawing.Point(0, 310);
            this.pgbUpdate.Size = new System.Drawing.Size(407, 5);
            // 
            // lvwItem
            // 
            this.lvwItem.Size = new System.Drawing.Size(407, 315);
            // 
            // formIxSpline
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(813, 483);
            this.Name = "formIxSpline";
            this.Text = " IxSpline";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Property-grid object for PCI devices. Every value is a string, so entries reach
        /// pgItem_PropertyValueChanged as text and are parsed there. AxisMask and AxisList are
        /// read-only in the grid and are filled by the form.
        /// </summary>
        class SplineSetup
        {
            [Category("Axis")]
            [DisplayName("AxisMask")]
            [Description("AxisList를 이용하여 Spline에 포함될 축을 선택합니다.")]
            [ReadOnly(true)]
            public string AxisMask { get; set; }

            [Category("Axis")]
            [DisplayName("AxisList")]
            [Description("이송에 포함되는 축 리스트입니다.")]
            [ReadOnly(true)]
            public string AxisList { get; set; }

            /// <summary>
            /// The DisplayName must match the OutCountPerPoint case in pgItem_PropertyValueChanged.
            /// </summary>
            [Category("Point")]
            [DisplayName("OutCountPerPoint")]
            [Description("지정된 점과 점 사이에 구성하는 점의 개수를 설정합니다. 값이 클수록 모션이 정밀해집니다")]
            public string OutCountPerPoint { get; set; }
        }

        /// <summary>
        /// EtherCAT grid object that adds the coordinate type, the direction and the jerk-smoothing
        /// settings to the PCI properties. The leading tabs in some display names are part of the
        /// labels matched in pgItem_PropertyValueChanged.
        /// </summary>
        class SplineSetup_ECAT : SplineSetup
        {
            [Category("Setup")]
            [DisplayName("\t\tCoordinateType")]
            [Description("좌표 타입을 설정합니다. 상대좌표 / 절대좌표")]
            public Item.CoordinateType CoordinateType { get; set; }

            /// <summary>
            /// Its value reaches ecmIxMot_Spline_Start through isReverse as the direction flag,
            /// true for Enable.
            /// </summary>
            [Category("Setup")]
            [DisplayName("\t\tIsReverse")]
            [Description("이송방향을 설정합니다. true 설정 시 마지막 좌표부터 첫번째 좌표 방향으로 이송합니다.")]
            public EnableItem IsReverse { get; set; }

            [Category("Setup")]
            [DisplayName("\t\tJerkSmoothing Type")]
            [Description("JerkSmoothing Type을 설정합니다.")]
            public Item.JerkSmoothingType JerkSmoothingType { get; set; }

            /// <summary>
            /// Shown as one value, but Setup sends it once for each axis.
            /// </summary>
            [Category("Setup")]
            [DisplayName("JerkThreshHold")]
            [Description("JerkSmoothing 적용 시 기준값(문턱값)을 설정합니다.")]
            [ReadOnly(false)]
            public string JerkThreshHold { get; set; }
            
            [Category("Setup")]
            [DisplayName("DecelTime")]
            [Description("JerkSmoothing 적용 시 감속 시간을 설정합니다.")]
            [ReadOnly(false)]
            public string DecelTime { get; set; }

            [Category("Setup")]
            [DisplayName("LowVelRatio")]
            [Description("JerkSmoothing 적용 시 저속 상황에서의 속도를 설정합니다.")]
            [ReadOnly(false)]
            public string LowVelRatio { get; set; }

            [Category("Setup")]
            [DisplayName("Duration")]
            [Description("JerkSmoothing 적용 시 저속 상황에서의 유지시간을 설정합니다.")]
            [ReadOnly(false)]
            public string Duration { get; set; }
        }
    }
}

/*
 * Lets an operator define a two-axis path, turn it into a motion table through the native spline
 * library wrapped by adLib, and then run or stop that motion. Speed, trigger and sampling settings
 * are edited in the property grid through an AdlSetup instance. Mode_Setup copies the working
 * fields into the grid, and pgItem_PropertyValueChanged parses edits back into them. Points are
 * typed per axis into the grid (Register_PG, btnModify_Click) or generated as a spiral
 * (Register_Func1), and each point becomes a row of lvwItem. Build (btnFunc1_Click) feeds those
 * rows to the library and replaces them with the generated table. Register_Setup sends axes, speed
 * and trigger settings, btnStart_Click starts the move, and btnStop_Click aborts it per device
 * type. axisMask and axisList keep the list columns and the grid rows aligned. Static events
 * subscribed in the constructor and InitForm are removed in form_FormClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ElvaVia;
using ElvaVia.CMM;
using ElvaVia.EtherCAT;

namespace QualeRio.MotionControl
{   
    /// <summary>
    /// The fields below hold the axis selection, the spline settings edited in the grid and the
    /// point buffers. All the handlers in this form read and write them, so they act as the form's
    /// shared state.
    /// </summary>
    [ComVisible(false)]
    public class formDispensor : formBase_Adv
    {
        //Manifest Definition
        /****************************************************************/
        #region Manifest of MANUAL motion
        private ElvaVia.ADLib.SafeNativeMethods adLib = null;

        /// <summary>
        /// PropertyGrid setting용 클래스
        /// Register_Setup()에서 Custom Class를 이용하여 값을 수정
        /// </summary>
        class AdlSetup
        {

            /// <summary>
            /// AxisMask and AxisList are read-only in the grid. They are filled from axisMask and
            /// axisListforPG in Mode_Setup and AxisMaskChangeEvent, so they change only when the
            /// axis mask changes.
            /// </summary>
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
            /// Enum-typed, so the grid offers a drop-down. pgItem_PropertyValueChanged converts the
            /// chosen text back with EnumHelper.ToEnum when the label is "SpeedType".
            /// </summary>
            [Category("Speed")]
            [DisplayName("SpeedType")]
            [Description("SpeedType을 설정합니다.")]
            [ReadOnly(false)]
            public Item.IxSpeedMode SpeedType { get; set; }

            [Category("Speed")]
            [DisplayName("SpeedMode")]
            [Description("SpeedMode을 설정합니다.")]
            [ReadOnly(false)]
            public Item.SpeedMode SpeedMode { get; set; }

            /// <summary>
            /// The numeric settings are kept as strings so the grid accepts any text.
            /// pgItem_PropertyValueChanged parses the text and, on failure, writes a default back
            /// into this property.
            /// </summary>
            [Category("Speed")]
            [DisplayName("WorkSpeed")]
            [Description("WorkSpeed를 설정합니다.")]
            [ReadOnly(false)]
            public string WorkSpeed { get; set; }

            [Category("Speed")]
            [DisplayName("Accel")]
            [Description("Acceleration을 설정합니다.")]
            [ReadOnly(false)]
            public string Accel { get; set; }

            [Category("Speed")]
            [DisplayName("Decel")]
            [Description("Deceleration을 설정합니다.")]
            [ReadOnly(false)]
            public string Decel { get; set; }

            /// <summary>
            /// The DisplayName values "MinimumInterval" and "Offset" are the labels matched in
            /// pgItem_PropertyValueChanged. Renaming a DisplayName without changing the matching
            /// case stops the edit from reaching trgMinInterval or trgOffset.
            /// </summary>
            [Category("Trigger")]
            [DisplayName("MinimumInterval")]
            [Description("트리거 최소 간격을 ms 단위로 설정합니다.")]
            [ReadOnly(false)]
            public string TrgMinInterval { get; set; }

            [Category("Trigger")]
            [DisplayName("Offset")]
            [Description("Trigger Offset을 us 단위로 설정합니다.")]
            [ReadOnly(false)]
            public string TrgOffset { get; set; }

            /// <summary>
            /// The value ends up in samplingTime, which btnFunc1_Click passes to
            /// Spl_MotTable_Build.
            /// </summary>
            [Category("Sampling")]
            [DisplayName("SamplingTime")]
            [Description("SmaplingTime을 ms 단위로 설정합니다.")]
            [ReadOnly(false)]
            public string SamplingTime { get; set; }
        }

        //Custom 
        CustomClass customClass = new CustomClass();
        /// <summary>
        /// customPropertyList and customClass hold the same CustomProperty objects in the same
        /// order. In point mode, index i pairs with axisList[i] and list column i + 1. In spiral
        /// mode, index 0 is the mask, 1 is PointCount and 2 is Unit.
        /// </summary>
        List<CustomProperty> customPropertyList = new List<CustomProperty>();
        /// <summary>
        /// Axis IDs in ascending bit order, taken from axisMask. List column i + 1 shows axis
        /// axisList[i].
        /// </summary>
        List<int> axisList = new List<int>();
        Dictionary<int, int> axisToIndex = new Dictionary<int, int>();

        /// <summary>
        /// Bit n set means axis n is part of the spline. For example, axes 0 and 1 give 3, and axes
        /// 1 and 3 give 10.
        /// </summary>
        int axisMask = 0x0;
        /// <summary>
        /// Comma-separated axis IDs for the read-only AxisList row, such as "0, 1".
        /// </summary>
        string axisListforPG = string.Empty;
        AdlSetup adlSetup;
        #endregion

        #region Manifest of Spiral
        /// <summary>
        /// The list-motion index and interpolation index that btnStop_Click passes to the stop
        /// calls.
        /// </summary>
        int lmIndex = 0;
        int ixIndex = 3;
        #endregion
        #region Manifest of AD LIB
        IntPtr obj = IntPtr.Zero;
        bool isSuccess = false;
        /// <summary>
        /// The numeric defaults here are also the fallbacks that pgItem_PropertyValueChanged
        /// restores when WorkSpeed, Accel, MinimumInterval, Offset or SamplingTime text fails to
        /// parse.
        /// </summary>
        Item.IxSpeedMode speedType = Item.IxSpeedMode.Vector;
        Item.SpeedMode speedMode = Item.SpeedMode.S_Curve;
        double work = 100000;
        double acc = 1000000;
        double dec = 1000000;
        /// <summary>
        /// Per the grid descriptions, trgMinInterval is in ms and trgOffset in us. Both reach the
        /// library only in Register_Setup.
        /// </summary>
        int trgMinInterval = 500;
        int trgOffset = 1000;
        int samplingTime = 1;

        List<double[]> posList = new List<double[]>();
        List<double[]> posListforSpline = new List<double[]>();
        double[] posItem = new double[2];

        /// <summary>
        /// Size of the motion table from the last Build. Register_Func1 declares a local of the
        /// same name, so spiral generation does not change this field.
        /// </summary>
        int ptCount = 0;
        #endregion

        /// <summary>
        /// Its ElapsedMilliseconds value is logged in StateComplete.
        /// </summary>
        Stopwatch sw = new Stopwatch();
        /****************************************************************/

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructors
        /// </summary>
        public formDispensor()
        {
            // Controls must exist before InitForm and ModeChange touch them, so
            // InitializeComponent runs first and outside the try.
            InitializeComponent();
            try
            {
                // If the native library cannot be loaded, the DllNotFoundException from this block
                // is caught below. The form is then disabled instead of failing to open.
                adLib = new ElvaVia.ADLib.SafeNativeMethods();
                InitForm();
                ModeChange(btnSetup, null);

                // Both subscriptions are on static events and are removed in form_FormClosing.
                AxisMask.axisMaskChangeEvent += AxisMaskChangeEvent;
                WelredexSys.deviceNumberChangeEvent += DeviceIndexChangeEvent;
            }
            catch (DllNotFoundException)
            {
                // The form stays open but inert; the error is only logged.
                Log.Add(new LogInfo(this.Text, "Initialize", "ADLibrary is nothing."));
                ControlEnable(false);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "Initialize", ex));
                ControlEnable(false);
            }
        }

        /// <summary>
        /// Any change of device number closes this form instead of rebinding its axes to the new
        /// device.
        /// </summary>
        private void DeviceIndexChangeEvent(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// AxisMask 변경 시, AxisList와 pgItem 값이 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AxisMaskChangeEvent(object sender, AxisMaskChangeEventArgs e)
        {
            // An unchanged mask needs no rebuild, and the return also skips the refreshes below.
            if (axisMask == e.axisMask)
                return;

            // Columns and axis lists are rebuilt only in INIT or Setup. In every other mode the
            // new mask is ignored, though the grid and list are still refreshed.
            if (RegisterMode == Item.RunMode.INIT || RegisterMode == Item.RunMode.Setup)
            {
                // 추가되면 삭제 후 추가
                int cntCol = axisList.Count;
                // Removes the axis columns from last to first and keeps column 0 ("No"). Counting
                // down keeps each index valid: with two axes it removes index 2, then index 1.
                // This relies on the list having exactly axisList.Count + 1 columns.
                for (int i = cntCol; i > 0; i--)
                    lvwItem.Columns.RemoveAt(i);
                axisList.Clear();

                axisMask = e.axisMask;
                int axisSum = 0; // sum of (1 << axisID) of a axis in axisMask.  ex) 1 and 3 = 11								
                StringBuilder sb = new StringBuilder();

                // Scans bits upward and stops once the found bits add up to the mask, so it never
                // runs past the highest set bit. For mask 11 (binary 1011), axes 0, 1 and 3 raise
                // the sum to 1, 3 and 11, and the loop ends with axisList {0, 1, 3}. A mask of 0
                // adds nothing.
                for (int axisID = 0; axisSum < axisMask; axisID++)
                    if (((axisMask >> axisID) & 1) == 1)
                    {
                        axisList.Add(axisID);
                        lvwItem.Columns.Add(string.Format("Axis {0}", axisID), 100, HorizontalAlignment.Center);
                        axisSum += (1 << axisID);
                        sb.AppendFormat("{0}, ", axisID);
                    }
                // Drops the trailing ", ", so "0, 1, 3, " becomes "0, 1, 3". An empty builder is
                // left as it is.
                if (sb.Length >= 2)
                    sb.Remove(sb.Length - 2, 2);
                axisListforPG = sb.ToString();

                // columnCount is kept equal to the number of axis columns.
                columnCount = axisList.Count;

                adlSetup.AxisMask = axisMask.ToString();
                adlSetup.AxisList = axisListforPG;
            }

            pgItem.Refresh();
            lvwItem.Refresh();
        }
        
        /// <summary>
        /// Removing each handler before adding it means repeated calls, as from btnClear_Click,
        /// leave exactly one subscription per event.
        /// </summary>
        void InitForm()
        {
            PointList.pointListExportEvent -= ExportPointList;
            PointList.pointListImportEvent -= ImportPointList;
            PointList.pointListExportEvent += ExportPointList;
            PointList.pointListImportEvent += ImportPointList;

            // Form 종류
            formType = d.formType.Dispensor;
            // 상태 종류
            stateFlag = d.RunningState.MX;
            // State 읽기 가능 확인 변수
            canReadState = true;

            // With no device or no motion, every control is disabled and adlSetup stays null,
            // which makes Mode_Setup return early.
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion)
            {
                QualeRio.ControlEnable.Enable(this.Controls, false);
            }
            else
            {
                // The grid strings stay empty until Mode_Setup copies the working fields into
                // them.
                adlSetup = new AdlSetup();
                RegisterMode = Item.RunMode.INIT;

                // btnFunc1 is relabelled "Build"; its click handler builds the spline motion
                // table.
                btnFunc1.ResetInfo("Build");

                // Only chkMode1 (spiral) is used by this form.
                chkMode2.Visible = false;

                ptCount = 0;
            }
        }

        /// <summary>
        /// Resets the grid and list to a single "No" column, then selects the first two motion axes
        /// as the spline axes.
        /// </summary>
        protected override void Mode_Init()
        {
            try
            {
                // Custom Class(PropertyGrid)를 지우고, 기본 항목 생성
                customPropertyList.Clear();
                customClass.Clear();

                // lvwitem의 Axis나 Column수 Origin로 변경, PropertyGrid는 1개 만들어줌.
                lvwItem.Columns.Clear();
                lvwItem.Columns.Add("No", 30, HorizontalAlignment.Center);
                axisList.Clear();

                // With fewer than two axes, it returns after clearing. RegisterMode and the
                // Start/Stop buttons are left as they were.
                if (WelredexSys.Motion.AxisCount < 2)
                    return;

                // The mask is built from the IDs of the first two axes. For example, IDs 0 and 2
                // give 1 + 4 = 5 and the text "0, 2".
                AxisMask.CurrentAxisMask = (1 << WelredexSys.Motion[0].ID) + (1 << WelredexSys.Motion[1].ID);
                axisListforPG = string.Format("{0}, {1}", WelredexSys.Motion[0].ID, WelredexSys.Motion[1].ID);

                // The columns were just cleared to one, so this branch runs here. It applies the
                // same bit scan as AxisMaskChangeEvent, but builds no text because axisListforPG
                // was set above.
                if (lvwItem.Columns.Count < 2)
                {
                    axisMask = AxisMask.CurrentAxisMask;
                    for (int axisID = 0, axisSum = 0; axisSum < axisMask; axisID++)
                        if (((axisMask >> axisID) & 1) == 1)
                        {
                            axisList.Add(axisID);
                            lvwItem.Columns.Add(string.Format("Axis {0}", axisID), 100, HorizontalAlignment.Center);
                            axisSum += (1 << axisID);
                        }
                }
                columnCount = axisList.Count;

                // Start and Stop stay disabled until Build enables them.
                btnStart.Enabled = false;
                btnStop.Enabled = false;

                RegisterMode = Item.RunMode.Setup;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("FormIxSpline", "InitForm", ex));
            }
        }

        /// <summary>
        /// Copies the working fields into adlSetup and binds it to the grid, the reverse of
        /// pgItem_PropertyValueChanged. It does nothing when InitForm found no motion device.
        /// </summary>
        protected override void Mode_Setup()
        {
            if (adlSetup == null)
                return;

            adlSetup.AxisMask = axisMask.ToString();
            adlSetup.AxisList = axisListforPG;

            adlSetup.SpeedType = speedType;
            adlSetup.SpeedMode = speedMode;
            adlSetup.WorkSpeed = work.ToString();
            adlSetup.Accel = acc.ToString();
            adlSetup.Decel = dec.ToString();

            adlSetup.SamplingTime = samplingTime.ToString();
            adlSetup.TrgMinInterval = trgMinInterval.ToString();
            adlSetup.TrgOffset = trgOffset.ToString();


            pgItem.SelectedObject = adlSetup;
            // Re-publishes this form's mask so the shared AxisMask matches what the grid shows.
            AxisMask.CurrentAxisMask = axisMask;

            pgItem.Refresh();
        }

        /// <summary>
        /// Creates one empty, editable row per axis in axisList order. Register_PG and
        /// btnModify_Click rely on index i matching axisList[i] and list column i + 1.
        /// </summary>
        protected override void Mode_Point_PG()
        {
            // grid를 날림.(user가 입력해야함으로)
            customPropertyList.Clear();
            customClass.Clear();
            for (int i = 0; i < axisList.Count; i++)
            {
                customPropertyList.Add(new CustomProperty(string.Format("Axis {0} Position", axisList[i].ToString()), "", false, true));
                customClass.Add(customPropertyList[i]);
            }
            pgItem.SelectedObject = customClass;
        }

        /// <summary>
        /// Stops any motion first, then leaves the static events so the closed form no longer
        /// receives them.
        /// </summary>
        protected override void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WelredexSys.Motion != null)
                btnStop.PerformClick();

            AxisMask.axisMaskChangeEvent -= AxisMaskChangeEvent;
            WelredexSys.deviceNumberChangeEvent -= DeviceIndexChangeEvent;

            PointList.pointListExportEvent -= ExportPointList;
            PointList.pointListImportEvent -= ImportPointList;

            if (customPropertyList != null)
                customPropertyList = null;
            if (axisList != null)
                axisList = null;
        }

        #region Dispenser Move
        /// <summary>
        /// 설정한 Axis의 수 만큼 포인트(값)를 등록합니다. 위치 데이터를 입력으로 받습니다.
        /// </summary>
        private void PointBuild()
        {
            // Follows the same build steps as btnFunc1_Click, but marshals list and progress
            // updates with BeginInvoke and writes table values without formatting. Work posted
            // with BeginInvoke runs later on the UI thread, not at the point where it is queued.
            if (lvwItem.Items.Count == 0)
                return;

            posList.Clear();

            // build the movement table of spline for motion

            // clear the table for the spline
            isSuccess = adLib.Spl_RefTable_Clear(ref errorCode);
            isSuccess = adLib.Spl_MotTable_Clear(ref errorCode);

            lvwItem.BeginInvoke(new Action(() =>
            {
                foreach (ListViewItem li in lvwItem.Items)
                {
                    posItem[0] = Convert.ToDouble(li.SubItems[1].Text);
                    posItem[1] = Convert.ToDouble(li.SubItems[2].Text);

                    posList.Add(posItem);

                    adLib.Spl_RefTable_AddItem(posItem, true, ref errorCode);
                }
            }));

            // analog output sampling time. (ms). sampling time = 1 by default
            isSuccess = adLib.Spl_MotTable_Build(samplingTime, ref errorCode);

            // return the number of table data
            var refSize = adLib.Spl_MotTable_GetSize(ref errorCode);

            pgbUpdate.BeginInvoke(new Action(() =>
            {
                pgbUpdate.Visible = true;
                pgbUpdate.Maximum = refSize + 1;
                pgbUpdate.Value = 0;
            }));

            lvwItem.Items.Clear();

            double x = 0, y = 0;
            for (int i = 0; i < refSize; i++)
            {
                // return the position of axes (table data) depending on sequential number =
                // i : sequence number(0 ~ n-1, n = returned size of table) 
                // the second parameter : axis position in Spline Mask, 
                // x,y the returned axis position
                x = adLib.Spl_MotTable_GetAxisPosAt(i, 0, ref errorCode);
                y = adLib.Spl_MotTable_GetAxisPosAt(i, 1, ref errorCode);

                {
                    var li = new ListViewItem(i.ToString());

                    li.SubItems.Add(x.ToString());
                    li.SubItems.Add(y.ToString());

                    lvwItem.BeginInvoke(new Action(() =>
                    {
                        lvwItem.Items.Add(li);
                    }));
                }
                pgbUpdate.BeginInvoke(new Action(() =>
                {
                    pgbUpdate.Value = i;
                }));
            }

            pgbUpdate.BeginInvoke(new Action(() =>
            {
                pgbUpdate.Visible = false;
            }));

            {
                btnStart.BeginInvoke(new Action(() =>
                {
                    btnStart.Enabled = true;
                }));
                btnStop.BeginInvoke(new Action(() =>
                {
                    btnStop.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// 테이블 사이즈와 테이블을 설정합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnFunc1_Click(object sender, EventArgs e)
        {
            if (lvwItem.Items.Count == 0)
                return;

            posList.Clear();

            // build the movement table of spline for motion

            // clear the table for the spline
            isSuccess = adLib.Spl_RefTable_Clear(ref errorCode);
            // Both tables are cleared before new items are added, so a rebuild starts from an
            // empty reference table.
            isSuccess = adLib.Spl_MotTable_Clear(ref errorCode);

            foreach (ListViewItem li in lvwItem.Items)
            {
                posItem[0] = Convert.ToDouble(li.SubItems[1].Text);
                posItem[1] = Convert.ToDouble(li.SubItems[2].Text);

                posList.Add(posItem);

                adLib.Spl_RefTable_AddItem(posItem, true, ref errorCode);
            }

            int refCount = adLib.Spl_RefTable_GetSize(ref errorCode);

            // analog output sampling time. (ms). sampling time = 1 by default
            isSuccess = adLib.Spl_MotTable_Build(samplingTime, ref errorCode);

            // return the number of table data
            ptCount = adLib.Spl_MotTable_GetSize(ref errorCode);

            // The maximum is ptCount + 1 and the value only reaches ptCount - 1, so the bar never
            // goes out of range.
            pgbUpdate.Visible = true;
            pgbUpdate.Maximum = ptCount + 1;
            pgbUpdate.Value = 0;

            // The rows are replaced by the generated table. Pressing Build again therefore uses
            // the generated points as the new reference points.
            lvwItem.Items.Clear();

            double[] tablePos = new double[2];

            for (int i = 0; i < ptCount; i++)
            {
                // return the position of axes (table data) depending on sequential number =
                // i : sequence number(0 ~ n-1, n = returned size of table) 
                // the second parameter : axis position in Spline Mask, 
                // x,y the returned axis position
                tablePos[0] = adLib.Spl_MotTable_GetAxisPosAt(i, 0, ref errorCode);
                tablePos[1] = adLib.Spl_MotTable_GetAxisPosAt(i, 1, ref errorCode);
                
                ListViewItem li = new ListViewItem(i.ToString());
                // Values are shown with three decimals; for example, 12.34567 is shown as
                // "12.346".
                li.SubItems.Add(string.Format("{0:0.000}", tablePos[0]));
                li.SubItems.Add(string.Format("{0:0.000}", tablePos[1]));

                lvwItem.Items.Add(li);

                pgbUpdate.BeginInvoke(new Action(() =>
                {
                    pgbUpdate.Value = i;
                }));
            }

            pgbUpdate.BeginInvoke(new Action(() =>
            {
                pgbUpdate.Visible = false;
            }));

            {
                // Start and Stop are enabled only once a table has been built.
                btnStart.BeginInvoke(new Action(() =>
                {
                    btnStart.Enabled = true;
                }));
                btnStop.BeginInvoke(new Action(() =>
                {
                    btnStop.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// Clears isError, then starts the spline move with argument 0. The inherited handler runs
        /// after the move has been started.
        /// </summary>
        protected override void btnStart_Click(object sender, EventArgs e)
        {
            isError = false;

            isSuccess = adLib.Spl_Move_Start(0, ref errorCode);
            base.btnStart_Click(sender, e);
        }

        /// <summary>
        /// SetEcatNet is called first with the current motion device's ID so the following calls
        /// target that device. Then come the axes, the speed pattern and the trigger settings. The
        /// enums are passed as their int values.
        /// </summary>
        protected override void Register_Setup()
        {
            int id = WelredexSys.Motion.ID;
            adLib.SetEcatNet(id);

            // 설정한 축 개수, 축 indexs, 오류 코드 반환
            isSuccess = adLib.Spl_SetAxes(axisList.Count, axisList.ToArray(), ref errorCode);
            // 설정한 스피드 작성, 오류 코드 반환
            isSuccess = adLib.Spl_SetSpeedPatt((int)speedType, (int)speedMode, work, acc, dec, ref errorCode);

            // 설정한 트리거 최소 간격(ms) 작성
            isSuccess = adLib.Spl_SetMinTrgIntv(trgMinInterval, ref errorCode);
            // Trigger offset, 설정한 값, 작성한 Clock을 이용해서 Clock * offset = 수행 시간 반환
            isSuccess = adLib.Spl_SetTrgOfsTime(trgOffset, ref errorCode);

            int iSpeedType = 0;
            int iSpeedMode = 0;
            double readWork = 0;
            double readAcc = 0;
            double readDec = 0;
            adLib.Spl_GetSpeedPatt(ref iSpeedType, ref iSpeedMode, ref readWork, ref readAcc, ref readDec, ref errorCode);

            int minTrgIntv = adLib.Spl_GetMinTrgIntv(ref errorCode);
            int numAxes = adLib.Spl_GetNumAxes(ref errorCode);
            int trgOfsTime = adLib.Spl_GetTrgOfsTime(ref errorCode);
        }

        /// <summary>
        /// PropertyGrid에 입력한 위치 값을 포인트 리스트에 등록합니다.
        /// </summary>
        protected override void Register_PG()
        {
			// The number of input Axis is dependent on ComiMotion AxisMask
			// 입력 인자가 니무 적을 경우, Exception이 발생, 따라서 UserClass에서 설정
            double dbltmp = 0;
            // Validates every axis value first. The first text that is not a double is blanked and
            // the method returns without adding a row.
            for (int i = 0; i < axisList.Count; i++)
            {
                if (!double.TryParse(customPropertyList[i].Value.ToString(), out dbltmp))
                {
                    customPropertyList[i].Value = "";
                    pgItem.Refresh();
                    return;
                }
            }
            bool emptyAxis = false;
            int index = 0;
            for (int i = 0; i < axisList.Count; i++)
            {
                if (customPropertyList[i].Value.ToString().Length == 0)
                {
                    emptyAxis = true;
                    index = i;
                }
            }
            // The new row's text is its index, which is the current row count (three existing rows
            // give "3"). One sub-item follows per axis, in axisList order.
            if (!emptyAxis)
            {
                int total = lvwItem.Items.Count;
                lvwItem.Items.Add(total.ToString());
                for (int i = 0; i < axisList.Count; i++)
                {
                    lvwItem.Items[total].SubItems.Add(customPropertyList[i].Value.ToString());
                }
            }
            else
            {
                Log.Add(new LogInfo(customPropertyList[index].Name, "btnRegister_Click", "Axis is empty"));
            }

            // Scrolls so the newest row is visible.
            if (lvwItem.Items.Count > 0)
                lvwItem.Items[lvwItem.Items.Count - 1].EnsureVisible();
        }

        /// <summary>
        /// 나선 위치 값을 가지고 있는 테이블을 생성합니다.
        /// </summary>
        protected override void Register_Func1()
        {
            // Reads the spiral grid built in chkMode1_CheckedChanged, where index 1 is PointCount
            // and index 2 is Unit.
            int tmp = 0;
            int unit = 0;
            // The number of input Axis is dependent on ComiMotion AxisMask
            // 입력 인자가 니무 적을 경우, Exception이 발생, 따라서 UserClass에서 설정
            for (int i = 1; i < 3; i++)
            {
                // Only indexes 1 and 2 are validated, because index 0 holds the read-only mask.
                if (!int.TryParse(customPropertyList[i].Value.ToString(), out tmp))
                {
                    customPropertyList[i].Value = "";
                    pgItem.Refresh();
                    return;
                }
            }

            lvwItem.Items.Clear();

            int ptCount = Convert.ToInt32(customPropertyList[1].Value);
            unit = Convert.ToInt32(customPropertyList[2].Value);

            // Row 0 is the origin (0, 0), and the spiral points follow as rows 1 to PointCount.
            lvwItem.Items.Add("0");

            lvwItem.Items[0].SubItems.Add("0");
            lvwItem.Items[0].SubItems.Add("0");
            for (int i = 1; i < ptCount + 1; i++)
            {
                lvwItem.Items.Add(i.ToString());

                // Point i uses the angle (i + 1) * 0.1 rad and the radius angle / (2π) * unit, so
                // the radius grows by one unit per turn. For i = 1 and unit 10000, the radius is
                // about 318.31, giving X "311.96" and Y "-63.24". With 1000 points the last angle
                // is 100.1 rad, about 15.9 turns. The negated Y makes the spiral turn clockwise.
                double radian = (i + 1) * 0.1;
                double retX = (radian / (2 * System.Math.PI)) * System.Math.Cos(radian) * unit;
                lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", retX));
                double retY = -(radian / (2 * System.Math.PI)) * System.Math.Sin(radian) * unit;
                lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", retY));
            }
        }

        /// <summary>
        /// PropertyGrid의 값을 편집했을 경우 발생하는 값(광역변수와) 매칭
        /// Setup
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        protected override void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			// The changed row's label is its DisplayName from AdlSetup, and the value is compared
			// as text.
			string changedValue = e.ChangedItem.Value.ToString();

			switch (e.ChangedItem.Label)
			{
                case "SpeedType":
                    speedType = EnumHelper.ToEnum<Item.IxSpeedMode>(changedValue);
                    break;
                case "SpeedMode":
                    speedMode = EnumHelper.ToEnum<Item.SpeedMode>(changedValue);
                    break;
                case "WorkSpeed":
                    // TryParse sets the field to 0 when it fails, so the default is assigned again
                    // and written back to the grid string.
                    if (!double.TryParse(changedValue, out work))
                    {
                        work = 100000;
                        adlSetup.WorkSpeed = work.ToString();
                    }
                    break;
                case "Accel":
                    if (!double.TryParse(changedValue, out acc))
                    {
                        acc = 1000000;
                        adlSetup.Accel = acc.ToString();
                    }
                    break;
                case "Decel":
                    if (!double.TryParse(changedValue, out dec))
                    {
                        dec = 100000;
                        adlSetup.Decel = dec.ToString();
                    }
                    break;

                case "MinimumInterval":
                    if (!int.TryParse(changedValue, out trgMinInterval))
                    {
                        trgMinInterval = 500;
                        adlSetup.TrgMinInterval = trgMinInterval.ToString();
                    }
                    break;
                case "Offset":
                    if (!int.TryParse(changedValue, out trgOffset))
                    {
                        trgOffset = 1000;
                        adlSetup.TrgOffset = trgOffset.ToString();
                    }
                    break;

                case "SamplingTime":
                    if (!int.TryParse(changedValue, out samplingTime))
                    {
                        samplingTime = 1;
                        adlSetup.SamplingTime = samplingTime.ToString();
                    }
                    break;
            }
            // The refresh makes any restored default text visible in the grid.
            pgItem.Refresh();
        }
        #endregion

       

        /// <summary>
        /// Adds this form's flag to the shared running state. The progress bar is reset through
        /// BeginInvoke because this handler has the BackgroundWorker DoWork signature.
        /// </summary>
        protected override void StateMonitor(object sender, DoWorkEventArgs e)
        {
            v.runningState |= stateFlag;

            pgbUpdate.BeginInvoke(new Action(() =>
            {
                pgbUpdate.Value = 0;
            }));
        }

        /// <summary>
        /// Logs the stopwatch's elapsed milliseconds after the inherited completion handling.
        /// </summary>
        protected override void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            base.StateComplete(sender, e);
            Log.Add(new LogInfo("Spline", "Elapsed Time", sw.ElapsedMilliseconds.ToString()));
        }

        /// <summary>
        /// Empties the list and unchecks the spiral mode before switching to point entry.
        /// </summary>
        protected override void btnClear_Click(object sender, EventArgs e)
        {
            lvwItem.Items.Clear();
            if (chkMode1.Checked)
                chkMode1.Checked = false;
            RegisterMode = Item.RunMode.PointRegister_PG;
            // InitForm replaces the PointList handlers, so each stays subscribed once.
            InitForm();
        }

        /// <summary>
        /// In point entry mode, copies the clicked row's axis values into the grid rows so they can
        /// be edited and written back by btnModify_Click.
        /// </summary>
        protected override void lvwItem_Click(object sender, EventArgs e)
        {
            lvwItem.ItemClick();
            if (RegisterMode == Item.RunMode.PointRegister_PG)
            {
                customPropertyList[0].Value = lvwItem.FocusedItem.SubItems[1].Text;
                for (int i = 1; i < axisList.Count + 1; i++)
                {
                    customPropertyList[i - 1].Value = lvwItem.FocusedItem.SubItems[i].Text;
                }
                pgItem.Refresh();
            }
        }

        /// <summary>
        /// Needs a focused row and the same number check as Register_PG. It then overwrites columns
        /// 1 to n of that row and leaves the number column unchanged.
        /// </summary>
        protected override void btnModify_Click(object sender, EventArgs e)
        {
            if (lvwItem.Items.Count == 0)
                return;
            if (lvwItem.FocusedItem == null)
                return;

            double dbltmp = 0;
            for (int i = 0; i < axisList.Count; i++)
            {
                if (!double.TryParse(customPropertyList[i].Value.ToString(), out dbltmp))
                {
                    customPropertyList[i].Value = "";
                    pgItem.Refresh();
                    return;
                }
            }

            for (int i = 0; i < axisList.Count; i++)
            {
                lvwItem.FocusedItem.SubItems[i + 1].Text = customPropertyList[i].Value.ToString();
            }
            lvwItem.Refresh();
        }

        /// <summary>
        /// Cancels the worker, then sends a device-specific stop. PCI_Pulse aborts list motion
        /// lmIndex and stops ixIndex, while EtherCAT stops ixIndex on the current device. Other
        /// device types get only the cancel.
        /// </summary>
        protected override void btnStop_Click(object sender, EventArgs e)
        {
            if (worker != null)
                worker.CancelAsync();

            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmLmAbortMotion(lmIndex);
                    Log.Add(new LogInfo(lmIndex.ToString(), "cmmLmAbortMotion", "", errorCode, LogLevel.CMD));

                    // Argument : int wIndex, IXSTOPOPTION nOption, int isWaitCompt
                    // isWaitCompt = 0. H/W Pulse stop이 완료되지 않았더라도 결과 검사를 수행하지 않는다.
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmIxStop(ixIndex, 0, 1);
                    Log.Add(new LogInfo(lmIndex.ToString(), "cmmIxStop", string.Format("isWaitCompt = 0. isBlocking = 1"), errorCode, LogLevel.CMD));
                    break;
                case DevType.EtherCAT:
                    // isDecelStop : true(1) & false(0)
                    // isWaitCompt : true(1) & false(0).
                    // 해당 인자가 false일 경우 결과를 확인하지 않는다.
                    ElvaVia.EtherCAT.SafeNativeMethods.ecmIxMot_Stop(WelredexSys.Motion.ID, ixIndex, 1, 0, ref errorCode);
                    Log.Add(new LogInfo(ixIndex.ToString(), "ecmIxMot_Stop", string.Format("isDecelStop = 1. isWaitCompt = 1"), errorCode, LogLevel.CMD));
                    break;
            }
        }

        /// <summary>
        /// Spiral mode needs at least two axes. With a single axis it logs and returns without
        /// changing RegisterMode.
        /// </summary>
        protected override void chkMode1_CheckedChanged(object sender, EventArgs e)
        {
            // Mode1 == Spiral
            if (chkMode1.Checked)
            {
                if (WelredexSys.Motion.AxisCount == 1)
                {
                    Log.Add(new LogInfo("IxSpline", "chkSpiral_CheckedChanged", "More axis Required"));
                    return;
                }
                RegisterMode = Item.RunMode.Mode1;

                customPropertyList.Clear();
                customClass.Clear();
                // 현재 설정된 Axis Mask로 변경
                customPropertyList.Add(new CustomProperty("AxisMask_Spiral", axisMask, true, true));
                customPropertyList.Add(new CustomProperty("PointCount", "1000", false, true));
                customPropertyList.Add(new CustomProperty("Unit", "10000", false, true));

                for (int i = 0; i < customPropertyList.Count; i++)
                {
                    customClass.Add(customPropertyList[i]);
                }

                pgItem.SelectedObject = customClass;
                pgItem.Refresh();

                lvwItem.Refresh();

                // The colours show the checked state; unchecking swaps them back.
                chkMode1.BackColor = Color.SlateGray;
                chkMode1.ForeColor = Color.White;
            }
            else
            {
                // Unchecking returns the form to INIT.
                RegisterMode = Item.RunMode.INIT;
                chkMode1.BackColor = Color.White;
                chkMode1.ForeColor = Color.SlateGray;
            }
        }

        /// <summary>
        /// formIxSpline - Activated가 MainForm-Activated 보다 먼저 실행되어
        /// isTasking에 의해 MainForm-isTasking이 isTasking=true 일 때,
        /// Condition을 위해 구현
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void form_Enter(object sender, EventArgs e)
        {
            // When this form gains focus, it re-publishes its own mask so the shared AxisMask
            // reflects this form's axes.
            base.form_Enter(sender, e);

            if (WelredexSys.Device != null && WelredexSys.Device.HasMotion)
            {
                AxisMask.CurrentAxisMask = axisMask;
            }
        }

        /// <summary>
        /// Reacts only to menu items whose Name contains "Dispenser". A sender that is not a
        /// ToolStripMenuItem makes the cast throw InvalidCastException.
        /// </summary>
        private void ExportPointList(object sender, EventArgs e)
        {
            if (!((ToolStripMenuItem)sender).Name.Contains("Dispenser"))
                return;

            // Requires point entry mode and at least two axes. Otherwise it only logs.
            if (RegisterMode != Item.RunMode.PointRegister_PG && RegisterMode != Item.RunMode.PointRegister_TB)
            {
                Log.Add(new LogInfo("Dispenser", "ExportPointList", "Setup, First"));
            }
            else if (axisList == null)
            {
                Log.Add(new LogInfo("Dispenser", "ExportPointList", "Setup, First."));
            }
            else if (axisList.Count < 2)
            {
                Log.Add(new LogInfo("Dispenser", "ExportPointList", "Two axes are needed."));
            }
            else
            {
                // Replaces all rows with PointList.pointList entries. Each entry gives the row
                // number plus its elements [0] and [1].
                lvwItem.Items.Clear();

                int idx = 0;
                foreach (double[] posArr in PointList.pointList)
                {
                    idx = lvwItem.Items.Count;
                    lvwItem.Items.Add(idx.ToString());
                    lvwItem.Items[idx].SubItems.Add(posArr[0].ToString());
                    lvwItem.Items[idx].SubItems.Add(posArr[1].ToString());
                }
            }
        }

        /// <summary>
        /// Appends each row's columns 1 and 2 to the shared PointList.pointList without clearing it
        /// first. isImportComplete is false while the rows are appended and true after.
        /// </summary>
        private void ImportPointList(object sender, EventArgs e)
        {
            if (!((ToolStripMenuItem)sender).Name.Contains("Dispenser"))
                return;

            if (axisList.Count < 2)
            {
                Log.Add(new LogInfo("Dispenser", "ImportPointList", "Two axes are needed."));
            }
            else
            {
                PointList.isImportComplete = false;
                foreach (ListViewItem li in lvwItem.Items)
                    PointList.pointList.Add(new double[] { Convert.ToDouble(li.SubItems[1].Text), Convert.ToDouble(li.SubItems[2].Text) });
                PointList.isImportComplete = true;
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then runs the inherited
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes the grid, text box, progress bar and list and sets the form's size and title, with
        /// layout suspended while they change.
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
            // formDispensor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(813, 483);
            this.Name = "formDispensor";
            this.Text = " Dispensor";
            this.ResumeLayout(false);
        }
    }
}

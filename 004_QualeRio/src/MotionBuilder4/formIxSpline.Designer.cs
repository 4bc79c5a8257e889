using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using WeifenLuo.WinFormsUI.Docking;

using CMDLL;
using TelmeTro;


namespace MotionBuilder4
{
    [ComVisible(false)]
    public class formIxSpline : DockContent
    {
        #region variables & properties
        public BackgroundWorker worker;
        private double[] splineOutPosXList;
        private double[] splineOutPosYList;

        private CustomListView lvwItem;
        private Button btnRegister;
        private Button btnUp;
        private Button btnDown;
        private Button btnDelete;
        private Button btnClear;
        private ColumnHeader No;
        private Button btnModify;
        private Button btnSave;
        private Button btnLoad;
        private OpenFileDialog dlgOpenFile;
        private PropertyGrid pgItem;
        private CheckBox chkSpiral;
        private SplitContainer scMain;
        private TableLayoutPanel tlpControl;
        private TableLayoutPanel tlpSetup;
        private ProgressBar pgbUpdate;
        private MyButton btnStart;
        private MyButton btnStop;

        private CustomClass customClass = new CustomClass();
        private List<CustomProperty> customPropertyList = new List<CustomProperty>();
        private List<int> axisList = new List<int>();
        private Dictionary<int, int> axisToIndex = new Dictionary<int, int>();

        private int errorCode = 0;
        private int axisMask = 0;
        private int lmIndex = 0;
        private int ixIndex = 7;
        private int outCountPerPoint = 10;
        private IntPtr obj = IntPtr.Zero;

        private d.IxRegisterMode registerMode = d.IxRegisterMode.INIT;
        
        private int itemCount = 0;
        private int progressIndex = 0;

        private IContainer components = null;
        #endregion

        #region 생성자 & form closing
        public formIxSpline()
        {
            InitializeComponent();

            lvwItem.SmallImageList = d.lvwHeight;
            AxisMask.axisMaskChangeEvent += AxisMaskChangeEvent;
            Device.deviceNumberChangeEvent += DeviceNumberChangeEvent;
            InitForm();
            f.SetMouseHoverEvent(this, Name);
            
            foreach (Control c in tlpControl.Controls)
                if (c is MyButton) ((MyButton)c).Setinfo();
        }
        private void formSpline_FormClosing(object sender, FormClosingEventArgs e)
        {
            btnStop.PerformClick();

            AxisMask.axisMaskChangeEvent -= AxisMaskChangeEvent;
            Device.deviceNumberChangeEvent -= DeviceNumberChangeEvent;

            if (customPropertyList != null) customPropertyList = null;
            if (axisList != null) axisList = null;
        }
        #endregion

        #region change event & form init
        private void DeviceNumberChangeEvent(object sender, EventArgs e)
        {
            Close();
        }
        private void AxisMaskChangeEvent(object sender, AxisMaskChangeEventArgs e)
        {
            if (axisMask == e.axisMask) return;

            if (registerMode == d.IxRegisterMode.INIT)
            {
                //customClass에서 전체 Axis Item 삭제
                int count = axisList.Count;
                for (int i = count; i > 0; i--)
                {
                    customClass.Remove(string.Format("Axis {0}", i - 1));
                    customPropertyList.RemoveAt(i + 1);
                    lvwItem.Columns.RemoveAt(i);
                }

                axisList.Clear(); //axisList 초기화        
                axisMask = e.axisMask;
                customPropertyList[0].Value = axisMask.ToString();

                int j = 0;
                int count_ = 0;
                while (j < axisMask)
                {
                    if (((axisMask >> count_) & 1) == 1)
                    {
                        axisList.Add(count_);
                        lvwItem.Columns.Add(string.Format("Axis {0}", count_), 100, HorizontalAlignment.Center);
                        customPropertyList.Add(new CustomProperty(string.Format("Axis {0}", axisList.Count - 1), string.Format("Axis {0}", count_), true, true));
                        customClass.Add(customPropertyList[axisList.Count + 1]);

                        j += 1 << count_;
                    }

                    count_++;
                }
            }

            pgItem.Refresh();
            lvwItem.Refresh();
        }

        private void InitForm()
        {
            try
            {
                customPropertyList.Clear();
                customClass.Clear();

                if (registerMode == d.IxRegisterMode.PointRegister)
                {
                    axisMask = 0;
                    lvwItem.Columns.Clear();
                    lvwItem.Columns.Add("No", 30, HorizontalAlignment.Center);
                    axisList.Clear();
                    registerMode = d.IxRegisterMode.INIT;
                }

                if (Device.CurrentMotion.AxisCount < 2) return;

                //axisMask
                axisMask = (1 << Device.CurrentMotion[0].ID) + (1 << Device.CurrentMotion[1].ID);

                customPropertyList.Add(new CustomProperty("AxisMask", axisMask.ToString(), false, true));
                customClass.Add(customPropertyList[0]);

                customPropertyList.Add(new CustomProperty("OutCount per Point", 10, false, true));
                customClass.Add(customPropertyList[1]);

                //Size Display=================
                customPropertyList.Add(new CustomProperty("Axis 0", Device.CurrentMotion[0].AxisName, true, true));
                customClass.Add(customPropertyList[2]);
                customPropertyList.Add(new CustomProperty("Axis 1", Device.CurrentMotion[1].AxisName, true, true));
                customClass.Add(customPropertyList[3]);

                lvwItem.Columns.Add(Device.CurrentMotion[0].AxisName, 100, HorizontalAlignment.Center);
                lvwItem.Columns.Add(Device.CurrentMotion[1].AxisName, 100, HorizontalAlignment.Center);
                //=============================

                switch (Device.CurrentMotion.deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        break;
                    case d.DevType.EtherCAT:
                        AxisMask.CurrentAxisMask = axisMask;
                        break;
                }

                axisList.Add(Device.CurrentMotion[0].ID);
                axisList.Add(Device.CurrentMotion[1].ID);
                pgItem.SelectedObject = customClass;
                pgItem.Refresh();
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("FormIxSpline", "InitForm", ex.Message.ToString(), 100, 0);
            }
        }
        #endregion

        #region Events: Button Click & Value Changed

        private void btnRegister_Click(object sender, EventArgs e)
        {
            int pointCount = 0;
            int unit = 0;

            //---select item모드
            if (lvwItem.SelectedItems.Count > 1)
            {
                for (int i = 0; i < lvwItem.SelectedItems.Count; i++)
                {
                    int index = lvwItem.Items.Count;
                    lvwItem.Items.Add(index.ToString());
                    for (int j = 1; j < lvwItem.SelectedItems[i].SubItems.Count; j++)
                    {
                        lvwItem.Items[index].SubItems.Add(lvwItem.SelectedItems[i].SubItems[j].Text);
                    }
                }

                if (lvwItem.Items.Count != 0) lvwItem.Items[lvwItem.Items.Count - 1].EnsureVisible();
            }
            else
            {
                switch (registerMode)
                {
                    //=======================Axis Selection=========================
                    case d.IxRegisterMode.INIT:
                        if (!int.TryParse(customPropertyList[0].Value.ToString(), out axisMask))
                        {
                            customPropertyList[0].Value = "";
                            pgItem.Refresh();

                            return;
                        }

                        if (!int.TryParse(customPropertyList[1].Value.ToString(), out outCountPerPoint) || outCountPerPoint < 1)
                        {
                            outCountPerPoint = 10;
                        }

                        customPropertyList.Clear();
                        customClass.Clear();

                        for (int i = 0; i < axisList.Count; i++)
                        {
                            customPropertyList.Add(new CustomProperty(String.Format("Axis {0} Position", i.ToString()), "", false, true));
                            customClass.Add(customPropertyList[i]);
                        }

                        registerMode = d.IxRegisterMode.PointRegister;
                        break;

                    //======================Point Registration======================
                    case d.IxRegisterMode.PointRegister:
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

                        //axis에 대한 값이 모두 입력되지 않았는지 체크
                        bool isempty = false;
                        int cnt = 0;
                        for (int i = 0; i < axisList.Count; i++)
                        {
                            if (customPropertyList[i].Value.ToString().Length == 0)
                            {
                                isempty = true;
                                cnt = i;
                            }
                        }

                        if (!isempty)
                        {
                            int index = lvwItem.Items.Count;
                            lvwItem.Items.Add(index.ToString());
                            for (int i = 0; i < axisList.Count; i++)
                            {
                                lvwItem.Items[index].SubItems.Add(customPropertyList[i].Value.ToString());
                            }
                        }
                        else
                        {
                            ucLogView.sLog.Add(customPropertyList[cnt].Name, "btnRegister_Click", "Axis is empty", 100, 0);
                        }

                        if (lvwItem.Items.Count > 0) lvwItem.Items[lvwItem.Items.Count - 1].EnsureVisible();
                        break;

                    //====================== SPIRAL
                    case d.IxRegisterMode.SPIRAL:
                        for (int i = 1; i < 3; i++)
                        {
                            //SpiralPattern
                            if (!int.TryParse(customPropertyList[i].Value.ToString(), out unit))
                            {
                                customPropertyList[i].Value = "";
                                pgItem.Refresh();
                                return;
                            }
                        }

                        lvwItem.Items.Clear();

                        unit = Convert.ToInt32(customPropertyList[1].Value);
                        pointCount = Convert.ToInt32(customPropertyList[2].Value);

                        lvwItem.Items.Add("0");
                        lvwItem.Items[0].SubItems.Add("0");
                        lvwItem.Items[0].SubItems.Add("0");

                        for (int i = 1; i < unit + 1; i++)
                        {
                            lvwItem.Items.Add(i.ToString());
                            //X
                            double x = ((i + 1) * 0.1);
                            double xResult = ((x / (2 * Math.PI)) * Math.Cos(x)) * pointCount;

                            lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", xResult));

                            //Y
                            double y = ((i + 1) * 0.1);
                            double yResult = (-(y / (2 * Math.PI)) * Math.Sin(y)) * pointCount;

                            lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", yResult));
                        }

                        outCountPerPoint = 10;
                        break;
                }

                pgItem.Refresh();
                lvwItem.Refresh();
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            bool errorState = false;

            if (lvwItem.Items.Count == 0) return;
            itemCount = lvwItem.Items.Count;

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    this.splineOutPosXList = new double[this.itemCount * this.outCountPerPoint];
                    this.splineOutPosYList = new double[this.itemCount * this.outCountPerPoint];

                    double[] inArrayX = new double[this.itemCount];
                    double[] inArrayY = new double[this.itemCount];

                    for (int i = 0; i < this.itemCount; i++)
                    {
                        inArrayX[i] = Convert.ToDouble(lvwItem.Items[i].SubItems[1].Text);
                        inArrayY[i] = Convert.ToDouble(lvwItem.Items[i].SubItems[2].Text);
                    }

                    errorCode = CMDLL.SafeNativeMethods.cmmIxxSplineBuild(inArrayX, this.itemCount, this.splineOutPosXList, splineOutPosXList.Count());
                    ucLogView.sLog.Add("X", "cmmIxxSplineBuild", string.Format("numInArray = {0}. numOutArray = {1}", this.itemCount, this.splineOutPosXList.Count()), errorCode, 1);
                    if (errorCode != 0) errorState = true;

                    errorCode = CMDLL.SafeNativeMethods.cmmIxxSplineBuild(inArrayY, this.itemCount, this.splineOutPosYList, splineOutPosYList.Count());
                    ucLogView.sLog.Add("Y", "cmmIxxSplineBuild", string.Format("numInArray = {0}. numOutArray = {1}", this.itemCount, this.splineOutPosYList.Count()), errorCode, 1);
                    if (errorCode != 0) errorState = true;
                    break;

                case d.DevType.EtherCAT:
                    int[] axisMap = axisList.ToArray();
                    TelmeTro.SafeNativeMethods.ecmIxCfg_MapAxes(Device.CurrentMotion.ID, ixIndex, axisList.Count, axisMap, ref errorCode);
                    ucLogView.sLog.Add(ixIndex.ToString(), "ecmIxCfg_MapAxes", string.Format("netID = {0}. axisCount = {1}", Device.CurrentMotion.ID, axisList.Count), errorCode, 1);
                    if (errorCode != 0) errorState = true;

                    TelmeTro.SafeNativeMethods.ecmIxCfg_Spline_ClearPool(Device.CurrentMotion.ID, ixIndex, ref errorCode);
                    ucLogView.sLog.Add(ixIndex.ToString(), "ecmIxCfg_Spline_ClearPool", string.Format("netID = {0}", Device.CurrentMotion.ID), errorCode, 1);
                    if (errorCode != 0) errorState = true;

                    obj = TelmeTro.SafeNativeMethods.ecmIxCfg_Spline_AddNewObj(Device.CurrentMotion.ID, ixIndex, (uint)itemCount, false, ref errorCode);
                    ucLogView.sLog.Add(ixIndex.ToString(), "ecmIxCfg_Spline_AddNewObj", string.Format("netID = {0}. numRefPoint = {1}. isAbsPosMode = false", Device.CurrentMotion.ID, this.itemCount), errorCode, 1);
                    if (errorCode != 0) errorState = true;

                    double[] pointArray = new double[axisList.Count];

                    for (int i = 0; i < this.itemCount; i++)
                    {
                        for (int j = 0; j < axisList.Count; j++) pointArray[j] = Convert.ToDouble(lvwItem.Items[i].SubItems[j + 1].Text);
                        TelmeTro.SafeNativeMethods.ecmIxCfg_Spline_SetRefPoint(Device.CurrentMotion.ID, ixIndex, obj, i, pointArray, axisList.Count, ref errorCode);
                        ucLogView.sLog.Add(ixIndex.ToString(), "ecmIxCfg_Spline_SetRefPoint", string.Format("netID = {0}. pointIndex = {1}. numPointData = {2}", Device.CurrentMotion.ID, i, axisList.Count), errorCode, 1);
                        if (errorCode != 0) errorState = true;
                    }

                    TelmeTro.SafeNativeMethods.ecmIxCfg_Spline_BuildObj(Device.CurrentMotion.ID, ixIndex, obj, ref errorCode);
                    ucLogView.sLog.Add(ixIndex.ToString(), "ecmIxCfg_Spline_BuildObj", string.Format("netID = {0}", Device.CurrentMotion.ID), errorCode, 1);
                    if (errorCode != 0) errorState = true;
                    break;
            }

            if (!errorState)
            {
                worker = new BackgroundWorker();
                worker.WorkerReportsProgress = true;
                worker.WorkerSupportsCancellation = true;
                worker.DoWork += StateMonitor;
                worker.ProgressChanged += StateProgressUpdate;
                worker.RunWorkerCompleted += StateComplete;
                pgbUpdate.Maximum = (lvwItem.Items.Count > 0) ? lvwItem.Items.Count - 1 : 0;
                worker.RunWorkerAsync();
                lvwItem.Focus();
                progressIndex = 0;

            }
        }
        private void StateMonitor(object sender, DoWorkEventArgs e)
        {
            v.runningState |= d.RunningState.SPLINE;

            double tempVel = Device.CurrentMotion.ixSpeed[1];
            double tempAcc = Device.CurrentMotion.ixSpeed[2];

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    errorCode = CMDLL.SafeNativeMethods.cmmLmMapAxes(lmIndex, axisMask, 0);
                    errorCode = CMDLL.SafeNativeMethods.cmmLmBeginList(lmIndex);

                    errorCode = CMDLL.SafeNativeMethods.cmmIxMapAxes(ixIndex, axisMask, 0);

                    //가감속 직선보간
                    Device.CurrentMotion.ixSpeed[2] = 0;
                    Device.CurrentMotion.IxSetSpeedPattern(Device.CurrentMotion.IxMapIndex);

                    double[] outPos = new double[2];
                    outPos[0] = this.splineOutPosXList[0];
                    outPos[1] = this.splineOutPosYList[0];
                    errorCode = CMDLL.SafeNativeMethods.cmmIxLineTo(ixIndex, outPos, 0);

                    //등속 직선보간
                    Device.CurrentMotion.ixSpeed[1] = 0;
                    Device.CurrentMotion.IxSetSpeedPattern(Device.CurrentMotion.IxMapIndex);

                    for (int i = 0; i != this.splineOutPosXList.Count() - 2; i++)
                    {
                        outPos[0] = this.splineOutPosXList[i];
                        outPos[1] = this.splineOutPosYList[i];
                        errorCode = CMDLL.SafeNativeMethods.cmmIxLineTo(ixIndex, outPos, 0);
                    }

                    //감속 직선보간
                    Device.CurrentMotion.ixSpeed[2] = tempAcc;
                    Device.CurrentMotion.IxSetSpeedPattern(Device.CurrentMotion.IxMapIndex);

                    outPos[0] = this.splineOutPosXList[this.splineOutPosXList.Count() - 1];
                    outPos[1] = this.splineOutPosYList[this.splineOutPosXList.Count() - 1];
                    errorCode = CMDLL.SafeNativeMethods.cmmIxLineTo(ixIndex, outPos, 0);

                    //원래속도 복귀
                    Device.CurrentMotion.ixSpeed[1] = tempVel;
                    Device.CurrentMotion.IxSetSpeedPattern(Device.CurrentMotion.IxMapIndex);

                    errorCode = CMDLL.SafeNativeMethods.cmmLmEndList(lmIndex);
                    errorCode = CMDLL.SafeNativeMethods.cmmLmStartMotion(lmIndex);

                    System.Threading.Thread.Sleep(10);

                    int preIndex_test = 0;
                    for (int j = 0; j < this.itemCount * this.outCountPerPoint; j++)
                    {
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }

                        CMDLL.SafeNativeMethods.cmmLmCurSequence(lmIndex, ref j);

                        if (preIndex_test != j)
                            if (j % 10 == 0) worker.ReportProgress(j / 10);
                        preIndex_test = j;
                    }
                    break;
                                    
                case d.DevType.EtherCAT:
                    TelmeTro.SafeNativeMethods.ecmIxMot_Spline_Start(Device.CurrentMotion.ID, ixIndex, obj, false, ref errorCode);
                    break;
            }
        }
        
        private void StateProgressUpdate(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                for (int i = progressIndex; i < e.ProgressPercentage; i++) lvwItem.Items[i].Selected = false;
                pgbUpdate.Value = e.ProgressPercentage;
                lvwItem.Items[e.ProgressPercentage].EnsureVisible();
                lvwItem.Items[e.ProgressPercentage].Selected = true;
                progressIndex = e.ProgressPercentage;
            }
            catch { }
        }
        private void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            v.runningState &= ~d.RunningState.SPLINE;
            if (e.Cancelled) ucLogView.sLog.Add(ixIndex.ToString(), "StateComplete", "SplineMotion Cancelled", 100, 0);
            else if (e.Error != null) ucLogView.sLog.Add(ixIndex.ToString(), "StateComplete", e.Error.Message.ToString(), 100, 0);
            else ucLogView.sLog.Add(ixIndex.ToString(), "StateComplete", "SplineMotion Complete", 100, 0);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lvwItem.Items.Clear();
            if (chkSpiral.Checked) chkSpiral.Checked = false;
            registerMode = d.IxRegisterMode.PointRegister;
            InitForm();
        }

        private void lvwItemList_Click(object sender, EventArgs e)
        {
            lvwItem.ItemClick();

            customPropertyList[0].Value = lvwItem.FocusedItem.SubItems[1].Text;
            for (int i = 1; i < axisList.Count + 1; i++)
            {
                customPropertyList[i - 1].Value = lvwItem.FocusedItem.SubItems[i].Text;
            }

            pgItem.Refresh();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            lvwItem.ItemDelete();
        }
        private void btnUp_Click(object sender, EventArgs e)
        {
            lvwItem.ItemUp();
        }
        private void btnDown_Click(object sender, EventArgs e)
        {
            lvwItem.ItemDown();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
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

            for (int i = 0; i < axisList.Count; i++)
            {
                lvwItem.FocusedItem.SubItems[i + 1].Text = customPropertyList[i].Value.ToString();
            }
            lvwItem.Refresh();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            if (worker != null) worker.CancelAsync();

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse:
                    errorCode = CMDLL.SafeNativeMethods.cmmLmAbortMotion(lmIndex);
                    ucLogView.sLog.Add(lmIndex.ToString(), "cmmLmAbortMotion", "", errorCode, 1);

                    errorCode = CMDLL.SafeNativeMethods.cmmIxStop(ixIndex, 0, 1);
                    ucLogView.sLog.Add(lmIndex.ToString(), "cmmIxStop", "isWaitCompt = 0. isBlocking = 1", errorCode, 1);
                    break;
                case d.DevType.EtherCAT:
                    TelmeTro.SafeNativeMethods.ecmIxMot_Stop(Device.CurrentMotion.ID, ixIndex, 1, 0, ref errorCode);
                    ucLogView.sLog.Add(ixIndex.ToString(), "ecmIxMot_Stop", "isDecelStop = 1. isWaitCompt = 1", errorCode, 1);
                    break;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "ini File|*.ini";
            dlg.FileName = @"SplineMotionSeq.ini";
            dlg.InitialDirectory = f.GetWorkDataPath();
            dlg.Title = "SplineMotion Sequence List";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                FileInfo fi = new FileInfo(Application.ExecutablePath);
                string path = dlg.FileName.ToString();

                ProjectInfoByIni d = new ProjectInfoByIni(path);
                d.SetIniValue("Summary", "DeviceType", Device.CurrentMotion.deviceType.ToString());
                d.SetIniValue("Summary", "Function", "Spline_Motion");
                d.SetIniValue("Summary", "Axes Count", axisList.Count.ToString());
                d.SetIniValue("Summary", "Axes Mask", axisMask.ToString());
                d.SetIniValue("Summary", "Item Count", lvwItem.Items.Count.ToString());
                d.SetIniValue("Summary", "OutCountPerPoint", outCountPerPoint.ToString());

                for (int i = 0; i < lvwItem.Items.Count; i++)
                {
                    for (int j = 0; j < axisList.Count; j++)
                    {
                        d.SetIniValue(string.Format("ITEM {0}", i.ToString()), string.Format("Position{0}", j), lvwItem.Items[i].SubItems[j + 1].Text);
                    }
                }
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            dlgOpenFile.Filter = "ini File |*.ini";
            dlgOpenFile.Title = " Open The SplineMotion Sequence List";
            dlgOpenFile.InitialDirectory = f.GetWorkDataPath();

            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                FileInfo fi = new FileInfo(Application.ExecutablePath);
                string path = dlgOpenFile.FileName.ToString();

                ProjectInfoByIni d = new ProjectInfoByIni(path);
                if (d.GetIniValue("Summary", "DeviceType") != Device.CurrentMotion.deviceType.ToString())
                {
                    ucLogView.sLog.Add("IxSpline", "btnLoad_Click", "This is not matched device type between current type and loaded type", 100, 0);
                    return;
                }

                if (!d.GetIniValue("Summary", "Function").Equals("Spline_Motion"))
                {
                    ucLogView.sLog.Add("IxSpline", "btnLoad_Click", "This file is not for Spline_Motion", 100, 0);
                    pgItem.Refresh();
                    lvwItem.Refresh();
                    return;
                }
                
                //BEGIN: Column Reset
                for (int i = lvwItem.Columns.Count; i > 1; i--) lvwItem.Columns.RemoveAt(i - 1);
                
                int itemCount = 0;
                int.TryParse(d.GetIniValue("Summary", "Item Count"), out itemCount);

                int axisCount = 0;
                int.TryParse(d.GetIniValue("Summary", "Axes Count"), out axisCount);

                int.TryParse(d.GetIniValue("Summary", "OutCountPerPoint"), out outCountPerPoint);

                int.TryParse(d.GetIniValue("Summary", "Axes Mask"), out axisMask);

                axisList.Clear();
                axisToIndex.Clear();

                for (int j = 0, i = 0; j < axisMask; i++)
                {
                    if (((axisMask >> i) & 1) == 1)
                    {
                        axisList.Add(i);
                        axisToIndex.Add(axisToIndex.Count, i);

                        j += 1 << i;
                    }
                }

                //File방식에 logical 하지않음
                for (int i = 0; i < axisCount; i++)
                {
                    try
                    {
                        lvwItem.Columns.Add(Device.CurrentMotion[axisToIndex[i]].AxisName, 100, HorizontalAlignment.Center);
                    }
                    catch
                    {
                        int axisCount_ = axisList.Count;
                        axisList.Clear();
                        axisToIndex.Clear();
                        axisMask = 0;
                        
                        for (int j = lvwItem.Columns.Count; j > 1; j--) lvwItem.Columns.RemoveAt(j - 1);

                        if (Device.CurrentMotion.AxisCount < axisCount_)
                        {
                            ucLogView.sLog.Add("IxSpline", "btnLoad_Click", "It is not possible to run the loaded Spline-Motion", 100, 0);
                            return;
                        } 

                        for (int j = 0; j < axisCount_; j++)
                        {
                            axisList.Add(j);
                            axisToIndex.Add(j, Device.CurrentMotion[j].ID);
                            lvwItem.Columns.Add(Device.CurrentMotion[j].AxisName, 100, HorizontalAlignment.Center);
                            axisMask += 1 << Device.CurrentMotion[j].ID;
                        }

                        ucLogView.sLog.Add(axisToIndex[i].ToString(), "lvwItem.Columns.Add", string.Format("axisMask = {0}", axisMask), -1000000, 0);
                        break;
                    }
                }

                lvwItem.Items.Clear();
                for (int i = 0; i < itemCount; i++)
                {
                    lvwItem.Items.Add(i.ToString());
                    for (int j = 0; j < axisCount; j++)
                    {
                        lvwItem.Items[i].SubItems.Add(d.GetIniValue(string.Format("ITEM {0}", i.ToString()), string.Format("Position{0}", j)));
                    }
                }

                pgItem.Refresh();
                lvwItem.Refresh();
            }
        }

        private void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            /* if you set the value by program is, e.changedItem.value is null, so if string cast fail is occur */
            string target = e.ChangedItem.Value as string;
            if (target == null) return;

            switch (e.ChangedItem.Label)
            {
                case "AxisMask":
                    if (Device.CurrentMotion.AxisCount == 0) return;

                    int mask;
                    if (!int.TryParse(target, out mask))
                    {
                        customPropertyList[0].Value = axisMask.ToString();
                        pgItem.Refresh();
                        return;
                    }
                    axisMask = mask;

                    int count = axisList.Count;
                    for (int i = count; i > 0; i--)
                    {
                        customClass.RemoveAt(i + 1);
                        customPropertyList.RemoveAt(i + 1);
                        lvwItem.Columns.RemoveAt(i);

                        axisList.RemoveAt(i - 1);
                    }
                    axisList.Clear();
                    axisToIndex.Clear();

                    int j = 0;
                    int k = 0;
                    while (j < axisMask)
                    {
                        if (((axisMask >> k) & 1) == 1)
                        {
                            axisList.Add(k);
                            axisToIndex.Add(axisList.Count - 1, k);

                            lvwItem.Columns.Add(Device.CurrentMotion[axisList[axisList.Count - 1]].AxisName, 100, HorizontalAlignment.Center);
                            customPropertyList.Add(new CustomProperty(string.Format("Selected Axis {0}", axisList.Count - 1), string.Format("Axis {0}", k), true, true));
                            customClass.Add(customPropertyList[axisList.Count + 1]);

                            j += 1 << k;
                        }

                        k++;
                    }

                    AxisMask.CurrentAxisMask = axisMask;
                    pgItem.Refresh();
                    lvwItem.Refresh();
                    break;
            }
        }

        #endregion

        #region lvwItem MouseMove & Up Event

        private void lvwItemList_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Cursor = Cursors.Hand;
            }
        }

        private void lvwItemList_MouseUp(object sender, MouseEventArgs e)
        {
            lvwItem.ItemMove(null, e);
        }
        #endregion
        public void formIxSpline_Enter(object sender, EventArgs e)
        {
            FormType.CurrentFormType = d.formType.IxSpline;
            Device.CurrentMotion.IxMapIndex = ixIndex;

            if (Device.CurrentMotion.AxisCount == 0) return;

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse: break;
                case d.DevType.EtherCAT:
                    AxisMask.CurrentAxisMask = axisMask;
                    break;
            }
        }

        private void btnSpiral_Click(object sender, EventArgs e)
        {
            lvwItem.Items.Clear();
            int unit = 10000;

            for (int i = 0; i < 300; i++)
            {
                lvwItem.Items.Add(i.ToString());
                //X
                double x = ((i + 1) * 0.1);
                double xResult = ((x / (2 * Math.PI)) * Math.Cos(x)) * unit;

                lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", xResult));

                //Y
                double y = ((i + 1) * 0.1);
                double yResult = (-(y / (2 * Math.PI)) * Math.Sin(y)) * unit;

                lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", yResult));

                //Z
                double z = i * 200;
                lvwItem.Items[i].SubItems.Add(string.Format("{0:0.00}", z));
            }
            outCountPerPoint = 10;
        }
        private void chkSpiral_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSpiral.Checked)
            {
                if (Device.CurrentMotion.AxisCount == 1)
                {
                    ucLogView.sLog.Add("IxSpline", "chkSpiral_CheckedChanged", "More axis Required", 100, 0);
                    return;
                }

                registerMode = d.IxRegisterMode.SPIRAL;
                customPropertyList.Clear();
                customClass.Clear();

                customPropertyList.Add(new CustomProperty("AxisMask_Spiral", axisMask, true, true));
                customClass.Add(customPropertyList[0]);

                customPropertyList.Add(new CustomProperty("PointCount", "1000", false, true));
                customClass.Add(customPropertyList[1]);

                customPropertyList.Add(new CustomProperty("Unit", "10000", false, true));
                customClass.Add(customPropertyList[2]);

                pgItem.Refresh();
                lvwItem.Refresh();

                chkSpiral.BackColor = Color.SlateGray;
                chkSpiral.ForeColor = Color.White;
            }
            else
            {
                registerMode = d.IxRegisterMode.INIT;
                chkSpiral.BackColor = Color.White;
                chkSpiral.ForeColor = Color.SlateGray;
            }
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnStart = new MyButton();
            this.btnRegister = new Button();
            this.btnClear = new Button();
            this.btnUp = new Button();
            this.btnDown = new Button();
            this.btnStop = new MyButton();
            this.btnModify = new Button();
            this.pgItem = new PropertyGrid();
            this.btnDelete = new Button();
            this.btnLoad = new Button();
            this.btnSave = new Button();
            this.chkSpiral = new CheckBox();
            this.dlgOpenFile = new OpenFileDialog();
            this.scMain = new SplitContainer();
            this.tlpControl = new TableLayoutPanel();
            this.lvwItem = new CustomListView();
            this.No = new ColumnHeader();
            this.pgbUpdate = new ProgressBar();
            this.tlpSetup = new TableLayoutPanel();
            ((ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpControl.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnStart.BackgroundImage = Properties.Resources.Con_MoveP;
            this.btnStart.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnStart.FlatStyle = FlatStyle.Flat;
            this.btnStart.ForeColor = Color.LightSteelBlue;
            this.btnStart.Location = new Point(3, 359);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(196, 92);
            this.btnStart.TabIndex = 218;
            this.btnStart.Tag = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnRegister.BackColor = Color.SteelBlue;
            this.btnRegister.FlatStyle = FlatStyle.Flat;
            this.btnRegister.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnRegister.ForeColor = Color.White;
            this.btnRegister.Location = new Point(3, 318);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(143, 39);
            this.btnRegister.TabIndex = 218;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = false;
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnClear.BackColor = Color.SteelBlue;
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = Color.White;
            this.btnClear.Location = new Point(205, 315);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(196, 38);
            this.btnClear.TabIndex = 218;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnUp.FlatStyle = FlatStyle.Flat;
            this.btnUp.ForeColor = Color.SlateGray;
            this.btnUp.Location = new Point(407, 47);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(41, 38);
            this.btnUp.TabIndex = 221;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnDown.FlatStyle = FlatStyle.Flat;
            this.btnDown.ForeColor = Color.SlateGray;
            this.btnDown.Location = new Point(407, 91);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(41, 38);
            this.btnDown.TabIndex = 222;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new EventHandler(this.btnDown_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnStop.BackgroundImage = Properties.Resources.Con_Stop;
            this.btnStop.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnStop.FlatStyle = FlatStyle.Flat;
            this.btnStop.ForeColor = Color.LightSteelBlue;
            this.btnStop.Location = new Point(205, 359);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(196, 92);
            this.btnStop.TabIndex = 218;
            this.btnStop.Tag = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnModify.BackColor = Color.SteelBlue;
            this.btnModify.FlatStyle = FlatStyle.Flat;
            this.btnModify.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = Color.White;
            this.btnModify.Location = new Point(152, 318);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(143, 39);
            this.btnModify.TabIndex = 218;
            this.btnModify.Text = "Modify";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            // 
            // pgItem
            // 
            this.tlpSetup.SetColumnSpan(this.pgItem, 2);
            this.pgItem.Dock = DockStyle.Fill;
            this.pgItem.LineColor = SystemColors.Control;
            this.pgItem.Location = new Point(3, 3);
            this.pgItem.Name = "pgItem";
            this.tlpSetup.SetRowSpan(this.pgItem, 7);
            this.pgItem.Size = new Size(292, 309);
            this.pgItem.TabIndex = 225;
            this.pgItem.PropertyValueChanged += new PropertyValueChangedEventHandler(this.pgItem_PropertyValueChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnDelete.BackColor = Color.SteelBlue;
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = Color.White;
            this.btnDelete.Location = new Point(3, 315);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(196, 38);
            this.btnDelete.TabIndex = 218;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnLoad.FlatStyle = FlatStyle.Flat;
            this.btnLoad.ForeColor = Color.SlateGray;
            this.btnLoad.Image = Properties.Resources.Seq_Load;
            this.btnLoad.Location = new Point(407, 267);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new Size(41, 38);
            this.btnLoad.TabIndex = 224;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.ForeColor = Color.SlateGray;
            this.btnSave.Image = Properties.Resources.Seq_Save;
            this.btnSave.Location = new Point(407, 223);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(41, 38);
            this.btnSave.TabIndex = 224;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // chkSpiral
            // 
            this.chkSpiral.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkSpiral.Appearance = Appearance.Button;
            this.chkSpiral.AutoSize = true;
            this.chkSpiral.FlatStyle = FlatStyle.Flat;
            this.chkSpiral.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkSpiral.ForeColor = Color.SlateGray;
            this.chkSpiral.Location = new Point(152, 363);
            this.chkSpiral.Name = "chkSpiral";
            this.chkSpiral.Size = new Size(143, 88);
            this.chkSpiral.TabIndex = 231;
            this.chkSpiral.Text = "Spiral";
            this.chkSpiral.TextAlign = ContentAlignment.MiddleCenter;
            this.chkSpiral.UseVisualStyleBackColor = true;
            this.chkSpiral.CheckedChanged += new EventHandler(this.chkSpiral_CheckedChanged);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // scMain
            // 
            this.scMain.Dock = DockStyle.Fill;
            this.scMain.Location = new Point(6, 6);
            this.scMain.Name = "scMain";
            this.scMain.Panel1.Controls.Add(this.tlpControl);
            this.scMain.Panel2.Controls.Add(this.tlpSetup);
            this.scMain.Size = new Size(772, 454);
            this.scMain.SplitterDistance = 470;
            this.scMain.TabIndex = 3;
            // 
            // tlpControl
            // 
            this.tlpControl.ColumnCount = 4;
            this.tlpControl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 43F));
            this.tlpControl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 43F));
            this.tlpControl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tlpControl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 4F));
            this.tlpControl.Controls.Add(this.btnDown, 2, 2);
            this.tlpControl.Controls.Add(this.btnUp, 2, 1);
            this.tlpControl.Controls.Add(this.btnStart, 0, 9);
            this.tlpControl.Controls.Add(this.btnClear, 1, 8);
            this.tlpControl.Controls.Add(this.btnLoad, 2, 6);
            this.tlpControl.Controls.Add(this.btnSave, 2, 5);
            this.tlpControl.Controls.Add(this.lvwItem, 0, 0);
            this.tlpControl.Controls.Add(this.btnStop, 1, 9);
            this.tlpControl.Controls.Add(this.btnDelete, 0, 8);
            this.tlpControl.Controls.Add(this.pgbUpdate, 0, 7);
            this.tlpControl.Dock = DockStyle.Fill;
            this.tlpControl.Location = new Point(0, 0);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 10;
            this.tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 0.990099F));
            this.tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 9.90099F));
            this.tlpControl.RowStyles.Add(new RowStyle(SizeType.Percent, 19.80198F));
            this.tlpControl.Size = new Size(470, 454);
            this.tlpControl.TabIndex = 0;
            // 
            // lvwItem
            // 
            this.lvwItem.Columns.AddRange(new ColumnHeader[] { this.No });
            this.tlpControl.SetColumnSpan(this.lvwItem, 2);
            this.lvwItem.Dock = DockStyle.Fill;
            this.lvwItem.FullRowSelect = true;
            this.lvwItem.GridLines = true;
            this.lvwItem.Location = new Point(3, 3);
            this.lvwItem.Name = "lvwItem";
            this.tlpControl.SetRowSpan(this.lvwItem, 7);
            this.lvwItem.Size = new Size(398, 302);
            this.lvwItem.TabIndex = 219;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = View.Details;
            this.lvwItem.Click += new EventHandler(this.lvwItemList_Click);
            this.lvwItem.MouseMove += new MouseEventHandler(this.lvwItemList_MouseMove);
            this.lvwItem.MouseUp += new MouseEventHandler(this.lvwItemList_MouseUp);
            // 
            // No
            // 
            this.No.Text = "No";
            this.No.TextAlign = HorizontalAlignment.Center;
            this.No.Width = 27;
            // 
            // pgbUpdate
            // 
            this.pgbUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpControl.SetColumnSpan(this.pgbUpdate, 2);
            this.pgbUpdate.Location = new Point(3, 308);
            this.pgbUpdate.Margin = new Padding(3, 0, 3, 0);
            this.pgbUpdate.Name = "pgbUpdate";
            this.pgbUpdate.Size = new Size(398, 4);
            this.pgbUpdate.Step = 1;
            this.pgbUpdate.Style = ProgressBarStyle.Continuous;
            this.pgbUpdate.TabIndex = 230;
            // 
            // tlpSetup
            // 
            this.tlpSetup.ColumnCount = 2;
            this.tlpSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpSetup.Controls.Add(this.btnRegister, 0, 7);
            this.tlpSetup.Controls.Add(this.chkSpiral, 1, 8);
            this.tlpSetup.Controls.Add(this.btnModify, 1, 7);
            this.tlpSetup.Controls.Add(this.pgItem, 0, 0);
            this.tlpSetup.Dock = DockStyle.Fill;
            this.tlpSetup.Location = new Point(0, 0);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 9;
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpSetup.Size = new Size(298, 454);
            this.tlpSetup.TabIndex = 0;
            // 
            // formIxSpline
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(784, 466);
            this.Controls.Add(this.scMain);
            this.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "formIxSpline";
            this.Padding = new Padding(6);
            this.Text = " Ix Spline";
            this.FormClosing += new FormClosingEventHandler(this.formSpline_FormClosing);
            this.Enter += new EventHandler(this.formIxSpline_Enter);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpControl.ResumeLayout(false);
            this.tlpSetup.ResumeLayout(false);
            this.tlpSetup.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

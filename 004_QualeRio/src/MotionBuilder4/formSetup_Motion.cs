using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using WeifenLuo.WinFormsUI.Docking;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public partial class formSetup_Motion : DockContent
    {
        private object devType;
        private SplitContainer scMain;
        public PropertyGrid pgSetup;
        private TableLayoutPanel tlpMain;
        private Button btnModeChangeToProperty;
        private Button btnControlMode;
        private CheckBox chkLogic_Nel;
        private CheckBox chkLogic_Pel;
        private CheckBox chkLogic_Org;
        private CheckBox chkElMode;
        private CheckBox chkAbsMode;
        private CheckBox chkInpEnable;
        private CheckBox chkLogic_Inp;
        private CheckBox chkLogic_Alarm;
        private Button btnModeChangeToMetro;
        private Button btnCmeLoad;
        private Button btnCmeSave;
        private OpenFileDialog dlgOpenFile;
        private TableLayoutPanel tlpProperty;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox chkSoftLimitStop;
        private CheckBox chkAlarmStop;
        private CheckBox chkMasterSlave;
        private CheckBox chkSoftLimit;
        private CheckBox chkRingCounter;
        private ToolTip ttInfo;
        private int errorCode = 0;
        private double minAccTime = 0d;
        private double minDecTime = 0d;
        private double lowLimitVel = 0d;
        private IContainer components = null;

        public formSetup_Motion()
        {
            InitializeComponent();
            // Called once by hand so the grid shows the current device before any change event
            // fires; null sender and args are passed since no event started it.
            UpdateDevice(null, null);
            // Device and Axis raise static events, so each subscription keeps this form reachable
            // until the matching unsubscribe in formSetup_FormClosing runs.
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(UpdateDevice);
            Axis.axisNumberChangeEvent += new Axis.axisNumberChangeHandler(AxisNumberChangeEvent);
        }

        private void formSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing a newly built delegate works because delegate equality compares target and
            // method, so it matches the one added in the constructor.
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(UpdateDevice);
            Axis.axisNumberChangeEvent -= new Axis.axisNumberChangeHandler(AxisNumberChangeEvent);
        }

        public void AxisNumberChangeEvent(Object sender, EventArgs e)
        {
            // Panel2Collapsed tells which view is active: collapsed means the property grid,
            // otherwise the basic panel is refreshed.
            if (scMain.Panel2Collapsed) UpdatePG(Axis.CurrentAxis.axisNumber); // PropertyGrid로 축설정시 축번호 변경 이벤트
            else UpdateSetup();         // Basic(mSetup)으로 설정시 축번호 변경 이벤트
        }
    }
}

/*
 * Shows and edits the settings of one motion axis, either as a property grid or through a basic
 * view handled by UpdateSetup, depending on whether the split container's second panel is
 * collapsed. It follows device and axis selection through two static events: it subscribes to them
 * in the constructor and unsubscribes from them when the form closes. UpdatePG picks a settings
 * class for the current device type and copies the selected axis's values into it as display
 * strings. It then hands that object to the property grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
        /// <summary>
        /// Settings object last built by UpdatePG and shown in pgSetup; its runtime class depends
        /// on the device type.
        /// </summary>
        private dynamic devType;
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
            // Filling the view before subscribing means the form opens already showing the current
            // device, not waiting for the first change.
            UpdateDevice(null, null);
            // Both events are static, so they hold a reference to this form until
            // formSetup_FormClosing removes the handlers.
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(UpdateDevice);
            Axis.axisNumberChangeEvent += new Axis.axisNumberChangeHandler(AxisNumberChangeEvent);
        }

        private void formSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate with the same target and method compares equal to the subscribed one,
            // so this removes the handler added in the constructor.
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(UpdateDevice);
            Axis.axisNumberChangeEvent -= new Axis.axisNumberChangeHandler(AxisNumberChangeEvent);
        }

        /// <summary>
        /// A device change shows the new device's first axis in the view that is open.
        /// </summary>
        private void UpdateDevice(object sender, EventArgs e)
        {
            // A collapsed Panel2 means the property-grid view. UpdatePG checks the axis range
            // itself, so only the UpdateSetup branch needs the null and axis-count guard.
            if (scMain.Panel2Collapsed) UpdatePG(0);
            else if (Device.CurrentMotion != null && Device.CurrentMotion.AxisCount > 0) UpdateSetup();
        }

        /// <summary>
        /// Builds the grid object of the current device's type and fills each of its items from axis axisIndex, in the
        /// same terms pgSetup_PropertyValueChanged writes them back (list texts for choices, numbers as text).
        /// </summary>
        public void UpdatePG(int axisIndex)
        {
            // If the device or index is invalid, the method returns before assigning, so the grid
            // keeps whatever object it showed before.
            if (Device.CurrentMotion == null || axisIndex < 0 || axisIndex >= Device.CurrentMotion.AxisCount) return;
            AxisInfo a = Device.CurrentMotion[axisIndex];
            // The N home-mode list is the default; the pulse and catch-all cases below replace it.
            string[] homeModes = HomeModeItemList_N.item;
            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.PCI_Pulse: case d.DevType.cEIP: devType = new SetupPulseMotion(); homeModes = HomeModeItemList_P.item; break;
                case d.DevType.MLink2: devType = new SetupM2(); break;
                case d.DevType.MLink3: devType = new SetupM3(); break;
                case d.DevType.RTEX: devType = new SetupRT(); break;
                case d.DevType.SSCNET3: devType = new SetupSS(); break;
                // Any other device type, including EtherCAT, gets the SetupECAT object and the E
                // home-mode list.
                default: devType = new SetupECAT(); homeModes = HomeModeItemList_E.item; break;
            }
            // Turns an index into list text and gives an empty string when the index is out of
            // range. For example, index 5 on a three-item list yields "".
            Func<string[], int, string> at = (list, i) => i >= 0 && i < list.Length ? list[i] : "";
            // Maps false to item 0 and true to item 1. Integer flags are compared with == 1 first,
            // so a value such as AbsMode 2 shows item 0.
            Func<string[], bool, string> of = (list, b) => list[b ? 1 : 0];
            // Each value is a deferred getter, so it is read only if the chosen settings class has
            // a writable property with that key. Axis fields or array slots that the class does
            // not expose are never touched.
            var values = new Dictionary<string, Func<string>>
            {
                ["AxisName"] = () => a.AxisName, ["UnitDistance"] = () => a.UnitDistance.ToString(), ["UnitSpeed"] = () => a.UnitSpeed.ToString(),
                ["OutputMode"] = () => at(Item.outputMode, a.OutMode), ["InputMode"] = () => at(Item.inputMode, a.InMode),
                ["FeedbackInverse"] = () => of(Item.enable, a.IsReverse == 1), ["FilterEnable"] = () => of(Item.logic, a.Logic_FilterEnable),
                ["InoutRatio"] = () => a.InoutRatio.ToString(), ["AlarmLogic"] = () => of(Item.logic, a.Logic_Alarm), ["OrgLogic"] = () => of(Item.logic, a.Logic_ORG),
                ["ElStopMode"] = () => of(Item.stopMode, a.ElStopMode), ["SoftLimitStopMode"] = () => of(Item.stopMode, a.SoftLimitStopMode),
                ["AlarmStopMode"] = () => of(Item.stopMode, a.AlarmStopMode),
                ["NelLogic"] = () => Device.CurrentMotion.deviceType == d.DevType.EtherCAT ? of(Item.enable, a.Logic_NEL) : of(Item.logic, a.Logic_NEL),
                ["PelLogic"] = () => Device.CurrentMotion.deviceType == d.DevType.EtherCAT ? of(Item.enable, a.Logic_PEL) : of(Item.logic, a.Logic_PEL),
                ["NelSignalType"] = () => at(Item.nelSignal, a.NelType), ["PelSignalType"] = () => at(Item.pelSignal, a.PelType),
                ["InpositionEnable"] = () => of(Item.enable, a.Logic_InpEnable), ["InpositionLogic"] = () => of(Item.logic, a.Logic_INP),
                ["MasterInpositionEnable"] = () => of(Item.enable, a.MasterInpositionEnable), ["MasterInpositionRange"] = () => a.MasterInpositionRange.ToString(),
                ["SoftLimitEnable"] = () => of(Item.enable, a.SoftLimitEnable), ["SoftLimitN"] = () => a.SoftLimitN.ToString(), ["SoftLimitP"] = () => a.SoftLimitP.ToString(),
                ["RingCounterEnable"] = () => of(Item.enable, a.RingEnable), ["RingCounterDirection"] = () => at(Item.ringCounterDirection, a.RingDirection),
                ["RingCounterMaxValue"] = () => a.RingMax.ToString(), ["RingCounterMinValue"] = () => a.RingMin.ToString(),
                ["AbsoluteEnable"] = () => of(Item.absMode, a.AbsMode == 1), ["MasterSlaveEnable"] = () => of(Item.enable, a.MasterSlaveEnable == 1),
                ["IsMasterSlaveInverse"] = () => of(Item.enable, a.IsMasterSlaveInverse == 1), ["MasterSlaveRatio"] = () => a.MasterSlaveRatio.ToString(),
                ["MasterAxis"] = () => a.MasterSlaveEnable == 1 ? Item.axisNumber.FirstOrDefault(n => n.StartsWith("[" + a.MasterAxis + "]")) ?? "-" : "-",
                ["SyncModeEnable"] = () => of(Item.enable, a.SyncEnable), ["SyncAxis"] = () => Item.axisNumber.FirstOrDefault(n => n.StartsWith("[" + a.SyncAxis + "]")) ?? "",
                ["SyncType"] = () => at(Device.CurrentMotion.deviceType == d.DevType.EtherCAT ? Item.syncType_E : Item.syncType_P, a.SyncType),
                ["SyncMethod"] = () => at(Device.CurrentMotion.deviceType == d.DevType.EtherCAT ? Item.syncMethod_E : Item.syncMethod_P, a.SyncMethod),
                ["SyncPosition"] = () => a.SyncPosition.ToString(), ["ControlMode"] = () => at(Item.controlMode, a.ControlMode),
                ["SpeedMode"] = () => at(Item.speedMode, a.axisSpeedMode), ["WorkSpeed"] = () => a.axisSpeed[0].ToString(), ["Accel"] = () => a.axisSpeed[1].ToString(),
                ["Decel"] = () => a.axisSpeed[2].ToString(), ["Init"] = () => a.axisSpeed[3].ToString(), ["End"] = () => a.axisSpeed[4].ToString(),
                ["Max"] = () => a.axisSpeed[4].ToString(), ["Jerk"] = () => a.axisSpeed[5].ToString(),
                ["HomeMode"] = () => homeModes.FirstOrDefault(m => m.StartsWith("MODE " + a.HomeMode + " :")) ?? "", ["HomeDir"] = () => at(Item.direction, a.HomeDir),
                ["EscapeDistance"] = () => a.HomeEscapeDistance.ToString(), ["OffsetDistance"] = () => a.HomeOffset.ToString(), ["EzCount"] = () => a.HomeEzCount.ToString(),
                ["PositionClearMode"] = () => a.HomePosClrMode.ToString(), ["TpEdge"] = () => a.TouchProbeEdge.ToString(),
                ["HomeSpeedMode"] = () => at(Item.speedMode, a.axisHomeSpeedMode[0]), ["HomeWorkSpeed"] = () => a.axisHomeWorkSpeed[0].ToString(),
                ["HomeAccel"] = () => a.axisHomeAccSpeed[0].ToString(), ["HomeDecel"] = () => a.axisHomeDecSpeed[0].ToString(), ["HomeReverseSpeed"] = () => a.axisHomeWorkSpeed[1].ToString(),
            };
            // Adds numbered keys, such as HomeWorkSpeed0 to HomeWorkSpeed2, for settings classes
            // that list three home-speed stages. The unnumbered HomeSpeedMode and related keys
            // hold the same data as stage 0.
            for (int p = 0; p < 3; p++)
            {
                // A C# for-loop variable is shared by all iterations. Without this copy, every
                // getter would read p after the loop ends, which is 3, and index past the three
                // stages.
                int n = p;
                values["HomeSpeedMode" + n] = () => at(Item.speedMode, a.axisHomeSpeedMode[n]);
                values["HomeWorkSpeed" + n] = () => a.axisHomeWorkSpeed[n].ToString();
                values["HomeAccel" + n] = () => a.axisHomeAccSpeed[n].ToString();
                values["HomeDecel" + n] = () => a.axisHomeDecSpeed[n].ToString();
            }
            // Sets each writable property whose name matches a key. Names without a matching key
            // keep the defaults of the new object. Every value is a string, so each matched
            // property must accept a string.
            foreach (var property in ((object)devType).GetType().GetProperties())
                if (property.CanWrite && values.TryGetValue(property.Name, out Func<string> value)) property.SetValue(devType, value());
            // Assigning a new object makes the grid rebuild its rows for the chosen device type.
            pgSetup.SelectedObject = devType;
        }

        /// <summary>
        /// Refreshes whichever view is open when another axis is selected. The grid view uses the
        /// axis number of Axis.CurrentAxis as the index into the current device's axes.
        /// </summary>
        public void AxisNumberChangeEvent(Object sender, EventArgs e)
        {
            if (scMain.Panel2Collapsed) UpdatePG(Axis.CurrentAxis.axisNumber); // PropertyGrid로 축설정시 축번호 변경 이벤트
            else UpdateSetup();         // Basic(mSetup)으로 설정시 축번호 변경 이벤트
        }
    }
}

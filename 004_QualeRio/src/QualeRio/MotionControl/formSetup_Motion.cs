/*
 * Provides a dockable setup window for the current motion axis, with two views in one split
 * container: a categorized property grid bound to Axes.Axis, and a panel of toggle buttons for the
 * axis's 0/1 settings. Axis, device-number and speed events all route to one handler that rebinds
 * the grid. Toggle clicks write 0 or 1 straight into the axis, while UpdateSetup reads the axis
 * back into the toggles. Grid edits enable or lock dependent properties, can be copied to every
 * selected axis, and on EtherCAT slaves are followed by a parameter-save write. CME files are
 * loaded through the native library that matches the device type.
 */
using WelredexControl;
using ElvaVia;
using WelredexSSCNET3;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.MotionControl
{
    /// <summary>
    /// Hidden from COM; a DockContent window, so where it can dock and whether it can close are set
    /// on the DockContent properties in the constructor.
    /// </summary>
    [ComVisible(false)]
    public class formSetup_Motion : DockContent
    {        
        /// <summary>
        /// Static, so every instance and any listener share one multi-select flag; only
        /// chkMultiSelect_CheckedChanged writes it.
        /// </summary>
        public static bool isMultiSelect;

        #region Variable Declaration

        private SplitContainer scMain;
        public MyPropertyGrid pgSetup;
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
        private CheckBox chkAlarm_Logic;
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
        private Label lblAxis;
        private CheckBox chkMultiSelect;

        /// <summary>
        /// Shared result code: the native load calls and both EtherCAT SDO writes store into it,
        /// and the load log entry reports whatever value it holds at that moment.
        /// </summary>
        int errorCode = 0;

        private IContainer components = null;

        public delegate void MultiSelectChangeHandler(object sender, MultiSelectEventArgs e);

        #endregion

        /// <summary>
        /// The same handler subscribes to four static events here, and formSetup_FormClosing
        /// removes exactly these four, so any subscription added here must be removed there as
        /// well.
        /// </summary>
        public formSetup_Motion()
        {
            InitializeComponent();

            pgSetup.SetParent(this);                             

            // In Expert style the window can only float. Any style other than Beginner shows the
            // close button.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Expert) DockAreas = DockAreas.Float;
            CloseButtonVisible = AppSetup.t.style.StyleMode != d.StyleMode.Beginner;

            #region Event

            WelredexSys.deviceNumberChangeEvent += axisIndexChangeEvent;
            Axes.axisIndexChangeEvent += axisIndexChangeEvent;

            Axes.AxisSpeedChangeEvent += axisIndexChangeEvent;
            Axes.AxisHomeSpeedChangeEvent += axisIndexChangeEvent;

            #endregion

            f.SetMouseHoverEvent(this, this.Name);
        }

        #region Event
        
        /// <summary>
        /// Clicking the property-view button collapses the toggle panel, so the window opens on the
        /// grid. The grid is then bound to the current axis.
        /// </summary>
        private void formSetup_Load(object sender, EventArgs e)
        {
            btnModeChangeToProperty.PerformClick();            
            UpdateDevice(null, null);
        }        

        /// <summary>
        /// Unsubscribing matters because the events are static and would otherwise keep this closed
        /// form reachable and still receiving calls.
        /// </summary>
        private void formSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            WelredexSys.deviceNumberChangeEvent -= axisIndexChangeEvent;
            Axes.axisIndexChangeEvent -= axisIndexChangeEvent;

            Axes.AxisSpeedChangeEvent -= axisIndexChangeEvent;
            Axes.AxisHomeSpeedChangeEvent -= axisIndexChangeEvent;
        }
        
        /// <summary>
        /// Rebinds the grid only. The axis label is not updated here, unlike axisIndexChangeEvent.
        /// </summary>
        public void UpdateDevice(object sender, EventArgs e)
        {
            pgSetup.SelectedObject = Axes.Axis;
        }

        /// <summary>
        /// When no axis is selected, the label and grid keep showing the previous axis rather than
        /// clearing.
        /// </summary>
        public void axisIndexChangeEvent(object sender, EventArgs e)
        {            
            if (Axes.Axis == null) return;

            lblAxis.Text = Axes.Axis.AxisName;
            pgSetup.SelectedObject = Axes.Axis;
        }

        /// <summary>
        /// Maps the label of the newly selected grid row to a help topic for NaviInfo. Labels must
        /// match the displayed property names exactly, and any row not listed leaves the help panel
        /// unchanged.
        /// </summary>
        private void pgSetup_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            switch (e.NewSelection.Label)
            {
                case "Pulse Output Mode":
                case "Encoder Input Mode":
                case "Feedback Inverse":
                case "EA/EB Filter":
                case "In/Out Ratio":
                    NaviInfo.InfoUpdate("SetupMode");
                    break;

                case "Alarm Logic":
                case "Origin Logic":
                case "EL Stop Mode":
                case "EL(-) Logic":
                case "EL(+) Logic":
                case "Inposition Enable":
                case "Inposition Logic":
                    NaviInfo.InfoUpdate("Signal");
                    break;

                case "Unit Distance":
                case "Unit Speed":
                    NaviInfo.InfoUpdate("Unit");
                    break;

                case "SoftLimit Enable":
                case "SoftLimit Value(-)":
                case "SoftLimit Value(+)":
                    NaviInfo.InfoUpdate("SoftLimit");
                    break;

                case "RingCounter Enable":
                case "RingCounter Maximum":
                case "RingCounter Minimum":
                    NaviInfo.InfoUpdate("RingCounter");
                    break;

                case "Absolute Enable":
                    NaviInfo.InfoUpdate("Absolute");
                    break;

                case "MasterSlave Enable":
                case "IsInverse":
                case "Master Axis":
                    NaviInfo.InfoUpdate("MasterSlave");
                    break;

                default:
                    break;
            }
        }        

        /// <summary>
        /// Collapsing Panel1 hides the grid, and SplitContainer expands Panel2 at the same time.
        /// The toggles are then refreshed from the axis, because they are not kept in sync while
        /// hidden.
        /// </summary>
        private void btnModeChangeToMetro_Click(object sender, EventArgs e)
        {
            scMain.Panel1Collapsed = true;
            UpdateSetup();
        }

        /// <summary>
        /// SplitContainer lets only one panel be collapsed, so collapsing Panel2 also brings Panel1
        /// back.
        /// </summary>
        private void btnModeChangeToProperty_Click(object sender, EventArgs e)
        {
            scMain.Panel2Collapsed = true;
        }

        /// <summary>
        /// Shared CheckedChanged handler for every toggle in tlpMain. The Tag, not the control
        /// name, selects which axis field receives 1 when checked or 0 when unchecked, and the
        /// button text is rebuilt to show the new state.
        /// </summary>
        private void CheckBox_CheckChanged(object sender, EventArgs e)
        {
            var btn = sender as CheckBox;
            if (btn.Checked)
            {
                btn.ForeColor = Color.White;
                btn.BackColor = Color.SlateGray;
            }
            else
            {
                btn.ForeColor = Color.Black;
                btn.BackColor = Color.White;
            }

            // Every toggle wired to this handler has a Tag set in InitializeComponent; a toggle
            // without one would throw here.
            string tag = btn.Tag.ToString();

            switch (tag)
            {
                case "Origin":                    
                    Axes.Axis.ORG_Logic = btn.Checked ? 1 : 0;                    
                    btn.Text = string.Format("{0} {1}", tag, btn.Checked ? "Logic_B" : "Logic_A");
                    break;

                case "Limit(-)":                    
                    // On EtherCAT the same 0/1 value is shown as an Ignore on/off state instead of
                    // Logic_A/Logic_B.
                    Axes.Axis.EL_N_Logic = btn.Checked ? 1 : 0;

                    if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
                        btn.Text = string.Format("Limit(-) Ignore : {0}", (EnableItem)Axes.Axis.EL_N_Logic);                        
                    else
                        btn.Text = string.Format("{0} {1}", tag, btn.Checked ? "Logic_B" : "Logic_A");

                    // On PCI_Pulse and cEIP the two limit toggles follow each other. For example,
                    // checking Limit(-) writes EL_N_Logic = 1, then sets chkLogic_Pel.Checked to
                    // true. That raises this handler again for Limit(+), which writes EL_P_Logic =
                    // 1 and sets chkLogic_Nel.Checked to true, already its state, so the chain
                    // stops.
                    if (WelredexSys.Device.DeviceType == DevType.PCI_Pulse || WelredexSys.Device.DeviceType == DevType.cEIP)
                    {
                        chkLogic_Pel.Checked = Axes.Axis.EL_N_Logic == 1;
                        chkLogic_Pel.Text = string.Format("Limit(+) : {0}", (ElvaVia.Item.Logic)Axes.Axis.EL_P_Logic);
                    }
                    break;

                case "Limit(+)":                     
                    Axes.Axis.EL_P_Logic = btn.Checked ? 1 : 0;

                    if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
                        btn.Text = string.Format("Limit(+) Ignore : {0}", (EnableItem)Axes.Axis.EL_P_Logic);
                    else
                        btn.Text = string.Format("{0} {1}", tag, btn.Checked ? "Logic_B" : "Logic_A");

                    if (WelredexSys.Device.DeviceType == DevType.PCI_Pulse || WelredexSys.Device.DeviceType == DevType.cEIP)
                    {
                        chkLogic_Nel.Checked = Axes.Axis.EL_P_Logic == 1;
                        chkLogic_Nel.Text = string.Format("Limit(-) Logic : {0}", (ElvaVia.Item.Logic)Axes.Axis.EL_N_Logic);
                    }
                    break;

                case "ElStopMode":                    
                    Axes.Axis.EL_StopMode = btn.Checked ? 1 : 0;                    
                    btn.Text = string.Format("{0} {1}", tag, btn.Checked ? "DecelStop" : "EmgStop");
                    break;

                case "Inposition":                    
                    Axes.Axis.Inposition_Enable = btn.Checked ? 1 : 0;                    
                    btn.Text = string.Format("{0} {1}", tag, btn.Checked ? "Enable" : "Disable");
                    break;

                // This case and the two below cast the axis to an optional interface, and write to
                // the axis only when it implements it.
                case "InpositionLogic":
                    if (Axes.Axis is iPulseMio)
                        (Axes.Axis as iPulseMio).Inposition_Logic = btn.Checked ? 1 : 0;
                    btn.Text = string.Format("{0} {1}", tag, btn.Checked ? "Logic_B" : "Logic_A");
                    break;

                case "AlarmLogic":
                    if (Axes.Axis is iPulseMio)
                        (Axes.Axis as iPulseMio).Alarm_Logic = btn.Checked ? 1 : 0;
                    btn.Text = string.Format("{0} {1}", tag, btn.Checked ? "Logic_B" : "Logic_A");
                    break;

                // If the axis lacks iAbsMode, nothing is written and the button text stays as it
                // was.
                case "AbsMode":
                    if (Axes.Axis is iAbsMode)
                    {
                        (Axes.Axis as iAbsMode).Mode_Absolute = btn.Checked ? 1 : 0;
                        btn.Text = string.Format("{0} {1}", tag, ((ElvaVia.Item.AbsMode)(Axes.Axis as iAbsMode).Mode_Absolute).ToString());
                    }
                    break;

                case "SoftLimitStop":
                    Axes.Axis.SoftLimit_StopMode = btn.Checked ? 1 : 0;
                    btn.Text = string.Format("{0} {1}", tag, btn.Checked ? "DecelStop" : "EmgStop");
                    break;

                case "AlarmStop":
                    Axes.Axis.Alarm_StopMode = btn.Checked ? 1 : 0;
                    btn.Text = string.Format("{0} {1}", tag, btn.Checked ? "DecelStop" : "EmgStop");
                    break;

                case "MasterSlave":
                    Axes.Axis.MasterSlave_Enable = btn.Checked ? 1 : 0;
                    btn.Text = string.Format("{0} {1}", tag, btn.Checked ? "Enable" : "Disable");
                    break;

                case "SoftLimit":
                    Axes.Axis.SoftLimit_Enable = btn.Checked ? 1 : 0;
                    btn.Text = string.Format("{0} {1}", tag, btn.Checked ? "Enable" : "Disable");
                    break;

                case "RingCounter":
                    Axes.Axis.RingCounter_Enable = btn.Checked ? 1 : 0;
                    btn.Text = string.Format("{0} {1}", tag, btn.Checked ? "Enable" : "Disable");                    
                    break;
            }

            // These colors are the ones that remain after the handler returns, since they are
            // applied after the switch.
            btn.BackColor = btn.Checked ? Color.SteelBlue : Color.White;
            btn.ForeColor = btn.Checked ? Color.White : Color.Black;
        }

        /// <summary>
        /// Copies the current axis into every toggle. It reads Axes.Axis without a null check, so
        /// an axis must be selected first. Setting Checked raises CheckBox_CheckChanged only when
        /// the state actually changes, and that writes the same 0/1 back to the axis. Text is
        /// assigned after Checked so the wording set here is what stays. A value other than 1 shows
        /// as unchecked.
        /// </summary>
        public void UpdateSetup()
        {
            chkLogic_Nel.Checked = Axes.Axis.EL_N_Logic == 1;
            chkLogic_Pel.Checked = Axes.Axis.EL_P_Logic == 1;
            chkSoftLimitStop.Checked = Axes.Axis.SoftLimit_StopMode == 1;
            chkAlarmStop.Checked = Axes.Axis.Alarm_StopMode == 1;
            // When the axis lacks the interface, the ?. gives null, and null == 1 is false, so the
            // toggle shows unchecked.
            chkAbsMode.Checked = (Axes.Axis as iAbsMode)?.Mode_Absolute == 1;

            // EtherCAT devices label the limit toggles as Ignore states and the stop modes by
            // StopMode name. Other device types show Logic_A or Logic_B.
            if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
            {
                chkLogic_Nel.Text = string.Format("Limit(-) Ignore {0}", (EnableItem)Axes.Axis.EL_N_Logic);
                chkLogic_Pel.Text = string.Format("Limit(+) Ignore {0}", (EnableItem)Axes.Axis.EL_P_Logic);

                chkSoftLimitStop.Checked = Axes.Axis.SoftLimit_StopMode == 1;
                chkSoftLimitStop.Text = string.Format("SoftLimitStop {0}", (ElvaVia.Item.StopMode)Axes.Axis.SoftLimit_StopMode);
                chkAlarmStop.Checked = Axes.Axis.Alarm_StopMode == 1;
                chkAlarmStop.Text = string.Format("AlarmStop {0}", (ElvaVia.Item.StopMode)Axes.Axis.Alarm_StopMode);
            }
            else
            {
                chkLogic_Nel.Text = Axes.Axis.EL_N_Logic == 1 ? "Limit(-) Logic_B" : "Limit(-) Logic_A";
                chkLogic_Pel.Text = Axes.Axis.EL_P_Logic == 1 ? "Limit(+) Logic_B" : "Limit(+) Logic_A";
            }

            chkLogic_Org.Checked = Axes.Axis.ORG_Logic == 1;            
            chkLogic_Org.Text = Axes.Axis.ORG_Logic == 1 ? "Origin Logic_B" : "Origin Logic_A";

            chkElMode.Checked = Axes.Axis.EL_StopMode == 1;            
            chkElMode.Text = Axes.Axis.EL_StopMode == 1 ? "ElStopMode DecelStop" : "ElStopMode EmgStop";

            chkLogic_Inp.Checked = (Axes.Axis as iPulseMio)?.Inposition_Logic == 1;            
            chkLogic_Inp.Text = (Axes.Axis as iPulseMio)?.Inposition_Logic == 1 ? "InpositionLogic Logic_B" : "InpositionLogic Logic_A";

            chkInpEnable.Checked = Axes.Axis.Inposition_Enable == 1;           
            chkInpEnable.Text = Axes.Axis.Inposition_Enable == 1 ? "Inposition Enable" : "Inposition Disable";

            chkAlarm_Logic.Checked = (Axes.Axis as iPulseMio)?.Alarm_Logic == 1;          
            chkAlarm_Logic.Text = (Axes.Axis as iPulseMio)?.Alarm_Logic == 1 ? "AlarmLogic Logic_B" : "AlarmLogic Logic_A";

            chkMasterSlave.Checked = Axes.Axis.MasterSlave_Enable == 1;
            chkMasterSlave.Text = Axes.Axis.MasterSlave_Enable == 1 ? "MasterSlave Enable" : "MasterSlave Disable";            
            chkSoftLimit.Checked = Axes.Axis.SoftLimit_Enable == 1;
            chkSoftLimit.Text = $"SoftLimit {Axes.Axis.SoftLimit_Enable}"; 

            chkRingCounter.Checked = Axes.Axis.RingCounter_Enable == 1;
            chkRingCounter.Text = Axes.Axis.RingCounter_Enable == 1 ? "RingCounter Enable" : "RingCounter Disable";

            // Recolors all toggles directly in tlpMain, because an assignment that leaves Checked
            // unchanged raises no event and would otherwise leave its color stale.
            foreach (CheckBox chk in tlpMain.Controls.OfType<CheckBox>())
            {
                if (chk.Checked)
                {
                    chk.BackColor = Color.SteelBlue;
                    chk.ForeColor = Color.White;
                }
                else
                {
                    chk.BackColor = Color.White;
                    chk.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Loads a motion environment file through the native library for the current device type.
        /// Afterwards the first axis is selected even if the dialog was cancelled.
        /// </summary>
        private void btnCmeLoad_Click(object sender, EventArgs e)
        {
            dlgOpenFile.Filter = "CME File (Ver 3) |*.xml";
            dlgOpenFile.Title = "Open the DRAMERIX Motion Environment File";
            dlgOpenFile.InitialDirectory = $@"{Application.StartupPath}\WorkData";

            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                switch (WelredexSys.Device.DeviceType)
                {
                    case DevType.PCI_Pulse:                        
                        errorCode = ElvaVia.CMM.SafeNativeMethods.cmmGnInitFromFile(dlgOpenFile.FileName);
                        break;

                    // RTEX and MLink3 load nothing, so the log below records whatever errorCode
                    // already held.
                    case DevType.RTEX:
                        break;

                    case DevType.MLink2:                        
                        errorCode = WelredexMLink2.SafeNativeMethods.GnInitFromFile(WelredexSys.Motion.ID, dlgOpenFile.FileName.ToCharArray());                        
                        break;

                    case DevType.MLink3:
                        break;

                    case DevType.SSCNET3:                        
                        errorCode = WelredexSSCNET3.SafeNativeMethods.GnInitFromFile(WelredexSys.Motion.ID, dlgOpenFile.FileName.ToCharArray());                        
                        break;

                    case DevType.EtherCAT:
                        int ver = 0;
                        // The library version string is reduced to digits. For example, "1.5.06"
                        // becomes 1506 and uses the newer call, while "1.4.9" becomes 149 and uses
                        // the old call with the axis count. An unparsable string leaves 0, which
                        // also picks the old call.
                        int.TryParse(WelredexSys.Device.ver_Lib.Replace(".", ""), out ver);

                        char[] file = dlgOpenFile.FileName.ToCharArray();

                        if (ver < 1506)
                            ElvaVia.EtherCAT.SafeNativeMethods.ecmGn_InitFromFile_old(WelredexSys.Device.ID, WelredexSys.Motion.AxisCount, file, ref errorCode);
                        else
                            ElvaVia.EtherCAT.SafeNativeMethods.ecmGn_InitFromFile(WelredexSys.Device.ID, file, ref errorCode);

                        break;

                    default:
                        break;
                }

                Log.Add(new LogInfo("-", "Setup", "GnInitFromFile", errorCode, LogLevel.CMD));
            }

            // Rebinding to axis 0 shows the axis data after a load. Nothing changes when the
            // device has no axes.
            if (WelredexSys.Motion.AxisCount > 0)
            {
                Axes.Axis = WelredexSys.Motion[0];
                pgSetup.SelectedObject = Axes.Axis;
            }
        }

        /// <summary>
        /// Saves the project to the chosen XML path; nothing is written if the dialog is cancelled.
        /// </summary>
        private void btnCmeSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog
            {
                Filter = "pjt File|*.xml",
                FileName = "Project1.xml",
                InitialDirectory = $@"{Application.StartupPath}\WorkData",
                Title = "Save The Project File to Xml",
            };

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string filename = sfd.FileName.ToString();               
                ProjectManager.SaveToXml(filename, 0);
            }
        }
        
        /// <summary>
        /// Wired to both Enter and MouseEnter, so focusing or hovering the window marks the setup
        /// form as the current form type.
        /// </summary>
        private void formSetup_Motion_MouseEnter(object sender, EventArgs e) => EventManager.T.CurrentFormType = d.formType.SETUP;

        #endregion
                
        #region Multi Select
        /// <summary>
        /// Static event, raised with a null sender, so subscribers cannot tell which window changed
        /// the flag.
        /// </summary>
        public static event MultiSelectChangeHandler MultiSelectChangeEvent;
        private void chkMultiSelect_CheckedChanged(object sender, EventArgs e)
        {            
            isMultiSelect = chkMultiSelect.Checked;
            MultiSelectChangeEvent?.Invoke(null, new MultiSelectEventArgs(isMultiSelect));
        }

        /// <summary>
        /// Runs after each grid edit. An edited enable switch locks or unlocks its dependent
        /// properties. The grid is then redrawn so read-only changes show. In multi-select mode the
        /// new value is copied to other axes. Last, an EtherCAT slave gets a save write.
        /// </summary>
        private void pgSetup_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            string propertyName = e.ChangedItem.PropertyDescriptor.Name;
            switch (propertyName)
            {
                case nameof(iExtStop.ExtStop_Enable):
                    CheckProperty_ExtStop();
                    break;
                case nameof(iSD.SD_Enable):
                    CheckProperty_SxSD();
                    break;
                case nameof(iMasterSlave.MasterSlave_Enable):
                    CheckProperty_MasterSlave();
                    break;
                case nameof(iRingCounter.RingCounter_Enable):
                    CheckProperty_RingCounter();
                    break;
                case nameof(iSoftLimit.SoftLimit_Enable):
                    CheckProperty_SoftLimit();
                    break;
                case nameof(iSyncMotion.Sync_Enable):
                    CheckProperty_SyncMotion();
                    break;
            }
            
            this.pgSetup.Refresh();            
            if (chkMultiSelect.Checked)
            {                
                // The property is looked up by name on the current axis's runtime type, so a
                // property that is not public, not an instance member or has no setter is not
                // copied.
                PropertyInfo prop = Axes.Axis.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
                if (null != prop && prop.CanWrite)
                {
                    // Each selected axis must be an instance of the current axis's type, since
                    // PropertyInfo.SetValue throws for a target of another type. The current axis
                    // also receives the value again if it is selected.
                    List<Info_Axis> axes = WelredexSys.Device.Motion.axisList.FindAll(x => (x as Info_Axis).isSelected);
                    foreach (Info_Axis axis in axes)
                    {                        
                        prop.SetValue(axis, e.ChangedItem.Value, null);                        
                    }
                }
            }

            /// EtherCAT Save Parameter (Address: 0xF001)
            if (Axes.Axis is Info_Axis_EtherCAT_Slave)
            {                
                // Renaming skips the save write. By this point the name has already been copied to
                // other selected axes in multi-select mode.
                if (e.ChangedItem.Label.Equals("Axis Name")) return;

                // Writes 1 to subindex 0 of 0xF001, waits 5 ms, then writes 0 to the same entry.
                // Both writes use errorCode as their result slot, so only the second result
                // remains.
                int isSave = 1;
                ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteCoeSdo(WelredexSys.Device.ID, Axes.Axis.info.physAddr, 0xF001, 0x00, AppState.isComptAccess, /*DataTypes.ecAL_COE_DATA_UINT32*/ 0x02, ref isSave, ref errorCode, LogLevel.CMD);
                Thread.Sleep(5);
                isSave = 0;
                ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_WriteCoeSdo(WelredexSys.Device.ID, Axes.Axis.info.physAddr, 0xF001, 0x00, AppState.isComptAccess, /*DataTypes.ecAL_COE_DATA_UINT32*/ 0x02, ref isSave, ref errorCode, LogLevel.CMD);
            }            
        }

        private void formSetup_Motion_Shown(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// Each CheckProperty method has the same shape. Every property of the interface whose name
        /// does not contain "Enable" is set read-only when the axis lacks the interface or its
        /// enable switch is off, and writable otherwise. The enable switch itself stays editable.
        /// </summary>
        private void CheckProperty_ExtStop()
        {
            bool isReadOnly = !(Axes.Axis is iExtStop) || (Axes.Axis as iExtStop).ExtStop_Enable == 0;
            List<PropertyInfo> propertyList = typeof(iExtStop).GetProperties().Where(x => !x.Name.Contains("Enable")).ToList();

            propertyList.ForEach(p => PropertyControl.IsReadOnly(Axes.Axis, p.Name, isReadOnly));
        }

        private void CheckProperty_SxSD()
        {
            bool isReadOnly = !(Axes.Axis is iSD) || (Axes.Axis as iSD).SD_Enable == 0;
            List<PropertyInfo> propertyList = typeof(iSD).GetProperties().Where(x => !x.Name.Contains("Enable")).ToList();

            propertyList.ForEach(p => PropertyControl.IsReadOnly(Axes.Axis, p.Name, isReadOnly));
        }

        /// <summary>
        /// SoftLimit_Enable is read directly from the axis, so no interface check is made here,
        /// unlike ExtStop and SD.
        /// </summary>
        private void CheckProperty_SoftLimit()
        {
            bool isReadOnly = Axes.Axis.SoftLimit_Enable == 0;
            List<PropertyInfo> propertyList = typeof(iSoftLimit).GetProperties().Where(x => !x.Name.Contains("Enable")).ToList();

            propertyList.ForEach(p => PropertyControl.IsReadOnly(Axes.Axis, p.Name, isReadOnly));
        }

        private void CheckProperty_MasterSlave()
        {
            bool isReadOnly = Axes.Axis.MasterSlave_Enable == 0;
            List<PropertyInfo> propertyList = typeof(iMasterSlave).GetProperties().Where(x => !x.Name.Contains("Enable")).ToList();

            propertyList.ForEach(p => PropertyControl.IsReadOnly(Axes.Axis, p.Name, isReadOnly));
        }

        private void CheckProperty_RingCounter()
        {
            bool isReadOnly = Axes.Axis.RingCounter_Enable == 0;
            List<PropertyInfo> propertyList = typeof(iRingCounter).GetProperties().Where(x => !x.Name.Contains("Enable")).ToList();

            propertyList.ForEach(p => PropertyControl.IsReadOnly(Axes.Axis, p.Name, isReadOnly));
        }

        /// <summary>
        /// Sync_Enable is a bool, so read-only means either the interface is missing or the flag is
        /// false.
        /// </summary>
        private void CheckProperty_SyncMotion()
        {
            bool isReadOnly = !(Axes.Axis is iSyncMotion) || !(Axes.Axis as iSyncMotion).Sync_Enable;
            List<PropertyInfo> propertyList = typeof(iSyncMotion).GetProperties().Where(x => !x.Name.Contains("Enable")).ToList();

            propertyList.ForEach(p => PropertyControl.IsReadOnly(Axes.Axis, p.Name, isReadOnly));
        }

        private void CheckProperty_TorqueLimit()
        {
            bool isReadOnly = !(Axes.Axis is iTorqueLimit) || (Axes.Axis as iTorqueLimit).Torque_Limit_Enable == 0;
            List<PropertyInfo> propertyList = typeof(iTorqueLimit).GetProperties().Where(x => !x.Name.Contains("Enable")).ToList();

            propertyList.ForEach(p => PropertyControl.IsReadOnly(Axes.Axis, p.Name, isReadOnly));
        }
        #endregion

        #region Designer

        /// <summary>
        /// Exceptions thrown by the base disposal are caught and discarded, so Dispose always
        /// returns normally.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            try
            {
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the two views. The left panel holds the axis label, multi-select toggle,
        /// load/save/view buttons and the grid. The right panel is a 4-column, 6-row grid of
        /// button-style checkboxes. Each checkbox Tag must match a case label in
        /// CheckBox_CheckChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.scMain = new SplitContainer();
            this.tlpProperty = new TableLayoutPanel();
            this.btnModeChangeToMetro = new Button();
            this.btnCmeSave = new Button();
            this.btnCmeLoad = new Button();
            this.pgSetup = new MyPropertyGrid();
            this.lblAxis = new Label();
            this.chkMultiSelect = new CheckBox();
            this.tlpMain = new TableLayoutPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnModeChangeToProperty = new Button();
            this.chkAbsMode = new CheckBox();
            this.chkLogic_Nel = new CheckBox();
            this.chkLogic_Pel = new CheckBox();
            this.chkLogic_Org = new CheckBox();
            this.chkLogic_Inp = new CheckBox();
            this.chkInpEnable = new CheckBox();
            this.chkAlarm_Logic = new CheckBox();
            this.chkElMode = new CheckBox();
            this.chkSoftLimitStop = new CheckBox();
            this.chkAlarmStop = new CheckBox();
            this.btnControlMode = new Button();
            this.chkMasterSlave = new CheckBox();
            this.chkSoftLimit = new CheckBox();
            this.chkRingCounter = new CheckBox();
            this.dlgOpenFile = new OpenFileDialog();
            this.ttInfo = new ToolTip(this.components);
            ((ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpProperty.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.Dock = DockStyle.Fill;
            this.scMain.Location = new Point(6, 6);
            this.scMain.Name = "scMain";
            this.scMain.Panel1.Controls.Add(this.tlpProperty);
            this.scMain.Panel2.Controls.Add(this.tlpMain);
            this.scMain.Size = new Size(933, 431);
            this.scMain.SplitterDistance = 475;
            this.scMain.TabIndex = 0;
            // 
            // tlpProperty
            // 
            this.tlpProperty.ColumnCount = 5;
            this.tlpProperty.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpProperty.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpProperty.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tlpProperty.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tlpProperty.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tlpProperty.Controls.Add(this.btnModeChangeToMetro, 4, 0);
            this.tlpProperty.Controls.Add(this.btnCmeSave, 3, 0);
            this.tlpProperty.Controls.Add(this.btnCmeLoad, 2, 0);
            this.tlpProperty.Controls.Add(this.pgSetup, 0, 1);
            this.tlpProperty.Controls.Add(this.lblAxis, 0, 0);
            this.tlpProperty.Controls.Add(this.chkMultiSelect, 1, 0);
            this.tlpProperty.Dock = DockStyle.Fill;
            this.tlpProperty.Location = new Point(0, 0);
            this.tlpProperty.Name = "tlpProperty";
            this.tlpProperty.RowCount = 2;
            this.tlpProperty.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpProperty.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpProperty.Size = new Size(475, 431);
            this.tlpProperty.TabIndex = 1;
            // 
            // btnModeChangeToMetro
            // 
            this.btnModeChangeToMetro.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnModeChangeToMetro.FlatStyle = FlatStyle.Flat;
            this.btnModeChangeToMetro.ForeColor = Color.LightSteelBlue;
            this.btnModeChangeToMetro.Image = global::QualeRio.Properties.Resources.Seq_Metro;
            this.btnModeChangeToMetro.Location = new Point(448, 3);
            this.btnModeChangeToMetro.Name = "btnModeChangeToMetro";
            this.btnModeChangeToMetro.Size = new Size(24, 24);
            this.btnModeChangeToMetro.TabIndex = 0;
            this.ttInfo.SetToolTip(this.btnModeChangeToMetro, "View as the MetroStyle");
            this.btnModeChangeToMetro.UseVisualStyleBackColor = true;
            this.btnModeChangeToMetro.Click += new EventHandler(this.btnModeChangeToMetro_Click);
            // 
            // btnCmeSave
            // 
            this.btnCmeSave.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnCmeSave.FlatStyle = FlatStyle.Flat;
            this.btnCmeSave.ForeColor = Color.LightSteelBlue;
            this.btnCmeSave.Image = global::QualeRio.Properties.Resources.Seq_Save;
            this.btnCmeSave.Location = new Point(418, 3);
            this.btnCmeSave.Name = "btnCmeSave";
            this.btnCmeSave.Size = new Size(24, 24);
            this.btnCmeSave.TabIndex = 0;
            this.btnCmeSave.TextAlign = ContentAlignment.MiddleLeft;
            this.ttInfo.SetToolTip(this.btnCmeSave, "Save to a CME3");
            this.btnCmeSave.UseVisualStyleBackColor = true;
            this.btnCmeSave.Click += new EventHandler(this.btnCmeSave_Click);
            // 
            // btnCmeLoad
            // 
            this.btnCmeLoad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnCmeLoad.FlatStyle = FlatStyle.Flat;
            this.btnCmeLoad.ForeColor = Color.LightSteelBlue;
            this.btnCmeLoad.Image = global::QualeRio.Properties.Resources.Seq_Load;
            this.btnCmeLoad.Location = new Point(388, 3);
            this.btnCmeLoad.Name = "btnCmeLoad";
            this.btnCmeLoad.Size = new Size(24, 24);
            this.btnCmeLoad.TabIndex = 0;
            this.btnCmeLoad.TextAlign = ContentAlignment.MiddleRight;
            this.ttInfo.SetToolTip(this.btnCmeLoad, "Load from a CME3");
            this.btnCmeLoad.UseVisualStyleBackColor = true;
            this.btnCmeLoad.Click += new EventHandler(this.btnCmeLoad_Click);
            // 
            // pgSetup
            // 
            this.tlpProperty.SetColumnSpan(this.pgSetup, 5);
            this.pgSetup.Cursor = Cursors.Default;
            this.pgSetup.Dock = DockStyle.Fill;
            this.pgSetup.HelpBackColor = Color.White;
            this.pgSetup.LineColor = SystemColors.Control;
            this.pgSetup.Location = new Point(3, 33);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.PropertySort = PropertySort.Categorized;
            this.pgSetup.Size = new Size(469, 395);
            this.pgSetup.TabIndex = 0;
            this.pgSetup.ToolbarVisible = false;
            this.pgSetup.PropertyValueChanged += new PropertyValueChangedEventHandler(this.pgSetup_PropertyValueChanged);
            this.pgSetup.SelectedGridItemChanged += new SelectedGridItemChangedEventHandler(this.pgSetup_SelectedGridItemChanged);
            // 
            // lblAxis
            // 
            this.lblAxis.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblAxis.AutoSize = true;
            this.lblAxis.Font = new Font("Arial Rounded MT Bold", 10F);
            this.lblAxis.ForeColor = Color.SlateGray;
            this.lblAxis.Location = new Point(3, 0);
            this.lblAxis.Name = "lblAxis";
            this.lblAxis.Padding = new Padding(0, 0, 0, 3);
            this.lblAxis.Size = new Size(279, 30);
            this.lblAxis.TabIndex = 1;
            this.lblAxis.Text = "Axis";
            this.lblAxis.TextAlign = ContentAlignment.BottomCenter;
            // 
            // chkMultiSelect
            // 
            this.chkMultiSelect.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkMultiSelect.AutoSize = true;
            this.chkMultiSelect.FlatStyle = FlatStyle.Flat;
            this.chkMultiSelect.Location = new Point(288, 3);
            this.chkMultiSelect.Name = "chkMultiSelect";
            this.chkMultiSelect.Size = new Size(94, 24);
            this.chkMultiSelect.TabIndex = 2;
            this.chkMultiSelect.Text = "Multi Select";
            this.chkMultiSelect.TextAlign = ContentAlignment.MiddleCenter;
            this.chkMultiSelect.UseVisualStyleBackColor = true;
            this.chkMultiSelect.CheckedChanged += new EventHandler(this.chkMultiSelect_CheckedChanged);
            // 
            // tlpMain
            // 
            this.tlpMain.BackColor = Color.White;
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tlpMain.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tlpMain.Controls.Add(this.chkAbsMode, 3, 3);
            this.tlpMain.Controls.Add(this.chkLogic_Nel, 0, 1);
            this.tlpMain.Controls.Add(this.chkLogic_Pel, 1, 1);
            this.tlpMain.Controls.Add(this.chkLogic_Org, 2, 1);
            this.tlpMain.Controls.Add(this.chkLogic_Inp, 1, 3);
            this.tlpMain.Controls.Add(this.chkInpEnable, 0, 3);
            this.tlpMain.Controls.Add(this.chkAlarm_Logic, 2, 3);
            this.tlpMain.Controls.Add(this.chkElMode, 0, 2);
            this.tlpMain.Controls.Add(this.chkSoftLimitStop, 1, 2);
            this.tlpMain.Controls.Add(this.chkAlarmStop, 2, 2);
            this.tlpMain.Controls.Add(this.btnControlMode, 3, 5);
            this.tlpMain.Controls.Add(this.chkMasterSlave, 0, 4);
            this.tlpMain.Controls.Add(this.chkSoftLimit, 1, 4);
            this.tlpMain.Controls.Add(this.chkRingCounter, 2, 4);
            this.tlpMain.Dock = DockStyle.Fill;
            this.tlpMain.Location = new Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 6;
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tlpMain.Size = new Size(454, 431);
            this.tlpMain.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tlpMain.SetColumnSpan(this.tableLayoutPanel1, 4);
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Controls.Add(this.btnModeChangeToProperty, 1, 0);
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(454, 30);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // btnModeChangeToProperty
            // 
            this.btnModeChangeToProperty.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnModeChangeToProperty.FlatStyle = FlatStyle.Popup;
            this.btnModeChangeToProperty.ForeColor = Color.LightSteelBlue;
            this.btnModeChangeToProperty.Image = global::QualeRio.Properties.Resources.Seq_Property;
            this.btnModeChangeToProperty.Location = new Point(427, 3);
            this.btnModeChangeToProperty.Name = "btnModeChangeToProperty";
            this.btnModeChangeToProperty.Size = new Size(24, 24);
            this.btnModeChangeToProperty.TabIndex = 0;
            this.ttInfo.SetToolTip(this.btnModeChangeToProperty, "View as the PropertyStyle");
            this.btnModeChangeToProperty.UseVisualStyleBackColor = true;
            this.btnModeChangeToProperty.Click += new EventHandler(this.btnModeChangeToProperty_Click);
            // 
            // chkAbsMode
            // 
            this.chkAbsMode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkAbsMode.Appearance = Appearance.Button;
            this.chkAbsMode.AutoSize = true;
            this.chkAbsMode.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkAbsMode.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkAbsMode.FlatStyle = FlatStyle.Flat;
            this.chkAbsMode.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkAbsMode.ForeColor = Color.Black;
            this.chkAbsMode.Location = new Point(342, 193);
            this.chkAbsMode.Name = "chkAbsMode";
            this.chkAbsMode.Size = new Size(109, 74);
            this.chkAbsMode.TabIndex = 2;
            this.chkAbsMode.Tag = "AbsMode";
            this.chkAbsMode.Text = "AbsMode";
            this.chkAbsMode.TextAlign = ContentAlignment.MiddleCenter;
            this.chkAbsMode.UseVisualStyleBackColor = true;
            this.chkAbsMode.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkLogic_Nel
            // 
            this.chkLogic_Nel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkLogic_Nel.Appearance = Appearance.Button;
            this.chkLogic_Nel.AutoSize = true;
            this.chkLogic_Nel.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkLogic_Nel.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkLogic_Nel.FlatStyle = FlatStyle.Flat;
            this.chkLogic_Nel.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkLogic_Nel.ForeColor = Color.Black;
            this.chkLogic_Nel.Location = new Point(3, 33);
            this.chkLogic_Nel.Name = "chkLogic_Nel";
            this.chkLogic_Nel.Size = new Size(107, 74);
            this.chkLogic_Nel.TabIndex = 2;
            this.chkLogic_Nel.Tag = "Limit(-)";
            this.chkLogic_Nel.Text = "Limit(-)";
            this.chkLogic_Nel.TextAlign = ContentAlignment.MiddleCenter;
            this.chkLogic_Nel.UseVisualStyleBackColor = true;
            this.chkLogic_Nel.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkLogic_Pel
            // 
            this.chkLogic_Pel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkLogic_Pel.Appearance = Appearance.Button;
            this.chkLogic_Pel.AutoSize = true;
            this.chkLogic_Pel.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkLogic_Pel.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkLogic_Pel.FlatStyle = FlatStyle.Flat;
            this.chkLogic_Pel.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkLogic_Pel.ForeColor = Color.Black;
            this.chkLogic_Pel.Location = new Point(116, 33);
            this.chkLogic_Pel.Name = "chkLogic_Pel";
            this.chkLogic_Pel.Size = new Size(107, 74);
            this.chkLogic_Pel.TabIndex = 2;
            this.chkLogic_Pel.Tag = "Limit(+)";
            this.chkLogic_Pel.Text = "Limit(+)";
            this.chkLogic_Pel.TextAlign = ContentAlignment.MiddleCenter;
            this.chkLogic_Pel.UseVisualStyleBackColor = true;
            this.chkLogic_Pel.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkLogic_Org
            // 
            this.chkLogic_Org.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkLogic_Org.Appearance = Appearance.Button;
            this.chkLogic_Org.AutoSize = true;
            this.chkLogic_Org.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkLogic_Org.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkLogic_Org.FlatStyle = FlatStyle.Flat;
            this.chkLogic_Org.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkLogic_Org.ForeColor = Color.Black;
            this.chkLogic_Org.Location = new Point(229, 33);
            this.chkLogic_Org.Name = "chkLogic_Org";
            this.chkLogic_Org.Size = new Size(107, 74);
            this.chkLogic_Org.TabIndex = 2;
            this.chkLogic_Org.Tag = "Origin";
            this.chkLogic_Org.Text = "Origin";
            this.chkLogic_Org.TextAlign = ContentAlignment.MiddleCenter;
            this.chkLogic_Org.UseVisualStyleBackColor = true;
            this.chkLogic_Org.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkLogic_Inp
            // 
            this.chkLogic_Inp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkLogic_Inp.Appearance = Appearance.Button;
            this.chkLogic_Inp.AutoSize = true;
            this.chkLogic_Inp.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkLogic_Inp.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkLogic_Inp.FlatStyle = FlatStyle.Flat;
            this.chkLogic_Inp.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkLogic_Inp.ForeColor = Color.Black;
            this.chkLogic_Inp.Location = new Point(116, 193);
            this.chkLogic_Inp.Name = "chkLogic_Inp";
            this.chkLogic_Inp.Size = new Size(107, 74);
            this.chkLogic_Inp.TabIndex = 2;
            this.chkLogic_Inp.Tag = "InpositionLogic";
            this.chkLogic_Inp.Text = "InpositionLogic";
            this.chkLogic_Inp.TextAlign = ContentAlignment.MiddleCenter;
            this.chkLogic_Inp.UseVisualStyleBackColor = true;
            this.chkLogic_Inp.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkInpEnable
            // 
            this.chkInpEnable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkInpEnable.Appearance = Appearance.Button;
            this.chkInpEnable.AutoSize = true;
            this.chkInpEnable.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkInpEnable.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkInpEnable.FlatStyle = FlatStyle.Flat;
            this.chkInpEnable.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkInpEnable.ForeColor = Color.Black;
            this.chkInpEnable.Location = new Point(3, 193);
            this.chkInpEnable.Name = "chkInpEnable";
            this.chkInpEnable.Size = new Size(107, 74);
            this.chkInpEnable.TabIndex = 2;
            this.chkInpEnable.Tag = "Inposition";
            this.chkInpEnable.Text = "Inposition";
            this.chkInpEnable.TextAlign = ContentAlignment.MiddleCenter;
            this.chkInpEnable.UseVisualStyleBackColor = true;
            this.chkInpEnable.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkAlarm_Logic
            // 
            this.chkAlarm_Logic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkAlarm_Logic.Appearance = Appearance.Button;
            this.chkAlarm_Logic.AutoSize = true;
            this.chkAlarm_Logic.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkAlarm_Logic.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkAlarm_Logic.FlatStyle = FlatStyle.Flat;
            this.chkAlarm_Logic.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkAlarm_Logic.ForeColor = Color.Black;
            this.chkAlarm_Logic.Location = new Point(229, 193);
            this.chkAlarm_Logic.Name = "chkAlarm_Logic";
            this.chkAlarm_Logic.Size = new Size(107, 74);
            this.chkAlarm_Logic.TabIndex = 2;
            this.chkAlarm_Logic.Tag = "AlarmLogic";
            this.chkAlarm_Logic.Text = "AlarmLogic";
            this.chkAlarm_Logic.TextAlign = ContentAlignment.MiddleCenter;
            this.chkAlarm_Logic.UseVisualStyleBackColor = true;
            this.chkAlarm_Logic.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkElMode
            // 
            this.chkElMode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkElMode.Appearance = Appearance.Button;
            this.chkElMode.AutoSize = true;
            this.chkElMode.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkElMode.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkElMode.FlatStyle = FlatStyle.Flat;
            this.chkElMode.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkElMode.ForeColor = Color.Black;
            this.chkElMode.Location = new Point(3, 113);
            this.chkElMode.Name = "chkElMode";
            this.chkElMode.Size = new Size(107, 74);
            this.chkElMode.TabIndex = 2;
            this.chkElMode.Tag = "ElStopMode";
            this.chkElMode.Text = "ElStopMode";
            this.chkElMode.TextAlign = ContentAlignment.MiddleCenter;
            this.chkElMode.UseVisualStyleBackColor = true;
            this.chkElMode.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkSoftLimitStop
            // 
            this.chkSoftLimitStop.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkSoftLimitStop.Appearance = Appearance.Button;
            this.chkSoftLimitStop.AutoSize = true;
            this.chkSoftLimitStop.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkSoftLimitStop.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkSoftLimitStop.FlatStyle = FlatStyle.Flat;
            this.chkSoftLimitStop.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkSoftLimitStop.ForeColor = Color.Black;
            this.chkSoftLimitStop.Location = new Point(116, 113);
            this.chkSoftLimitStop.Name = "chkSoftLimitStop";
            this.chkSoftLimitStop.Size = new Size(107, 74);
            this.chkSoftLimitStop.TabIndex = 2;
            this.chkSoftLimitStop.Tag = "SoftLimitStop";
            this.chkSoftLimitStop.Text = "SoftLimitStop";
            this.chkSoftLimitStop.TextAlign = ContentAlignment.MiddleCenter;
            this.chkSoftLimitStop.UseVisualStyleBackColor = true;
            this.chkSoftLimitStop.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkAlarmStop
            // 
            this.chkAlarmStop.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkAlarmStop.Appearance = Appearance.Button;
            this.chkAlarmStop.AutoSize = true;
            this.chkAlarmStop.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkAlarmStop.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkAlarmStop.FlatStyle = FlatStyle.Flat;
            this.chkAlarmStop.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkAlarmStop.ForeColor = Color.Black;
            this.chkAlarmStop.Location = new Point(229, 113);
            this.chkAlarmStop.Name = "chkAlarmStop";
            this.chkAlarmStop.Size = new Size(107, 74);
            this.chkAlarmStop.TabIndex = 2;
            this.chkAlarmStop.Tag = "AlarmStop";
            this.chkAlarmStop.Text = "AlarmStopMode";
            this.chkAlarmStop.TextAlign = ContentAlignment.MiddleCenter;
            this.chkAlarmStop.UseVisualStyleBackColor = true;
            this.chkAlarmStop.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // btnControlMode
            // 
            this.btnControlMode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnControlMode.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.btnControlMode.FlatStyle = FlatStyle.Flat;
            this.btnControlMode.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnControlMode.ForeColor = Color.Black;
            this.btnControlMode.Location = new Point(342, 353);
            this.btnControlMode.Name = "btnControlMode";
            this.btnControlMode.Size = new Size(109, 75);
            this.btnControlMode.TabIndex = 0;
            this.btnControlMode.Text = "Control Mode";
            this.btnControlMode.UseVisualStyleBackColor = true;
            // 
            // chkMasterSlave
            // 
            this.chkMasterSlave.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkMasterSlave.Appearance = Appearance.Button;
            this.chkMasterSlave.AutoSize = true;
            this.chkMasterSlave.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkMasterSlave.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkMasterSlave.FlatStyle = FlatStyle.Flat;
            this.chkMasterSlave.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkMasterSlave.ForeColor = Color.Black;
            this.chkMasterSlave.Location = new Point(3, 273);
            this.chkMasterSlave.Name = "chkMasterSlave";
            this.chkMasterSlave.Size = new Size(107, 74);
            this.chkMasterSlave.TabIndex = 2;
            this.chkMasterSlave.Tag = "MasterSlave";
            this.chkMasterSlave.Text = "MasterSlave";
            this.chkMasterSlave.TextAlign = ContentAlignment.MiddleCenter;
            this.chkMasterSlave.UseVisualStyleBackColor = true;
            this.chkMasterSlave.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkSoftLimit
            // 
            this.chkSoftLimit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkSoftLimit.Appearance = Appearance.Button;
            this.chkSoftLimit.AutoSize = true;
            this.chkSoftLimit.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkSoftLimit.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkSoftLimit.FlatStyle = FlatStyle.Flat;
            this.chkSoftLimit.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkSoftLimit.ForeColor = Color.Black;
            this.chkSoftLimit.Location = new Point(116, 273);
            this.chkSoftLimit.Name = "chkSoftLimit";
            this.chkSoftLimit.Size = new Size(107, 74);
            this.chkSoftLimit.TabIndex = 2;
            this.chkSoftLimit.Tag = "SoftLimit";
            this.chkSoftLimit.Text = "SoftLimit";
            this.chkSoftLimit.TextAlign = ContentAlignment.MiddleCenter;
            this.chkSoftLimit.UseVisualStyleBackColor = true;
            this.chkSoftLimit.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // chkRingCounter
            // 
            this.chkRingCounter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkRingCounter.Appearance = Appearance.Button;
            this.chkRingCounter.AutoSize = true;
            this.chkRingCounter.FlatAppearance.BorderColor = Color.LightSteelBlue;
            this.chkRingCounter.FlatAppearance.MouseOverBackColor = Color.LightSteelBlue;
            this.chkRingCounter.FlatStyle = FlatStyle.Flat;
            this.chkRingCounter.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.chkRingCounter.ForeColor = Color.Black;
            this.chkRingCounter.Location = new Point(229, 273);
            this.chkRingCounter.Name = "chkRingCounter";
            this.chkRingCounter.Size = new Size(107, 74);
            this.chkRingCounter.TabIndex = 2;
            this.chkRingCounter.Tag = "RingCounter";
            this.chkRingCounter.Text = "RingCounter";
            this.chkRingCounter.TextAlign = ContentAlignment.MiddleCenter;
            this.chkRingCounter.UseVisualStyleBackColor = true;
            this.chkRingCounter.CheckedChanged += new EventHandler(this.CheckBox_CheckChanged);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "openFileDialog1";
            // 
            // formSetup_Motion
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(945, 443);
            this.Controls.Add(this.scMain);
            this.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "formSetup_Motion";
            this.Padding = new Padding(6);
            this.Text = " Setup";
            this.FormClosing += new FormClosingEventHandler(this.formSetup_FormClosing);
            this.Load += new EventHandler(this.formSetup_Load);
            this.Shown += new EventHandler(this.formSetup_Motion_Shown);
            this.Enter += new EventHandler(this.formSetup_Motion_MouseEnter);
            this.MouseEnter += new EventHandler(this.formSetup_Motion_MouseEnter);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpProperty.ResumeLayout(false);
            this.tlpProperty.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Event handlers and helpers for a docked motion setup form that edits the settings of the current
 * axis, `Axis.CurrentAxis`, on the current device, `Device.CurrentMotion`. The form has two views,
 * a property grid and a panel of toggle check boxes, and the two mode buttons collapse one half of
 * `scMain` to show the other. On load the form opens in property-grid mode. Each check box writes
 * straight to a field of the current axis and relabels itself. `UpdateSetup` goes the other way,
 * copying axis fields back into the check boxes. Environment files load through the native library
 * that matches the device type, and the project can be saved to XML.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

using CMDLL;
using WelredexMLink2;
using TelmeTro;
using WeifenLuo.WinFormsUI.Docking;
using static MotionBuilder4.d;

namespace MotionBuilder4
{
    public partial class formSetup_Motion : DockContent
    {
        #region 컨트롤
        private void pgSetup_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            // Maps the label of the newly selected property grid row to a help topic key for
            // `NaviInfo`, so several related rows share one topic; a label with no case here
            // leaves the help panel unchanged.
            switch (e.NewSelection.Label)
            {
                case "Pulse Output Mode":
                case "Encoder Input Mode":
                case "Feedback Direction":
                case "EA/EB Filter":
                case "In/Out Ratio":
                    NaviInfo.InfoUpdate("SetupMode");
                    return;
                case "Alarm Logic":
                case "Origin Logic":
                case "EL Stop Mode":
                case "EL(-) Logic":
                case "EL(+) Logic":
                case "Inposition Enable":
                case "Inposition Logic":
                    NaviInfo.InfoUpdate("Signal");
                    return;
                case "Unit Distance":
                case "Unit Speed":
                    NaviInfo.InfoUpdate("Unit");
                    return;
                case "SoftLimit Enable":
                case "SoftLimit Value(-)":
                case "SoftLimit Value(+)":
                    NaviInfo.InfoUpdate("SoftLimit");
                    return;
                case "RingCounter Enable":
                case "RingCounter Maximum":
                case "RingCounter Minimum":
                    NaviInfo.InfoUpdate("RingCounter");
                    return;
                case "Absolute Enable":
                    NaviInfo.InfoUpdate("Absolute");
                    return;
                case "MasterSlave Enable":
                case "IsInverse":
                case "Master Axis":
                    NaviInfo.InfoUpdate("MasterSlave");
                    return;
                default:
                    return;
            }

        }
        /// <summary>
        /// Hovering over the axis list panel shows the general help topic for this form.
        /// </summary>
        private void scAxisList_Panel1_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate("formSetup");
        }
        private void btnModeChangeToMetro_Click(object sender, EventArgs e)
        {
            // Hides the property grid half so only the check box panel shows, then fills the boxes
            // from the current axis so they match its current values.
            this.scMain.Panel1Collapsed = true;

            UpdateSetup();

        }

        private void btnModeChangeToProperty_Click(object sender, EventArgs e)
        {
            // Hides the check box half and reloads the property grid for the selected axis by its
            // `axisNumber`.
            this.scMain.Panel2Collapsed = true;

            UpdatePG(Axis.CurrentAxis.axisNumber);

        }

        /// <summary>
        /// Shared handler for the setup check boxes: it chooses the axis field to change from the
        /// box's `Tag` string, not from its name. A box whose Tag has no case below only gets its
        /// colours changed. `Tag` must be set, because `ToString` is called on it.
        /// </summary>
        private void CheckBox_CheckChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;

            // CheckBox Color Change. 
            if (checkBox.Checked)
            {
                checkBox.ForeColor = Color.White;
                checkBox.BackColor = Color.SlateGray;
            }
            else
            {
                checkBox.ForeColor = Color.Black;
                checkBox.BackColor = Color.White;
            }

            // CheckBox Logic Change.
            string sTag = checkBox.Tag.ToString();

            // Most cases follow one pattern: store `Checked` in an axis field, then rewrite the
            // text as the Tag plus a word for the state. For example, the "Origin" box when
            // checked reads "Origin Logic_B".
            switch (sTag)
            {
                case "Origin":
                    Axis.CurrentAxis.Logic_ORG = checkBox.Checked;
                    checkBox.Text = string.Format("{0} {1}", sTag, (checkBox.Checked) ? "Logic_B" : "Logic_A");
                    break;

                // On EtherCAT devices, the Limit(-) flag is shown as an ignore switch rather than
                // as a signal logic, so the label wording differs by device type.
                case "Limit(-)":

                    Axis.CurrentAxis.Logic_NEL = checkBox.Checked;
                    if (Device.CurrentMotion.deviceType == DevType.EtherCAT) // for Ethercat 
                    {
                        checkBox.Text = string.Format("Limit(-) Ignore : {0}", Axis.CurrentAxis.Logic_NEL ? "Enable" : "Disable");
                    }
                    else //for MLink, EIP ==> EL Logic
                    {
                        checkBox.Text = string.Format("{0} {1}", sTag, (checkBox.Checked) ? "Logic_B" : "Logic_A");
                        // For pulse and cEIP devices, the two limit boxes are kept in step. The
                        // new Limit(-) state is copied onto the Limit(+) box, and that box is
                        // relabelled from the axis's `Logic_PEL`.
                        if (Device.CurrentMotion.deviceType == DevType.PCI_Pulse ||
                            Device.CurrentMotion.deviceType == DevType.cEIP) // for EIP, Pulse
                        {
                            this.chkLogic_Pel.Checked = Axis.CurrentAxis.Logic_NEL;
                            this.chkLogic_Pel.Text = string.Format("Limit(+) : Logic_{0}", Axis.CurrentAxis.Logic_PEL ? "B" : "A");
                        }
                    }
                    break;

                // Mirror of the Limit(-) case. On EtherCAT it is an ignore switch. On pulse and
                // cEIP devices it copies its state onto the Limit(-) box.
                case "Limit(+)":
                    Axis.CurrentAxis.Logic_PEL = checkBox.Checked;
                    if (Device.CurrentMotion.deviceType == DevType.EtherCAT) // for Ethercat 
                    {
                        checkBox.Text = string.Format("Limit(+) Ignore : {0}", Axis.CurrentAxis.Logic_PEL ? "Enable" : "Disable");
                    }
                    else  // For MLink, EIP ==> EL Logic
                    {
                        checkBox.Text = string.Format("{0} {1}", sTag, (checkBox.Checked) ? "Logic_B" : "Logic_A");
                        if (Device.CurrentMotion.deviceType == DevType.PCI_Pulse ||
                            Device.CurrentMotion.deviceType == DevType.cEIP) // for EIP, Pulse
                        {
                            this.chkLogic_Nel.Checked = Axis.CurrentAxis.Logic_PEL;
                            this.chkLogic_Nel.Text = string.Format("Limit(-) Logic : Logic_{0}", Axis.CurrentAxis.Logic_NEL ? "B" : "A");
                        }
                    }
                    break;

                case "ElStopMode":
                    Axis.CurrentAxis.ElStopMode = checkBox.Checked;
                    checkBox.Text = string.Format("{0} {1}", sTag, (checkBox.Checked) ? "DecelStop" : "EmgStop");
                    break;

                case "Inposition":
                    Axis.CurrentAxis.Logic_InpEnable = checkBox.Checked;
                    checkBox.Text = string.Format("{0} {1}", sTag, (checkBox.Checked) ? "Enable" : "Disable");
                    break;

                case "InpositionLogic":
                    Axis.CurrentAxis.Logic_INP = checkBox.Checked;
                    checkBox.Text = string.Format("{0} {1}", sTag, (checkBox.Checked) ? "Logic_B" : "Logic_A");
                    break;

                case "AlarmLogic":
                    Axis.CurrentAxis.Logic_Alarm = checkBox.Checked;
                    checkBox.Text = string.Format("{0} {1}", sTag, (checkBox.Checked) ? "Logic_B" : "Logic_A");
                    break;

                // `AbsMode` is stored as 1 or 0, and that number indexes `Item.absMode` to build
                // the label, so that array needs at least two entries.
                case "AbsMode":
                    Axis.CurrentAxis.AbsMode = (checkBox.Checked) ? 1 : 0;
                    checkBox.Text = string.Format("{0} {1}", sTag, Item.absMode[Axis.CurrentAxis.AbsMode]);
                    break;

                case "SoftLimitStop":
                    Axis.CurrentAxis.SoftLimitStopMode = checkBox.Checked;
                    checkBox.Text = string.Format("{0} {1}", sTag, (checkBox.Checked) ? "DecelStop" : "EmgStop");
                    break;

                case "AlarmStop":
                    Axis.CurrentAxis.AlarmStopMode = checkBox.Checked;
                    checkBox.Text = string.Format("{0} {1}", sTag, (checkBox.Checked) ? "DecelStop" : "EmgStop");
                    break;

                // `MasterSlaveEnable` is an int, not a bool: checked stores 1 and unchecked stores
                // 0. `UpdateSetup` treats only the value 1 as enabled.
                case "MasterSlave":
                    Axis.CurrentAxis.MasterSlaveEnable = (checkBox.Checked) ? 1 : 0;
                    checkBox.Text = string.Format("{0} {1}", sTag, (checkBox.Checked) ? "Enable" : "Disable");
                    break;

                case "SoftLimit":
                    Axis.CurrentAxis.SoftLimitEnable = checkBox.Checked;
                    checkBox.Text = string.Format("{0} {1}", sTag, (checkBox.Checked) ? "Enable" : "Disable");
                    break;

                case "RingCounter":
                    Axis.CurrentAxis.RingEnable = checkBox.Checked;
                    checkBox.Text = string.Format("{0} {1}", sTag, (checkBox.Checked) ? "Enable" : "Disable");
                    break;

            }

            // Change BackColor of the checkbox.
            checkBox.BackColor = (checkBox.Checked) ? Color.SteelBlue : Color.White;
            // These closing colour settings are the ones the box keeps: SteelBlue with white text
            // when checked, white with black text otherwise. This matches the colouring
            // `UpdateSetup` gives.
            checkBox.ForeColor = (checkBox.Checked) ? Color.White : Color.Black;
        }
        #endregion

        #region 메서드
        /// <summary>
        /// Pushes the current axis settings into the check boxes and writes each label directly. It
        /// has to run after the current axis changes, or the panel will show the previous axis.
        /// </summary>
        public void UpdateSetup()
        {
            // Check box Limit(-)
            chkLogic_Nel.Checked = Axis.CurrentAxis.Logic_NEL;
            chkLogic_Pel.Checked = Axis.CurrentAxis.Logic_PEL;
            // The soft-limit and alarm stop boxes only get new text in the EtherCAT branch. On
            // other device types only their `Checked` state is set here.
            this.chkSoftLimitStop.Checked = Axis.CurrentAxis.SoftLimitStopMode;
            this.chkAlarmStop.Checked = Axis.CurrentAxis.AlarmStopMode;
            chkAbsMode.Checked = Axis.CurrentAxis.AbsMode == 1;

            // Check box Limit(+)        
            if (Device.CurrentMotion.deviceType == DevType.EtherCAT) // For ECAT
            {
                // EtherCAT labels describe the limit flags as ignore switches. Every other device
                // type labels them as B/A logic, the same wording `CheckBox_CheckChanged` uses for
                // each type.
                chkLogic_Nel.Text = Axis.CurrentAxis.Logic_NEL ? "Limit(-) Ignore Enable" : "Limit(-) Ignore Disable";
                chkLogic_Pel.Text = Axis.CurrentAxis.Logic_PEL ? "Limit(+) Ignore Enable" : "Limit(+) Ignore Disable";
                this.chkSoftLimitStop.Checked = Axis.CurrentAxis.SoftLimitStopMode;
                this.chkSoftLimitStop.Text = Axis.CurrentAxis.SoftLimitStopMode ? "SoftLimitStop DecelStop" : "SoftLimitStop EmgStop";
                this.chkAlarmStop.Checked = Axis.CurrentAxis.AlarmStopMode;
                this.chkAlarmStop.Text = Axis.CurrentAxis.AlarmStopMode ? "AlarmStop DecelStop" : "AlarmStop EmgStop";

            }
            else // For other.
            {           
                chkLogic_Nel.Text = Axis.CurrentAxis.Logic_NEL ? "Limit(-) Logic_B" : "Limit(-) Logic_A";
                chkLogic_Pel.Text = Axis.CurrentAxis.Logic_PEL ? "Limit(+) Logic_B" : "Limit(+) Logic_A";
            }

            // Check box Origin
            chkLogic_Org.Checked = Axis.CurrentAxis.Logic_ORG;
            chkLogic_Org.Text = Axis.CurrentAxis.Logic_ORG ? "Origin Logic_B" : "Origin Logic_A";

            // Check box ELMode
            chkElMode.Checked = Axis.CurrentAxis.ElStopMode;
            chkElMode.Text = Axis.CurrentAxis.ElStopMode ? "ElStopMode DecelStop" : "ElStopMode EmgStop";

            // Check box Inposition signal
            chkLogic_Inp.Checked = Axis.CurrentAxis.Logic_INP;
            chkLogic_Inp.Text = Axis.CurrentAxis.Logic_INP ? "InpositionLogic Logic_B" : "InpositionLogic Logic_A";
            
            // Check box Inposition enable
            chkInpEnable.Checked = Axis.CurrentAxis.Logic_InpEnable;
            chkInpEnable.Text = Axis.CurrentAxis.Logic_InpEnable ? "Inposition Enable" : "Inposition Disable";

            // Check box Alarm signal
            chkLogic_Alarm.Checked = Axis.CurrentAxis.Logic_Alarm;
            chkLogic_Alarm.Text = Axis.CurrentAxis.Logic_Alarm ? "AlarmLogic Logic_B" : "AlarmLogic Logic_A";

            #region Etc Function

            // MasterSlave Function
            this.chkMasterSlave.Checked = (Axis.CurrentAxis.MasterSlaveEnable == 1);
            this.chkMasterSlave.Text = (Axis.CurrentAxis.MasterSlaveEnable == 1) ? "MasterSlave Enable" : "MasterSlave Disable";

            // SoftLimit Function
            this.chkSoftLimit.Checked = Axis.CurrentAxis.SoftLimitEnable;
            this.chkSoftLimit.Text = Axis.CurrentAxis.SoftLimitEnable ? "SoftLimit Enable" : "SoftLimit Disable";

            // RingCounter Function
            this.chkRingCounter.Checked = Axis.CurrentAxis.RingEnable;
            this.chkRingCounter.Text = Axis.CurrentAxis.RingEnable ? "RingCounter Enable" : "RingCounter Disable";

            #endregion

            // Change BackColor of the checkbox.
            foreach (Control control in tlpMain.Controls)
            {
                // Only the direct child check boxes of `tlpMain` are recoloured. Check boxes
                // nested inside other containers are not reached by this loop.
                if (control is CheckBox)
                {
                    if (((CheckBox)control).Checked)
                    {
                        control.BackColor = Color.SteelBlue;
                        control.ForeColor = Color.White;

                    }
                    else
                    {
                        control.BackColor = Color.White;
                        control.ForeColor = Color.Black;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Simulating a click on the property button runs the same code as the user's click. The
        /// form therefore opens with the check box half collapsed and the grid filled for the
        /// current axis.
        /// </summary>
        private void formSetup_Load(object sender, EventArgs e)
        {
            // 설정창 모드를 속성창 모드로 설정.
            btnModeChangeToProperty.PerformClick();
        }

        #region CME Load/ Save
        private void btnCmeLoad_Click(object sender, EventArgs e)
        {
            // The open dialog is a designer component reused between calls, so its filter, title
            // and start folder are set again on every click. The start folder is the WorkData
            // subfolder of the application's startup path.
            this.dlgOpenFile.Filter = "CME File (Ver 3) |*.xml";
            this.dlgOpenFile.Title = "Open the DRAMERIX Motion Environment File";
            this.dlgOpenFile.InitialDirectory = string.Format(@"{0}\WorkData", Application.StartupPath);

            if (this.dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                // Each device family loads the file through its own native library. The PCI pulse
                // and MLink2 calls return the error code, while the EtherCAT call writes it
                // through a `ref` argument. RTEX, MLink3 and SSCNET3 do nothing, so `errorCode`
                // keeps its earlier value and that value is logged.
                switch (Device.CurrentMotion.deviceType)
                {
                    case DevType.PCI_Pulse:                 
                        this.errorCode = CMDLL.SafeNativeMethods.cmmGnInitFromFile(this.dlgOpenFile.FileName);
                        break;
                    case DevType.RTEX:
                        break;
                    case DevType.MLink2:
                        this.errorCode = WelredexMLink2.SafeNativeMethods.GnInitFromFile(Device.CurrentMotion.ID, this.dlgOpenFile.FileName);
                        break;
                    case DevType.MLink3:
                        break;
                    case DevType.SSCNET3:
                        break;
                    case DevType.EtherCAT:
                        TelmeTro.SafeNativeMethods.ecGn_InitFromFile(Device.CurrentMotion.ID, Device.CurrentMotion.AxisCount, 
                            this.dlgOpenFile.FileName, ref this.errorCode);
                        break;
                }
                // add log.
                ucLogView.sLog.Add("-", "Setup", "GnInitFromFile", this.errorCode, 0);
            }
            // The grid reloads for axis 0 whether the dialog was confirmed or cancelled, so the
            // displayed axis may change from the one selected before.
            UpdatePG(0); 
        }
        /// <summary>
        /// Builds a new save dialog that suggests Project1.xml in the WorkData folder, then hands
        /// the chosen path to `ProjectManager.SaveToXml`. A cancelled dialog writes nothing.
        /// </summary>
        private void btnCmeSave_Click(object sender, EventArgs e)
        {
            // Set the Filter characteristics for the Save File dialog box
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "pjt File|*.xml";
            dialog.FileName = "Project1.xml";
            dialog.InitialDirectory = string.Format(@"{0}\WorkData", Application.StartupPath);
            dialog.Title = "Save The Project File to Xml";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string sPath = dialog.FileName.ToString();
                ProjectManager.SaveToXml(sPath);
            }
        }        
        #endregion

        private void formSetup_Motion_Enter(object sender, EventArgs e)
        {
            // Records this form as the active form type when it gains focus, so code that checks
            // `FormType.CurrentFormType` knows the setup form is in front.
            FormType.CurrentFormType = d.formType.SETUP;
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose. Any exception thrown by
        /// the base `Dispose` is caught and discarded.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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

    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using WeifenLuo.WinFormsUI.Docking;
using TelmeTro;

namespace MotionBuilder4
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formHomeReturn : DockContent
    {
        int errorCode = 0;
        int tempInt = 0;

          ///////////////////////////////////////////////////////////////////
         //////////////////////////////////////////////////////////////////
        //////////////////////////// Constructor /////////////////////////
        public formHomeReturn()
        {
            InitializeComponent();

        #region Event
        Device.deviceNumberChangeEvent += DeviceNumberChangeEvent;
        Axis.axisNumberChangeEvent += UpdateForm;
        #endregion
        #region SplitContainer Def
        scMain.Panel2Collapsed = true;
        #endregion
        #region Timer Def
        List.motionTimer.Add(t_Home);
        #endregion

        #region Navigation Setting
        foreach (Control ctrl in this.Controls) ctrl.MouseHover += new EventHandler(this.formHomeReturn_MouseHover);
        foreach (Control ctrl in this.tlpMain.Controls) if (ctrl is MyButton) ((MyButton)ctrl).Setinfo();
        #endregion
        }

          ///////////////////////////////////////////////////////////////////
         //////////////////////////////////////////////////////////////////
        ////////////////////// Form Event Process ////////////////////////
        private void formHomeReturn_FormClosing(object sender, FormClosingEventArgs e)
        {
        #region Event Clear
        btnStop.PerformClick(); // Stop!!
        Device.deviceNumberChangeEvent -= DeviceNumberChangeEvent;
        Axis.axisNumberChangeEvent -= UpdateForm;
        #endregion
        #region Timer Stop and Delete
        t_Home.Stop();
        List.motionTimer.Remove(t_Home);
        #endregion
        }
        private void formHomeReturn_Enter(object sender, System.EventArgs e)
        {
            FormType.CurrentFormType = d.formType.HOMERETURN;
        }

          /////////////////////////////////////////////////////////////////////////
         /////////////////////////////////////////////////////////////////////////
        ////////////////////// Home Return button Event Process /////////////////
        private void btnDir_Click(object sender, EventArgs e)
        {
            // Toggle Direction
            Axis.CurrentAxis.HomeDir = Axis.CurrentAxis.HomeDir == 1 ? 0 : 1;
            
            // Update Display
            btnDir.Text = Axis.CurrentAxis.HomeDir == 1 ? "Dir : (+)" : "Dir : (-)";
        }
        private void btnHomming_Click(object sender, EventArgs e)
        {
            // No Device or Axis - Return
            if (Device.CurrentMotion.AxisCount == 0) return;

            if (!AppSetup.applySpeedChangeBy)
            {
                // Home Speed   : app -> axis
                for (int i = 0; i < 3; i++)
                {
                    Axis.CurrentAxis.axisHomeSpeedMode[i] = Axis.CurrentAxis.appHomeSpeedMode[i];
                    Axis.CurrentAxis.axisHomeWorkSpeed[i] = Axis.CurrentAxis.appHomeWorkSpeed[i];
                    Axis.CurrentAxis.axisHomeAccSpeed[i] = Axis.CurrentAxis.appHomeAccSpeed[i];
                    Axis.CurrentAxis.axisHomeDecSpeed[i] = Axis.CurrentAxis.appHomeDecSpeed[i];
                }
                Axis.CurrentAxis.SetHomeSpeed();
            }

            switch (Device.CurrentDevice.deviceType)
            {
                case d.DevType.EtherCAT:
                    string temp = cmbHomeMode.SelectedItem.ToString();
                    int code = 0;
                    int.TryParse(temp.Substring(5, temp.IndexOf(":") - 5), out code);
                    if (code != Axis.CurrentAxis.HomeMode) Axis.CurrentAxis.HomeMode = code;
                    break;
                default:
                    Axis.CurrentAxis.HomeMode = cmbHomeMode.SelectedIndex;
                    break;
            }
            if (Device.CurrentMotion.deviceType == d.DevType.EtherCAT && Axis.CurrentAxis.HomeMode == 35)
            {
                Axis.CurrentAxis.CommandPosition = 0;
                Thread.Sleep(10);
                btnHommingState.Text = Axis.CurrentAxis.CommandPosition == 0 ? "Success" : "Failed";
            }
            else
                Device.CurrentMotion.HomeMoveStart(Axis.CurrentAxis.axisNumber, Axis.CurrentAxis.HomeDir);
        }
        private void btnHommingStop_Click(object sender, EventArgs e)
        {
            Device.CurrentMotion.SxStop(Axis.CurrentAxis.axisNumber, 0, 0);
        }
        private void btnHommingStopEMG_Click(object sender, EventArgs e)
        {
            Device.CurrentMotion.SxStopEmg(Axis.CurrentAxis.axisNumber);
        }
        private void btnHommingState_Click(object sender, EventArgs e)
        {
            // Change State
            Axis.CurrentAxis.HomeSuccess = Axis.CurrentAxis.HomeSuccess == 0 ? 1 : 0;

            // Update Display
            btnHommingState.Text = Axis.CurrentAxis.HomeSuccess == 1 ? "Success" : "Failed";
        }
        private void edtOffDis_TextChanged(object sender, EventArgs e)
        {
            if (edtOffDis.Text.Length == 0) edtOffDis.Text = "0";
            double offset;
            if (double.TryParse(edtOffDis.Text, out offset)) Axis.CurrentAxis.HomeOffset = offset;
        }
        private void edtEscapeDist_TextChanged(object sender, EventArgs e)
        {
            if (edtEscapeDist.Text.Length == 0) edtEscapeDist.Text = "0";
            double escape;
            if (double.TryParse(edtEscapeDist.Text, out escape)) Axis.CurrentAxis.HomeEscapeDistance = escape;
        }
        private void edtEzCnt_TextChanged(object sender, EventArgs e)
        {
            if (edtEzCnt.Text.Length == 0) edtEzCnt.Text = "0";
            int ezCount;
            if (int.TryParse(edtEzCnt.Text, out ezCount)) Axis.CurrentAxis.HomeEzCount = ezCount;
        }

          //////////////////////////////////////////////////////////////////
         //////////////////////////////////////////////////////////////////
        ////////////////////// Event For Other Form //////////////////////
        public void DeviceNumberChangeEvent(object sender, EventArgs e)
        {
            switch (Device.CurrentMotion.deviceProperty)
            {
                case d.DeviceProperty.PULSE:
                    lblPosClrMode.Visible = true;
                    cmbPosClrMode.Visible = true;
                    lblEscapeDist.Visible = true;
                    edtEscapeDist.Visible = true;
                    lblEzCount.Visible = true;
                    edtEzCnt.Visible = true;

                    lblTouchProbeEdge.Visible = false;
                    btnTouchProbeEdge.Visible = false;
                    btnSetTouchProbe.Visible = false;

                    cmbHomeMode.Items.Clear();
                    cmbHomeMode.Items.AddRange(HomeModeItemList_P.item);
                    if (Device.CurrentMotion.AxisCount > 0) cmbHomeMode.SelectedIndex = f.ArrayFind(HomeModeItemList_P.item, Axis.CurrentAxis.HomeMode.ToString());
                    break;
                case d.DeviceProperty.NEMO:
                    lblPosClrMode.Visible = false;
                    cmbPosClrMode.Visible = false;
                    lblEscapeDist.Visible = false;
                    edtEscapeDist.Visible = false;
                    lblEzCount.Visible = true;
                    edtEzCnt.Visible = true;

                    lblTouchProbeEdge.Visible = false;
                    btnTouchProbeEdge.Visible = false;
                    btnSetTouchProbe.Visible = false;

                    cmbHomeMode.Items.Clear();
                    cmbHomeMode.Items.AddRange(HomeModeItemList_N.item);
                    if (Device.CurrentMotion.AxisCount > 0) cmbHomeMode.SelectedIndex = f.ArrayFind(HomeModeItemList_N.item, Axis.CurrentAxis.HomeMode.ToString());
                    break;
                case d.DeviceProperty.ETHERCAT:
                    lblPosClrMode.Visible = false;
                    cmbPosClrMode.Visible = false;
                    lblEscapeDist.Visible = false;
                    edtEscapeDist.Visible = false;
                    lblEzCount.Visible = false;
                    edtEzCnt.Visible = false;

                    lblTouchProbeEdge.Visible = true;
                    btnTouchProbeEdge.Visible = true;
                    btnSetTouchProbe.Visible = true;

                    cmbHomeMode.Items.Clear();
                    cmbHomeMode.Items.AddRange(HomeModeItemList_E.item);
                    if (Device.CurrentMotion.AxisCount > 0)  cmbHomeMode.SelectedIndex = f.ArrayFind(HomeModeItemList_E.item, Axis.CurrentAxis.HomeMode.ToString());
                    break;
            }
            if (cmbPosClrMode.Items.Count > 0) cmbPosClrMode.SelectedIndex = (Device.CurrentMotion.deviceProperty == d.DeviceProperty.PULSE && Device.CurrentMotion.AxisCount > 0) ? Axis.CurrentAxis.HomePosClrMode : 1;
        }
        private void formHomeReturn_Load(object sender, EventArgs e)
        {
            DeviceNumberChangeEvent(null, null);
            UpdateForm(null, null);
            t_Home.Start();
        }
        private void cmbPosClrMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Zero Axis -> Return
            if (Device.CurrentMotion.AxisCount == 0) return;

            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.cEIP:
                case d.DevType.PCI_Pulse:
                    Axis.CurrentAxis.HomePosClrMode = cmbPosClrMode.SelectedIndex;
                    break;
            }
        }
        private void cmbHomeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Zero Axis -> Return
            if (Device.CurrentMotion.AxisCount == 0) return;

            int code = 0;
            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.EtherCAT: 
                    string temp = cmbHomeMode.SelectedItem.ToString();
                    int.TryParse(temp.Substring(5, temp.IndexOf(":") - 5), out code);
                    if (code < 100) { btnSetTouchProbe.Visible = cmbHomeMode.Text.Contains("without Index Pulse"); }
                    else if (code < 110) { btnSetTouchProbe.Visible = cmbHomeMode.Text.Contains("Z-Pulse ON"); }
                    else btnSetTouchProbe.Visible = false;
                    break;
                default:
                    code = cmbHomeMode.SelectedIndex;
                    break;
            }
            Axis.CurrentAxis.HomeMode = code;
        }
        public void UpdateForm(object sender, EventArgs e)
        {
            if (scMain.Panel2Collapsed) UpdateHomeReturn();
            else UpdateTouchProbe();
        }

          //////////////////////////////////////////////////////////////////
         //////////////////////////////////////////////////////////////////
        ////////////////////// Home Return Functions /////////////////////
        /// <summary>
        /// Update for Home Return Parameter.
        /// </summary>        
        public void UpdateHomeReturn()
        {
            switch (Device.CurrentMotion.deviceProperty)
            {
                case d.DeviceProperty.PULSE:
                    cmbPosClrMode.SelectedIndex = Axis.CurrentAxis.HomePosClrMode;
                    edtEscapeDist.Text = Axis.CurrentAxis.HomeEscapeDistance.ToString();
                    cmbHomeMode.SelectedIndex = Axis.CurrentAxis.HomeMode;
                    break;
                case d.DeviceProperty.NEMO:
                    cmbHomeMode.SelectedIndex = Axis.CurrentAxis.HomeMode;
                    break;
                case d.DeviceProperty.ETHERCAT:
                    btnTouchProbeEdge.Text = Item.edge[Axis.CurrentAxis.TouchProbeEdge];
                    tempInt = Axis.CurrentAxis.HomeMode;
                    cmbHomeMode.SelectedIndex = f.ArrayFind(HomeModeItemList_E.item, Axis.CurrentAxis.HomeMode.ToString());
                    break;
             }
            if (Axis.CurrentAxis.HomeDir == 1) // Set Dir
            {
                btnDir.Text = "Dir : (+)";
                btnDir.BackColor = System.Drawing.Color.SlateGray;
                btnDir.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                btnDir.Text = "Dir : (-)";
                btnDir.BackColor = System.Drawing.Color.White;
                btnDir.ForeColor = System.Drawing.Color.SlateGray;
            }
            if (Axis.CurrentAxis.HomeIsBusy == 1) // Set Busy
            {
                btnHommingState.Text = "Homming";
                btnHommingState.BackColor = System.Drawing.Color.SlateGray;
                btnHommingState.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                btnHommingState.Text = "Ready";
                btnHommingState.BackColor = System.Drawing.Color.White;
                btnHommingState.ForeColor = System.Drawing.Color.SlateGray;
            }

            edtEzCnt.Text = Axis.CurrentAxis.HomeEzCount.ToString();
            edtOffDis.Text = Axis.CurrentAxis.HomeOffset.ToString();
        }

          //////////////////////////////////////////////////////////////////
         //////////////////////////////////////////////////////////////////
        ///////////////////////// Navigation /////////////////////////////
        private void cmbHomeMode_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate("HomeMode");
        }
        private void cmbHomeMode_MouseClick(object sender, MouseEventArgs e)
        {
            NaviInfo.InfoUpdate("HomeMode");
        }
        private void cmbPosClrMode_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate("PosClrMode");
        }
        private void cmbPosClrMode_MouseClick(object sender, MouseEventArgs e)
        {
            NaviInfo.InfoUpdate("PosClrMode");
        }
        private void formHomeReturn_MouseHover(object sender, System.EventArgs e)
        {
            NaviInfo.InfoUpdate(this.Name); 
        }

          //////////////////////////////////////////////////////////////////
         //////////////////////////////////////////////////////////////////
        ///////////////////////// Touch Probe ////////////////////////////
        byte touchProbeState = 0;
        double tpPosition = 0;
        byte touchProbeState_f = 0;  // for log
        double tpPosition_f = 0;     // for log
        int eventMode = 0;
        int triggerSignal = 0;
        int triggerEdge = 0;
        int tpTarget = 0;

        private void t_Home_Tick(object sender, EventArgs e)
        {
            v.runningState |= d.RunningState.HOMERETURN;
            if (scMain.Panel2Collapsed)  // HomeReturn
            {
                if (Axis.CurrentAxis.HomeIsBusy == 1) // Set Busy
                {
                    btnHommingState.Text = "Homming";
                    btnHommingState.BackColor = System.Drawing.Color.SlateGray;
                    btnHommingState.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    btnHommingState.Text = Axis.CurrentAxis.HomeSuccess == 1 ? "Success" : "Failed";
                    btnHommingState.BackColor = System.Drawing.Color.White;
                    btnHommingState.ForeColor = System.Drawing.Color.SlateGray;
                }
            }
            else // TouchProbe
            {
                if (Axis.CurrentAxis.HomeIsBusy == 1) // Set Busy
                {
                    btnHommingState2.Text = "Homming";
                    btnHommingState2.BackColor = System.Drawing.Color.SlateGray;
                    btnHommingState2.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    btnHommingState2.Text = Axis.CurrentAxis.HomeSuccess == 1 ? "Success" : "Failed";
                    btnHommingState2.BackColor = System.Drawing.Color.White;
                    btnHommingState2.ForeColor = System.Drawing.Color.SlateGray;
                }
                touchProbeState = SafeNativeMethods.ecmSxSt_GetTouchProbeSts(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, tpTarget, ref errorCode);
                if (touchProbeState != touchProbeState_f)
                {
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ecmSxSt_GetTouchProbeSts", string.Format("tpTarget : {0}. tpState : {1} → {2}", tpTarget, touchProbeState_f, touchProbeState), errorCode, 2);
                    touchProbeState_f = touchProbeState;
                }
                chkIsEnable.Text = Item.enable[touchProbeState & 1];
                chkIsEnable.BackColor = ((touchProbeState & 1) == 1) ? System.Drawing.Color.SlateGray : System.Drawing.Color.White;
                chkIsEnable.ForeColor = ((touchProbeState & 1) == 1) ? System.Drawing.Color.White : System.Drawing.Color.SlateGray;
                chkEdge.Text = ((touchProbeState >> 1) & 1) == 1 ? "RisingEdge stored" : ((touchProbeState >> 2) & 1) == 1 ? "FallingEdge stored" : "-";

                tpPosition = SafeNativeMethods.ecmSxSt_GetTouchProbePos(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, tpTarget, ref errorCode);
                if (tpPosition != tpPosition_f)
                {
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ecmSxSt_GetTouchProbePos", string.Format("tpTarget : {0}. tpPosition : {1} → {2}", tpTarget, tpPosition_f, tpPosition), errorCode, 2);
                    tpPosition_f = tpPosition;
                }
                edtTouchProbePosition.Text = tpPosition.ToString();
            }
            v.runningState &= ~d.RunningState.HOMERETURN;
        }
        private void btnTouchProbeEdge_Click(object sender, EventArgs e)
        {
            int tempEdge = Axis.CurrentAxis.TouchProbeEdge == 0 ? 1 : 0;
            Axis.CurrentAxis.TouchProbeEdge = tempEdge;
            if (Axis.CurrentAxis.TouchProbeEdge == tempEdge) { btnTouchProbeEdge.Text = Item.edge[tempEdge]; }
        }
        private void btnSetTouchProbe_Click(object sender, EventArgs e)
        {
            // Collapsed Panel
            scMain.Panel1Collapsed = true;
            // Update
            UpdateTouchProbe();
        }
        private void btnSetHomeReturn_Click(object sender, EventArgs e)
        {
            // Collapsed Panel
            scMain.Panel2Collapsed = true;
        }
        private void UpdateTouchProbe()
        {
            int inPdoType = SafeNativeMethods.ecmSxCfg_GetMioProp(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_INPUTPDO_TYPE, ref errorCode);
            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ecmSxCfg_GetMioProp", string.Format("ecmMPID_INPUTPDO_TYPE : {0}", inPdoType), errorCode, 1);
            if (errorCode == 0 || inPdoType == 0) { ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "UpdateTouchProbe", "InPDOType is not support the TouchProbe", 100, 0); }
            if (tpTarget == 0) rdoTouchProbe0.PerformClick(); else rdoTouchProbe1.PerformClick();
            //Function
            Axis.CurrentAxis.touchProbeValue[tpTarget] = SafeNativeMethods.ecmSxCfg_GetTouchProbeFunc(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, (byte)tpTarget, ref errorCode);
            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ecmSxCfg_GetTouchProbeFunc", string.Format("tpTarget : {0}. touchProbeValue : {1}", tpTarget, Axis.CurrentAxis.touchProbeValue[tpTarget]), errorCode, 1);
            eventMode = (Axis.CurrentAxis.touchProbeValue[tpTarget] >> 1) & 1;
            triggerSignal = (Axis.CurrentAxis.touchProbeValue[tpTarget] >> 2) & 1;
            triggerEdge = (Axis.CurrentAxis.touchProbeValue[tpTarget] >> 4) & 3;
            cmbEventMode.SelectedIndex = eventMode;
            cmbTriggerSignal.SelectedIndex = triggerSignal;
            cmbTriggerEdge.SelectedIndex = triggerEdge == 3 ? 0 : triggerEdge;
            chkEnable.CheckedChanged -= chkEnable_CheckedChanged;
            chkEnable.Checked = (Axis.CurrentAxis.touchProbeValue[tpTarget] & 1) == 1;
            chkEnable.CheckedChanged += chkEnable_CheckedChanged;
            chkEnable.BackColor = chkEnable.Checked ? System.Drawing.Color.SlateGray : System.Drawing.Color.White;
            chkEnable.ForeColor = chkEnable.Checked ? System.Drawing.Color.White : System.Drawing.Color.SlateGray;
        }
        private void chkEnable_CheckedChanged(object sender, EventArgs e)
        {
            Axis.CurrentAxis.touchProbeValue[tpTarget] = 0;
            if (chkEnable.Checked)
            {
                int inPdoType = SafeNativeMethods.ecmSxCfg_GetMioProp(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_INPUTPDO_TYPE, ref errorCode);
                ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ecmSxCfg_GetMioProp", string.Format("ecmMPID_INPUTPDO_TYPE : {0}", inPdoType), errorCode, 1);
                if (inPdoType == 0)
                {
                    SafeNativeMethods.ecmSxCfg_SetMioProp(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, SafeNativeMethods.EEcmMioPropId.ecmMPID_INPUTPDO_TYPE, 1, ref errorCode);
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ecmSxCfg_SetMioProp", "ecmMPID_INPUTPDO_TYPE : 1", errorCode, 1);
                }
                eventMode = cmbEventMode.SelectedIndex;
                triggerSignal = cmbTriggerSignal.SelectedIndex;
                triggerEdge = cmbTriggerEdge.SelectedIndex;
                Axis.CurrentAxis.touchProbeValue[tpTarget] += 1;
                Axis.CurrentAxis.touchProbeValue[tpTarget] += (byte)(eventMode << 1);
                Axis.CurrentAxis.touchProbeValue[tpTarget] += (byte)(triggerSignal << 2);
                Axis.CurrentAxis.touchProbeValue[tpTarget] += (byte)(1 << (3 + triggerEdge));

                chkEnable.BackColor = System.Drawing.Color.SlateGray;
                chkEnable.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                chkEnable.BackColor = System.Drawing.Color.White;
                chkEnable.ForeColor = System.Drawing.Color.SlateGray;
            }
            SafeNativeMethods.ecmSxCfg_SetTouchProbeFunc(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, (byte)tpTarget, Axis.CurrentAxis.touchProbeValue[tpTarget], ref errorCode);
            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ecmSxCfg_SetTouchProbeFunc", string.Format("tpTarget : {0}. tpValue : {1}", tpTarget, Axis.CurrentAxis.touchProbeValue[tpTarget]), errorCode, 1);
        }
        private void RdoTouchProbe_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            if (rdo.Checked)
            {
                tpTarget = rdo.TabIndex;

                rdo.BackColor = System.Drawing.Color.SlateGray;
                rdo.ForeColor = System.Drawing.Color.White;
            }
            else 
            {
                rdo.BackColor = System.Drawing.Color.White;
                rdo.ForeColor = System.Drawing.Color.SlateGray;
            }
        }

        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnStart = new MyButton();
            this.btnStop = new MyButton();
            this.btnHommingState = new System.Windows.Forms.Button();
            this.btnSetTouchProbe = new System.Windows.Forms.Button();
            this.lblOffsetDist = new System.Windows.Forms.Label();
            this.edtOffDis = new System.Windows.Forms.TextBox();
            this.lblEscapeDist = new System.Windows.Forms.Label();
            this.edtEscapeDist = new System.Windows.Forms.TextBox();
            this.lblEzCount = new System.Windows.Forms.Label();
            this.edtEzCnt = new System.Windows.Forms.TextBox();
            this.lblDir = new System.Windows.Forms.Label();
            this.lblTouchProbeEdge = new System.Windows.Forms.Label();
            this.btnDir = new System.Windows.Forms.Button();
            this.btnTouchProbeEdge = new System.Windows.Forms.Button();
            this.lblHomeMode = new System.Windows.Forms.Label();
            this.cmbHomeMode = new System.Windows.Forms.ComboBox();
            this.lblPosClrMode = new System.Windows.Forms.Label();
            this.cmbPosClrMode = new System.Windows.Forms.ComboBox();
            this.btnStopEMG = new MyButton();
            this.t_Home = new System.Windows.Forms.Timer(this.components);
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpTouchProbe = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTrgSignal = new System.Windows.Forms.Label();
            this.btnHommingState2 = new System.Windows.Forms.Button();
            this.lblTriggerEdge = new System.Windows.Forms.Label();
            this.btnSetHomeReturn = new System.Windows.Forms.Button();
            this.rdoTouchProbe0 = new System.Windows.Forms.RadioButton();
            this.cmbEventMode = new System.Windows.Forms.ComboBox();
            this.cmbTriggerSignal = new System.Windows.Forms.ComboBox();
            this.cmbTriggerEdge = new System.Windows.Forms.ComboBox();
            this.rdoTouchProbe1 = new System.Windows.Forms.RadioButton();
            this.chkEnable = new System.Windows.Forms.CheckBox();
            this.chkIsEnable = new System.Windows.Forms.CheckBox();
            this.chkEdge = new System.Windows.Forms.CheckBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.edtTouchProbePosition = new System.Windows.Forms.TextBox();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpTouchProbe.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMain.Controls.Add(this.btnStart, 0, 7);
            this.tlpMain.Controls.Add(this.btnStop, 1, 7);
            this.tlpMain.Controls.Add(this.btnHommingState, 3, 6);
            this.tlpMain.Controls.Add(this.btnSetTouchProbe, 3, 7);
            this.tlpMain.Controls.Add(this.lblOffsetDist, 0, 2);
            this.tlpMain.Controls.Add(this.edtOffDis, 1, 2);
            this.tlpMain.Controls.Add(this.lblEscapeDist, 0, 3);
            this.tlpMain.Controls.Add(this.edtEscapeDist, 1, 3);
            this.tlpMain.Controls.Add(this.lblEzCount, 2, 2);
            this.tlpMain.Controls.Add(this.edtEzCnt, 3, 2);
            this.tlpMain.Controls.Add(this.lblDir, 0, 4);
            this.tlpMain.Controls.Add(this.lblTouchProbeEdge, 2, 4);
            this.tlpMain.Controls.Add(this.btnDir, 1, 4);
            this.tlpMain.Controls.Add(this.btnTouchProbeEdge, 3, 4);
            this.tlpMain.Controls.Add(this.lblHomeMode, 0, 1);
            this.tlpMain.Controls.Add(this.cmbHomeMode, 1, 1);
            this.tlpMain.Controls.Add(this.lblPosClrMode, 0, 0);
            this.tlpMain.Controls.Add(this.cmbPosClrMode, 1, 0);
            this.tlpMain.Controls.Add(this.btnStopEMG, 1, 6);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.Padding = new System.Windows.Forms.Padding(6);
            this.tlpMain.RowCount = 8;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMain.Size = new System.Drawing.Size(392, 334);
            this.tlpMain.TabIndex = 1;
            this.tlpMain.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.BackColor = System.Drawing.Color.Transparent;
            this.btnStart.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_MoveP;
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnStart.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnStart.Location = new System.Drawing.Point(9, 265);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(89, 60);
            this.btnStart.TabIndex = 78;
            this.btnStart.Tag = "Start";
            this.ttInfo.SetToolTip(this.btnStart, "HomeReturn Start");
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnHomming_Click);
            this.btnStart.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStop.BackColor = System.Drawing.Color.Transparent;
            this.btnStop.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_Stop;
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnStop.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnStop.Location = new System.Drawing.Point(104, 265);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(89, 60);
            this.btnStop.TabIndex = 77;
            this.btnStop.Tag = "Stop";
            this.ttInfo.SetToolTip(this.btnStop, "Stop");
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnHommingStop_Click);
            this.btnStop.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // btnHommingState
            // 
            this.btnHommingState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHommingState.BackColor = System.Drawing.Color.Transparent;
            this.btnHommingState.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHommingState.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnHommingState.ForeColor = System.Drawing.Color.SlateGray;
            this.btnHommingState.Location = new System.Drawing.Point(294, 201);
            this.btnHommingState.Name = "btnHommingState";
            this.btnHommingState.Size = new System.Drawing.Size(89, 58);
            this.btnHommingState.TabIndex = 79;
            this.btnHommingState.Text = "Ready";
            this.btnHommingState.UseVisualStyleBackColor = false;
            this.btnHommingState.Click += new System.EventHandler(this.btnHommingState_Click);
            this.btnHommingState.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // btnSetTouchProbe
            // 
            this.btnSetTouchProbe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetTouchProbe.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSetTouchProbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetTouchProbe.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnSetTouchProbe.ForeColor = System.Drawing.Color.White;
            this.btnSetTouchProbe.Location = new System.Drawing.Point(294, 265);
            this.btnSetTouchProbe.Name = "btnSetTouchProbe";
            this.btnSetTouchProbe.Size = new System.Drawing.Size(89, 60);
            this.btnSetTouchProbe.TabIndex = 87;
            this.btnSetTouchProbe.Text = "Set Touch Probe";
            this.btnSetTouchProbe.UseVisualStyleBackColor = false;
            this.btnSetTouchProbe.Click += new System.EventHandler(this.btnSetTouchProbe_Click);
            // 
            // lblOffsetDist
            // 
            this.lblOffsetDist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOffsetDist.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblOffsetDist.ForeColor = System.Drawing.Color.Black;
            this.lblOffsetDist.Location = new System.Drawing.Point(9, 73);
            this.lblOffsetDist.Margin = new System.Windows.Forms.Padding(3);
            this.lblOffsetDist.Name = "lblOffsetDist";
            this.lblOffsetDist.Size = new System.Drawing.Size(89, 18);
            this.lblOffsetDist.TabIndex = 89;
            this.lblOffsetDist.Text = "Offset Distance";
            this.lblOffsetDist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOffsetDist.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // edtOffDis
            // 
            this.edtOffDis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtOffDis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtOffDis.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtOffDis.Location = new System.Drawing.Point(104, 73);
            this.edtOffDis.Name = "edtOffDis";
            this.edtOffDis.Size = new System.Drawing.Size(89, 22);
            this.edtOffDis.TabIndex = 91;
            this.edtOffDis.Text = "0";
            this.edtOffDis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtOffDis.TextChanged += new System.EventHandler(this.edtOffDis_TextChanged);
            this.edtOffDis.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // lblEscapeDist
            // 
            this.lblEscapeDist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEscapeDist.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblEscapeDist.ForeColor = System.Drawing.Color.Black;
            this.lblEscapeDist.Location = new System.Drawing.Point(9, 105);
            this.lblEscapeDist.Margin = new System.Windows.Forms.Padding(3);
            this.lblEscapeDist.Name = "lblEscapeDist";
            this.lblEscapeDist.Size = new System.Drawing.Size(89, 18);
            this.lblEscapeDist.TabIndex = 88;
            this.lblEscapeDist.Text = "Escape Distance";
            this.lblEscapeDist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEscapeDist.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // edtEscapeDist
            // 
            this.edtEscapeDist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtEscapeDist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtEscapeDist.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtEscapeDist.Location = new System.Drawing.Point(104, 105);
            this.edtEscapeDist.Name = "edtEscapeDist";
            this.edtEscapeDist.Size = new System.Drawing.Size(89, 22);
            this.edtEscapeDist.TabIndex = 91;
            this.edtEscapeDist.Text = "0";
            this.edtEscapeDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtEscapeDist.TextChanged += new System.EventHandler(this.edtEscapeDist_TextChanged);
            this.edtEscapeDist.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // lblEzCount
            // 
            this.lblEzCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEzCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblEzCount.ForeColor = System.Drawing.Color.Black;
            this.lblEzCount.Location = new System.Drawing.Point(199, 73);
            this.lblEzCount.Margin = new System.Windows.Forms.Padding(3);
            this.lblEzCount.Name = "lblEzCount";
            this.lblEzCount.Size = new System.Drawing.Size(89, 18);
            this.lblEzCount.TabIndex = 88;
            this.lblEzCount.Text = "EZ Count";
            this.lblEzCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEzCount.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // edtEzCnt
            // 
            this.edtEzCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtEzCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtEzCnt.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtEzCnt.Location = new System.Drawing.Point(294, 73);
            this.edtEzCnt.Name = "edtEzCnt";
            this.edtEzCnt.Size = new System.Drawing.Size(89, 22);
            this.edtEzCnt.TabIndex = 90;
            this.edtEzCnt.Text = "0";
            this.edtEzCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtEzCnt.TextChanged += new System.EventHandler(this.edtEzCnt_TextChanged);
            this.edtEzCnt.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // lblDir
            // 
            this.lblDir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblDir.ForeColor = System.Drawing.Color.Black;
            this.lblDir.Location = new System.Drawing.Point(9, 137);
            this.lblDir.Margin = new System.Windows.Forms.Padding(3);
            this.lblDir.Name = "lblDir";
            this.lblDir.Size = new System.Drawing.Size(89, 26);
            this.lblDir.TabIndex = 88;
            this.lblDir.Text = "Direction";
            this.lblDir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDir.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // lblTouchProbeEdge
            // 
            this.lblTouchProbeEdge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTouchProbeEdge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblTouchProbeEdge.ForeColor = System.Drawing.Color.Black;
            this.lblTouchProbeEdge.Location = new System.Drawing.Point(199, 137);
            this.lblTouchProbeEdge.Margin = new System.Windows.Forms.Padding(3);
            this.lblTouchProbeEdge.Name = "lblTouchProbeEdge";
            this.lblTouchProbeEdge.Size = new System.Drawing.Size(89, 26);
            this.lblTouchProbeEdge.TabIndex = 88;
            this.lblTouchProbeEdge.Text = "Touch Probe Edge";
            this.lblTouchProbeEdge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTouchProbeEdge.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // btnDir
            // 
            this.btnDir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDir.BackColor = System.Drawing.Color.Transparent;
            this.btnDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDir.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDir.ForeColor = System.Drawing.Color.SlateGray;
            this.btnDir.Location = new System.Drawing.Point(104, 134);
            this.btnDir.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDir.Name = "btnDir";
            this.btnDir.Size = new System.Drawing.Size(89, 32);
            this.btnDir.TabIndex = 82;
            this.btnDir.Text = "Dir : (-)";
            this.ttInfo.SetToolTip(this.btnDir, "Set Homming Direction");
            this.btnDir.UseVisualStyleBackColor = false;
            this.btnDir.Click += new System.EventHandler(this.btnDir_Click);
            this.btnDir.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // btnTouchProbeEdge
            // 
            this.btnTouchProbeEdge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTouchProbeEdge.BackColor = System.Drawing.Color.Transparent;
            this.btnTouchProbeEdge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTouchProbeEdge.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnTouchProbeEdge.ForeColor = System.Drawing.Color.SlateGray;
            this.btnTouchProbeEdge.Location = new System.Drawing.Point(294, 134);
            this.btnTouchProbeEdge.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnTouchProbeEdge.Name = "btnTouchProbeEdge";
            this.btnTouchProbeEdge.Size = new System.Drawing.Size(89, 32);
            this.btnTouchProbeEdge.TabIndex = 82;
            this.btnTouchProbeEdge.Text = "Falling";
            this.ttInfo.SetToolTip(this.btnTouchProbeEdge, "Set Touch Porbe Edge");
            this.btnTouchProbeEdge.UseVisualStyleBackColor = false;
            this.btnTouchProbeEdge.Click += new System.EventHandler(this.btnTouchProbeEdge_Click);
            this.btnTouchProbeEdge.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // lblHomeMode
            // 
            this.lblHomeMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHomeMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblHomeMode.ForeColor = System.Drawing.Color.Black;
            this.lblHomeMode.Location = new System.Drawing.Point(9, 41);
            this.lblHomeMode.Margin = new System.Windows.Forms.Padding(3);
            this.lblHomeMode.Name = "lblHomeMode";
            this.lblHomeMode.Size = new System.Drawing.Size(89, 18);
            this.lblHomeMode.TabIndex = 89;
            this.lblHomeMode.Text = "Home Mode";
            this.lblHomeMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHomeMode.MouseHover += new System.EventHandler(this.cmbHomeMode_MouseHover);
            // 
            // cmbHomeMode
            // 
            this.cmbHomeMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMain.SetColumnSpan(this.cmbHomeMode, 3);
            this.cmbHomeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHomeMode.DropDownWidth = 450;
            this.cmbHomeMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbHomeMode.FormattingEnabled = true;
            this.cmbHomeMode.Location = new System.Drawing.Point(104, 41);
            this.cmbHomeMode.Name = "cmbHomeMode";
            this.cmbHomeMode.Size = new System.Drawing.Size(279, 20);
            this.cmbHomeMode.TabIndex = 92;
            this.cmbHomeMode.SelectedIndexChanged += new System.EventHandler(this.cmbHomeMode_SelectedIndexChanged);
            this.cmbHomeMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHomeMode_MouseClick);
            this.cmbHomeMode.MouseHover += new System.EventHandler(this.cmbHomeMode_MouseHover);
            // 
            // lblPosClrMode
            // 
            this.lblPosClrMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPosClrMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblPosClrMode.ForeColor = System.Drawing.Color.Black;
            this.lblPosClrMode.Location = new System.Drawing.Point(9, 9);
            this.lblPosClrMode.Margin = new System.Windows.Forms.Padding(3);
            this.lblPosClrMode.Name = "lblPosClrMode";
            this.lblPosClrMode.Size = new System.Drawing.Size(89, 18);
            this.lblPosClrMode.TabIndex = 89;
            this.lblPosClrMode.Text = "Pos Clear Mode";
            this.lblPosClrMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttInfo.SetToolTip(this.lblPosClrMode, "Position Clear Mode");
            this.lblPosClrMode.MouseHover += new System.EventHandler(this.cmbPosClrMode_MouseHover);
            // 
            // cmbPosClrMode
            // 
            this.cmbPosClrMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMain.SetColumnSpan(this.cmbPosClrMode, 3);
            this.cmbPosClrMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosClrMode.DropDownWidth = 400;
            this.cmbPosClrMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPosClrMode.FormattingEnabled = true;
            this.cmbPosClrMode.Items.AddRange(new object[] {
            "0 : Clears both positions(C&F) at the moment ORG signal works.",
            "1 : Clears both positions(C&F) after home completes.",
            "2 : Set command same as feedback after home completes.",
            " "});
            this.cmbPosClrMode.Location = new System.Drawing.Point(104, 9);
            this.cmbPosClrMode.Name = "cmbPosClrMode";
            this.cmbPosClrMode.Size = new System.Drawing.Size(279, 20);
            this.cmbPosClrMode.TabIndex = 92;
            this.ttInfo.SetToolTip(this.cmbPosClrMode, "Position Clear Mode");
            this.cmbPosClrMode.SelectedIndexChanged += new System.EventHandler(this.cmbPosClrMode_SelectedIndexChanged);
            this.cmbPosClrMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbPosClrMode_MouseClick);
            this.cmbPosClrMode.MouseHover += new System.EventHandler(this.cmbPosClrMode_MouseHover);
            // 
            // btnStopEMG
            // 
            this.btnStopEMG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStopEMG.BackColor = System.Drawing.Color.Transparent;
            this.btnStopEMG.BackgroundImage = global::MotionBuilder4.Properties.Resources.Con_StopEmg;
            this.btnStopEMG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnStopEMG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopEMG.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnStopEMG.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.btnStopEMG.Location = new System.Drawing.Point(104, 201);
            this.btnStopEMG.Name = "btnStopEMG";
            this.btnStopEMG.Size = new System.Drawing.Size(89, 58);
            this.btnStopEMG.TabIndex = 87;
            this.btnStopEMG.Tag = "Emg Stop";
            this.ttInfo.SetToolTip(this.btnStopEMG, "Emergency Stop");
            this.btnStopEMG.UseVisualStyleBackColor = false;
            this.btnStopEMG.Click += new System.EventHandler(this.btnHommingStopEMG_Click);
            this.btnStopEMG.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // t_Home
            // 
            this.t_Home.Tick += new System.EventHandler(this.t_Home_Tick);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpMain);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpTouchProbe);
            this.scMain.Size = new System.Drawing.Size(794, 334);
            this.scMain.SplitterDistance = 392;
            this.scMain.TabIndex = 2;
            // 
            // tlpTouchProbe
            // 
            this.tlpTouchProbe.ColumnCount = 4;
            this.tlpTouchProbe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTouchProbe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTouchProbe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTouchProbe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpTouchProbe.Controls.Add(this.label1, 0, 2);
            this.tlpTouchProbe.Controls.Add(this.lblTrgSignal, 0, 3);
            this.tlpTouchProbe.Controls.Add(this.btnHommingState2, 3, 6);
            this.tlpTouchProbe.Controls.Add(this.lblTriggerEdge, 0, 4);
            this.tlpTouchProbe.Controls.Add(this.btnSetHomeReturn, 3, 8);
            this.tlpTouchProbe.Controls.Add(this.rdoTouchProbe0, 0, 0);
            this.tlpTouchProbe.Controls.Add(this.cmbEventMode, 2, 2);
            this.tlpTouchProbe.Controls.Add(this.cmbTriggerSignal, 2, 3);
            this.tlpTouchProbe.Controls.Add(this.cmbTriggerEdge, 2, 4);
            this.tlpTouchProbe.Controls.Add(this.rdoTouchProbe1, 1, 0);
            this.tlpTouchProbe.Controls.Add(this.chkEnable, 2, 0);
            this.tlpTouchProbe.Controls.Add(this.chkIsEnable, 0, 6);
            this.tlpTouchProbe.Controls.Add(this.chkEdge, 0, 7);
            this.tlpTouchProbe.Controls.Add(this.lblPosition, 0, 8);
            this.tlpTouchProbe.Controls.Add(this.edtTouchProbePosition, 1, 8);
            this.tlpTouchProbe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTouchProbe.Location = new System.Drawing.Point(0, 0);
            this.tlpTouchProbe.Name = "tlpTouchProbe";
            this.tlpTouchProbe.Padding = new System.Windows.Forms.Padding(6);
            this.tlpTouchProbe.RowCount = 10;
            this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTouchProbe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTouchProbe.Size = new System.Drawing.Size(398, 334);
            this.tlpTouchProbe.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTouchProbe.SetColumnSpan(this.label1, 2);
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(9, 73);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 18);
            this.label1.TabIndex = 89;
            this.label1.Text = "Event Mode";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTrgSignal
            // 
            this.lblTrgSignal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTouchProbe.SetColumnSpan(this.lblTrgSignal, 2);
            this.lblTrgSignal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblTrgSignal.ForeColor = System.Drawing.Color.Black;
            this.lblTrgSignal.Location = new System.Drawing.Point(9, 105);
            this.lblTrgSignal.Margin = new System.Windows.Forms.Padding(3);
            this.lblTrgSignal.Name = "lblTrgSignal";
            this.lblTrgSignal.Size = new System.Drawing.Size(186, 18);
            this.lblTrgSignal.TabIndex = 88;
            this.lblTrgSignal.Text = "Trigger Signal";
            this.lblTrgSignal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHommingState2
            // 
            this.btnHommingState2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHommingState2.BackColor = System.Drawing.Color.Transparent;
            this.btnHommingState2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHommingState2.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnHommingState2.ForeColor = System.Drawing.Color.SlateGray;
            this.btnHommingState2.Location = new System.Drawing.Point(297, 201);
            this.btnHommingState2.Name = "btnHommingState2";
            this.tlpTouchProbe.SetRowSpan(this.btnHommingState2, 2);
            this.btnHommingState2.Size = new System.Drawing.Size(92, 58);
            this.btnHommingState2.TabIndex = 79;
            this.btnHommingState2.Text = "Ready";
            this.btnHommingState2.UseVisualStyleBackColor = false;
            this.btnHommingState2.Click += new System.EventHandler(this.btnHommingState_Click);
            this.btnHommingState2.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // lblTriggerEdge
            // 
            this.lblTriggerEdge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTouchProbe.SetColumnSpan(this.lblTriggerEdge, 2);
            this.lblTriggerEdge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblTriggerEdge.ForeColor = System.Drawing.Color.Black;
            this.lblTriggerEdge.Location = new System.Drawing.Point(9, 137);
            this.lblTriggerEdge.Margin = new System.Windows.Forms.Padding(3);
            this.lblTriggerEdge.Name = "lblTriggerEdge";
            this.lblTriggerEdge.Size = new System.Drawing.Size(186, 18);
            this.lblTriggerEdge.TabIndex = 88;
            this.lblTriggerEdge.Text = "Trigger Edge";
            this.lblTriggerEdge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetHomeReturn
            // 
            this.btnSetHomeReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetHomeReturn.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSetHomeReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetHomeReturn.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnSetHomeReturn.ForeColor = System.Drawing.Color.White;
            this.btnSetHomeReturn.Location = new System.Drawing.Point(297, 265);
            this.btnSetHomeReturn.Name = "btnSetHomeReturn";
            this.tlpTouchProbe.SetRowSpan(this.btnSetHomeReturn, 2);
            this.btnSetHomeReturn.Size = new System.Drawing.Size(92, 60);
            this.btnSetHomeReturn.TabIndex = 87;
            this.btnSetHomeReturn.Text = "Set Home Return";
            this.btnSetHomeReturn.UseVisualStyleBackColor = false;
            this.btnSetHomeReturn.Click += new System.EventHandler(this.btnSetHomeReturn_Click);
            // 
            // rdoTouchProbe0
            // 
            this.rdoTouchProbe0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoTouchProbe0.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoTouchProbe0.AutoSize = true;
            this.rdoTouchProbe0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoTouchProbe0.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoTouchProbe0.ForeColor = System.Drawing.Color.SlateGray;
            this.rdoTouchProbe0.Location = new System.Drawing.Point(9, 9);
            this.rdoTouchProbe0.Name = "rdoTouchProbe0";
            this.tlpTouchProbe.SetRowSpan(this.rdoTouchProbe0, 2);
            this.rdoTouchProbe0.Size = new System.Drawing.Size(90, 58);
            this.rdoTouchProbe0.TabIndex = 0;
            this.rdoTouchProbe0.TabStop = true;
            this.rdoTouchProbe0.Text = "Touch Probe 0";
            this.rdoTouchProbe0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoTouchProbe0.UseVisualStyleBackColor = true;
            this.rdoTouchProbe0.CheckedChanged += new System.EventHandler(this.RdoTouchProbe_CheckedChanged);
            // 
            // cmbEventMode
            // 
            this.cmbEventMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTouchProbe.SetColumnSpan(this.cmbEventMode, 2);
            this.cmbEventMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEventMode.DropDownWidth = 150;
            this.cmbEventMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbEventMode.FormattingEnabled = true;
            this.cmbEventMode.Items.AddRange(new object[] {
            "Single Shot",
            "Continuous"});
            this.cmbEventMode.Location = new System.Drawing.Point(201, 73);
            this.cmbEventMode.Name = "cmbEventMode";
            this.cmbEventMode.Size = new System.Drawing.Size(188, 20);
            this.cmbEventMode.TabIndex = 92;
            this.cmbEventMode.SelectedIndexChanged += new System.EventHandler(this.cmbHomeMode_SelectedIndexChanged);
            this.cmbEventMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHomeMode_MouseClick);
            this.cmbEventMode.MouseHover += new System.EventHandler(this.cmbHomeMode_MouseHover);
            // 
            // cmbTriggerSignal
            // 
            this.cmbTriggerSignal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTouchProbe.SetColumnSpan(this.cmbTriggerSignal, 2);
            this.cmbTriggerSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTriggerSignal.DropDownWidth = 150;
            this.cmbTriggerSignal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTriggerSignal.FormattingEnabled = true;
            this.cmbTriggerSignal.Items.AddRange(new object[] {
            "TProbe Signal",
            "Encoder Z-Pulse"});
            this.cmbTriggerSignal.Location = new System.Drawing.Point(201, 105);
            this.cmbTriggerSignal.Name = "cmbTriggerSignal";
            this.cmbTriggerSignal.Size = new System.Drawing.Size(188, 20);
            this.cmbTriggerSignal.TabIndex = 92;
            this.cmbTriggerSignal.SelectedIndexChanged += new System.EventHandler(this.cmbHomeMode_SelectedIndexChanged);
            this.cmbTriggerSignal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHomeMode_MouseClick);
            this.cmbTriggerSignal.MouseHover += new System.EventHandler(this.cmbHomeMode_MouseHover);
            // 
            // cmbTriggerEdge
            // 
            this.cmbTriggerEdge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpTouchProbe.SetColumnSpan(this.cmbTriggerEdge, 2);
            this.cmbTriggerEdge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTriggerEdge.DropDownWidth = 150;
            this.cmbTriggerEdge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTriggerEdge.FormattingEnabled = true;
            this.cmbTriggerEdge.Items.AddRange(new object[] {
            "Undefined",
            "Rising Edge",
            "Falling Edge"});
            this.cmbTriggerEdge.Location = new System.Drawing.Point(201, 137);
            this.cmbTriggerEdge.Name = "cmbTriggerEdge";
            this.cmbTriggerEdge.Size = new System.Drawing.Size(188, 20);
            this.cmbTriggerEdge.TabIndex = 92;
            this.cmbTriggerEdge.SelectedIndexChanged += new System.EventHandler(this.cmbHomeMode_SelectedIndexChanged);
            this.cmbTriggerEdge.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cmbHomeMode_MouseClick);
            this.cmbTriggerEdge.MouseHover += new System.EventHandler(this.cmbHomeMode_MouseHover);
            // 
            // rdoTouchProbe1
            // 
            this.rdoTouchProbe1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoTouchProbe1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoTouchProbe1.AutoSize = true;
            this.rdoTouchProbe1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdoTouchProbe1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoTouchProbe1.ForeColor = System.Drawing.Color.SlateGray;
            this.rdoTouchProbe1.Location = new System.Drawing.Point(105, 9);
            this.rdoTouchProbe1.Name = "rdoTouchProbe1";
            this.tlpTouchProbe.SetRowSpan(this.rdoTouchProbe1, 2);
            this.rdoTouchProbe1.Size = new System.Drawing.Size(90, 58);
            this.rdoTouchProbe1.TabIndex = 1;
            this.rdoTouchProbe1.TabStop = true;
            this.rdoTouchProbe1.Text = "Touch Probe 1";
            this.rdoTouchProbe1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoTouchProbe1.UseVisualStyleBackColor = true;
            this.rdoTouchProbe1.CheckedChanged += new System.EventHandler(this.RdoTouchProbe_CheckedChanged);
            // 
            // chkEnable
            // 
            this.chkEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkEnable.AutoSize = true;
            this.tlpTouchProbe.SetColumnSpan(this.chkEnable, 2);
            this.chkEnable.FlatAppearance.BorderSize = 0;
            this.chkEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkEnable.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkEnable.ForeColor = System.Drawing.Color.SlateGray;
            this.chkEnable.Location = new System.Drawing.Point(201, 9);
            this.chkEnable.Name = "chkEnable";
            this.tlpTouchProbe.SetRowSpan(this.chkEnable, 2);
            this.chkEnable.Size = new System.Drawing.Size(188, 58);
            this.chkEnable.TabIndex = 93;
            this.chkEnable.Text = "Enable";
            this.chkEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkEnable.UseVisualStyleBackColor = true;
            this.chkEnable.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // chkIsEnable
            // 
            this.chkIsEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsEnable.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkIsEnable.AutoSize = true;
            this.tlpTouchProbe.SetColumnSpan(this.chkIsEnable, 2);
            this.chkIsEnable.Enabled = false;
            this.chkIsEnable.FlatAppearance.BorderSize = 0;
            this.chkIsEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkIsEnable.ForeColor = System.Drawing.Color.SlateGray;
            this.chkIsEnable.Location = new System.Drawing.Point(9, 201);
            this.chkIsEnable.Name = "chkIsEnable";
            this.chkIsEnable.Size = new System.Drawing.Size(186, 26);
            this.chkIsEnable.TabIndex = 93;
            this.chkIsEnable.Text = "Enabled";
            this.chkIsEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkIsEnable.UseVisualStyleBackColor = true;
            // 
            // chkEdge
            // 
            this.chkEdge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEdge.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkEdge.AutoSize = true;
            this.tlpTouchProbe.SetColumnSpan(this.chkEdge, 2);
            this.chkEdge.Enabled = false;
            this.chkEdge.FlatAppearance.BorderSize = 0;
            this.chkEdge.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkEdge.Location = new System.Drawing.Point(9, 233);
            this.chkEdge.Name = "chkEdge";
            this.chkEdge.Size = new System.Drawing.Size(186, 26);
            this.chkEdge.TabIndex = 93;
            this.chkEdge.Text = "-";
            this.chkEdge.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkEdge.UseVisualStyleBackColor = true;
            // 
            // lblPosition
            // 
            this.lblPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPosition.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblPosition.ForeColor = System.Drawing.Color.Black;
            this.lblPosition.Location = new System.Drawing.Point(9, 265);
            this.lblPosition.Margin = new System.Windows.Forms.Padding(3);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(90, 18);
            this.lblPosition.TabIndex = 88;
            this.lblPosition.Text = "TP Position";
            this.lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtTouchProbePosition
            // 
            this.edtTouchProbePosition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtTouchProbePosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtTouchProbePosition.Enabled = false;
            this.edtTouchProbePosition.Font = new System.Drawing.Font("Arial", 9.5F);
            this.edtTouchProbePosition.Location = new System.Drawing.Point(105, 265);
            this.edtTouchProbePosition.Name = "edtTouchProbePosition";
            this.edtTouchProbePosition.Size = new System.Drawing.Size(90, 22);
            this.edtTouchProbePosition.TabIndex = 90;
            this.edtTouchProbePosition.Text = "0";
            this.edtTouchProbePosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtTouchProbePosition.TextChanged += new System.EventHandler(this.edtEzCnt_TextChanged);
            this.edtTouchProbePosition.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            // 
            // formHomeReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 334);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formHomeReturn";
            this.Text = " Home Return";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formHomeReturn_FormClosing);
            this.Load += new System.EventHandler(this.formHomeReturn_Load);
            this.Enter += new System.EventHandler(this.formHomeReturn_Enter);
            this.MouseHover += new System.EventHandler(this.formHomeReturn_MouseHover);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpTouchProbe.ResumeLayout(false);
            this.tlpTouchProbe.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        internal System.Windows.Forms.Label lblOffsetDist;
        internal System.Windows.Forms.Button btnDir;
        internal System.Windows.Forms.TextBox edtOffDis;
        internal System.Windows.Forms.TextBox edtEzCnt;
        internal System.Windows.Forms.Label lblEzCount;
        internal System.Windows.Forms.Label lblEscapeDist;
        internal System.Windows.Forms.Button btnHommingState;
        private System.Windows.Forms.ComboBox cmbHomeMode;
        internal System.Windows.Forms.Label lblHomeMode;
        internal System.Windows.Forms.Label lblPosClrMode;
        private System.Windows.Forms.ComboBox cmbPosClrMode;
        internal System.Windows.Forms.TextBox edtEscapeDist;
        internal System.Windows.Forms.Label lblDir;
        internal System.Windows.Forms.Label lblTouchProbeEdge;
        internal System.Windows.Forms.Button btnTouchProbeEdge;
        public System.Windows.Forms.Timer t_Home;
        internal System.Windows.Forms.Button btnSetTouchProbe;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpTouchProbe;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label lblTriggerEdge;
        internal System.Windows.Forms.Label lblTrgSignal;
        internal System.Windows.Forms.Button btnSetHomeReturn;
        private System.Windows.Forms.RadioButton rdoTouchProbe0;
        private System.Windows.Forms.RadioButton rdoTouchProbe1;
        private System.Windows.Forms.ComboBox cmbEventMode;
        private System.Windows.Forms.ComboBox cmbTriggerSignal;
        private System.Windows.Forms.ComboBox cmbTriggerEdge;
        private System.Windows.Forms.CheckBox chkEnable;
        private System.Windows.Forms.CheckBox chkIsEnable;
        private System.Windows.Forms.CheckBox chkEdge;
        internal System.Windows.Forms.TextBox edtTouchProbePosition;
        internal System.Windows.Forms.Label lblPosition;
        internal System.Windows.Forms.Button btnHommingState2;
        private System.Windows.Forms.ToolTip ttInfo;
        internal MyButton btnStart;
        internal MyButton btnStop;
        internal MyButton btnStopEMG;
      }
}

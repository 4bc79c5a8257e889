/*
 * Drives the current axis from an external-switch panel. Mode buttons set moveMode and refresh the
 * Position/Distance field through UpdateForm. The text box parses its value into the current
 * axis's distance1 or position1, and the start button reads that field back to choose the native
 * start call. Each native call's return code is stored in errorCode and sent to the log view with
 * the axis name. The axis-change subscription made in the constructor is removed on closing, and
 * on load the DR logic and filter settings are read and velocity mode is selected.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using MotionBuilder4.Properties;
namespace MotionBuilder4
{
    [ComVisibleAttribute(false)]
    public partial class formExternalSwitch : DockContent
    {
        /// <summary>
        /// Stays JOG until a mode button is checked; no switch below has a JOG case, so start and
        /// UpdateForm do nothing in that state.
        /// </summary>
        d.moveMode moveMode = d.moveMode.JOG;
        int errorCode = 0;
        public formExternalSwitch()
        {
            InitializeComponent();
            SetMouseHoverEvent(this);

            //tlpExternalSwitch 컨트롤의 기능 생성
            foreach (Control control in this.tlpExternalSwitch.Controls)
            {
                // rdoVel is a plain RadioButton, so Setinfo is not called for it.
                if (control is MyRadioButton)
                    (control as MyRadioButton).Setinfo();
                else if (control is MyButton)
                    (control as MyButton).Setinfo();
                else if (control is MyCheckBox)
                    (control as MyCheckBox).Setinfo();
            }

            // The subscription keeps this form alive through the static event until FormClosing
            // removes the same handler.
            Axis.axisNumberChangeEvent += new Axis.axisNumberChangeHandler(UpdateForm);
        }
        #region form 이벤트
        /// <summary>
        /// Walks the control tree recursively. A container gets its handler through the recursive
        /// call, and a leaf gets one directly, so hovering anywhere reports this form's Name to
        /// NaviInfo.
        /// </summary>
        private void SetMouseHoverEvent(Control control)
        {
            control.MouseHover += new EventHandler((s, e) => NaviInfo.InfoUpdate(Name));
            //each  child control
            foreach (Control c in control.Controls)
            {
                if (c.HasChildren) SetMouseHoverEvent(c);
                else c.MouseHover += new EventHandler((s, e) => NaviInfo.InfoUpdate(Name));
            }
        }

        /// <summary>
        /// from이 닫히면 AxisChangeEvent를 제거
        /// </summary>
        private void formExternalSwitch_FormClosing(object sender, FormClosingEventArgs e)
        {
            //폼이 닫힐때 Axis.AxisChangeEvent제거
            Axis.axisNumberChangeEvent -= new Axis.axisNumberChangeHandler(UpdateForm);
        }
        /// <summary>
        /// Also runs on an axis number change, so the field shows the new current axis's stored
        /// value. Setting edtPos.Text raises edtPos0_TextChanged, which parses the same value back
        /// into the field it came from.
        /// </summary>
        private void UpdateForm(Object sender, EventArgs e)
        {
            switch (moveMode)
            {
                case d.moveMode.RELATIVE:
                    lblPos.Visible = true;
                    edtPos.Visible = true;

                    lblPos.Text = "Distance";
                    edtPos.Text = Axis.CurrentAxis.distance1.ToString();
                    break;
                case d.moveMode.ABSOLUTE:
                    lblPos.Visible = true;
                    edtPos.Visible = true;

                    lblPos.Text = "Position";
                    edtPos.Text = Axis.CurrentAxis.position1.ToString();
                    break;
                case d.moveMode.VELOCITY:
                    lblPos.Visible = false;
                    edtPos.Visible = false;
                    break;
            }

        }
        #endregion
        #region 조작관련 함수
        /// <summary>
        /// Uses the values already parsed into the current axis by edtPos0_TextChanged, not the
        /// text box itself.
        /// </summary>
        private void btnDrMove_Click(object sender, EventArgs e)
        {
            switch (moveMode)
            {
                case d.moveMode.VELOCITY:
                    errorCode = CMDLL.SafeNativeMethods.cmmExVMoveStart(Axis.CurrentAxis.axisNumber);
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmExVMoveStart", "", errorCode, 1);
                    break;
                case d.moveMode.RELATIVE:
                    errorCode = CMDLL.SafeNativeMethods.cmmExMoveStart(Axis.CurrentAxis.axisNumber, Axis.CurrentAxis.distance1);
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmExMoveStart", String.Format("Distance : {0}", Axis.CurrentAxis.distance1), errorCode, 1);
                    break;
                case d.moveMode.ABSOLUTE:
                    errorCode = CMDLL.SafeNativeMethods.cmmExMoveToStart(Axis.CurrentAxis.axisNumber, Axis.CurrentAxis.position1);
                    ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmExMoveToStart", String.Format("Position : {0}", Axis.CurrentAxis.position1), errorCode, 1);
                    break;
            }
        }
        //drive stop
        private void btnStop_Click(object sender, EventArgs e)
        {

            Device.CurrentMotion.SxStop(Axis.CurrentAxis.axisNumber, 0, 0);
        }

        private void btnDrLogic_Click(object sender, EventArgs e)
        {
            int val = 0;
            // Property 3 is the DR logic level, as the log label shows; the same number is used in
            // UpdateExternalSwitch.
            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(Axis.CurrentAxis.axisNumber, 3, ref val);
            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmCfgGetMioProperty", String.Format("cmDR_LOGIC : {0}", val), errorCode, 1);

            // Flips 0 to 1 and any other value to 0. For example, val 0 writes dr 1, so the button
            // reads Item.logic[1] and turns SlateGray.
            int dr = (val == 0 ? 1 : 0);
            errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(Axis.CurrentAxis.axisNumber, 3, dr);
            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmCfgSetMioProperty", String.Format("cmDR_LOGIC :{0}", dr), errorCode, 1);

            btnDrLogic.Text = Item.logic[dr];
            btnDrLogic.BackColor = (dr == 1 ? Color.SlateGray : Color.Silver);
        }

        //필터
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Only the axis flag and the button face change here.
            Axis.CurrentAxis.Logic_FilterEnable = !Axis.CurrentAxis.Logic_FilterEnable;
            if (Axis.CurrentAxis.Logic_FilterEnable)
            {
                btnFilter.Text = "Filter apply";
                btnFilter.BackColor = Color.SlateGray;
            }
            else
            {
                btnFilter.Text = "Filter ignore";
                btnFilter.BackColor = Color.Silver;
            }
        }
        #endregion

        private void UpdateExternalSwitch()
        {
            //지정 된 축 외부 입력 신호의 DR 로직 레벨을 얻는다.
            int val = 0;
            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(Axis.CurrentAxis.axisNumber, 3, ref val);
            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmCfgGetMioProperty", String.Format("cmDR_LOGIC :{0}", val), errorCode, 1);
            btnDrLogic.Text = Item.logic[val];

            // Reuses val, so the DR value read above is overwritten by the filter enable value.
            errorCode = CMDLL.SafeNativeMethods.cmmCfgGetFilter(Axis.CurrentAxis.axisNumber, ref val);
            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "cmmCfgGetFilter", String.Format("Enable :{0}", Item.enable[val]), errorCode, 1);
            if (val == 1)
            {
                btnFilter.Text = "Filter Apply";
            }
            else
            {
                btnFilter.Text = "Filter Ignore";
            }

        }
        private void formExternalSwitch_Load(object sender, EventArgs e)
        {
            UpdateExternalSwitch();
            // Checking rdoVel raises RdoMode_CheckedChanged, which moves the form out of JOG and
            // hides the position field.
            rdoVel.PerformClick();
        }

        private void formExternalSwitch_Enter(object sender, EventArgs e)
        {
            FormType.CurrentFormType = d.formType.ExternalSwitch;
        }

        private void RdoMode_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton btn = (RadioButton)sender;
            if (btn.Checked)
            {
                // The mode comes from the button's TabIndex (Rel 1, Abs 2, Vel 3 in the designer),
                // so changing tab order changes which mode a button selects.
                moveMode = (d.moveMode)btn.TabIndex;
                UpdateForm(null, null);
                btn.BackColor = Color.SlateGray;
                btn.ForeColor = Color.White;
            }
            else
            {
                btn.BackColor = Color.White;
                btn.ForeColor = Color.LightSteelBlue;
            }
        }

        private void edtPos0_TextChanged(object sender, EventArgs e)
        {
            // Setting Text re-enters this handler once, which then parses "0".
            if (edtPos.Text == String.Empty) edtPos.Text = "0";
            switch (moveMode)
            {
                case d.moveMode.RELATIVE:
                    // TryParse writes straight into the axis field and leaves 0 there on failure.
                    // Resetting the text to "0" then re-enters the handler and parses 0. In
                    // velocity mode nothing is stored.
                    if (!double.TryParse(edtPos.Text, out Axis.CurrentAxis.distance1))
                        edtPos.Text = "0";
                    break;
                case d.moveMode.ABSOLUTE:
                    if (!double.TryParse(edtPos.Text, out Axis.CurrentAxis.position1))
                        edtPos.Text = "0";
                    break;
            }
        }
    }
}

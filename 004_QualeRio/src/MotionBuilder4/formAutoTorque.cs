using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using EcDrv = TelmeTro.SafeNativeMethods;

namespace MotionBuilder4
{
    /// <summary>
    /// AutoTorque (EtherCAT): after a position move ends the drive switches itself to torque mode and puts out the set
    /// torque, one value (Single) or two steps (Multi), until the limit condition is met.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formAutoTorque : DockContent
    {
        private int errorCode = 0;
        private bool isOneShotMode = false;

        private RadioButton rdoSingle, rdoMulti;
        private CheckBox chkOneShot, chkAutoTorqueEnable, chkHighSpeed, chkLowSpeed, chkTime;
        private TextBox tbxTorque1, tbxDuration1, tbxTorque2, tbxDuration2, tbxHighSpeed, tbxLowSpeed, tbxTime;
        private TableLayoutPanel tlpAutoTorque;

        public formAutoTorque()
        {
            InitializeComponent();
            Axis.axisNumberChangeEvent += UpdateForm;
            Device.deviceNumberChangeEvent += UpdateForm;
            UpdateForm(null, null);
        }

        private void formAutoTorque_FormClosing(object sender, FormClosingEventArgs e)
        {
            Axis.axisNumberChangeEvent -= UpdateForm;
            Device.deviceNumberChangeEvent -= UpdateForm;
        }

        private void formAutoTorque_Enter(object sender, EventArgs e)
        {
            FormType.CurrentFormType = d.formType.AutoTorque;
        }

        /// <summary>Reads the current axis's AutoTorque state from the drive; only EtherCAT axes have it.</summary>
        private void UpdateForm(object sender, EventArgs e)
        {
            bool has = Device.CurrentMotion != null && Device.CurrentMotion.deviceType == d.DevType.EtherCAT && Axis.CurrentAxis != null;
            tlpAutoTorque.Enabled = has;
            if (!has) return;

            bool enable = EcDrv.ecmSxCfg_AutoTorq_GetEnable(Device.CurrentMotion.ID, Axis.CurrentAxis.ID, ref isOneShotMode, ref errorCode);
            ucLogView.sLog.Add(Axis.CurrentAxis.AxisName, "ecmSxCfg_AutoTorq_GetEnable", string.Format("isEnable = {0}. isOneShot = {1}", enable, isOneShotMode), errorCode, 2);
            chkOneShot.Checked = isOneShotMode;
            chkAutoTorqueEnable.CheckedChanged -= chkAutoTorqueEnable_CheckedChanged;
            chkAutoTorqueEnable.Checked = enable;
            chkAutoTorqueEnable.CheckedChanged += chkAutoTorqueEnable_CheckedChanged;
            Lock(enable);
        }

        /// <summary>Enable sends the torque values, the limit condition and the enable to the drive; uncheck disables it.</summary>
        private void chkAutoTorqueEnable_CheckedChanged(object sender, EventArgs e)
        {
            int netID = Device.CurrentMotion.ID, axis = Axis.CurrentAxis.ID;
            string name = Axis.CurrentAxis.AxisName;
            isOneShotMode = chkOneShot.Checked;
            if (chkAutoTorqueEnable.Checked)
            {
                int torque1, duration1, torque2, duration2, time;
                double high, low;
                if (!int.TryParse(tbxTorque1.Text, out torque1) || !int.TryParse(tbxDuration1.Text, out duration1) || !int.TryParse(tbxTorque2.Text, out torque2)
                    || !int.TryParse(tbxDuration2.Text, out duration2) || !double.TryParse(tbxHighSpeed.Text, out high) || !double.TryParse(tbxLowSpeed.Text, out low)
                    || !int.TryParse(tbxTime.Text, out time))
                {
                    ucLogView.sLog.Add(name, "AutoTorque", "Invalid value", 100, 0);
                    chkAutoTorqueEnable.Checked = false;
                    return;
                }

                int count = rdoSingle.Checked ? 1 : 2;
                EcDrv.ecmSxCfg_AutoTorq_SetValMode(netID, axis, count - 1, count, ref errorCode);
                ucLogView.sLog.Add(name, "ecmSxCfg_AutoTorq_SetValMode", string.Format("SingleMode : {0}. NumMultiVals : {1}", count - 1, count), errorCode, 1);
                if (rdoSingle.Checked)
                {
                    EcDrv.ecmSxCfg_AutoTorq_SetValue(netID, axis, torque1, ref errorCode);
                    ucLogView.sLog.Add(name, "ecmSxCfg_AutoTorq_SetValue", string.Format("OutTorqueVal : {0}", torque1), errorCode, 1);
                }
                else
                {
                    EcDrv.ecmSxCfg_AutoTorq_SetMultiVal(netID, axis, 0, torque1, duration1, ref errorCode);
                    ucLogView.sLog.Add(name, "ecmSxCfg_AutoTorq_SetMultiVal", string.Format("ValIndex = 0. OutTorqueVal : {0}. Duration : {1}", torque1, duration1), errorCode, 1);
                    EcDrv.ecmSxCfg_AutoTorq_SetMultiVal(netID, axis, 1, torque2, duration2, ref errorCode);
                    ucLogView.sLog.Add(name, "ecmSxCfg_AutoTorq_SetMultiVal", string.Format("ValIndex = 1. OutTorqueVal : {0}. Duration : {1}", torque2, duration2), errorCode, 1);
                }

                // bit 0 : high speed, bit 1 : low speed, bit 2 : time
                uint limitMask = (uint)((chkHighSpeed.Checked ? 1 : 0) | (chkLowSpeed.Checked ? 2 : 0) | (chkTime.Checked ? 4 : 0));
                EcDrv.ecmSxCfg_AutoTorq_SetLimit(netID, axis, limitMask, high, low, time, ref errorCode);
                ucLogView.sLog.Add(name, "ecmSxCfg_AutoTorq_SetLimit", string.Format("LimitMask : {0}. highSpeedLimit : {1}. lowSpeedLimit : {2}. timeLimit : {3}", limitMask, high, low, time), errorCode, 1);
            }

            EcDrv.ecmSxCfg_AutoTorq_SetEnable(netID, axis, chkAutoTorqueEnable.Checked, isOneShotMode, ref errorCode);
            ucLogView.sLog.Add(name, "ecmSxCfg_AutoTorq_SetEnable", string.Format("Enable : {0}. isOneShotMode : {1}", chkAutoTorqueEnable.Checked, isOneShotMode), errorCode, 1);
            Lock(chkAutoTorqueEnable.Checked);
        }

        /// <summary>While AutoTorque is on, only its enable button can be changed.</summary>
        private void Lock(bool enable)
        {
            foreach (Control c in tlpAutoTorque.Controls)
                if (c != chkAutoTorqueEnable) c.Enabled = !enable;
            chkAutoTorqueEnable.BackColor = enable ? Color.LightSlateGray : Color.White;
            chkAutoTorqueEnable.ForeColor = enable ? Color.White : Color.Black;
        }

        private void InitializeComponent()
        {
            tlpAutoTorque = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 7, Name = "tlpAutoTorque" };
            rdoSingle = new RadioButton { Name = "rdoSingle", Text = "Single", Checked = true };
            rdoMulti = new RadioButton { Name = "rdoMulti", Text = "Multi" };
            chkOneShot = new CheckBox { Name = "chkOneShot", Text = "OneShot Mode", AutoSize = true };
            chkAutoTorqueEnable = new CheckBox { Name = "chkAutoTorqueEnable", Text = "AutoTorque Enable", Appearance = Appearance.Button, FlatStyle = FlatStyle.Flat,
                TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill };
            chkHighSpeed = new CheckBox { Name = "chkHighSpeed", Text = "High Speed", AutoSize = true };
            chkLowSpeed = new CheckBox { Name = "chkLowSpeed", Text = "Low Speed", AutoSize = true };
            chkTime = new CheckBox { Name = "chkTime", Text = "Time", AutoSize = true, Checked = true };
            tbxTorque1 = new TextBox { Name = "tbxTorque1", Text = "100" };
            tbxDuration1 = new TextBox { Name = "tbxDuration1", Text = "1000" };
            tbxTorque2 = new TextBox { Name = "tbxTorque2", Text = "50" };
            tbxDuration2 = new TextBox { Name = "tbxDuration2", Text = "1000" };
            tbxHighSpeed = new TextBox { Name = "tbxHighSpeed", Text = "100000" };
            tbxLowSpeed = new TextBox { Name = "tbxLowSpeed", Text = "10000" };
            tbxTime = new TextBox { Name = "tbxTime", Text = "1000" };

            tlpAutoTorque.Controls.Add(rdoSingle, 0, 0);
            tlpAutoTorque.Controls.Add(rdoMulti, 1, 0);
            tlpAutoTorque.Controls.Add(chkOneShot, 2, 0);
            tlpAutoTorque.Controls.Add(new Label { Text = "Torque 1", AutoSize = true }, 0, 1);
            tlpAutoTorque.Controls.Add(tbxTorque1, 1, 1);
            tlpAutoTorque.Controls.Add(new Label { Text = "Duration", AutoSize = true }, 2, 1);
            tlpAutoTorque.Controls.Add(tbxDuration1, 3, 1);
            tlpAutoTorque.Controls.Add(new Label { Text = "Torque 2", AutoSize = true }, 0, 2);
            tlpAutoTorque.Controls.Add(tbxTorque2, 1, 2);
            tlpAutoTorque.Controls.Add(new Label { Text = "Duration", AutoSize = true }, 2, 2);
            tlpAutoTorque.Controls.Add(tbxDuration2, 3, 2);
            tlpAutoTorque.Controls.Add(new Label { Text = "Limit Condition", AutoSize = true }, 0, 3);
            tlpAutoTorque.Controls.Add(chkHighSpeed, 0, 4);
            tlpAutoTorque.Controls.Add(tbxHighSpeed, 1, 4);
            tlpAutoTorque.Controls.Add(chkLowSpeed, 2, 4);
            tlpAutoTorque.Controls.Add(tbxLowSpeed, 3, 4);
            tlpAutoTorque.Controls.Add(chkTime, 0, 5);
            tlpAutoTorque.Controls.Add(tbxTime, 1, 5);
            tlpAutoTorque.Controls.Add(chkAutoTorqueEnable, 0, 6);
            tlpAutoTorque.SetColumnSpan(chkAutoTorqueEnable, 4);
            tlpAutoTorque.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            chkAutoTorqueEnable.CheckedChanged += chkAutoTorqueEnable_CheckedChanged;

            BackColor = Color.White;
            ClientSize = new Size(420, 230);
            Controls.Add(tlpAutoTorque);
            Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, 129);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "formAutoTorque";
            Text = " AutoTorque";
            FormClosing += formAutoTorque_FormClosing;
            Enter += formAutoTorque_Enter;
        }
    }
}

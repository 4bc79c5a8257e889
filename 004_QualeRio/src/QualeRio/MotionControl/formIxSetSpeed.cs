using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ElvaVia;

namespace QualeRio.MotionControl
{
    /// <summary>
    /// Interpolation speed (missing from the tree; the other version holds its twin), on the single-axis speed screen: the
    /// speed pattern of the interpolation map the screen in use works on (IxMapIndex), read from the device: Master or Vector
    /// speed, speed mode, work speed, acceleration, deceleration, and init and end speed on the servo networks and EtherCAT.
    /// Setup writes the changed values (a changed value shows red until then); choosing Master or Vector writes at once.
    /// </summary>
    [ComVisible(false)]
    public class formIxSetSpeed : formSxSetSpeed
    {
        readonly RadioButton rdoMasterSpeed = new RadioButton { Text = "Master Speed", TabIndex = 0 };
        readonly RadioButton rdoVectorSpeed = new RadioButton { Text = "Vector Speed", TabIndex = 1 };
        bool isLoading = false;

        public formIxSetSpeed(frmMain pf)
            : base(pf)
        {
            Name = "formIxSetSpeed";
            Text = "Ix Speed";
            FlowLayoutPanel pnlSpeedType = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            foreach (RadioButton rdo in new[] { rdoMasterSpeed, rdoVectorSpeed })
            {
                rdo.Appearance = Appearance.Button;
                rdo.Size = new Size(100, 24);
                rdo.TextAlign = ContentAlignment.MiddleCenter;
                rdo.CheckedChanged += RdoSpeedType_CheckedChanged;
                pnlSpeedType.Controls.Add(rdo);
                isLoading = true;
                RdoSpeedType_CheckedChanged(rdo, EventArgs.Empty);
                isLoading = false;
            }
            Controls.Add(pnlSpeedType);
            foreach (TextBox tbx in tbxSpeed) tbx.TextChanged += (s, e) => ((TextBox)s).ForeColor = isLoading ? Color.Black : Color.Red;
            cbxSpeedMode.SelectedIndexChanged += (s, e) => cbxSpeedMode.ForeColor = isLoading ? Color.Black : Color.Red;

            // The single-axis speed's Setup is not this screen's; the map changes with the screen in use.
            EventManager.T.ApplySxSpeedEvent -= ApplySpeed;
            EventManager.T.formTypeChangeEvent += UpdateForm;
            FormClosing += (s, e) => EventManager.T.formTypeChangeEvent -= UpdateForm;
            UpdateForm(null, null);
        }

        void UpdateForm(object sender, FormTypeChangeEventArgs e) => UpdateForm(sender, EventArgs.Empty);

        internal override void UpdateForm(object sender, EventArgs e)
        {
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion || WelredexSys.Motion == null) return;
            int isVectorSpeed = 0, speedMode = 0, errorCode = 0;
            double[] speed = new double[5];
            WelredexSys.Motion.IxGetSpeedPattern(WelredexSys.Motion.IxMapIndex, ref isVectorSpeed, ref speedMode, ref speed[0], ref speed[1], ref speed[2], ref speed[3], ref speed[4], ref errorCode);
            isLoading = true;
            (isVectorSpeed == 1 ? rdoVectorSpeed : rdoMasterSpeed).Checked = true;
            cbxSpeedMode.SelectedIndex = speedMode;
            for (int i = 0; i < 5; i++) tbxSpeed[i].Text = speed[i].ToString();
            isLoading = false;
        }

        public override void ApplySpeed(object sender, EventArgs e)
        {
            double[] speed = new double[5];
            // A box that does not hold a number is cleared and nothing is written.
            for (int i = 0; i < 5; i++)
                if (!double.TryParse(tbxSpeed[i].Text, out speed[i]))
                {
                    tbxSpeed[i].Text = "";
                    return;
                }
            int errorCode = 0;
            if (!WelredexSys.Motion.IxSetSpeedPattern(WelredexSys.Motion.IxMapIndex, rdoVectorSpeed.Checked ? 1 : 0, cbxSpeedMode.SelectedIndex, speed[0], speed[1], speed[2], speed[3], speed[4], ref errorCode)) return;
            cbxSpeedMode.ForeColor = Color.Black;
            foreach (TextBox tbx in tbxSpeed) tbx.ForeColor = Color.Black;
        }

        void RdoSpeedType_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = (RadioButton)sender;
            rdo.BackColor = rdo.Checked ? Color.SlateGray : Color.White;
            rdo.ForeColor = rdo.Checked ? Color.White : Color.Black;
            if (rdo.Checked && !isLoading) ApplySpeed(null, null);
        }

        /// <summary>No ratio and no jerk here; the pulse board and cEIP take no init and end speed.</summary>
        protected override void UpdateText()
        {
            base.UpdateText();
            DevType type = WelredexSys.Device == null ? DevType.NONE : WelredexSys.Device.DeviceType;
            bool hasInitEnd = type == DevType.RTEX || type == DevType.MLink2 || type == DevType.MLink3 || type == DevType.SSCNET3 || type == DevType.EtherCAT;
            lblInitSpeed.Visible = tbxIni.Visible = lblEndSpeed.Visible = tbxEnd.Visible = hasInitEnd;
            lblEndSpeed.Text = "End Speed";
            lblJerkRatio.Visible = tbxJerkRatio.Visible = label1.Visible = tbxRatio.Visible = false;
            foreach (Control c in tbxRatio.Parent.Controls) if (c is TrackBar) c.Visible = false;
        }

        // The single-axis speed's polling, setup of every axis and apply to the axis are not this screen's.
        protected override void t_SxSpeed_Tick(object sender, EventArgs e) { }
        protected override void ChangeSpeedAll(int speedMode) { }
        protected override void btnSetup_MouseUp(object sender, MouseEventArgs e) => ApplySpeed(sender, e);
    }
}

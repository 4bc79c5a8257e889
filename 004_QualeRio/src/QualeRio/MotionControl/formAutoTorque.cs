/*
 * Sets up the driver's automatic torque mode for the selected axis, using a list of
 * torque/duration steps and optional speed and time limits. Text boxes parse into fields as they
 * change. btnAdd copies the current torque and duration fields into a new list row, and the limit
 * check boxes fold into a bit mask. Checking the enable box sends the value mode, the step values,
 * the limits and the enable flag to the device, in that order, then locks the other table
 * controls. UpdateForm reads the driver's enable state whenever the axis index changes, and
 * isLoading keeps that read from sending anything back.
 */
using System;
using System.Windows.Forms;

using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;

namespace QualeRio.MotionControl
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formAutoTorque : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Shared out-parameter for every driver call; each call overwrites it, and the Log.Add
        /// that follows records it.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// Filled by ecmSxCfg_AutoTorq_GetEnable in UpdateForm and passed back unchanged to each
        /// SetEnable call, so it stays false until a device has been read.
        /// </summary>
        private bool isOneShotMode = false;
        /// <summary>
        /// Torque and duration for the next row btnAdd creates; Load copies these defaults into the
        /// text boxes, and the TextChanged handlers overwrite them.
        /// </summary>
        private int torque = 100;
        private int duration = 1000;

        /// <summary>
        /// Sent together by SetLimit; limitMask alone marks which of them apply.
        /// </summary>
        private double highSpeedLimit = 100000;
        private double lowSpeedLimit = 10000;
        private int timeLimit = 1000;

        /// <summary>
        /// Bit n is set while the limit check box whose TabIndex is n is checked: HighSpeed 0,
        /// LowSpeed 1, Time 2.
        /// </summary>
        private int limitMask = 0;
        private bool isLoading = false;

        /// <summary>
        /// Subscribing here pairs with the unsubscribe in FormClosing; without that, the event
        /// would keep calling UpdateForm on a closed form.
        /// </summary>
        public formAutoTorque()
        {
            InitializeComponent();
            Axes.axisIndexChangeEvent += UpdateForm;

            f.SetMouseHoverEvent(this, Name);
            UpdateForm(null, null);

            // In Expert style the form may only float, not dock.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Expert)
                DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Float;
        }
        private void formAutoTorque_FormClosing(object sender, FormClosingEventArgs e)
        {
            Axes.axisIndexChangeEvent -= UpdateForm;
        }
        /// <summary>
        /// Writing the defaults into the text boxes fires their TextChanged handlers, which parse
        /// the same values back. Checking the Time box sets bit 2, so limitMask starts at 4.
        /// </summary>
        internal void formAutoTorque_Load(object sender, EventArgs e)
        {
            tbxTorque.Text = torque.ToString();
            tbxDuration.Text = duration.ToString();
            tbxHighSpeed.Text = highSpeedLimit.ToString();
            tbxLowSpeed.Text = lowSpeedLimit.ToString();
            tbxTime.Text = timeLimit.ToString();
            chkTimeLimit.Checked = true;
            UpdateForm(null, null);
        }
        internal void UpdateForm(object sender, EventArgs e)
        {
            // With no device or no motion support, the form's controls are passed to ControlEnable
            // with false, and the driver is not read.
            if ((WelredexSys.Device == null) || (WelredexSys.Device.HasMotion == false))
            {
                ControlEnable.Enable(Controls, false);
            }
            else
            {
                // Assigning Checked raises chkAutoTorqueEnable_CheckedChanged whenever the driver
                // state differs from the box. isLoading keeps that call from sending anything to
                // the axis just read.
                isLoading = true;
                chkAutoTorqueEnable.Checked = SafeNativeMethods.ecmSxCfg_AutoTorq_GetEnable(WelredexSys.Device.ID, Axes.Axis.ID, ref isOneShotMode, ref errorCode);
                isLoading = false;
                Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_AutoTorq_GetEnable", string.Format("isOneShot = {0}", isOneShotMode), errorCode, LogLevel.CMD));
            }
        }
        /// <summary>
        /// On text that is not an integer, including empty text, TryParse has already set torque to
        /// 0. Resetting the text to "0" raises this handler once more, which parses 0 and stops.
        /// Example: "12a" gives torque 0 and text "0".
        /// </summary>
        private void tbxTorque_TextChanged(object sender, EventArgs e)
        {
            if (!int.TryParse(tbxTorque.Text, out torque))
                tbxTorque.Text = "0";
        }
        /// <summary>
        /// Same rule as the torque box.
        /// </summary>
        private void tbxDuration_TextChanged(object sender, EventArgs e)
        {
            if (!int.TryParse(tbxDuration.Text, out duration))
                tbxDuration.Text = "0";
        }
        private void Tbx_Click(object sender, EventArgs e)
        {
            KeyPad.Show(sender, null);
        }
        private void chkLimit_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            // Example: HighSpeed and Time checked gives 1 | 4 = 5; unchecking Time gives 5 & ~4 =
            // 1. The bit comes from TabIndex, so a change to the designer's tab order changes the
            // mask.
            if (chk.Checked)
                limitMask |= (1 << chk.TabIndex);
            else
                limitMask &= ~(1 << chk.TabIndex);
        }
        /// <summary>
        /// Parsed as double, unlike the integer torque, duration and time boxes.
        /// </summary>
        private void tbxHighSpeed_TextChanged(object sender, EventArgs e)
        {
            if (!double.TryParse(tbxHighSpeed.Text, out highSpeedLimit))
                tbxHighSpeed.Text = "0";
        }
        private void tbxLowSpeed_TextChanged(object sender, EventArgs e)
        {
            if (!double.TryParse(tbxLowSpeed.Text, out lowSpeedLimit))
                tbxLowSpeed.Text = "0";
        }
        private void tbxTime_TextChanged(object sender, EventArgs e)
        {
            if (!int.TryParse(tbxTime.Text, out timeLimit))
                tbxTime.Text = "0";
        }
        /// <summary>
        /// Checking sends the whole table to the driver; unchecking turns auto torque off and
        /// unlocks the controls.
        /// </summary>
        private void chkAutoTorqueEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoTorqueEnable.Checked)
            {
                // With no steps, or while UpdateForm shows an axis's state, nothing is sent to the
                // driver.
                if (lvwItem.Items.Count == 0 || isLoading)
                    return;

                // Every table control but the enable box is locked, matched by Name, so the list
                // and limits cannot change while the mode is on.
                foreach (Control item in tlpAutoTorque.Controls)
                {
                    if (!item.Name.Equals("chkAutoTorqueEnable"))
                        item.Enabled = false;
                }

                // The value mode is 0 for one row and 1 for two or more, sent with the row count;
                // for example, 3 rows sends 1 and 3.
                SafeNativeMethods.ecmSxCfg_AutoTorq_SetValMode(WelredexSys.Device.ID, Axes.Axis.ID, (lvwItem.Items.Count < 2) ? 0 : 1, lvwItem.Items.Count, ref errorCode);
                Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_AutoTorq_SetValMode", string.Format("SingleMode : {0}. NumMultiVals : {1}", ((lvwItem.Items.Count < 2) ? 0 : 1), lvwItem.Items.Count), errorCode, LogLevel.CMD));

                if (lvwItem.Items.Count < 2)
                {
                    // The one row's torque is sent, as in the loop below.
                    int.TryParse(lvwItem.Items[0].SubItems[1].Text, out int rowTorque);
                    SafeNativeMethods.ecmSxCfg_AutoTorq_SetValue(WelredexSys.Device.ID, Axes.Axis.ID, rowTorque, ref errorCode);
                    Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_AutoTorq_SetValue", string.Format("OutTorqueVal : {0}", rowTorque), errorCode, LogLevel.CMD));
                }
                else
                {
                    for (int i = 0; i < lvwItem.Items.Count; i++)
                    {
                        // SubItems[1] is torque and SubItems[2] is duration, the order btnAdd
                        // writes them in. A row that fails to parse is sent as 0. The torque and
                        // duration fields keep the text boxes' values for the next row added.
                        int.TryParse(lvwItem.Items[i].SubItems[1].Text, out int rowTorque);
                        int.TryParse(lvwItem.Items[i].SubItems[2].Text, out int rowDuration);
                        SafeNativeMethods.ecmSxCfg_AutoTorq_SetMultiVal(WelredexSys.Device.ID, Axes.Axis.ID, i, rowTorque, rowDuration, ref errorCode);
                        Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_AutoTorq_SetValue", string.Format("ValIndex = {0}, OutTorqueVal : {1}, Duration : {2}", i, rowTorque, rowDuration), errorCode, LogLevel.CMD));
                    }
                }

                // The mask is sent as unsigned. All three limit values are always passed,
                // whichever bits are set; with only Time checked the mask is 4.
                SafeNativeMethods.ecmSxCfg_AutoTorq_SetLimit(WelredexSys.Device.ID, Axes.Axis.ID, (UInt32)limitMask, highSpeedLimit, lowSpeedLimit, timeLimit, ref errorCode);
                Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_AutoTorq_SetLimit", string.Format("LimitMask : {0}, highSpeedLimit : {1}. lowSpeedLimit : {2}. timeLimit : {3}", limitMask, highSpeedLimit, lowSpeedLimit, timeLimit), errorCode, LogLevel.CMD));

                // Enable is sent last, after mode, values and limits, with the one-shot flag last
                // read from the driver.
                SafeNativeMethods.ecmSxCfg_AutoTorq_SetEnable(WelredexSys.Device.ID, Axes.Axis.ID, true, isOneShotMode, ref errorCode);
                Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_AutoTorq_SetEnable", string.Format("Enable : true. isOneShotMode : {0}", isOneShotMode), errorCode, LogLevel.CMD));

                chkAutoTorqueEnable.BackColor = System.Drawing.Color.LightSlateGray;
                chkAutoTorqueEnable.ForeColor = System.Drawing.Color.White;
                chkAutoTorqueEnable.FlatAppearance.BorderColor = System.Drawing.Color.White;
            }
            else
            {
                // While UpdateForm is showing an axis whose mode is off, nothing is sent, but the
                // controls below are still unlocked.
                if (!isLoading)
                {
                    SafeNativeMethods.ecmSxCfg_AutoTorq_SetEnable(WelredexSys.Device.ID, Axes.Axis.ID, false, isOneShotMode, ref errorCode);
                    Log.Add(new LogInfo(Axes.Axis.AxisName, "ecmSxCfg_AutoTorq_SetEnable", string.Format("Enable : false. isOneShotMode : {0}", isOneShotMode), errorCode, LogLevel.CMD));
                }

                foreach (Control item in tlpAutoTorque.Controls)
                {
                    item.Enabled = true;
                }

                chkAutoTorqueEnable.BackColor = System.Drawing.Color.White;
                chkAutoTorqueEnable.ForeColor = System.Drawing.Color.Black;
                chkAutoTorqueEnable.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            }
        }
        /// <summary>
        /// The No column holds the zero-based position at add time, taken from Items.Count.
        /// Example: with two rows, the new row is numbered 2 and gets the current torque and
        /// duration fields.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            int rowIndex = lvwItem.Items.Count;
            lvwItem.Items.Add(rowIndex.ToString());
            lvwItem.Items[rowIndex].SubItems.Add(torque.ToString());
            lvwItem.Items[rowIndex].SubItems.Add(duration.ToString());

            // The duration column is widened from the second row on, the case in which durations
            // are sent; btnClear sets its width back to 0.
            if (lvwItem.Items.Count > 1)
                lvwItem.Columns[2].Width = 60;
        }
        private void lvwItem_Click(object sender, EventArgs e)
        {
            lvwItem.ItemClick();
        }
        private void lvwItem_MouseMove(object sender, MouseEventArgs e)
        {
            // The hand cursor marks a left-button drag in the reorderable list.
            if (e.Button == MouseButtons.Left)
            {
                Cursor = Cursors.Hand;
            }
        }
        private void btnDel_Click(object sender, EventArgs e)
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
        private void btnClear_Click(object sender, EventArgs e)
        {
            lvwItem.Items.Clear();
            lvwItem.Columns[2].Width = 0;
        }
        private void formAutoTorque_MouseEnter(object sender, EventArgs e)
        {
            // Records this form as the current form type each time the mouse enters it.
            EventManager.T.CurrentFormType = d.formType.AutoTorque;
        }
    }
}

/*
 * Edits the Ix speed pattern of the current motion axis. The constructor groups the five value
 * boxes into edtSpeed and subscribes to device-change and map-index events, and closing the form
 * removes them. Either event reloads the pattern from the device, picks the master or vector radio
 * and fills the boxes through UpdateSpeedEdt. IxSetSpeed parses the boxes and writes them back
 * with IxSetSpeedPattern. Edited boxes and the mode combo turn red and go back to black once
 * IxSetSpeed stores them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    public partial class formIxSetSpeed : DockContent
    {
        /// <summary>
        /// InitializeComponent must run first so the controls exist, and edtSpeed must be built
        /// before DeviceTypeChangeEvent runs, because UpdateSpeedEdt indexes it.
        /// </summary>
        public formIxSetSpeed()
        {
            InitializeComponent();

            // Index order 0 to 4 is what IxSetSpeed and UpdateSpeedEdt use when looping with i.
            edtSpeed = new TextBox[] { edtWorkSpeed, // Initialize Textbox
                                       edtAcc, 
                                       edtDec, 
                                       edtIni, 
                                       edtEnd };
            
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(DeviceTypeChangeEvent);
            // Subscribes to every axis of every device, so a map-index change on any axis reaches
            // this form.
            foreach (DeviceInfo di in List.device)
            {
                foreach (DeviceInfo_Motion dim in di.motionList)
                    dim._IxIndex.IxIndexChangeEvent += new IxIndex.IxIndexChangeHandler(IxMapIndexChangeEvent);
            }
            // Called directly with nulls to load the initial state; the handler reads neither
            // argument.
            DeviceTypeChangeEvent(null, null);

            // cmbMapIndex holds 15 items, so ixIndex must be 0 to 14 or SelectedIndex throws.
            // Setting it fires cmbMapIndex_SelectedIndexChanged, which writes the value back to
            // IxMapIndex.
            cmbMapIndex.SelectedIndex = Device.CurrentMotion._IxIndex.ixIndex;

            // Only the form's direct children are reached here, not the controls inside tlpMain.
            foreach (Control ctl in Controls)            // 컨트롤  마우스 올리면 Navigator 구동
            {
                ctl.MouseHover += new EventHandler(formIxSetSpeed_MouseHover);
            }
        }

        private void DevList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate instance still removes the handler, because delegate equality
            // compares target and method.
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(DeviceTypeChangeEvent);

            foreach (DeviceInfo di in List.device)
            {
                foreach (DeviceInfo_Motion dim in di.motionList)
                    dim._IxIndex.IxIndexChangeEvent -= new IxIndex.IxIndexChangeHandler(IxMapIndexChangeEvent);
            }
        }

        private void DeviceTypeChangeEvent(object sender, EventArgs e)
        {
            // Pulse types and cEIP hide the init and end speed rows, and network types show them.
            // Any other type leaves visibility as it was.
            switch (Device.CurrentMotion.deviceType)
            {
                // iXAXIS Speed Setup은 CC-Link IE Field는 제공하지 않지만 추후 대비 Pulse Only로 Group 해둠 
                case d.DevType.cEIP:                    // EtherNet/IP
                case d.DevType.PCI_Pulse: case d.DevType.RTEX_Pulse:
                case d.DevType.ML2_Pulse: case d.DevType.ML3_Pulse: case d.DevType.SS3_Pulse:
                    lblInitSpeed.Visible = false;
                    edtIni.Visible = false;
                    lblEndSpeed.Visible = false;
                    edtEnd.Visible = false;
                    break;
                case d.DevType.RTEX: case d.DevType.MLink2: case d.DevType.MLink3: case d.DevType.SSCNET3: case d.DevType.EtherCAT:
                    lblInitSpeed.Visible = true;
                    edtIni.Visible = true;
                    lblEndSpeed.Visible = true;
                    edtEnd.Visible = true;
                    break;
            }
            Device.CurrentMotion.IxGetSpeedPattern();
            // Checking a radio that was unchecked raises RdoSpeedMode_CheckedChanged, which also
            // calls UpdateSpeedEdt and IxSetSpeed.
            if (Device.CurrentMotion.isIxVectorSpeed == 0) rdoMasterSpeed.Checked = true;
            else rdoVectorSpeed.Checked = true;
            UpdateSpeedEdt();
        }

        private void IxMapIndexChangeEvent(object sender, EventArgs e)
        {
            // The sender carries the new index as a boxed int, so the cast throws for anything
            // else.
            cmbMapIndex.SelectedIndex = (int)sender;
            Device.CurrentMotion.IxGetSpeedPattern();
            if (Device.CurrentMotion.isIxVectorSpeed == 1) rdoVectorSpeed.PerformClick();
            else rdoMasterSpeed.PerformClick();
            UpdateSpeedEdt();
        }

        internal void IxSetSpeed()
        {
            try
            {
                // Every box is checked before anything is stored, so one bad box leaves the device
                // untouched.
                double temp = 0;
                for (int i = 0; i < 5; i++)
                {
                    // Speed Setup Axis의 정수 변환 사용 확인
                    if (!double.TryParse(edtSpeed[i].Text, out temp))
                    {
                        // Clearing the box raises its TextChanged handler, which puts "0" back and
                        // marks it red. For a bad acceleration, "0" is also copied into
                        // deceleration.
                        edtSpeed[i].Text = "";
                        return;
                    }
                }

                // The mode is only stored and logged when the combo differs from the stored mode.
                if (Device.CurrentMotion.ixSpeedMode != cmbSpeedMode.SelectedIndex)
                {
                    if (Device.CurrentMotion.ixSpeedMode != cmbSpeedMode.SelectedIndex)
                        ucLogView.sLog.Add(Device.CurrentMotion.IxMapIndex.ToString(), "IxSetSpeed", string.Format("SpeedMode Changed : {0}  →  {1}", ((d.SpeedMode)Device.CurrentMotion.ixSpeedMode).ToString(), ((d.SpeedMode)cmbSpeedMode.SelectedIndex).ToString()), (int)ucLogView.eUCLogType.IXINSPECTOR, (int)ucLogView.eColorType.BLUE);

                    Device.CurrentMotion.ixSpeedMode = cmbSpeedMode.SelectedIndex;
                }
                cmbSpeedMode.ForeColor = Color.Black;                   // edit복귀

                for (int i = 0; i < 5; i++)
                {
                    if (Device.CurrentMotion.ixSpeed[i] != System.Convert.ToInt32(edtSpeed[i].Text))
                    {
                        ucLogView.sLog.Add(Device.CurrentMotion.IxMapIndex.ToString(), "IxSetSpeed", string.Format("{0} Changed : {1}  →  {2}", ((d.speedPattern)i).ToString(), Device.CurrentMotion.ixAppMasterSpeed[i], System.Convert.ToInt32(edtSpeed[i].Text)), (int)ucLogView.eUCLogType.IXINSPECTOR, (int)ucLogView.eColorType.BLUE);
                    }

                    // The box is rewritten with the stored integer, and its colour is set
                    // afterwards because the rewrite raises TextChanged, which turns it red.
                    // Rewriting acceleration copies it into deceleration and reddens it, and i = 2
                    // then sets deceleration back to black.
                    Device.CurrentMotion.ixSpeed[i] = System.Convert.ToInt32(edtSpeed[i].Text);
                    edtSpeed[i].Text = Device.CurrentMotion.ixSpeed[i].ToString();
                    edtSpeed[i].ForeColor = Color.Black;                // edit복귀
                }
                // Runs only after all five values are stored, and sends them for the current map
                // index.
                Device.CurrentMotion.IxSetSpeedPattern(Device.CurrentMotion.IxMapIndex);
            }
            catch (Exception ec)
            {
                ucLogView.sLog.Add("IxSetSpeed", "IxSetSpeed", ec.Message.ToString(), (int)ucLogView.eUCLogType.IXINSPECTOR, (int)ucLogView.eColorType.RED);
            }
        }

        internal void UpdateSpeedEdt()
        {
            // speedPattern
            // 0 work    1 acc   2 dec   3 init  4 end
            try
            {
                // Zero selects the master set, and any other value selects the vector set.
                if (Device.CurrentMotion.isIxVectorSpeed == 0)                           // master speed
                {
                    // Setting the combo and the boxes raises their change handlers, so a value
                    // that changes shows red until IxSetSpeed stores it.
                    cmbSpeedMode.SelectedIndex = Device.CurrentMotion.ixAppMasterSpeedMode;
                    for (int i = 0; i < 5; i++) edtSpeed[i].Text = Device.CurrentMotion.ixAppMasterSpeed[i].ToString();
                }
                else                                                          // vetor speed
                {
                    cmbSpeedMode.SelectedIndex = Device.CurrentMotion.ixAppVectorSpeedMode;
                    for (int i = 0; i < 5; i++) edtSpeed[i].Text = Device.CurrentMotion.ixAppVectorSpeed[i].ToString();
                }
            }
            catch (Exception ec)
            {
                ucLogView.sLog.Add("IxSetSpeed", "UpdateSpeedEdt", ec.Message.ToString(), (int)ucLogView.eUCLogType.IXINSPECTOR, (int)ucLogView.eColorType.RED);
            }
        }

        #region Manual : Speed Setting Value
        /// <summary>
        /// The values match the radio TabIndex values and isIxVectorSpeed, and serve only to name
        /// the pattern in the log.
        /// </summary>
        private enum IxSpeedMode
        {
            MasterMode = 0,
            VectorMode = 1
        }

        // Button Event =======================
        private void btnSpeedSetup_Click(object sender, EventArgs e)                   // Speed Setup Button 점검
        {
            IxSetSpeed();
        }

        // TextBox Check --------------------------------
        private void edtAcc_TextChanged(object sender, EventArgs e)                     // 가속도 Text 이벤트 
        {
            // Assigning "0" re-enters this handler once. Copying to deceleration keeps it equal to
            // acceleration and reddens it through edtBoxCheck.
            if (edtAcc.Text == string.Empty) edtAcc.Text = "0";
            edtDec.Text = edtAcc.Text;
        }

        private void edtBoxCheck(object sender, EventArgs e)                           // Box 이벤트 
        {
            // An empty box becomes "0", which re-enters once. Red marks the value as not yet
            // stored.
            if (((TextBox)sender).Text == string.Empty) ((TextBox)sender).Text = "0";
            ((TextBox)sender).ForeColor = Color.Red;
        }

        private void edtWorkSpeed_TextChanged(object sender, EventArgs e)               // Work Speed Text 이벤트
        {
            if (edtWorkSpeed.Text == string.Empty) edtWorkSpeed.Text = "0";
            edtWorkSpeed.ForeColor = Color.Red;
        }

        // Check Box --------------------------------
        private void RdoSpeedMode_CheckedChanged(object sender, EventArgs e)            // Radio Box 체크 이벤트
        {
            // TabIndex doubles as the pattern value: master is 0 and vector is 1. Changing either
            // TabIndex in the designer changes what is stored.
            RadioButton rdo = (RadioButton)sender;
            int intTemp = rdo.TabIndex;
            // Switching raises this for both buttons. The one being unchecked is only restyled,
            // and only the checked one touches the device.
            if (rdo.Checked == false)
            {
                rdo.BackColor = Color.White;
                rdo.ForeColor = Color.Black;
            }
            else
            {
                rdo.BackColor = Color.SlateGray;
                rdo.ForeColor = Color.White;

                try
                {
                    if (Device.CurrentMotion.isIxVectorSpeed != intTemp)
                    {
                        Device.CurrentMotion.isIxVectorSpeed = intTemp;
                        ucLogView.sLog.Add(Device.CurrentMotion.IxMapIndex.ToString(), "IxSetSpeed", string.Format("IxSpeedPattern changed to {0}", (IxSpeedMode)intTemp), (int)ucLogView.eUCLogType.IXINSPECTOR, (int)ucLogView.eColorType.BLUE);
                    }
                    // Loads the chosen set into the boxes, then stores it straight away as the
                    // axis pattern.
                    UpdateSpeedEdt();
                    IxSetSpeed();
                }
                catch (Exception ec)
                {
                    ucLogView.sLog.Add("IxSetSpeed", "IxSpeedPattern change : ", ec.Message.ToString(), (int)ucLogView.eUCLogType.IXINSPECTOR, (int)ucLogView.eColorType.RED);
                }
            }
        }

        private void formIxSetSpeed_MouseHover(object sender, EventArgs e)              // 마우스 올리면 Navigator 구동
        {
            // Name is the form's designer name, "formIxSetSpeed".
            NaviInfo.InfoUpdate(Name);
        }

        private void cmbSpeedMode_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate("SpeedMode");
        }
        private void cmbSpeedMode_MouseClick(object sender, MouseEventArgs e)
        {
            NaviInfo.InfoUpdate("SpeedMode");
        }   // 숨겨진 마우스 이벤트 별도 구현
        private void cmbSpeedMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Red flags an unstored mode until IxSetSpeed resets it to black.
            cmbSpeedMode.ForeColor = Color.Red;
        }
        #endregion

        private void cmbMapIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // IxSetSpeed passes this index to IxSetSpeedPattern and writes it into its log
            // entries.
            Device.CurrentMotion.IxMapIndex = cmbMapIndex.SelectedIndex;
        }
    }
}

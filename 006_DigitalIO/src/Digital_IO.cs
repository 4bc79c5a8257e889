/*
 * Shows and drives eight digital input channels and eight digital output channels of a device
 * through SafeNativeMethods calls. On load the device is opened, and only if that succeeds does
 * InitComponent map the labels into arrays, enable those covered by the reported channel counts
 * and paint the current outputs. After that, timer1 starts polling. Each tick reads all eight
 * input bits in one call and recolours the input LEDs. Outputs change through the ALL ON and ALL
 * OFF buttons, which write a bit mask and then re-read every output, or through per-channel LED
 * clicks that toggle one output; closing the form stops polling and unloads the device.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElvaVia.CMM;

namespace Digital_IO
{
    public partial class Digital_IO : Form
    {
        /// <summary>
        /// This is the channel count the form works with. It sizes the four label arrays and bounds
        /// every loop, the input read and the ALL ON write, so each side needs exactly this many
        /// labels.
        /// </summary>
        private static int MAX_TEST_CH_NUM = 8;
        /// <summary>
        /// Starts at 8, but InitComponent overwrites it with the input channel count the device
        /// reports; only the enable thresholds there use it.
        /// </summary>
        int m_nNumInputCh = MAX_TEST_CH_NUM;
        /// <summary>
        /// Overwritten in InitComponent with the reported output count, which then picks the ALL ON
        /// mask and the number of channels ALL OFF writes.
        /// </summary>
        int m_nNumOutputCh = MAX_TEST_CH_NUM;

        /// <summary>
        /// Index i holds the label for channel i. Entries stay null until InitComponent fills them,
        /// so the tick and output handlers rely on it having run.
        /// </summary>
        private Label[] lblLedInputChList = new Label[MAX_TEST_CH_NUM];
        private Label[] lblInputChList = new Label[MAX_TEST_CH_NUM];
        private Label[] lblLedOutputChList = new Label[MAX_TEST_CH_NUM];
        private Label[] lblOutputChList = new Label[MAX_TEST_CH_NUM];

        public Digital_IO()
        {
            InitializeComponent();
        }

        private void Digital_IO_Load(object sender, EventArgs e)
        {
            int ret = 0;

            // A nonzero return is treated as failure: the last device error is shown with this
            // form as owner, and neither InitComponent nor the timer runs.
            if (SafeNativeMethods.cmmGnDeviceLoad(1, ref ret) != 0)
            {
                SafeNativeMethods.cmmErrShowLast(this.Handle);
            }
            else
            {
                // InitComponent fills the label arrays that timer1_Tick indexes, so it has to
                // finish before polling starts.
                InitComponent();
                timer1.Start();
            }
        }

        /// <summary>
        /// InitializeComponent sets timer1 to a 10 ms interval, so this runs repeatedly for as long
        /// as the form is open.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            UInt32 InputValue = 0;
            // Reads eight channels starting at channel 0 into one word, with channel n in bit n.
            // The return code is not checked.
            SafeNativeMethods.cmmDiGetMulti(0, MAX_TEST_CH_NUM, ref InputValue);

            for (int idx = 0; idx < MAX_TEST_CH_NUM; idx++)
            {
                // Shift binds tighter than &, so this is (InputValue >> idx) & 1. For example,
                // InputValue 0x05 turns channels 0 and 2 red and "on" and leaves the other six
                // black.
                if ((InputValue >> idx & 0x01) == 1)
                {
                    lblLedInputChList[idx].BackColor = Color.Red;
                    lblLedInputChList[idx].Text = "on";
                }
                else
                {
                    lblLedInputChList[idx].BackColor = Color.Black;
                    lblLedInputChList[idx].Text = "off";
                }
            }
        }

        private void InitComponent()
        {
            lblLedInputChList[0] = lblLedInputCh0;
            lblLedInputChList[1] = lblLedInputCh1;
            lblLedInputChList[2] = lblLedInputCh2;
            lblLedInputChList[3] = lblLedInputCh3;
            lblLedInputChList[4] = lblLedInputCh4;
            lblLedInputChList[5] = lblLedInputCh5;
            lblLedInputChList[6] = lblLedInputCh6;
            lblLedInputChList[7] = lblLedInputCh7;

            // Every input label starts disabled; the count checks below re-enable them in groups.
            for (int idx = 0; idx < lblLedInputChList.Length; idx++)
            {
                lblLedInputChList[idx].Enabled = false;
            }

            lblInputChList[0] = lblInputCh0;
            lblInputChList[1] = lblInputCh1;
            lblInputChList[2] = lblInputCh2;
            lblInputChList[3] = lblInputCh3;
            lblInputChList[4] = lblInputCh4;
            lblInputChList[5] = lblInputCh5;
            lblInputChList[6] = lblInputCh6;
            lblInputChList[7] = lblInputCh7;

            for (int idx = 0; idx < lblInputChList.Length; idx++)
            {
                lblInputChList[idx].Enabled = false;
            }

            // Here the first argument is 1 for inputs, and 0 further down for outputs. The return
            // code is ignored.
            SafeNativeMethods.cmmAdvGetNumAvailDioChan(1, ref m_nNumInputCh);
            txtAvailInput.Text = m_nNumInputCh.ToString();

            // Labels are enabled in groups of three, not one per channel. A count of 4 passes the
            // >0 and >3 checks and enables Ch0–Ch5, and a count of 7 or more enables all eight.
            if (m_nNumInputCh > 0)
            {
                lblLedInputCh0.Enabled = true;
                lblInputCh0.Enabled = true;
                lblLedInputCh1.Enabled = true;
                lblInputCh1.Enabled = true;
                lblLedInputCh2.Enabled = true;
                lblInputCh2.Enabled = true;
            }

            if (m_nNumInputCh > 3)
            {
                lblLedInputCh3.Enabled = true;
                lblInputCh3.Enabled = true;
                lblLedInputCh4.Enabled = true;
                lblInputCh4.Enabled = true;
                lblLedInputCh5.Enabled = true;
                lblInputCh5.Enabled = true;
            }

            if (m_nNumInputCh > 6)
            {
                lblLedInputCh6.Enabled = true;
                lblInputCh6.Enabled = true;
                lblLedInputCh7.Enabled = true;
                lblInputCh7.Enabled = true;
            }


            lblLedOutputChList[0] = lblLedOuputCh0;
            lblLedOutputChList[1] = lblLedOuputCh1;
            lblLedOutputChList[2] = lblLedOuputCh2;
            lblLedOutputChList[3] = lblLedOuputCh3;
            lblLedOutputChList[4] = lblLedOuputCh4;
            lblLedOutputChList[5] = lblLedOuputCh5;
            lblLedOutputChList[6] = lblLedOuputCh6;
            lblLedOutputChList[7] = lblLedOuputCh7;

            // A disabled WinForms label gets no mouse input, so its Click handler never fires.
            // Only output LEDs enabled below can be toggled by clicking.
            for(int idx = 0; idx < lblLedOutputChList.Length; idx++)
                lblLedOutputChList[idx].Enabled = false;

            lblOutputChList[0] = lblOuputCh0;
            lblOutputChList[1] = lblOuputCh1;
            lblOutputChList[2] = lblOuputCh2;
            lblOutputChList[3] = lblOuputCh3;
            lblOutputChList[4] = lblOuputCh4;
            lblOutputChList[5] = lblOuputCh5;
            lblOutputChList[6] = lblOuputCh6;
            lblOutputChList[7] = lblOuputCh7;

            for (int idx = 0; idx < lblOutputChList.Length; idx++)
                lblOutputChList[idx].Enabled = false;

            SafeNativeMethods.cmmAdvGetNumAvailDioChan(0, ref m_nNumOutputCh);
            txtAvailOuput.Text = m_nNumOutputCh.ToString();

            // Same three-channel grouping as the inputs; for example, a reported count of 2 still
            // enables output labels Ch0–Ch2.
            if (m_nNumOutputCh > 0)
            {
                lblLedOuputCh0.Enabled = true;
                lblLedOuputCh1.Enabled = true;
                lblLedOuputCh2.Enabled = true;
                lblOuputCh0.Enabled = true;
                lblOuputCh1.Enabled = true;
                lblOuputCh2.Enabled = true;
            }

            if (m_nNumOutputCh > 3)
            {
                lblLedOuputCh3.Enabled = true;
                lblLedOuputCh4.Enabled = true;
                lblLedOuputCh5.Enabled = true;
                lblOuputCh3.Enabled = true;
                lblOuputCh4.Enabled = true;
                lblOuputCh5.Enabled = true;
            }

            if (m_nNumOutputCh > 6)
            {
                lblLedOuputCh6.Enabled = true;
                lblLedOuputCh7.Enabled = true;
                lblOuputCh6.Enabled = true;
                lblOuputCh7.Enabled = true;
            }

            // Paints the output LEDs from the device's current state, so they match the hardware
            // before any click.
            SetOutputStatusBtn();
        }

        /// <summary>
        /// Re-reads all eight outputs and repaints their LEDs; used at start-up and after each bulk
        /// write.
        /// </summary>
        private void SetOutputStatusBtn()
        {
            for (int idx = 0; idx < MAX_TEST_CH_NUM; idx++)
            {
                int lState = 0;
                int lValue = 0;

                // A channel whose read fails is skipped and keeps its previous look.
                if (SafeNativeMethods.cmmDoGetOne(idx, ref lValue) == 0)
                {
                    SafeNativeMethods.cmmDoGetOutputLogic(idx, ref lState);

                    // Only channels whose output logic reads 0 are repainted; any other logic
                    // value leaves that LED as it was. The logic query's return code is not
                    // checked.
                    if (lState == 0)
                    {
                        SetPushButtonStatus(idx, lValue);
                    }
                }
            }
        }

        /// <summary>
        /// Zero paints the LED black and "off"; any nonzero value, not just 1, paints it red and
        /// "on".
        /// </summary>
        private void SetPushButtonStatus(int idx, int bState)
        {
            if (bState == 0)
            {
                lblLedOutputChList[idx].BackColor = Color.Black;
                lblLedOutputChList[idx].Text = "off";
            }
            else
            {
                lblLedOutputChList[idx].BackColor = Color.Red;
                lblLedOutputChList[idx].Text = "on";
            }
        }
        /// <summary>
        /// Writes one mask across eight channels starting at channel 0, with bit n driving channel
        /// n, and then re-reads the outputs.
        /// </summary>
        private void btnAllOn_Click(object sender, EventArgs e)
        {
            // With no reported outputs, nothing is written and the LEDs are not refreshed.
            if (m_nNumOutputCh < 1) return;

            else if (m_nNumOutputCh <= 3)
            {
                 // 7 is binary 00000111, so only channels 0–2 are set, matching the first enabled
                 // group of three.
                 SafeNativeMethods.cmmDoPutMulti(0, MAX_TEST_CH_NUM, 7);
            }
            else if (m_nNumOutputCh <= 6)
            {
                // 255 sets all eight bits. Counts above 6 take the next branch, which writes the
                // same mask.
                SafeNativeMethods.cmmDoPutMulti(0, MAX_TEST_CH_NUM, 255);
            }
            else
            {
                SafeNativeMethods.cmmDoPutMulti(0, MAX_TEST_CH_NUM, 255);
            }
            SetOutputStatusBtn();
        }

        private void btnAllOff_Click(object sender, EventArgs e)
        {
            // Unlike ALL ON, this passes the reported output count rather than 8 as the number of
            // channels. With a count of 3, only channels 0–2 receive the zero mask before the
            // refresh.
            SafeNativeMethods.cmmDoPutMulti(0, m_nNumOutputCh, 0);
            SetOutputStatusBtn();
        }

        /// <summary>
        /// Toggles output 0 by reading its value and writing the opposite. It then paints the LED
        /// directly instead of calling SetOutputStatusBtn, so the output-logic check there does not
        /// apply. If the read fails nothing changes; ret is stored but not used afterwards.
        /// </summary>
        private void lblLedOuputCh0_Click(object sender, EventArgs e)
        {
            int ret = 0;
            int nValue = 0;
            if ((ret = SafeNativeMethods.cmmDoGetOne(0, ref nValue)) == 0)
            {
                // Only a read value of exactly 1 turns the output off; any other value turns it
                // on. The write's return is not checked, so the LED shows the requested state.
                if (nValue == 1)
                {
                    SafeNativeMethods.cmmDoPutOne(0, 0);
                    lblLedOutputChList[0].BackColor = Color.Black;
                    lblLedOutputChList[0].Text = "off";
                }
                else
                {
                    SafeNativeMethods.cmmDoPutOne(0, 1);
                    lblLedOutputChList[0].BackColor = Color.Red;
                    lblLedOutputChList[0].Text = "on";
                }
            }
        }

        /// <summary>
        /// Same toggle as channel 0, for output 1. The handlers for channels 2–7 differ only in the
        /// channel number and the array index, and the two have to stay equal.
        /// </summary>
        private void lblLedOuputCh1_Click(object sender, EventArgs e)
        {
            int ret = 0;
            int nValue = 0;
            if ((ret = SafeNativeMethods.cmmDoGetOne(1, ref nValue)) == 0)
            {
                if (nValue == 1)
                {
                    SafeNativeMethods.cmmDoPutOne(1, 0);
                    lblLedOutputChList[1].BackColor = Color.Black;
                    lblLedOutputChList[1].Text = "off";
                }
                else
                {
                    SafeNativeMethods.cmmDoPutOne(1, 1);
                    lblLedOutputChList[1].BackColor = Color.Red;
                    lblLedOutputChList[1].Text = "on";
                }
            }
        }

        private void lblLedOuputCh2_Click(object sender, EventArgs e)
        {
            int ret = 0;
            int nValue = 0;
            if ((ret = SafeNativeMethods.cmmDoGetOne(2, ref nValue)) == 0)
            {
                if (nValue == 1)
                {
                    SafeNativeMethods.cmmDoPutOne(2, 0);
                    lblLedOutputChList[2].BackColor = Color.Black;
                    lblLedOutputChList[2].Text = "off";
                }
                else
                {
                    SafeNativeMethods.cmmDoPutOne(2, 1);
                    lblLedOutputChList[2].BackColor = Color.Red;
                    lblLedOutputChList[2].Text = "on";
                }
            }
        }

        private void lblLedOuputCh3_Click(object sender, EventArgs e)
        {
            int ret = 0;
            int nValue = 0;
            if ((ret = SafeNativeMethods.cmmDoGetOne(3, ref nValue)) == 0)
            {
                if (nValue == 1)
                {
                    SafeNativeMethods.cmmDoPutOne(3, 0);
                    lblLedOutputChList[3].BackColor = Color.Black;
                    lblLedOutputChList[3].Text = "off";
                }
                else
                {
                    SafeNativeMethods.cmmDoPutOne(3, 1);
                    lblLedOutputChList[3].BackColor = Color.Red;
                    lblLedOutputChList[3].Text = "on";
                }
            }
        }

        private void lblLedOuputCh4_Click(object sender, EventArgs e)
        {
            int ret = 0;
            int nValue = 0;
            if ((ret = SafeNativeMethods.cmmDoGetOne(4, ref nValue)) == 0)
            {
                if (nValue == 1)
                {
                    SafeNativeMethods.cmmDoPutOne(4, 0);
                    lblLedOutputChList[4].BackColor = Color.Black;
                    lblLedOutputChList[4].Text = "off";
                }
                else
                {
                    SafeNativeMethods.cmmDoPutOne(4, 1);
                    lblLedOutputChList[4].BackColor = Color.Red;
                    lblLedOutputChList[4].Text = "on";
                }
            }
        }

        private void lblLedOuputCh5_Click(object sender, EventArgs e)
        {
            int ret = 0;
            int nValue = 0;
            if ((ret = SafeNativeMethods.cmmDoGetOne(5, ref nValue)) == 0)
            {
                if (nValue == 1)
                {
                    SafeNativeMethods.cmmDoPutOne(5, 0);
                    lblLedOutputChList[5].BackColor = Color.Black;
                    lblLedOutputChList[5].Text = "off";
                }
                else
                {
                    SafeNativeMethods.cmmDoPutOne(5, 1);
                    lblLedOutputChList[5].BackColor = Color.Red;
                    lblLedOutputChList[5].Text = "on";
                }
            }
        }

        private void lblLedOuputCh6_Click(object sender, EventArgs e)
        {
            int ret = 0;
            int nValue = 0;
            if ((ret = SafeNativeMethods.cmmDoGetOne(6, ref nValue)) == 0)
            {
                if (nValue == 1)
                {
                    SafeNativeMethods.cmmDoPutOne(6, 0);
                    lblLedOutputChList[6].BackColor = Color.Black;
                    lblLedOutputChList[6].Text = "off";
                }
                else
                {
                    SafeNativeMethods.cmmDoPutOne(6, 1);
                    lblLedOutputChList[6].BackColor = Color.Red;
                    lblLedOutputChList[6].Text = "on";
                }
            }
        }

        private void lblLedOuputCh7_Click(object sender, EventArgs e)
        {

            int ret = 0;
            int nValue = 0;
            if ((ret = SafeNativeMethods.cmmDoGetOne(7, ref nValue)) == 0)
            {
                if (nValue == 1)
                {
                    SafeNativeMethods.cmmDoPutOne(7, 0);
                    lblLedOutputChList[7].BackColor = Color.Black;
                    lblLedOutputChList[7].Text = "off";
                }
                else
                {
                    SafeNativeMethods.cmmDoPutOne(7, 1);
                    lblLedOutputChList[7].BackColor = Color.Red;
                    lblLedOutputChList[7].Text = "on";
                }
            }
        }

        private void Digital_IO_FormClosing(object sender, FormClosingEventArgs e) // form closing event handler
        {
            // Stopping the timer first means no further tick polls the inputs once the device has
            // been unloaded.
            timer1.Stop();
            SafeNativeMethods.cmmGnDeviceUnload();

        }
    }
}

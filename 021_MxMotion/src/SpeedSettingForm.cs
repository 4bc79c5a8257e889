/*
 * Shows and edits one axis channel's speed settings through CMDLL. Load lists axis names, and
 * selecting one reads that channel's speed range, initial speed and speed pattern into static
 * fields and the form's controls. Edits to the text boxes and the mode combo are parsed back into
 * the same statics, and OK writes them to the selected channel. The statics and their public
 * properties are shared by every instance, so values and the selected channel outlast each dialog.
 */
using System;
using System.Windows.Forms;
using Shared;

namespace MxMotion
{
    public partial class SpeedSettingForm : Form
    {
        private static int nSetCh = 0;
        public static int SETCH
        {
            get { return nSetCh; }
            set { nSetCh = value; }
        }
        private int m_nAxesCount = 0;
        private int[] m_nAxes;

        /// <summary>
        /// Used directly as the speed-mode combo index and as the pattern index given to the
        /// library; 2 selects the third item, "S-CURVE".
        /// </summary>
        private static int nSpeedMode = 2;
        public static int SPEEDMODE
        {
            get { return nSpeedMode; }
            set { nSpeedMode = value; }
        }

        private static double fMaxSpeed = 0;
        public static double MAXSPEED
        {
            get { return fMaxSpeed; }
            set { fMaxSpeed = value; }
        }

        private static double fInitSpeed = 0;
        public static double INITSPEED
        {
            get { return fInitSpeed; }
            set { fInitSpeed = value; }
        }
        private static double fWorkSpeed = 0;
        public static double WORKSPEED
        {
            get { return fWorkSpeed; }
            set { fWorkSpeed = value; }
        }
        private static double fAcceleration = 0;
        public static double ACCELERATION
        {
            get { return fAcceleration; }
            set { fAcceleration = value; }
        }
        private static double fDeceleration = 0;
        public static double DECELERATION
        {
            get { return fDeceleration; }
            set { fDeceleration = value; }
        }
        /// <summary>
        /// Load reads names for indexes 0 to count minus one but lists only those whose entry in
        /// the axes array is not negative.
        /// </summary>
        public SpeedSettingForm(int[] p_nAxes, int p_nAxesCount)
        {
            m_nAxes = p_nAxes;
            m_nAxesCount = p_nAxesCount;
            InitializeComponent();
        }

        private void SpeedSettingForm_Load(object sender, EventArgs e)
        {
            byte[] btName = new byte[30];
            cmbAxisList.Items.Clear();

            for (int i = 0; i < m_nAxesCount; i++)
            {
                CMDLL.cmmAdvGetString(i, 0, btName);

                string szTemp = "";
                // All 30 bytes become characters, trailing zero bytes included, so every name
                // string is 30 characters long.
                for (int j = 0; j < btName.Length; j++)
                {
                    szTemp += Convert.ToChar(btName[j]);
                }
                if (m_nAxes[i] > -1)
                    cmbAxisList.Items.Add(szTemp);
            }
            // Setting the index raises cmbAxisList_SelectedIndexChanged, which loads the first
            // axis's settings; with no axes, the designer defaults stay.
            if (cmbAxisList.Items.Count > 0)
                cmbAxisList.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Sends the static values, as last parsed by the change handlers, to channel SETCH;
            // the button's OK DialogResult then closes the form.
            CMDLL.cmmCfgSetSpeedRange(SETCH, MAXSPEED);
            CMDLL.cmmSxOptSetIniSpeed(SETCH, INITSPEED);

            CMDLL.cmmCfgSetSpeedPattern(SETCH, SPEEDMODE, WORKSPEED, ACCELERATION, DECELERATION);
        }

        private void cmbSpeedMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            SPEEDMODE = cmbSpeedMode.SelectedIndex;
        }

        private void txtMaxSpeed_TextChanged(object sender, EventArgs e)
        {
            // Text that does not parse leaves the previous value unchanged; the four handlers
            // below follow the same rule.
            double fValue;
            if (double.TryParse(txtMaxSpeed.Text, out fValue))
                MAXSPEED = fValue;
        }

        private void txtInitSpeed_TextChanged(object sender, EventArgs e)
        {
            double fValue;
            if (double.TryParse(txtInitSpeed.Text, out fValue))
                INITSPEED = fValue;
        }

        private void txtWorkSpeed_TextChanged(object sender, EventArgs e)
        {
            double fValue;
            if (double.TryParse(txtWorkSpeed.Text, out fValue))
                WORKSPEED = fValue;
        }

        private void txtAcc_TextChanged(object sender, EventArgs e)
        {
            double fValue;
            if (double.TryParse(txtAcc.Text, out fValue))
                ACCELERATION = fValue;
        }

        private void txtDec_TextChanged(object sender, EventArgs e)
        {
            double fValue;
            if (double.TryParse(txtDec.Text, out fValue))
                DECELERATION = fValue;
        }

        private void cmbAxisList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The channel number is the six characters starting at index 4 of the listed name;
            // int.Parse throws if they are not an integer.
            nSetCh = int.Parse(cmbAxisList.SelectedItem.ToString().Substring(4, 6));

            double fIniSpeed = 0;
            int nPatIndex = 0;
            double fWorkSpd = 0;
            double fAccel = 0;
            double fDecel = 0;
            double fMin = 0;
            double fMax = 0;

            CMDLL.cmmCfgGetSpeedRange(SETCH, ref fMin, ref fMax);
            MAXSPEED = fMax;

            CMDLL.cmmSxOptGetIniSpeed(SETCH, ref fIniSpeed);
            INITSPEED = fIniSpeed;
            CMDLL.cmmCfgGetSpeedPattern(SETCH, ref nPatIndex, ref fWorkSpd, ref fAccel, ref fDecel);
            SPEEDMODE = nPatIndex;
            WORKSPEED = fWorkSpd;
            ACCELERATION = fAccel;
            DECELERATION = fDecel;

            // Each assignment fires that control's change handler, which stores the same value
            // back into its static field.
            cmbSpeedMode.SelectedIndex = SPEEDMODE;
            txtMaxSpeed.Text = MAXSPEED.ToString();
            txtInitSpeed.Text = INITSPEED.ToString();
            txtWorkSpeed.Text = WORKSPEED.ToString();
            txtAcc.Text = ACCELERATION.ToString();
            txtDec.Text = DECELERATION.ToString();

            byte[] btName = new byte[30];
            // The unit string is shown beside initial speed, work speed, acceleration and
            // deceleration; lblUnit5 keeps its designer text.
            CMDLL.cmmAdvGetString(SETCH, (int)GetStringType.STRING_UNIT, btName); // Unit

            string szTemp = "";
            for (int j = 0; j < btName.Length; j++)
            {
                szTemp += Convert.ToChar(btName[j]);
            }
            lblUnit1.Text = szTemp;
            lblUnit2.Text = szTemp;
            lblUnit3.Text = szTemp;
            lblUnit4.Text = szTemp;
        }
    }
}

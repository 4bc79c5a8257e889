/*
 * Runs a Windows Forms window that loads a motion controller, sets it up from a settings file in
 * the system directory, turns on servo for the defined axes and then arms a position-compare
 * trigger on one axis. The radio buttons call OnChangePositionCompareConf, which enables one group
 * of inputs and records the chosen mode in m_nCmpSource. btnSetCmp_Click reads that field to pick
 * which inputs to parse and which CMDLL calls to make. Load must run first, because the index of
 * cmbAxis is used as the axis number in every later call. Exit and closing stop a moving axis, and
 * closing also unloads the device.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace PositionCompare
{
    public partial class PositionCompare : Form
    {
        /// <summary>
        /// These values are the trigger modes stored in m_nCmpSource and switched on in
        /// btnSetCmp_Click. They are separate from cmbCmpSource, whose index is passed to the
        /// controller as src. The field starts at ONE_POINT_TRIGGER, which matches rdoOnePoint
        /// being checked in the designer.
        /// </summary>
        public enum _TCmpSource {
            ONE_POINT_TRIGGER = 0,
            REGULAR_INTERVAL_POINT = 1,
            VOLUNTARY_INTERVAL_POINT = 2
        };
        private IContainer components = null;

        //====================================================================
        // Private variable section
        int m_nCmpSource = (int)_TCmpSource.ONE_POINT_TRIGGER;

        //====================================================================
        // constructor participant (default)
        public PositionCompare()
        {
            // Builds the controls and wires their events, including Load, so no controller call
            // happens until the form loads.
            InitializeComponent();

        }

        //====================================================================
        // User Define function section
        // Motion initialize
        private void InitMotionDevices()
        {
            // Controller initialize with Motion Builder V3 setting file (Default.cme2)
            StringBuilder szCurDir = new StringBuilder(Environment.SystemDirectory);
            string szFullPath;

            // Concatenating the StringBuilder calls its ToString, so the path is the system
            // directory followed by the settings file name.
            szFullPath = szCurDir + "\\Default.cme2";

            int ret;
            int nNumAxes;
            int nNumDefinedAxes;

            // Any non-zero return means failure; the last error is shown with no owner window and
            // no servo is switched on.
            ret = Shared.CMDLL.cmmGnInitFromFile(szFullPath);
            // Show error when fail to initialize
            if (ret != 0)
            {
                Shared.CMDLL.cmmErrShowLast(IntPtr.Zero);
                return;
            }
            else
            {
                // To check if current defined moiton axis equals mounted moiton axis
                nNumAxes = 0;
                nNumDefinedAxes = 0;

                // Both counts start at 0 before the calls that fill them.
                Shared.CMDLL.cmmAdvGetNumAvailAxes(ref nNumAxes);
                Shared.CMDLL.cmmAdvGetNumDefinedAxes(ref nNumDefinedAxes);

                // A mismatch warns, and no servo is switched on.
                if (nNumAxes != nNumDefinedAxes)
                {
                    System.Windows.Forms.MessageBox.Show("현재 장착되어 있는 모션 축 수가 정의된 축 수와 일치하지 않습니다", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // to turn on servo on current axis
            int nNumAxis;
            int nAxis;

            nNumAxis = 0;
            // The defined-axis count is read again to bound the loop, so with 4 defined axes servo
            // is switched on for axes 0 to 3.
            Shared.CMDLL.cmmAdvGetNumDefinedAxes(ref nNumAxis);

            for (nAxis = 0; nAxis < nNumAxis; nAxis++)
            {
                Shared.CMDLL.cmmGnSetServoOn(nAxis, 1);
            }
        }

        //====================================================================
        // Event process section
        private void PositionCompare_Load(object sender, EventArgs e)
        {
            int ret;
            int nNumAxis = 0;

            // The controller writes the number of mounted axes into nNumAxis, and that count sizes
            // the axis list below. On failure the method returns before any combo box is filled or
            // any default is set.
            ret = Shared.CMDLL.cmmGnDeviceLoad(1, ref nNumAxis);    // load mounted motion controller as default
            if (ret != 0)
            {
                Shared.CMDLL.cmmErrShowLast(Handle);
                return;
            }

            // motion device initialization
            InitMotionDevices();

            // One 30-byte buffer is reused for every axis name.
            byte[] axis_name = new byte[30];
            cmbAxis.Items.Clear();

            // axis name parsing
            string axis;
            for (int i = 0; i < nNumAxis; i++)
            {
                Shared.CMDLL.cmmAdvGetString(i, 0, axis_name);
                axis = "";
                // All 30 bytes are converted, one character per byte code, so every entry is 30
                // characters long whatever the length of the name.
                for (int j = 0; j < axis_name.Length; j++)
                    axis += Convert.ToChar(axis_name[j]);

                // Entries are added in axis order, so combo index i is axis number i wherever
                // SelectedIndex is later passed as the axis.
                cmbAxis.Items.Add(axis);
            }

            // default settings
            if (cmbAxis.Items.Count > 0)
                cmbAxis.SelectedIndex = 0;
            // Index 0 of each method combo is "Disable", and the call below then applies the
            // one-point layout to match the initially checked radio button.
            cmbCmpSource.SelectedIndex = 0;
            cmbMethod1.SelectedIndex = 0;
            cmbMethod2.SelectedIndex = 0;
            cmbMethod3.SelectedIndex = 0;

            // position compare method default settings
            OnChangePositionCompareConf(rdoOnePoint, null);
        }

        /// <summary>
        /// The sender's identity picks the branch, and e is never read, which lets Load pass null.
        /// Each branch enables one group of controls and disables the other two. Any other sender
        /// changes nothing.
        /// </summary>
        private void OnChangePositionCompareConf(object sender, EventArgs e)
        {
            if (sender == rdoOnePoint)
            {
                lblMethod1.Enabled = true;
                cmbMethod1.Enabled = true;
                lblCmpPoint.Enabled = true;
                txtCmpPoint.Enabled = true;

                lblMethod2.Enabled = false;
                cmbMethod2.Enabled = false;
                lblStartPoint.Enabled = false;
                txtStartPoint.Enabled = false;
                lblPointInt.Enabled = false;
                txtPointInt.Enabled = false;
                lblNumPoint.Enabled = false;
                txtNumPoint.Enabled = false;

                lblMethod3.Enabled = false;
                cmbMethod3.Enabled = false;
                lblPosition.Enabled = false;
                txtPosition.Enabled = false;
                btnAddItem.Enabled = false;
                lstVoluntary.Enabled = false;
                lblVoluntary.Enabled = false;

                // btnSetCmp_Click reads this field, not the radio buttons' Checked state.
                m_nCmpSource = (int)_TCmpSource.ONE_POINT_TRIGGER;
            }
            else if (sender == rdoRegularPoint)
            {
                lblMethod1.Enabled = false;
                cmbMethod1.Enabled = false;
                lblCmpPoint.Enabled = false;
                txtCmpPoint.Enabled = false;

                lblMethod2.Enabled = true;
                cmbMethod2.Enabled = true;
                lblStartPoint.Enabled = true;
                txtStartPoint.Enabled = true;
                lblPointInt.Enabled = true;
                txtPointInt.Enabled = true;
                lblNumPoint.Enabled = true;
                txtNumPoint.Enabled = true;

                lblMethod3.Enabled = false;
                cmbMethod3.Enabled = false;
                lblPosition.Enabled = false;
                txtPosition.Enabled = false;
                btnAddItem.Enabled = false;
                lstVoluntary.Enabled = false;
                lblVoluntary.Enabled = false;

                m_nCmpSource = (int)_TCmpSource.REGULAR_INTERVAL_POINT;
            }
            else if (sender == rdoVoluntaryPoint)
            {
                lblMethod1.Enabled = false;
                cmbMethod1.Enabled = false;
                lblCmpPoint.Enabled = false;
                txtCmpPoint.Enabled = false;

                lblMethod2.Enabled = false;
                cmbMethod2.Enabled = false;
                lblStartPoint.Enabled = false;
                txtStartPoint.Enabled = false;
                lblPointInt.Enabled = false;
                txtPointInt.Enabled = false;
                lblNumPoint.Enabled = false;
                txtNumPoint.Enabled = false;

                lblMethod3.Enabled = true;
                cmbMethod3.Enabled = true;
                lblPosition.Enabled = true;
                txtPosition.Enabled = true;
                btnAddItem.Enabled = true;
                lstVoluntary.Enabled = true;
                lblVoluntary.Enabled = true;

                m_nCmpSource = (int)_TCmpSource.VOLUNTARY_INTERVAL_POINT;
            }
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            double dPosition;
            // The parse only validates the input. The original text is what goes into the list,
            // and btnSetCmp_Click converts it again.
            if (!double.TryParse(txtPosition.Text, out dPosition))
            {
                System.Windows.Forms.MessageBox.Show("Position 을 입력하세요.");
                return;
            }

            // Duplicates are accepted, and items keep the order in which they were added.
            lstVoluntary.Items.Add(txtPosition.Text);
        }

        private void lstVoluntary_DoubleClick(object sender, EventArgs e)
        {
            if (lstVoluntary.Items.Count > 0)
            {
                // SelectedIndex is -1 when nothing is selected, and in that case nothing is
                // removed.
                int nIndex = lstVoluntary.SelectedIndex;
                if (nIndex >= 0)
                    lstVoluntary.Items.RemoveAt(nIndex);
            }
        }

        private void btnSetCmp_Click(object sender, EventArgs e)
        {
            // Set CMP stays disabled until Stop is clicked, or until a position or count turns
            // out not to be a number or the list turns out to be empty.
            btnSetCmp.Enabled = false;
            // axis number
            int Axis = cmbAxis.SelectedIndex;

            // compare source setting
            int src = cmbCmpSource.SelectedIndex;
            // compare method setting
            int method = 0;

            // The combo indexes are passed unchanged: src is 0 to 3 and method is 0 to 5, in the
            // order of the combo items.
            switch (m_nCmpSource)
            {
                // one-shot trigger
                case (int)_TCmpSource.ONE_POINT_TRIGGER:
                    // one shot trigger method
                    method = cmbMethod1.SelectedIndex;
                    // compare position
                    double cmp_data;
                    // The text is parsed with the current culture.
                    if (!double.TryParse(txtCmpPoint.Text, out cmp_data))
                    {
                        System.Windows.Forms.MessageBox.Show("Error: Position and count values must be numbers!");
                        btnSetCmp.Enabled = true;
                        return;
                    }

                    // The compare configuration is set before the compare data in every branch.
                    Shared.CMDLL.cmmCmpTrgSetConfig(Axis, src, method);
                    Shared.CMDLL.cmmCmpTrgSetOneData(Axis, cmp_data);
                    break;
                // regular interval point trigger
                case (int)_TCmpSource.REGULAR_INTERVAL_POINT:
                    // Contiguous trigger
                    method = cmbMethod2.SelectedIndex;
                    // start position, position interval and number of point
                    double start_data, position_int;
                    int cnt;
                    // The checks short-circuit, so the first field that fails to parse skips the
                    // rest.
                    if (!double.TryParse(txtStartPoint.Text, out start_data) || !double.TryParse(txtPointInt.Text, out position_int)
                        || !int.TryParse(txtNumPoint.Text, out cnt))
                    {
                        System.Windows.Forms.MessageBox.Show("Error: Position and count values must be numbers!");
                        btnSetCmp.Enabled = true;
                        return;
                    }

                    Shared.CMDLL.cmmCmpTrgSetConfig(Axis, src, method);
                    // With the default inputs, this passes start 1000, interval 1000 and 50
                    // points.
                    Shared.CMDLL.cmmCmpTrgContBuildTable(Axis, start_data, position_int, cnt);
                    Shared.CMDLL.cmmCmpTrgContStart(Axis);
                    break;
                // voluntary interval point trigger
                case (int)_TCmpSource.VOLUNTARY_INTERVAL_POINT:
                    // discontinus trigger point
                    method = cmbMethod3.SelectedIndex;
                    // number of item
                    int num_item = lstVoluntary.Items.Count;
                    // The array is allocated before the empty check, so it has zero length when
                    // the list is empty.
                    double[] point = new double[num_item];

                    if (num_item <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Item list is now empty");
                        btnSetCmp.Enabled = true;
                        return;
                    }

                    // scan position data from posiion list
                    for (int i = 0; i < num_item; i++)
                    {
                        point[i] = Convert.ToDouble(lstVoluntary.Items[i].ToString());
                    }

                    Shared.CMDLL.cmmCmpTrgSetConfig(Axis, src, method);
                    // The item count passed here equals the array length.
                    Shared.CMDLL.cmmCmpTrgContRegTable(Axis, point, num_item);
                    Shared.CMDLL.cmmCmpTrgContStart(Axis);
                    break;
            }

            // This is shown after any branch that does not return. The return values of the CMDLL
            // calls above are not examined.
            System.Windows.Forms.MessageBox.Show("Now you can run Motion Builder V3 and move the CMP-SET Axis, Using Interrupt Event function you can check if CMP has triggered or not");
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            int nAxis = cmbAxis.SelectedIndex;

            // The axis is read from the combo again, so it is whichever axis is selected now.
            Shared.CMDLL.cmmCmpTrgContStop(nAxis);
            btnSetCmp.Enabled = true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            int nAxis = cmbAxis.SelectedIndex;
            int nMotionState = 0;


            // The stop is issued only when the state read succeeds with 0 and reports a non-zero
            // state.
            if (Shared.CMDLL.cmmStReadMotionState(nAxis, ref nMotionState) == 0 && nMotionState != 0)
            {
                Shared.CMDLL.cmmSxStop(nAxis, 1, 0);
            }

            // Close raises FormClosing, which repeats the state check and then unloads the device.
            Close();
        }

        private void PositionCompare_FormClosing(object sender, FormClosingEventArgs e)
        {
            int nAxis = cmbAxis.SelectedIndex;
            int nMotionState = 0;

            if (Shared.CMDLL.cmmStReadMotionState(nAxis, ref nMotionState) == 0 && nMotionState != 0)
            {
                Shared.CMDLL.cmmSxStop(nAxis, 1, 0);
            }

            // The device is unloaded after the stop request, as the last step before the form
            // closes.
            Shared.CMDLL.cmmGnDeviceUnload();
        }
    }
}

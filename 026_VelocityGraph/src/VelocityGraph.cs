/*
 * Samples the speeds and I/O status bits of two selected axes through the CMDLL library and plots
 * them live on the embedded chart control. The load handler opens the device, fills both axis
 * pickers, sets default checkbox states and sets g_bEnable. Every timer tick calls UpdateGraph0,
 * which does nothing until that flag is set. Across ticks, UpdateGraph0 keeps g_uCountX[0] (the x
 * of the next sample), g_nRunState and g_uTmpCountX. It also reads g_fRangeYMax, which the chart's
 * double-click handler computes; load calls that handler once so the Y range exists before
 * plotting.
 */
namespace VelocityGraph
{
    using Shared;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class VelocityGraph : Form
    {
        public VelocityGraph()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mirrors the form's TopMost state; btnTopMost_Click flips both together.
        /// </summary>
        bool   g_bTopMost  = false;
        /// <summary>
        /// Axis numbers read by UpdateGraph0: slot 0 feeds the ch0 series and slot 1 the ch1
        /// series.
        /// </summary>
        int[]  g_anAxis    = new int [4] {0, 0, 0, 0};
        bool   g_bEnable   = false;
        int    g_nRunState = 0; // 0:READY 1:RUN 2:BREAK
        /// <summary>
        /// Only element 0 is read: the x value of the next sample, raised by 2 per plotted tick, so
        /// x counts ticks, not time.
        /// </summary>
        uint[] g_uCountX   = new uint [4] { 0, 0, 0, 0 };
        /// <summary>
        /// Counts the trailing samples plotted after both axes report done; it goes back to 0
        /// whenever the state is 1.
        /// </summary>
        uint   g_uTmpCountX= 0;
        uint[] g_anIsDone  = new uint[4] { 0, 0, 0, 0 };
        int[]  g_anTimer   = new int [4] { 0, 0, 0, 0 };

        private void VelocityGraph_Load(object sender, EventArgs e)
        {
            int nNumBoards = 0;
            int nNumAxes;
            int nAxis;

            // A result of 0 is taken as success; any other result shows the last library error and
            // returns with g_bEnable still false.
            bool bExist = CMDLL.cmmGnDeviceLoad(1, ref nNumBoards) == 0;
            if (! bExist)
            {
                CMDLL.cmmErrShowLast(Handle);

                return;
            }

            
            nNumAxes = 0;
            CMDLL.cmmAdvGetNumAvailAxes(ref nNumAxes);
            // nNumBoards is overwritten with the axis count, so the branch below depends on
            // whether any axis exists.
            nNumBoards = nNumAxes;
            
            for (nAxis = 0; nAxis < nNumAxes; nAxis++)
            {
                // Items are inserted in axis order, so a list index equals the axis number the
                // combo handlers store.
                cmbAxisCh0.Items.Insert(nAxis, "Axis" + nAxis.ToString());
                cmbAxisCh1.Items.Insert(nAxis, "Axis" + nAxis.ToString());
            }

            if (nNumBoards > 0)
            {
                g_bEnable = true;
                cmbAxisCh0.SelectedIndex = 0;
                // ch1 starts on axis 1, or on axis 0 when the board has one axis only.
                cmbAxisCh1.SelectedIndex = Math.Min(1, nNumAxes - 1);
                chkEnableCh0.Checked = true;
                chkCmdCh0.Checked    = true;
                chkFeedCh0.Checked   = false;
                chkDevCh0.Checked    = false;
                chkInpCh0.Checked    = true;
                txtXrangeMin.Text    = "0";
                txtXrangeMax.Text    = "1000";
            }
            else
            {
                g_bEnable = false;
                return;
            }

            // Each of the four slots gets its index clamped to the last valid axis, so with one
            // axis every slot is 0.
            for (nAxis = 0; nAxis < 4; ++nAxis)
            {
                g_uCountX[nAxis]  = 0;
                g_anAxis[nAxis]   = Math.Min(nAxis, nNumAxes - 1);
                g_anIsDone[nAxis] = 1;
                g_anTimer[nAxis]  = -1;
            }

            timer1.Start();

            // g_bTopMost starts false, so this toggle turns TopMost on. The double-click call then
            // sizes the Y axis.
            btnTopMost_Click(null, null);
            axSolvoVan_DblClick(null, null);
        }

        /// <summary>
        /// Plots one sample per call for up to eight series. With Flow checked, the done check is
        /// skipped and every tick plots. With Flow unchecked, plotting stops while both axes report
        /// done.
        /// </summary>
        private void UpdateGraph0()
        {
            if (!g_bEnable) return;
            if (!chkEnableCh0.Checked) return;

            int nStatus0;
            int nStatus1;

            if (!chkFlowCh0.Checked)
            {
                nStatus0 = 0;
                nStatus1 = 0;
                CMDLL.cmmSxIsDone(g_anAxis[0], ref nStatus0);
                CMDLL.cmmSxIsDone(g_anAxis[1], ref nStatus1);
                // Trace from state 1: the first tick with both done sets state 2 and tmp 1, then
                // plots. Further done ticks raise tmp to 10 while still plotting. The next one
                // sees tmp 10, subtracts 10 from x and goes to state 0 without plotting. State 0
                // with both done returns at once.
                if (nStatus0 == 1 && nStatus1 == 1)
                {
                    if (g_nRunState == 2 && g_uTmpCountX >= 10)
                    {
                        g_uCountX[0] -= 10;
                        g_nRunState = 0;
                        return;
                    }
                    if (g_nRunState == 0)
                    {
                        return;
                    }
                    g_nRunState = 2;
                    g_uTmpCountX++;
                }
            }

            if (g_nRunState == 2 && g_uTmpCountX == 0)
            {
                return;
            }
            // Reaching here outside the state-2 tail means an axis is still moving or Flow is on,
            // so the state becomes 1 and the tail counter restarts.
            if (g_nRunState != 2)
            {
                g_nRunState = 1;
            }
            if (g_nRunState == 1)
            {
                g_uTmpCountX = 0;
            }

            double[] dCountX = new double[1];
            double[] dSpdCmdMot_ch0 = new double[1];
            double[] dSpdFbMot_ch0 = new double[1];
            double[] dSpdDev_ch0 = new double[1];
            double[] dStatMio_ch0 = new double[1];

            double[] dSpdCmdMot_ch1 = new double[1];
            double[] dSpdFbMot_ch1 = new double[1];
            double[] dSpdDev_ch1 = new double[1];
            double[] dStatMio_ch1 = new double[1];

            double dSpdCmdMot0 = 0.0;
            double dSpdFbMot0 = 0.0;
            double dSpdDev0 = 0.0;
            double dStatMio0 = 0.0;
            double dSpdCmdMot1 = 0.0;
            double dSpdFbMot1 = 0.0;
            double dSpdDev1 = 0.0;
            double dStatMio1 = 0.0;
            
            int lState0 = 0;
            int lState1 = 0;
            CMDLL.cmmStReadMioStatuses(g_anAxis[0], ref lState0);
            CMDLL.cmmStReadMioStatuses(g_anAxis[1], ref lState1);

            // The sample uses x before the increment, so the first plot after load lands at x 0.
            dCountX[0] = g_uCountX[0];

            g_uCountX[0] += 2;

            if (chkCmdCh0.Checked)
            {
                CMDLL.cmmStGetSpeed(g_anAxis[0], 0, ref dSpdCmdMot0);
                dSpdCmdMot_ch0[0] = dSpdCmdMot0;
                // When bit 5 of the axis status word is set, the plotted speed is negated; FEED
                // and ch1 follow the same rule.
                if ((lState0 >> 5 & 1) == 1)
                    dSpdCmdMot_ch0[0] *= -1;
                // Series 0 to 3 carry ch0 CMD, FEED, DEV and INP, and series 4 to 7 the same for
                // ch1. The second cmmStGetSpeed argument is 0, 1 or 2 to match.
                axSolvoVan.PlotChart(0, ref dCountX[0], ref dSpdCmdMot_ch0[0], 1);
            }

            if (chkFeedCh0.Checked)
            {
                CMDLL.cmmStGetSpeed(g_anAxis[0], 1, ref dSpdFbMot0);
                dSpdFbMot_ch0[0] = dSpdFbMot0;
                if ((lState0 >> 5 & 1) == 1)
                    dSpdFbMot_ch0[0] *= -1;

                axSolvoVan.PlotChart(1, ref dCountX[0], ref dSpdFbMot_ch0[0], 1);
            }

            if (chkDevCh0.Checked)
            {
                CMDLL.cmmStGetSpeed(g_anAxis[0], 2, ref dSpdDev0);
                dSpdDev_ch0[0] = dSpdDev0;
                axSolvoVan.PlotChart(2, ref dCountX[0], ref dSpdDev_ch0[0], 1);
            }

            if (chkInpCh0.Checked)
            {
                // INP is drawn as a level below zero: bit 13 set gives -Ymax/3 and clear gives
                // -Ymax/2. With g_fRangeYMax at 1100, that is about -366.7 or -550.
                dStatMio0 = (((lState0 >> 13) & 0x1) == 0x1) ? (-g_fRangeYMax / 3) : (-g_fRangeYMax / 2);
                dStatMio_ch0[0] = dStatMio0;
                axSolvoVan.PlotChart(3, ref dCountX[0], ref dStatMio_ch0[0], 1);
            }

            if (chkCmdCh1.Checked)
            {
                CMDLL.cmmStGetSpeed(g_anAxis[1], 0, ref dSpdCmdMot1);
                dSpdCmdMot_ch1[0] = dSpdCmdMot1;
                if ((lState1 >> 5 & 1) == 1)
                    dSpdCmdMot_ch1[0] *= -1;
                axSolvoVan.PlotChart(4, ref dCountX[0], ref dSpdCmdMot_ch1[0], 1);
            }

            if (chkFeedCh1.Checked)
            {
                CMDLL.cmmStGetSpeed(g_anAxis[1], 1, ref dSpdFbMot1);
                dSpdFbMot_ch1[0] = dSpdFbMot1;
                if ((lState1 >> 5 & 1) == 1)
                    dSpdFbMot_ch1[0] *= -1;

                axSolvoVan.PlotChart(5, ref dCountX[0], ref dSpdFbMot_ch1[0], 1);
            }

            if (chkDevCh1.Checked)
            {
                CMDLL.cmmStGetSpeed(g_anAxis[1], 2, ref dSpdDev1);
                dSpdDev_ch1[0] = dSpdDev1;
                axSolvoVan.PlotChart(6, ref dCountX[0], ref dSpdDev_ch1[0], 1);
            }

            if (chkInpCh1.Checked)
            {
                dStatMio1 = (((lState1 >> 13) & 0x1) == 0x1) ? (-g_fRangeYMax / 3) : (-g_fRangeYMax / 2);
                dStatMio_ch1[0] = dStatMio1;
                axSolvoVan.PlotChart(7, ref dCountX[0], ref dStatMio_ch1[0], 1);
            }

            axSolvoVan.UpdatePlot();
        }

        private void btnTopMost_Click(object sender, EventArgs e)
        {
            if (g_bTopMost)
            {
                TopMost                  = false;
                btnTopMost.ForeColor     = System.Drawing.Color.Black;
                g_bTopMost               = false;
            }
            else
            {
                TopMost                  = true;
                btnTopMost.ForeColor     = System.Drawing.Color.Red;
                g_bTopMost               = true;
            }
        }

        /// <summary>
        /// Deletes the plotted data and moves the X window to start at 0 while keeping its width:
        /// 500..1500 becomes 0..1000. g_uCountX[0] is not changed.
        /// </summary>
        private void btnResetCh0_Click(object sender, EventArgs e)
        {
            axSolvoVan.DeletePlot(-1);

            double dRangeXMax = axSolvoVan.XAxisRangeMax;
            double dRangeXMin = axSolvoVan.XAxisRangeMin;
            double dMinDelta  = dRangeXMax - dRangeXMin;

            double dRangeXMinSet = 0;
            double dRangeXMaxSet = dRangeXMinSet + dMinDelta;

            axSolvoVan.SetXAxisRange(0, dRangeXMinSet, dRangeXMaxSet, 1);
            axSolvoVan.SetChartPause(0);
        }

        private void btnXrangeApply_Click(object sender, EventArgs e)
        {
            axSolvoVan.XAxisRangeMin = Convert.ToDouble(txtXrangeMin.Text);
            axSolvoVan.XAxisRangeMax = Convert.ToDouble(txtXrangeMax.Text);

            axSolvoVan.SetChartPause(0);
        }

        private void cmbAxisCh0_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is stored as the axis number directly; it is -1 when nothing is
            // selected.
            g_anAxis[0] = cmbAxisCh0.SelectedIndex;
        }

        private void cmbAxisCh1_SelectedIndexChanged(object sender, EventArgs e)
        {
            g_anAxis[1] = cmbAxisCh1.SelectedIndex;
        }

        /// <summary>
        /// Sets a Y range symmetric about zero from the larger configured maximum speed of the two
        /// axes plus a tenth. Maxima of 1000 and 500 give 1100, so the range is -1100..1100.
        /// Returns early until load has found an axis.
        /// </summary>
        private void axSolvoVan_DblClick(object sender, EventArgs e)
        {
            if (!g_bEnable)
                return;

            int nProfileMode = 0;
            double dMaxV0 = 0.0;
            double dMaxV1 = 0.0;
            double dMaxAccel = 0.0;
            double dMaxDecel = 0.0;
            CMDLL.cmmCfgGetSpeedPattern(g_anAxis[0], ref nProfileMode, ref dMaxV0, ref dMaxAccel, ref dMaxDecel);
            CMDLL.cmmCfgGetSpeedPattern(g_anAxis[1], ref nProfileMode, ref dMaxV1, ref dMaxAccel, ref dMaxDecel);

            g_fRangeYMax = (dMaxV0 > dMaxV1) ? (dMaxV0 + dMaxV0 / 10) : (dMaxV1 + dMaxV1 / 10);

            axSolvoVan.SetYAxisRange(0, -g_fRangeYMax, g_fRangeYMax, 1);
            axSolvoVan.SetChartPause(0);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Ticks before a successful load, or with no axes, do nothing.
            if (!g_bEnable)
                return;
            UpdateGraph0();
        }
    }
}

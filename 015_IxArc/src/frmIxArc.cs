/*
 * Drives a two-axis arc-interpolation move on a motion card through the Cmmsdk calls. Load loads
 * the device, initializes it from a .cme2 file in the system directory, turns every servo on and
 * fills the axis selectors, and FormClosed unloads the device again. A CW or CCW click runs
 * btnMove, which checks the input boxes, maps the two chosen axes into IX map 0, then calls
 * CommSetSpeedPattern for speed ranges and MoveArc to set speed patterns and start the arc picked
 * by the tab and the moving mode. The two combo handlers only relabel or enable inputs, and the
 * timer writes the current counts of both axes into the P1 boxes.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Compatibility.VB6;

namespace IxArc
{
    partial class frmIxArc
    {
        /// <summary>
        /// These values match the tabArcMethod page order, which the switches in MoveArc test.
        /// </summary>
        private const short ARC_ANGLE = 0;
        private const short ARC_POINT = 1;
        private const short ARC_3POINT = 2;
        /// <summary>
        /// The IX map index that every cmmIx call in this file passes.
        /// </summary>
        private const short IX_MAP_IDX = 0;

        //===========================================================================
        //	Variable Definition
        //===========================================================================
        public int g_nNumAxes;
        /// <summary>
        /// Load clears this, and btnMove sets it after each successful cmmIxMapAxes.
        /// </summary>
        public bool g_bIsIxMapValid;		// IX 맵이 이미 만들어졌는지 여부


        /// <summary>
        /// CCW passes nDirectionCal = -1, which MoveArc multiplies into the offsets, so a center
        /// offset of 1000 is sent as -1000; nDirection stays 1.
        /// </summary>
        private void btnMoveN_Click(Object eventSender, EventArgs eventArgs)
        {
            int nDirection = 1;
            int nDirectionCal = -1;
            btnMove(ref nDirection, ref nDirectionCal);
        }

        /// <summary>
        /// CW passes +1 for both values, so every entered value reaches the card unchanged.
        /// </summary>
        private void btnMoveP_Click(Object eventSender, EventArgs eventArgs)
        {
            int nDirection = 1;
            int nDirectionCal = 1;
            btnMove(ref nDirection, ref nDirectionCal);
        }

        //===========================================================================
        //	Subroutine and Function Definition
        //===========================================================================
        private object btnMove(ref int nDirection, ref int nDirectionCal)
        {

            // The selected index is used as the axis number, which holds because Load adds
            // "Axis0", "Axis1", ... in order; it is boxed as object, so it is read through
            // Conversions.
            object AxisX = cmbAxisX.SelectedIndex;
            object AxisY = cmbAxisY.SelectedIndex;
            // Axes 0 to 31 go into lBitMask and axes 32 and up into nAxis; both masks start at 0,
            // so one stays 0 when both axes fall in the same range.
            int nAxis = 0;
            int nBitAxis = 0;
            int lBitMask = 0;

            // A box this move reads that is empty or not a number starts nothing.
            TextBox[] aSpeed = cmbSpeedMode.SelectedIndex == 0
                ? new[] { txtMaxX, txtInitX, txtMaxY, txtInitY, txtMaxVec, txtWorkX, txtAccX, txtDecX, txtWorkY, txtAccY, txtDecY }
                : new[] { txtMaxX, txtInitX, txtMaxY, txtInitY, txtMaxVec, txtWorkVec, txtAccVec, txtDecVec };
            // The P1 boxes are not checked for the 3-point tab because MoveArc never reads them;
            // Timer1_Tick fills them.
            TextBox[] aArc = tabArcMethod.SelectedIndex == ARC_ANGLE ? new[] { txtAngCenAxisX, txtAngCenAxisY, txtAngEndDeg }
                : tabArcMethod.SelectedIndex == ARC_POINT ? new[] { txtPntCenAxisX, txtPntCenAxisY, txtPntEndAxisX, txtPntEndAxisY }
                : new[] { txt3PntP2AxisX, txt3PntP2AxisY, txt3PntP3AxisX, txt3PntP3AxisY, txtP3Angle };
            // The max and initial boxes of X, Y and vector are checked in both speed modes because
            // CommSetSpeedPattern parses all five before it branches on the mode, even when their
            // group is disabled.
            foreach (TextBox t in aSpeed) if (!Information.IsNumeric(t.Text)) return null;
            foreach (TextBox t in aArc) if (!Information.IsNumeric(t.Text)) return null;

            // 모터 설정에 사용될 축들
            if (Conversions.ToDouble(AxisX) < Conversions.ToDouble(32))
            {
                // Axes below 32 set the bit of their index in lBitMask. The default axes 0 and 1
                // give 1 | 2 = 3.
                Cmmsdk.cmmGnBitShift(1, Conversions.ToInteger(AxisX), ref nBitAxis);
                lBitMask = nBitAxis;
            }
            else
            {
                // The high mask counts from 32, so axis 33 sets bit 1 and gives nAxis = 2; axes 33
                // and 40 together give 2 | 256 = 258.
                Cmmsdk.cmmGnBitShift(1, Conversions.ToInteger(AxisX) - 32, ref nBitAxis);
                nAxis = nBitAxis;
            }

            // OR-ing adds the Y bit to whichever mask already holds X; picking the same axis for
            // both leaves a single bit.
            if (Conversions.ToDouble(AxisY) < Conversions.ToDouble(32))
            {
                Cmmsdk.cmmGnBitShift(1, Conversions.ToInteger(AxisY), ref nBitAxis);
                lBitMask |= nBitAxis;
            }
            else
            {
                Cmmsdk.cmmGnBitShift(1, Conversions.ToInteger(AxisY) - 32, ref nBitAxis);
                nAxis |= nBitAxis;
            }

            // IX 맵을 만든다
            if (Cmmsdk.cmmIxMapAxes(IX_MAP_IDX, Conversions.ToInteger(lBitMask), nAxis) == Cmmsdk.cmERR_NONE)
            {
                // The map is rebuilt on every click. A failed map shows the error and moves
                // nothing, so the axes of an earlier map are not moved in place of the selected ones.
                g_bIsIxMapValid = true;
            }
            else
            {
                // The card's last error is shown against this window, and the method returns
                // before any speed is set or motion is started.
                Cmmsdk.cmmErrShowLast(Handle.ToInt32());
                return null;
            }

            // Speed ranges and initial speeds go to the axes first; MoveArc then sets the patterns
            // on the same axes and on the map before it starts the arc.
            CommSetSpeedPattern();      // 선택한 축들의 속도관련 설정
            MoveArc(ref nDirection, ref nDirectionCal);

            return null;
        }

        /// <summary>
        /// Sends the speed limits for the two selected axes: each axis gets its own range in master
        /// mode, while both share the vector range in vector mode.
        /// </summary>
        private object CommSetSpeedPattern()
        {
            object dbMasMaxSpdX, dbMasIniSpdX;
            double dbMasMaxSpdVec;
            object dbMasMaxSpdY, dbMasIniSpdY;

            object AxisX = cmbAxisX.SelectedIndex;
            int AxisY = cmbAxisY.SelectedIndex;

            // All fields are parsed before any card call; btnMove has already checked that they
            // are numbers.
            dbMasMaxSpdX = Conversions.ToDouble(txtMaxX.Text);
            dbMasIniSpdX = Conversions.ToDouble(txtInitX.Text);
            dbMasMaxSpdY = Conversions.ToDouble(txtMaxY.Text);
            dbMasIniSpdY = Conversions.ToDouble(txtInitY.Text);
            dbMasMaxSpdVec = Conversions.ToDouble(txtMaxVec.Text);

            // Using Master 속도모드인 경우
            if (cmbSpeedMode.SelectedIndex == 0)
            {
                // Master mode gives each axis its own max speed as its range and its own initial
                // speed.
                Cmmsdk.cmmCfgSetSpeedRange(Conversions.ToInteger(AxisX), Conversions.ToDouble(dbMasMaxSpdX));
                Cmmsdk.cmmSxOptSetIniSpeed(Conversions.ToInteger(AxisX), Conversions.ToDouble(dbMasIniSpdX));

                Cmmsdk.cmmCfgSetSpeedRange(AxisY, Conversions.ToDouble(dbMasMaxSpdY));
                Cmmsdk.cmmSxOptSetIniSpeed(AxisY, Conversions.ToDouble(dbMasIniSpdY));
            }
            else
            {          // Vector 속도모드인 경우
                // In vector mode both axes get the same vector max as their range, and no initial
                // speed is sent.
                Cmmsdk.cmmCfgSetSpeedRange(Conversions.ToInteger(AxisX), dbMasMaxSpdVec);
                Cmmsdk.cmmCfgSetSpeedRange(AxisY, dbMasMaxSpdVec);
            }

            return null;
        }

        /// <summary>
        /// Sets the speed patterns, then starts one arc on IX map 0 chosen by cmbMovMode (relative
        /// or absolute) and by the tab (angle, point or 3-point). The offsets are scaled by
        /// nDirectionCal as each button set it.
        /// </summary>
        private object MoveArc(ref int nDirection, ref int nDirectionCal)
        {
            object AxisX = cmbAxisX.SelectedIndex;
            int AxisY = cmbAxisY.SelectedIndex;

            // 선택 축에 대한 속도 패턴
            if (cmbSpeedMode.SelectedIndex == 0)
            {
                // Master mode: each axis gets its own work speed, acceleration and deceleration
                // under the pattern index shown in cmbSpeedPattern (0 constant, 1 trapezoidal, 2
                // S-curve).
                Cmmsdk.cmmCfgSetSpeedRange(Conversions.ToInteger(AxisX), Conversions.ToDouble(txtMaxX.Text));
                Cmmsdk.cmmCfgSetSpeedRange(AxisY, Conversions.ToDouble(txtMaxY.Text));
                Cmmsdk.cmmCfgSetSpeedPattern(Conversions.ToInteger(AxisX), cmbSpeedPattern.SelectedIndex,
                    Conversions.ToDouble(txtWorkX.Text), Conversions.ToDouble(txtAccX.Text), Conversions.ToDouble(txtDecX.Text));
                Cmmsdk.cmmCfgSetSpeedPattern(AxisY, cmbSpeedPattern.SelectedIndex,
                    Conversions.ToDouble(txtWorkY.Text), Conversions.ToDouble(txtAccY.Text), Conversions.ToDouble(txtDecY.Text));
                // The map's pattern is set with speed mode 0, the master mode, so the map follows
                // the per-axis patterns set just above.
                Cmmsdk.cmmIxSetSpeedPattern(IX_MAP_IDX, 0, cmbSpeedPattern.SelectedIndex, 100.0, 100.0, 100.0);
            }
            else
            {
                Cmmsdk.cmmCfgSetSpeedRange(Conversions.ToInteger(AxisX), Conversions.ToDouble(txtMaxVec.Text));
                Cmmsdk.cmmCfgSetSpeedRange(AxisY, Conversions.ToDouble(txtMaxVec.Text));
                // Vector mode passes the combo index, 1, as the speed mode, along with the vector
                // work speed, acceleration and deceleration.
                Cmmsdk.cmmIxSetSpeedPattern(IX_MAP_IDX, cmbSpeedMode.SelectedIndex,
                                    cmbSpeedPattern.SelectedIndex, Conversions.ToDouble(txtWorkVec.Text), Conversions.ToDouble(txtAccVec.Text), Conversions.ToDouble(txtDecVec.Text));
            }

            // ARC
            if (cmbMovMode.SelectedIndex == 0)
            {                              // Relative Move
                // Only tab indexes 0, 1 and 2 have a case; any other index starts nothing.
                switch (tabArcMethod.SelectedIndex)
                {
                    case ARC_ANGLE:
                        // Both center values are scaled by nDirectionCal and the end angle is not,
                        // so on CCW with defaults the center is (-1000, -1000) and the angle stays
                        // 180.
                        Cmmsdk.cmmIxArcAStart(IX_MAP_IDX,
                            Conversions.ToDouble(txtAngCenAxisX.Text) * nDirectionCal,
                            Conversions.ToDouble(txtAngCenAxisY.Text) * nDirectionCal,
                            Conversions.ToDouble(txtAngEndDeg.Text));
                        Cmmsdk.cmmIxWaitDone(IX_MAP_IDX, 0);
                        break;
                    case ARC_POINT:
                        // The center X and Y and the end X are scaled by nDirectionCal while the
                        // end Y is sent as entered; the last argument is nDirection, which both
                        // buttons set to 1.
                        Cmmsdk.cmmIxArcPStart(IX_MAP_IDX,
                            Conversions.ToDouble(txtPntCenAxisX.Text) * nDirectionCal,
                            Conversions.ToDouble(txtPntCenAxisY.Text) * nDirectionCal,
                            Conversions.ToDouble(txtPntEndAxisX.Text) * nDirectionCal,
                            Conversions.ToDouble(txtPntEndAxisY.Text), nDirection);
                        Cmmsdk.cmmIxWaitDone(IX_MAP_IDX, 0);
                        break;
                    case ARC_3POINT:
                        // P2 X and Y and P3 X are scaled by nDirectionCal, while P3 Y and the
                        // angle from txtP3Angle are sent as entered.
                        Cmmsdk.cmmIxArc3PStart(IX_MAP_IDX,
                            Conversions.ToDouble(txt3PntP2AxisX.Text) * nDirectionCal,
                            Conversions.ToDouble(txt3PntP2AxisY.Text) * nDirectionCal,
                            Conversions.ToDouble(txt3PntP3AxisX.Text) * nDirectionCal,
                            Conversions.ToDouble(txt3PntP3AxisY.Text),
                            Conversions.ToDouble(txtP3Angle.Text));
                        Cmmsdk.cmmIxWaitDone(IX_MAP_IDX, 0);
                        break;
                }
            }
            else
            {                                // Absolute Move
                // Absolute mode calls the "To" variant of each start with the same argument list
                // and the same scaling as the relative case.
                switch (tabArcMethod.SelectedIndex)
                {
                    case ARC_ANGLE:
                        Cmmsdk.cmmIxArcAToStart(IX_MAP_IDX,
                            Conversions.ToDouble(txtAngCenAxisX.Text) * nDirectionCal,
                            Conversions.ToDouble(txtAngCenAxisY.Text) * nDirectionCal,
                            Conversions.ToDouble(txtAngEndDeg.Text));
                        Cmmsdk.cmmIxWaitDone(IX_MAP_IDX, 0);
                        break;
                    case ARC_POINT:
                        Cmmsdk.cmmIxArcPToStart(IX_MAP_IDX,
                            Conversions.ToDouble(txtPntCenAxisX.Text) * nDirectionCal,
                            Conversions.ToDouble(txtPntCenAxisY.Text) * nDirectionCal,
                            Conversions.ToDouble(txtPntEndAxisX.Text) * nDirectionCal,
                            Conversions.ToDouble(txtPntEndAxisY.Text), nDirection);
                        Cmmsdk.cmmIxWaitDone(IX_MAP_IDX, 0);
                        break;
                    case ARC_3POINT:
                        Cmmsdk.cmmIxArc3PToStart(IX_MAP_IDX,
                            Conversions.ToDouble(txt3PntP2AxisX.Text) * nDirectionCal,
                            Conversions.ToDouble(txt3PntP2AxisY.Text) * nDirectionCal,
                            Conversions.ToDouble(txt3PntP3AxisX.Text) * nDirectionCal,
                            Conversions.ToDouble(txt3PntP3AxisY.Text),
                            Conversions.ToDouble(txtP3Angle.Text));
                        Cmmsdk.cmmIxWaitDone(IX_MAP_IDX, 0);
                        break;
                }
            }
            return null;
        }


        private void btnStop_Click(Object eventSender, EventArgs eventArgs)
        {
            // Stops the motion on map 0; a failing call shows the card's last error in a message
            // against this window.
            if (Cmmsdk.cmmIxStop(IX_MAP_IDX, 1, 0) != Cmmsdk.cmERR_NONE)
                Cmmsdk.cmmErrShowLast(Handle.ToInt32());
        }


        private void btnStopEmg_Click(Object eventSender, EventArgs eventArgs)
        {
            // Emergency stop on map 0, with the same error display as btnStop.
            if (Cmmsdk.cmmIxStopEmg(IX_MAP_IDX) != Cmmsdk.cmERR_NONE)
                Cmmsdk.cmmErrShowLast(Handle.ToInt32());
        }


        /// <summary>
        /// Changes only the label text, so each box reads as an offset in relative mode and as a
        /// position in absolute mode; the numbers in the boxes stay as they are.
        /// </summary>
        private void cmbMovMode_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
        {
            if (cmbMovMode.SelectedIndex == 0)
            {
                lblAngCenAxisX.Text = "Axis-X Center Offset (Pulse)";
                lblAngCenAxisY.Text = "Axis-Y Center Offset (Pulse)";

                lblPntCenAxisX.Text = "Axis-X Center Offset (Pulse)";
                lblPntCenAxisY.Text = "Axis-Y Center Offset (Pulse)";

                lbl3PntP2AxisX.Text = "Axis-X Offset (Pulse)";
                lbl3PntP2AxisY.Text = "Axis-Y Offset (Pulse)";
                lbl3PntP3AxisX.Text = "Axis-X Offset (Pulse)";
                lbl3PntP3AxisY.Text = "Axis-Y Offset (Pulse)";
            }
            else
            {
                lblAngCenAxisX.Text = "Axis-X Center Position (Pulse)";
                lblAngCenAxisY.Text = "Axis-Y Center Position (Pulse)";

                lblPntCenAxisX.Text = "Axis-X Center Position (Pulse)";
                lblPntCenAxisY.Text = "Axis-Y Center Position (Pulse)";

                lbl3PntP2AxisX.Text = "Axis-X Position (Pulse)";
                lbl3PntP2AxisY.Text = "Axis-Y Position (Pulse)";
                lbl3PntP3AxisX.Text = "Axis-X Position (Pulse)";
                lbl3PntP3AxisY.Text = "Axis-Y Position (Pulse)";
            }
        }

        /// <summary>
        /// Master mode enables the X and Y groups and disables the vector group, and vector mode
        /// does the reverse. A disabled box keeps its text, and btnMove still checks the X and Y
        /// max and initial boxes in vector mode.
        /// </summary>
        private void cmbSpeedMode_SelectedIndexChanged(Object eventSender, EventArgs eventArgs)
        {
            if (cmbSpeedMode.SelectedIndex == 0)
            {
                lblMaxX.Enabled = true; txtMaxX.Enabled = true; lblInitX.Enabled = true; txtInitX.Enabled = true;
                lblWorkX.Enabled = true; txtWorkX.Enabled = true; lblAccX.Enabled = true; txtAccX.Enabled = true;
                lblDecX.Enabled = true; txtDecX.Enabled = true;
                lblMaxY.Enabled = true; txtMaxY.Enabled = true; lblInitY.Enabled = true; txtInitY.Enabled = true;
                lblWorkY.Enabled = true; txtWorkY.Enabled = true; lblAccY.Enabled = true; txtAccY.Enabled = true;
                lblDecY.Enabled = true; txtDecY.Enabled = true;

                lblMaxVec.Enabled = false; txtMaxVec.Enabled = false;
                lblWorkVec.Enabled = false; txtWorkVec.Enabled = false;
                lblAccVec.Enabled = false; txtAccVec.Enabled = false;
                lblDecVec.Enabled = false; txtDecVec.Enabled = false;

                grbMstX.Enabled = true;
                grbMstY.Enabled = true;
                grbVec.Enabled = false;
            }
            else
            {
                lblMaxX.Enabled = false; txtMaxX.Enabled = false; lblInitX.Enabled = false; txtInitX.Enabled = false;
                lblWorkX.Enabled = false; txtWorkX.Enabled = false; lblAccX.Enabled = false; txtAccX.Enabled = false;
                lblDecX.Enabled = false; txtDecX.Enabled = false;
                lblMaxY.Enabled = false; txtMaxY.Enabled = false; lblInitY.Enabled = false; txtInitY.Enabled = false;
                lblWorkY.Enabled = false; txtWorkY.Enabled = false; lblAccY.Enabled = false; txtAccY.Enabled = false;
                lblDecY.Enabled = false; txtDecY.Enabled = false;

                lblMaxVec.Enabled = true; txtMaxVec.Enabled = true;
                lblWorkVec.Enabled = true; txtWorkVec.Enabled = true;
                lblAccVec.Enabled = true; txtAccVec.Enabled = true;
                lblDecVec.Enabled = true; txtDecVec.Enabled = true;

                grbMstX.Enabled = false;
                grbMstY.Enabled = false;
                grbVec.Enabled = true;
            }
        }
        /// <summary>
        /// Each failed device check shows a message box and ends the application, so later steps
        /// only run on a loaded, initialized card whose available axis count matches the CME file.
        /// </summary>
        private void frmIxArc_Load(Object eventSender, EventArgs eventArgs)
        {
            int nNumAxes = 0;
            int vbZero = 0;


            FixedLengthString sPath = new FixedLengthString(1000);

            string a;
            long ret;
            int IsLoaded = 0;


            // Fills g_nNumAxes first; after a successful init, cmmAdvGetNumAvailAxes replaces it
            // below.
            ret = Cmmsdk.cmmGnDeviceLoad(-1, ref g_nNumAxes);
            if (ret != (long)Cmmsdk.cmERR_NONE)
            {
                Interaction.MsgBox("cmmGnDeviceLoad has been failed", Constants.vbOKOnly, null);
                ProjectData.EndApp();
            }

            Cmmsdk.cmmGnDeviceIsLoaded(ref IsLoaded);
            if (IsLoaded != (long)Cmmsdk.cmTRUE)
            {
                Interaction.MsgBox("디바이스 로드를 실패하였습니다", Constants.vbOKOnly, null);
                ProjectData.EndApp();
            }

            // GetCmeFilePath returns a value padded by FixedLengthString, and storing it in the
            // 1000-character sPath pads it further, so Trim is needed to pass the bare path.
            sPath.Value = GetCmeFilePath();
            a = Strings.Trim(sPath.Value);
            ret = Cmmsdk.cmmGnInitFromFile(ref a);
            if (ret != (long)Cmmsdk.cmERR_NONE)
            {
                Interaction.MsgBox("cmmGnInitFromFile has been failed", Constants.vbOKOnly, null);
                ProjectData.EndApp();
            }
            else
            {
                // The axes the card reports as available are compared with the axes the CME file
                // defines; a mismatch ends the program.
                Cmmsdk.cmmAdvGetNumAvailAxes(ref g_nNumAxes);
                Cmmsdk.cmmAdvGetNumDefinedAxes(ref nNumAxes);
                if (g_nNumAxes != nNumAxes)
                {
                    Interaction.MsgBox("현재 장착되어 있는 모션 제품의 축(Axis)가 CME 파일에 정의된 축수와 다릅니다", Constants.vbOKOnly, null);
                    ProjectData.EndApp();
                }
            }

            // 모터 설정
            for (int k = vbZero, loopTo = g_nNumAxes - 1; k <= loopTo; k++)
            {
                // A failed servo-on shows the card's error for that axis and the loop goes on to
                // the rest.
                if (Cmmsdk.cmmGnSetServoOn(k, Cmmsdk.cmTRUE) != Cmmsdk.cmERR_NONE)
                {
                    // 에러 발생시, 에러메시지를 보여준다
                    Cmmsdk.cmmErrShowLast(Handle.ToInt32());
                }
            }
            for (int j = vbZero, loopTo1 = g_nNumAxes - 1; j <= loopTo1; j++)
            {
                // Conversion.Str puts a leading space before a non-negative number, so Str(3) is "
                // 3"; LTrim turns the item into "Axis3".
                cmbAxisX.Items.Add("Axis" + Strings.LTrim(Conversion.Str(j)));
                cmbAxisY.Items.Add("Axis" + Strings.LTrim(Conversion.Str(j)));
            }

            // Axis 0 and axis 1 are the defaults. Setting index 1 throws
            // ArgumentOutOfRangeException when fewer than two axes were added.
            cmbAxisX.SelectedIndex = 0;
            cmbAxisY.SelectedIndex = 1;
            g_bIsIxMapValid = false;

            // Setting these indexes from -1 raises their SelectedIndexChanged handlers, so the
            // labels and enabled groups match relative, master mode from the start.
            cmbMovMode.SelectedIndex = 0;

            cmbSpeedPattern.SelectedIndex = 2;
            cmbSpeedMode.SelectedIndex = 0;

            // Tab 0, the angle method, replaces the designer's start index of 2.
            tabArcMethod.SelectedIndex = 0;

            // Every axis gets pattern 2 (S-curve) with 10000 work speed and 100000 acceleration
            // and deceleration until the first move sets its own.
            for (int j = vbZero, loopTo2 = g_nNumAxes - 1; j <= loopTo2; j++)
                Cmmsdk.cmmCfgSetSpeedPattern(j, 2, 10000.0, 100000.0, 100000.0);
        }
        /// <summary>
        /// Builds the CME path as the Windows system directory followed by "\Default.cme2".
        /// </summary>
        private string GetCmeFilePath()
        {
            short nSize;
            FixedLengthString sPath = new FixedLengthString(256);
            FixedLengthString result = new FixedLengthString(1000);
            string sBuffer = sPath.Value;

            // GetSystemDirectory writes into a 256-character buffer and returns how many
            // characters it wrote, or 0 on failure.
            nSize = (short)Cmmsdk.GetSystemDirectory(ref sBuffer, Strings.Len(sPath.Value));
            sPath.Value = sBuffer;
            if (nSize == 0)
                Interaction.MsgBox("GetSystemDirectory has been failed", Constants.vbOKOnly, null);
            // Left keeps only the characters written; when nSize is 0 it keeps none, and the
            // result is "\Default.cme2" alone.
            result.Value = Strings.Left(sPath.Value, nSize) + "\\Default.cme2";
            return result.Value;
        }
        /// <summary>
        /// Runs on each tick of Timer1, at the designer's 10 ms interval, and shows the current
        /// counts of both selected axes in the disabled P1 boxes as the 3-point start.
        /// </summary>
        private void Timer1_Tick(Object eventSender, EventArgs eventArgs)
        {
            object AxisX = cmbAxisX.SelectedIndex;
            int AxisY = cmbAxisY.SelectedIndex;
            int nCount = default;

            // Counter 0 of each axis is read into nCount, which is reused for X and Y; LTrim
            // removes the leading space Str adds, so 1500 shows as "1500".
            Cmmsdk.cmmStGetCount(Conversions.ToInteger(AxisX), 0, ref nCount);
            txt3PntP1AxisX.Text = Strings.LTrim(Conversion.Str(nCount));
            Cmmsdk.cmmStGetCount(AxisY, 0, ref nCount);
            txt3PntP1AxisY.Text = Strings.LTrim(Conversion.Str(nCount));
        }
        /// <summary>
        /// Unloads the device loaded in frmIxArc_Load after the form has closed.
        /// </summary>
        private void frmIxArc_FormClosed(Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
        {
            Cmmsdk.cmmGnDeviceUnload();
        }
    }
}

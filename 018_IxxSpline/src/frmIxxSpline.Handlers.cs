/*
 * Drives a two-axis spline move through the Cmmsdk motion library from a Windows form. On load the
 * form initializes the device from a CME file in the system directory, turns the servos on and
 * fills the five X/Y control points held in g_fPosXList and g_fPosYList. Move Start expands those
 * points into spline buffers sized by the precision box and queues them as one list motion; Stop
 * aborts that list. A timer shows live positions, and closing the form unloads the device.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Compatibility.VB6;

namespace IxxSpline
{
	internal partial class frmIxxSpline
	{

		private const short MAX_ARRSIZE = 5;

		private const short AXIS_X = 0;
		private const short AXIS_Y = 1;

		private const short AXIS_CNT = 2;
		private const short LIST_MAP_IDX = 0;
		private const short IX_MAP_IDX = 0;

		public int g_nNumAxes;
		private double[] g_fPosXList = new double[5 + 1];
		private double[] g_fPosYList = new double[5 + 1];
		[STAThread()]
		public static void Main()
		{
			Application.Run(My.MyProject.Forms.frmIxxSpline);
		}

		/// <summary>
		/// Records the path as a sine-pattern line to the first spline point, constant-speed lines
		/// through every point, then a linear-pattern line to the last point, all between
		/// cmmLmBeginList and cmmLmEndList; motion starts only at cmmLmStartMotion.
		/// </summary>
		private void btnMoveStart_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			double[] fMotFactor = new double[AXIS_CNT + 1];
			double[] fPosXBuf = null; 
			double[] fPosYBuf = null; 
			int i = 0;
			int nArrSize = 0;
			int nPrecision = 0;

			// Disabled first so a second click can't queue another list; each early return
			// re-enables it.
			btnMoveStart.Enabled = false;

			if (!Information.IsNumeric(txtPrecision.Text)) {
				btnMoveStart.Enabled = true;
				return;
			}
			// Conversion.Int floors, so "10.7" gives 10 and "0.5" gives 0, which the next check
			// rejects.
			nPrecision = (int)Math.Round(Conversion.Int(Conversions.ToDouble(txtPrecision.Text)));
			if (nPrecision < 1) {
				btnMoveStart.Enabled = true;
				return;
			}

			if (!(Information.IsNothing(g_fPosXList) | Information.IsNothing(g_fPosYList))) {

				// With the default precision text "10" this is 5 * 10 = 50 spline points per axis.
				nArrSize = Convert.ToInt32(MAX_ARRSIZE * nPrecision);

				// The buffers hold nArrSize + 1 entries, but only 0 to nArrSize - 1 are sent. The
				// precision is at least 1 here, so index nArrSize - 1 below is never negative.
				fPosXBuf = new double[nArrSize + 1];
				fPosYBuf = new double[nArrSize + 1];

				fMotFactor[AXIS_X] = 0;
				fMotFactor[AXIS_Y] = 0;

				Cmmsdk.cmmIxxSplineBuild(ref g_fPosXList[0], MAX_ARRSIZE, ref fPosXBuf[0], nArrSize);
				Cmmsdk.cmmIxxSplineBuild(ref g_fPosYList[0], MAX_ARRSIZE, ref fPosYBuf[0], nArrSize);

				Cmmsdk.cmmLmMapAxes(LIST_MAP_IDX, 3, 0);
				Cmmsdk.cmmLmBeginList(LIST_MAP_IDX);

				Cmmsdk.cmmIxMapAxes(IX_MAP_IDX, 3, 0);
				Cmmsdk.cmmIxSetSpeedPattern(IX_MAP_IDX, 0, Cmmsdk.SPDPATTERN_TYPE.SP_SINE, 10000, 100000, 0);

				// fMotFactor is passed by reference from element 0, so index 0 (X) and index 1 (Y)
				// together form the target of each line.
				fMotFactor[AXIS_X] = fPosXBuf[0];
				fMotFactor[AXIS_Y] = fPosYBuf[0];
				Cmmsdk.cmmIxLineTo(IX_MAP_IDX, ref fMotFactor[0], 0);

				Cmmsdk.cmmIxSetSpeedPattern(IX_MAP_IDX, 0, Cmmsdk.SPDPATTERN_TYPE.SP_CONST, 10000, 0, 0);
				for (i = 0; i <= nArrSize - 1; i++) {
					fMotFactor[AXIS_X] = fPosXBuf[i];
					fMotFactor[AXIS_Y] = fPosYBuf[i];
					Cmmsdk.cmmIxLineTo(IX_MAP_IDX, ref fMotFactor[0], 0);
				}

				Cmmsdk.cmmIxSetSpeedPattern(IX_MAP_IDX, 0, Cmmsdk.SPDPATTERN_TYPE.SP_LINEAR, 10000, 0, 100000);
				fMotFactor[AXIS_X] = fPosXBuf[nArrSize - 1];
				fMotFactor[AXIS_Y] = fPosYBuf[nArrSize - 1];
				Cmmsdk.cmmIxLineTo(IX_MAP_IDX, ref fMotFactor[0], 0);

				Cmmsdk.cmmLmEndList(LIST_MAP_IDX);
				Cmmsdk.cmmLmStartMotion(LIST_MAP_IDX);

				btnMoveStart.Enabled = true;
			}
		}

		private void btnStop_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			btnMoveStart.Enabled = true;

			Cmmsdk.cmmLmAbortMotion(LIST_MAP_IDX);
		}

		private void frmIxxSpline_Load(System.Object eventSender, System.EventArgs eventArgs)
		{

			int initialStatus = 0;
			int status = 0;
			int i = 0;
			string ixPointStr = null; 

			string strFilename = null; 

			FixedLengthString pCmeFilePath = new FixedLengthString(1000);


			initialStatus = Cmmsdk.cmmGnDeviceLoad(-1, ref g_nNumAxes);
			if (initialStatus != 0) {
				Interaction.MsgBox("cmmGnDeviceLoad has been failed", MsgBoxStyle.OkOnly);
				ProjectData.EndApp();
			}
			Cmmsdk.cmmGnDeviceIsLoaded(ref initialStatus);
			if (initialStatus != 1) {
				Interaction.MsgBox("디바이스 로드를 실패하였습니다", MsgBoxStyle.OkOnly);
				ProjectData.EndApp();
			}

			pCmeFilePath.Value = GetCmeFilePath();
			strFilename = Strings.Trim(pCmeFilePath.Value);

			status = Cmmsdk.cmmGnInitFromFile(ref strFilename);
			if (status != 0) {
				Interaction.MsgBox("cmmGnInitFromFile has been failed", MsgBoxStyle.OkOnly);
				ProjectData.EndApp();
			} else {
				// g_nNumAxes is overwritten here with the available axis count, which must equal
				// the axis count defined in the CME file.
				Cmmsdk.cmmAdvGetNumAvailAxes(ref g_nNumAxes);
				Cmmsdk.cmmAdvGetNumDefinedAxes(ref status);
				if (g_nNumAxes != status) {
					Interaction.MsgBox("현재 장착되어 있는 모션 제품의 축(Axis)가 CME 파일에 정의된 축수와 다릅니다", MsgBoxStyle.OkOnly);
					ProjectData.EndApp();
				}
			}

			// 서보 온...
			for (i=0; i<= g_nNumAxes-1; i++){
				// A failed servo-on shows the last library error against this form's handle, and
				// the loop still goes on to the next axis.
				if (Cmmsdk.cmmGnSetServoOn(i, 1) != 0) {
					Cmmsdk.cmmErrShowLast(this.Handle.ToInt32());
				}
			}

			g_fPosXList[0] = 0;
			g_fPosXList[1] = 10000;
			g_fPosXList[2] = 30000;
			g_fPosXList[3] = 60000;
			g_fPosXList[4] = 100000;

			g_fPosYList[0] = 0;
			g_fPosYList[1] = 20000;
			g_fPosYList[2] = 40000;
			g_fPosYList[3] = 30000;
			g_fPosYList[4] = 60000;

			// Entries read like "[1][10000, 20000]".
			for (i = 0; i <= MAX_ARRSIZE - 1; i++) {
				ixPointStr = "[" + Conversions.ToString(i) + "][" + Conversions.ToString(g_fPosXList[i]) + ", " + Conversions.ToString(g_fPosYList[i]) + "]";
				this.lsbPoints.Items.Add(ixPointStr);
			}

		}

		/// <summary>
		/// Joins the system directory with "\Default.cme2"; GetSystemDirectory returns the path
		/// length, which Left uses to cut off the padding of the 256-character buffer.
		/// </summary>
		private string GetCmeFilePath()
		{
			short retval = 0;
			FixedLengthString cmeFile = new FixedLengthString(1000);
			FixedLengthString dirname = new FixedLengthString(256);

			string dirValue = dirname.Value;
			retval = Convert.ToInt16(Cmmsdk.GetSystemDirectory(ref dirValue, Strings.Len(dirname.Value)));
			dirname.Value = dirValue;
			if (retval == 0)
				Interaction.MsgBox("GetSystemDirectory has been failed", MsgBoxStyle.OkOnly);
			cmeFile.Value = Strings.Left(dirname.Value, retval) + ("\\" + "Default.cme2");
			return cmeFile.Value;

		}

		/// <summary>
		/// Fires every 10 ms; Conversion.Str puts a leading space before non-negative numbers,
		/// which LTrim removes.
		/// </summary>
		private void Timer1_Tick(System.Object eventSender, System.EventArgs eventArgs)
		{
			double position = 0;

			Cmmsdk.cmmStGetPosition(AXIS_X, 0, ref position);
			txtPosX.Text = Strings.LTrim(Conversion.Str(position));
			Cmmsdk.cmmStGetPosition(AXIS_Y, 0, ref position);
			txtPosY.Text = Strings.LTrim(Conversion.Str(position));
		}

		/// <summary>
		/// Releases the device loaded in frmIxxSpline_Load.
		/// </summary>
		private void frmIxxSpline_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
		{
				Cmmsdk.cmmGnDeviceUnload();

		}
	}
}

/*
 * Hosts a native 3D view of up to three motion axes inside pnlMain and drives it from the form's
 * controls. The constructor passes the panel's window handle and device context to InitGL, fills
 * the X/Y/Z combo boxes through InitEmulator, subscribes to the shared timer start and stop events
 * and starts t_Emulator. Each tick calls UpdateForm, which reads the chosen source value for the
 * axes mapped in CH4inGRP, sends the three values to the native layer and renders. Mouse drags,
 * the zoom bar, view presets, the trace toggle and the range boxes change the native angles,
 * translation, scale, path plotting and axis range directly, and drags read the current values
 * back from there. FormClosing shuts the native instance down and detaches the handlers the
 * constructor added.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using WelredexControl;

using QualeRio.Properties;

using ElvaVia;

using WeifenLuo.WinFormsUI.Docking;

using Log = ElvaVia.Log;
using SafeNativeMethods = ComiControl.SafeNativeMethods;

namespace QualeRio.Monitor
{
	/// <summary>
	/// the class for openGL emulator
	/// </summary>
	[ComVisible(false)]
	public partial class formEmulator : DockContent
	{
		#region Field Region

		/// <summary>
		/// handle is pnlMain's window handle and hDC the device context obtained for it; both are
		/// passed once to InitGL in the constructor.
		/// </summary>
		private IntPtr handle, hDC;

		/// <summary>
		/// Ordered X, Y, Z so that index i lines up with CH4inGRP[i].
		/// </summary>
		private ComboBox[] cbxAxis;

		/// <summary>
		/// Cached panel size; besides being sent to the native layer on resize, it normalises drag
		/// distances in pnlMain_MouseMove.
		/// </summary>
		private int panelWidth;
		private int panelHeight;

		/// <summary>
		/// Last mouse position; each drag step measures its delta from here and then moves it
		/// forward, so motion is applied incrementally.
		/// </summary>
		private int pointX, pointY;
		MouseFlag mouseFlag;

		/// <summary>
		/// Becomes true only when a motion device is present and native init, axis setup and event
		/// subscription all complete without an exception.
		/// </summary>
		public bool isInitSuccess = false;

		/// <summary>
		/// Motion axis index shown on each display axis (0 = X, 1 = Y, 2 = Z), or -1 when a combo
		/// box has its first entry selected; -1 makes UpdateForm plot 0 for that axis.
		/// </summary>
		int[] CH4inGRP = new int[3];

		private int errorCode = 0;
		private bool isSuccess = false;
		private const double PI = 3.141592;
		/// <summary>
		/// Pixels of drag per degree of rotation: a 10-pixel horizontal drag adds 5 to angle 2.
		/// </summary>
		private const double ROT_RATIO = 2;		// Rotation ratio

		/// <summary>
		/// Kept as fields so the same delegate instances can be removed in FormClosing; a new
		/// lambda there would not match the subscription.
		/// </summary>
		EventHandler timer_Start, timer_Stop;
		#endregion


		public formEmulator()
		{
			this.InitializeComponent();

			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.cbxAxis = new ComboBox[3] { this.cbxX, this.cbxY, this.cbxZ };

			
			try
			{
				// Reading Handle creates the panel's window if it does not exist yet, so the
				// native layer receives a live handle.
				this.handle = this.pnlMain.Handle;
				this.hDC = SafeNativeMethods.GetDC(this.handle);
				this.panelWidth = this.pnlMain.Width;
				this.panelHeight = this.pnlMain.Height;

				this.errorCode = SafeNativeMethods.InitGL(this.handle, this.hDC, this.panelWidth, this.panelHeight);
				Log.Add(new LogInfo(this.Text, "InitGL", $"handle = {this.handle}. hDC = {this.hDC}. width = {this.panelWidth}. height = {this.panelHeight}", this.errorCode, LogLevel.CMD));

				// Without a device with motion the constructor stops here: no axis lists, no
				// subscriptions, isInitSuccess stays false and the timer is not started.
				if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion)
					return;

				this.InitEmulator(null, null);

				timer_Start = (s, ea) => t_Emulator.Start();
				timer_Stop = (s, ea) => t_Emulator.Stop();
				EventManager.T.TimerStartEvent += timer_Start;
				EventManager.T.TimerStopEvent += timer_Stop;
				// A device number change rebuilds the axis lists and the mapping through the same
				// InitEmulator.
				WelredexSys.deviceNumberChangeEvent += InitEmulator;
				f.SetMouseHoverEvent(this, this.Name);
			}
			catch (BadImageFormatException)
			{
				// The first two catches log a native library built for the wrong architecture
				// apart from a missing one; every catch leaves isInitSuccess false.
				Log.Add(new LogInfo(this.Text, "formEmulator()", "RDLLMFC.dll is not match to version of OS"));
				return;
			}
			catch (DllNotFoundException)
			{
				Log.Add(new LogInfo(this.Text, "formEmulator()", "Can not find file : RDLLMFC.dll"));
				return;
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "formEmulator()", err));
				return;
			}

			this.isInitSuccess = true;
			this.t_Emulator.Start();
		}

		private void formEmulator_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Removing a delegate that was never added does nothing, so these removals are
			// harmless when the constructor returned early.
			SafeNativeMethods.ComiExitInstance();
			WelredexSys.deviceNumberChangeEvent -= InitEmulator;
			EventManager.T.TimerStartEvent -= timer_Start;
			EventManager.T.TimerStopEvent -= timer_Stop;

			if (t_Emulator == null)
				return;
			t_Emulator.Stop();
		}

		#region Conversion Method Region
		/// <summary>
		/// Uses the truncated PI, so 90 degrees gives 1.570796.
		/// </summary>
		private double DEG2RAD(double fValue)
		{
			return fValue * PI / 180;
		}
		#endregion

		#region Status Method Region
		/// <summary>Set Axis-Name, Positions and Functions</summary>
		private void InitEmulator(object sender, EventArgs e)
		{
			// Every combo box gets the form caption as item 0, meaning no axis; selecting it fires
			// SelectedIndexChanged and sets that CH4inGRP entry to -1.
			foreach (ComboBox c in this.cbxAxis)
			{
				c.Items.Clear();
				c.Items.Add(this.Text);
				c.SelectedIndex = 0;
			}

			try
			{
				int i = 0;
				for (int j = 0; j < WelredexSys.Motion.AxisCount; j++)
				{
					this.cbxAxis[0].Items.Add(WelredexSys.Motion[j].ID.ToString());
					this.cbxAxis[1].Items.Add(WelredexSys.Motion[j].ID.ToString());
					this.cbxAxis[2].Items.Add(WelredexSys.Motion[j].ID.ToString());
					// The first three axes are mapped to X, Y and Z in order: with 2 axes, X = 0,
					// Y = 1 and Z stays -1. SelectedIndex j + 1 skips the caption item and also
					// fires the combo handler, which writes the same j.
					if (i < 3)
					{
						this.CH4inGRP[i] = j;
						this.cbxAxis[i++].SelectedIndex = j + 1;
					}
				}
				SafeNativeMethods.SetAxisName(this.CH4inGRP[0], this.CH4inGRP[1], this.CH4inGRP[2]);
				Log.Add(new LogInfo(this.Text, "SetAxisName", $"X = {CH4inGRP[0]}. Y = {CH4inGRP[1]}. Z = {CH4inGRP[2]}", LogLevel.CMD));

				// Writing the range and element text boxes fires their TextChanged handlers, which
				// validate the values and push them to the native layer.
				this.source = 0;
				this.cbxSource.SelectedIndex = this.source;
				this.tbxRangeMin.Text = this.axisRangeMin.ToString();
				this.tbxRangeMax.Text = this.axisRangeMax.ToString();

				// The element limit is read from the native layer, replacing the field's initial
				// value.
				this.maxElem = SafeNativeMethods.GetMaxElem();
				this.tbxMaxElem.Text = this.maxElem.ToString();
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "InitEmulator", err));
			}
		}

		internal void UpdateForm()
		{
			if (AppState.IsLoading)
				return;

			try
			{
				for (int i = 0; i < 3; i++)
				{
					// source follows the cbxSource order: 0 CMD.POS, 1 FEED.POS, 2 CMD.CNT, 3
					// FEED.CNT; any other value leaves the previous position in place.
					switch (source)
					{
						case 0:
							this.position[i] = this.CH4inGRP[i] == -1 ? 0.0 : WelredexSys.Motion[CH4inGRP[i]].CommandPosition;
							break;
						case 1:
							this.position[i] = this.CH4inGRP[i] == -1 ? 0.0 : WelredexSys.Motion[CH4inGRP[i]].FeedbackPosition;
							break;
						case 2:
							this.position[i] = this.CH4inGRP[i] == -1 ? 0 : WelredexSys.Motion[CH4inGRP[i]].CommandCount;
							break;
						case 3:
							this.position[i] = this.CH4inGRP[i] == -1 ? 0 : WelredexSys.Motion[CH4inGRP[i]].FeedbackCount;
							break;
					}
				}
				SafeNativeMethods.SetXYZValue(this.position[0], this.position[1], this.position[2]);
				Log.Add(new LogInfo(this.Text, "SetXYZValue", $"X = {position[0]}. Y = {position[1]}. Z = {position[2]}", 120, LogLevel.ALL));
				SafeNativeMethods.Render();
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "UpdateForm", err));
				// A failure stops the tick timer, so rendering stays halted until t_Emulator is
				// started again, for example by TimerStartEvent or formEmulator_Load.
				if (this.t_Emulator != null)
					this.t_Emulator.Stop();
				return;
			}
		}
		#endregion

		#region Button Click Event Method Region
		/// <summary>
		/// Oblique preset: angles (-60, 0, -136), scale 1.0, translation (0, 0, -0.15). Each preset
		/// overwrites all angles, the scale and all translations, discarding earlier drags; an
		/// exception stops the render timer.
		/// </summary>
		private void viewXYZ_Click(object sender, EventArgs e)
		{
			try
			{
				this.isSuccess = SafeNativeMethods.SetAngle(0, -60);
				Log.Add(new LogInfo(this.Text, "SetAngle", $"X. value = -60"));
				this.isSuccess = SafeNativeMethods.SetAngle(1, 0);
				Log.Add(new LogInfo(this.Text, "SetAngle", $"Y. value = 0"));
				this.isSuccess = SafeNativeMethods.SetAngle(2, -136);
				Log.Add(new LogInfo(this.Text, "SetAngle", $"Z. value = -136"));
				SafeNativeMethods.SetScale(1.0);
				Log.Add(new LogInfo(this.Text, "SetScale", $"scale = 1.0"));

				this.isSuccess = SafeNativeMethods.SetTranslate(0, 0.00);
				Log.Add(new LogInfo(this.Text, "SetTranslate", $"X. value = 0"));
				this.isSuccess = SafeNativeMethods.SetTranslate(1, 0.00);
				Log.Add(new LogInfo(this.Text, "SetTranslate", $"Y. value = 0"));
				this.isSuccess = SafeNativeMethods.SetTranslate(2, -0.15);
				Log.Add(new LogInfo(this.Text, "SetTranslate", $"Z. value = -0.15"));
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "viewXYZ_Click", err));
				if (this.t_Emulator != null)
					this.t_Emulator.Stop();
				return;
			}
		}

		/// <summary>
		/// X-Y preset: all angles 0, scale 1.5, translation (-0.5, -0.6, 0).
		/// </summary>
		private void viewXY_Click(object sender, EventArgs e)
		{
			try
			{
				this.isSuccess = SafeNativeMethods.SetAngle(0, 0);
				Log.Add(new LogInfo(this.Text, "SetAngle", $"X. value = 0"));
				this.isSuccess = SafeNativeMethods.SetAngle(1, 0);
				Log.Add(new LogInfo(this.Text, "SetAngle", $"Y. value = 0"));
				this.isSuccess = SafeNativeMethods.SetAngle(2, 0);
				Log.Add(new LogInfo(this.Text, "SetAngle", $"Z. value = 0"));
				SafeNativeMethods.SetScale(1.5);
				Log.Add(new LogInfo(this.Text, "SetScale", $"scale = 1.5"));

				this.isSuccess = SafeNativeMethods.SetTranslate(0, -0.50);
				Log.Add(new LogInfo(this.Text, "SetTranslate", $"X. value = -0.5"));
				this.isSuccess = SafeNativeMethods.SetTranslate(1, -0.60);
				Log.Add(new LogInfo(this.Text, "SetTranslate", $"Y. value = -0.6"));
				this.isSuccess = SafeNativeMethods.SetTranslate(2, 0.00);
				Log.Add(new LogInfo(this.Text, "SetTranslate", $"Z. value = 0"));
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "viewXY_Click", err));
				if (this.t_Emulator != null)
					this.t_Emulator.Stop();
				return;
			}
		}

		/// <summary>
		/// X-Z preset: angle 0 is -90, the others 0, scale 1.5, translation (-0.5, 0, -0.6).
		/// </summary>
		private void viewXZ_Click(object sender, EventArgs e)
		{
			try
			{
				this.isSuccess = SafeNativeMethods.SetAngle(0, -90);
				Log.Add(new LogInfo(this.Text, "SetAngle", $"X. value = -90"));
				this.isSuccess = SafeNativeMethods.SetAngle(1, 0);
				Log.Add(new LogInfo(this.Text, "SetAngle", $"Y. value = 0"));
				this.isSuccess = SafeNativeMethods.SetAngle(2, 0);
				Log.Add(new LogInfo(this.Text, "SetAngle", $"Z. value = 0"));

				SafeNativeMethods.SetScale(1.5);
				Log.Add(new LogInfo(this.Text, "SetScale", $"scale = 1.5"));

				this.isSuccess = SafeNativeMethods.SetTranslate(0, -0.50);
				Log.Add(new LogInfo(this.Text, "SetTranslate", $"X. value = -0.5"));
				this.isSuccess = SafeNativeMethods.SetTranslate(1, 0.00);
				Log.Add(new LogInfo(this.Text, "SetTranslate", $"Y. value = 0"));
				this.isSuccess = SafeNativeMethods.SetTranslate(2, -0.60);
				Log.Add(new LogInfo(this.Text, "SetTranslate", $"Z. value = -0.6"));
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "viewXZ_Click", err));
				if (this.t_Emulator != null)
					this.t_Emulator.Stop();
				return;
			}
		}

		/// <summary>
		/// Y-Z preset: angles 0 and 2 are -90, scale 1.5, translation (0, -0.5, -0.6).
		/// </summary>
		private void viewYZ_Click(object sender, EventArgs e)
		{
			try
			{
				this.isSuccess = SafeNativeMethods.SetAngle(0, -90);
				Log.Add(new LogInfo(this.Text, "SetAngle", $"X. value = -90"));
				this.isSuccess = SafeNativeMethods.SetAngle(1, 0);
				Log.Add(new LogInfo(this.Text, "SetAngle", $"Y. value = 0"));
				this.isSuccess = SafeNativeMethods.SetAngle(2, -90);
				Log.Add(new LogInfo(this.Text, "SetAngle", $"Z. value = -90"));

				SafeNativeMethods.SetScale(1.5);
				Log.Add(new LogInfo(this.Text, "SetScale", $"scale = 1.5"));

				this.isSuccess = SafeNativeMethods.SetTranslate(0, 0.00);
				Log.Add(new LogInfo(this.Text, "SetTranslate", $"X. value = 0"));
				this.isSuccess = SafeNativeMethods.SetTranslate(1, -0.50);
				Log.Add(new LogInfo(this.Text, "SetTranslate", $"Y. value = -0.5"));
				this.isSuccess = SafeNativeMethods.SetTranslate(2, -0.60);
				Log.Add(new LogInfo(this.Text, "SetTranslate", $"Z. value = -0.6"));
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "viewYZ_Click", err));
				if (this.t_Emulator != null)
					this.t_Emulator.Stop();
				return;
			}
		}

		private void BtnResetPos_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				// Left click zeroes command and feedback position on every motion axis, mapped or
				// not; any other button opens the per-channel reset menu instead.
				if (e.Button == MouseButtons.Left)
				{
					for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
					{
						WelredexSys.Motion[i].CommandPosition = 0.0;
						WelredexSys.Motion[i].FeedbackPosition = 0.0;
					}
				}
				else
				{
					this.cmnuResetStatus.Show(f.GetLocation(this.cmnuResetStatus));
				}
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "BtnResetPos_MouseUp", err));
			}
		}

		private void BtnView_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.cmnuViewMode.Show(f.GetLocation(this.cmnuViewMode));
			}
		}
		#endregion

		#region Resize and Trace Method Region
		private void EmulatorForm_Resize(object sender, EventArgs e)
		{
			try
			{
				// The cached size is refreshed before the native resize so later drag
				// normalisation uses the new dimensions.
				this.panelWidth = this.pnlMain.Width;
				this.panelHeight = this.pnlMain.Height;
				this.errorCode = SafeNativeMethods.OnOpenGLResize(this.panelWidth, this.panelHeight);
				Log.Add(new LogInfo(this.Text, "OnOpenGLResize", 
					$"panelWidth = {panelWidth}. panelHeight = {panelHeight}", this.errorCode, LogLevel.ALL));
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "OnOpenGLResize", err));
				if (this.t_Emulator != null)
					this.t_Emulator.Stop();
			}
		}

		private void chkTrace_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// Turning trace on hides the cube, clears the old path and then enables plotting,
				// so the new trace starts from an empty path; turning it off restores the cube,
				// stops plotting and clears the path.
				if (this.chkTrace.Checked)
				{
					SafeNativeMethods.SetEnableCubeDisp(false);
					Log.Add(new LogInfo(this.Text, "SetEnableCubeDisp", $"enable = false"));
					SafeNativeMethods.ClearMotionPath();
					Log.Add(new LogInfo(this.Text, "ClearMotionPath", $""));
					SafeNativeMethods.SetMotionPathEnablePlot(true);
					Log.Add(new LogInfo(this.Text, "SetMotionPathEnablePlot", $"enable = true"));

					this.chkTrace.BackColor = Color.SlateGray;
				}
				else
				{
					SafeNativeMethods.SetEnableCubeDisp(true);
					Log.Add(new LogInfo(this.Text, "SetEnableCubeDisp", $"enable = true"));
					SafeNativeMethods.SetMotionPathEnablePlot(false);
					Log.Add(new LogInfo(this.Text, "SetMotionPathEnablePlot", $"enable = false"));
					SafeNativeMethods.ClearMotionPath();
					Log.Add(new LogInfo(this.Text, "ClearMotionPath", $""));

					this.chkTrace.BackColor = Color.Black;
				}
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "chkTrace_CheckedChanged", err));
			}
		}

		private void chkTrace_MouseUp(object sender, MouseEventArgs e)
		{
			// Right-click is the only way to reach Clear Trace; left clicks toggle the check
			// state.
			if (e.Button == MouseButtons.Right)
			{
				this.cmsTraceClear.Show(f.GetLocation(this.cmsTraceClear));
			}
		}

		private void clearTraceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				
				// Only the path is cleared; the trace toggle and plotting state are left as they
				// are.
				SafeNativeMethods.ClearMotionPath();
				Log.Add(new LogInfo(this.Text, "ClearMotionPath", $""));
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "clearTraceToolStripMenuItem_Click", err));
			}
		}
		#endregion

		#region Mouse Action Method Region
		private void pnlMain_MouseDown(object sender, MouseEventArgs e)
		{
			// The drag mode is fixed here for the whole drag. ModifierKeys must equal Control
			// exactly, so Ctrl+Shift with the left button rotates; buttons other than left and
			// right keep the previous mode.
			this.pointX = e.X;
			this.pointY = e.Y;

			if (e.Button == MouseButtons.Left)
				this.mouseFlag = ModifierKeys == Keys.Control ? MouseFlag.SCALE : MouseFlag.ROTATE;
			else if (e.Button == MouseButtons.Right)
				this.mouseFlag = MouseFlag.TRANSLATE;
		}
		private void pnlMain_MouseMove(object sender, MouseEventArgs e)
		{
			double xMov, yMov;

			try
			{
				// NONE matches no case, so moves without a drag in progress do nothing.
				switch (this.mouseFlag)
				{
					case MouseFlag.ROTATE:	// mouse left button (rotate)
						// Vertical drag changes angle 0 and horizontal drag changes angle 2, each
						// by pixels / ROT_RATIO degrees.
						xMov = e.X - this.pointX;
						yMov = e.Y - this.pointY;

						this.isSuccess = SafeNativeMethods.SetAngle(0, SafeNativeMethods.GetAngle(0) + (yMov / ROT_RATIO));
						this.isSuccess = SafeNativeMethods.SetAngle(2, SafeNativeMethods.GetAngle(2) + (xMov / ROT_RATIO));

						this.pointX = e.X;
						this.pointY = e.Y;
						break;
					case MouseFlag.TRANSLATE:	// mouse right button (translate)
						// Pixel deltas become fractions of the panel: on a 568-pixel-wide panel, a
						// 142-pixel drag gives xMov = 142 / 568 * 2 = 0.5.
						xMov = (e.X - this.pointX) / ((double)this.panelWidth) * 2;
						yMov = (e.Y - this.pointY) / ((double)this.panelHeight) * 2;

						double val = SafeNativeMethods.GetTranslate(0);
						// The screen delta is rotated by angle 2; at angle 2 = 0 a horizontal xMov
						// of 0.5 adds 0.5 to translate 0 and leaves translate 1 unchanged, while a
						// vertical yMov of 0.5 subtracts 0.5 from translate 1.
						val += xMov * Math.Cos(DEG2RAD(SafeNativeMethods.GetAngle(2))) - yMov * Math.Sin(DEG2RAD(SafeNativeMethods.GetAngle(2)));
						this.isSuccess = SafeNativeMethods.SetTranslate(0, val);

						val = SafeNativeMethods.GetTranslate(1);
						val -= xMov * Math.Sin(DEG2RAD(SafeNativeMethods.GetAngle(2))) + yMov * Math.Cos(DEG2RAD(SafeNativeMethods.GetAngle(2)));
						this.isSuccess = SafeNativeMethods.SetTranslate(1, val);

						val = SafeNativeMethods.GetTranslate(2);
						// Translate 2 moves only with vertical drags, scaled by the sine of angle
						// 0, so at angle 0 = 0 it stays put.
						val += yMov * Math.Sin(DEG2RAD(SafeNativeMethods.GetAngle(0)));
						this.isSuccess = SafeNativeMethods.SetTranslate(2, val);

						this.pointX = e.X;
						this.pointY = e.Y;
						break;
					case MouseFlag.SCALE:	// Ctrl + mouse left button (scale)
						// A 284-pixel horizontal drag on a 568-pixel panel adds 0.5 to the scale;
						// the result is clamped to 0.1..10. Only pointX advances because vertical
						// movement is ignored.
						SafeNativeMethods.SetScale(SafeNativeMethods.GetScale() + (e.X - this.pointX) / ((double)this.panelWidth));
						if (SafeNativeMethods.GetScale() > 10)
							SafeNativeMethods.SetScale(10);
						else if (SafeNativeMethods.GetScale() < 0.1)
							SafeNativeMethods.SetScale(0.1);

						this.pointX = e.X;
						break;
				}
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "PnlEmulator_MouseMove", err.ToString(), 110, LogLevel.ALL));
			}
		}

		private void pnlMain_MouseUp(object sender, MouseEventArgs e)
		{
			if (this.mouseFlag != MouseFlag.NONE)
				this.mouseFlag = MouseFlag.NONE;
		}
		#endregion

		#region Scroll Event Method Region
		internal void trbZoom_Scroll(object sender, ScrollEventArgs e)
		{
			try
			{
				// The bar runs 1..50, so the scale is 0.1..5.0 and the default of 10 gives 1.0.
				int value = (int)this.trbZoom.Value;
				double val = Convert.ToDouble(value) / 10;

				SafeNativeMethods.SetScale(val);
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "trbZoom_Scroll", err));
			}
		}
		#endregion

		#region TextBox Event Method Region
		private void tbxRangeMin_TextChanged(object sender, EventArgs e)
		{
			// value keeps the previous minimum; the finally block compares against it so
			// SetAxisRange runs only on an actual change.
			int value = this.axisRangeMin;
			try
			{
				// Unparsable text falls back to 1000; a minimum not below the maximum, or below 1,
				// becomes 1000 when the maximum exceeds 10000, otherwise 1. With max 200000,
				// typing 300000 yields 1000.
				if (!int.TryParse(this.tbxRangeMin.Text, out this.axisRangeMin))
					this.axisRangeMin = 1000;

				if (this.axisRangeMin >= this.axisRangeMax || this.axisRangeMin < 1)
					this.axisRangeMin = this.axisRangeMax > 10000 ? 1000 : 1;

				// Writing the corrected text raises TextChanged again; that pass parses a valid
				// value and writes nothing, so the recursion stops after one level.
				if (!this.tbxRangeMin.Text.Equals(this.axisRangeMin.ToString()))
					this.tbxRangeMin.Text = this.axisRangeMin.ToString();
			}
			catch(Exception err)
			{
				this.axisRangeMin = value;
				this.tbxRangeMin.Text = this.axisRangeMin.ToString();
				ElvaVia.Log.Add(new ElvaVia.LogInfo(this.Text, "tbxRangeMin_TextChanged", err));
			}
			finally
			{
				if (this.axisRangeMin != value)
				{
					double min = this.axisRangeMin;
					double max = this.axisRangeMax;
					for (int i = 0; i < 3; i++)
						SafeNativeMethods.SetAxisRange(i, min, max);
				}
			}
		}
		private void tbxRangeMax_TextChanged(object sender, EventArgs e)
		{
			int value = this.axisRangeMax;
			try
			{
				// Unparsable text falls back to 1000. A maximum not above the minimum becomes
				// minimum * 1000; below 2147483 that product still fits in int (2147482 * 1000 =
				// 2147482000), otherwise int.MaxValue is used. With minimum 1000, typing 500 gives
				// 1000000.
				if (!int.TryParse(this.tbxRangeMax.Text, out this.axisRangeMax))
					this.axisRangeMax = 1000;

				if (this.axisRangeMax <= this.axisRangeMin || this.axisRangeMax > int.MaxValue)
					this.axisRangeMax = this.axisRangeMin < 2147483 ? this.axisRangeMin * 1000 : int.MaxValue;

				if (!this.tbxRangeMax.Text.Equals(this.axisRangeMax.ToString()))
					this.tbxRangeMax.Text = this.axisRangeMax.ToString();

			}
			catch (Exception err)
			{
				this.axisRangeMax = value;
				this.tbxRangeMax.Text = this.axisRangeMax.ToString();
				ElvaVia.Log.Add(new ElvaVia.LogInfo(this.Text, "tbxRangeMax_TextChanged", err));
			}
			finally
			{
				// The same minimum and maximum go to all three display axes.
				if (this.axisRangeMax != value)
				{
					double min = this.axisRangeMin;
					double max = this.axisRangeMax;
					for (int i = 0; i < 3; i++)
						SafeNativeMethods.SetAxisRange(i, min, max);
				}
			}
		}
		#endregion

		#region ContextMenu Click Event Method Region
		/// <summary>
		/// If X is unmapped (-1) no index matches and nothing is reset.
		/// </summary>
		private void reset1stChToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
				{
					// An axis is reset when its index equals the channel value stored for X.
					if (i == this.CH4inGRP[0])
					{
						WelredexSys.Motion[i].CommandPosition = 0.0;
						WelredexSys.Motion[i].FeedbackPosition = 0.0;
					}
				}
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "reset1stChToolStripMenuItem_Click", err));
			}
		}
		/// <summary>
		/// Resets only the axis mapped to Y; nothing when CH4inGRP[1] is -1.
		/// </summary>
		private void reset2ndChToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
				{
					if (i == this.CH4inGRP[1])
					{
						WelredexSys.Motion[i].CommandPosition = 0.0;
						WelredexSys.Motion[i].FeedbackPosition = 0.0;
					}
				}
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "reset2ndChToolStripMenuItem_Click", err));
			}
		}
		/// <summary>
		/// Resets only the axis mapped to Z; nothing when CH4inGRP[2] is -1.
		/// </summary>
		private void reset3rdChToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
				{
					if (i == this.CH4inGRP[2])
					{
						WelredexSys.Motion[i].CommandPosition = 0.0;
						WelredexSys.Motion[i].FeedbackPosition = 0.0;
					}
				}
			}
			catch (Exception err)
			{
				Log.Add(new LogInfo(this.Text, "reset3rdChToolStripMenuItem_Click", err));
			}
		}
		#endregion

		#region ComboBox Click Event Method Region
		private void cbxX_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Item 0 is the caption entry and maps to -1; item k + 1 maps to motion axis k. The
			// new mapping is read on the next tick; SetAxisName is called only from InitEmulator.
			this.CH4inGRP[0] = this.cbxX.SelectedIndex - 1;
		}

		private void cbxY_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CH4inGRP[1] = this.cbxY.SelectedIndex - 1;
		}

		private void cbxZ_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CH4inGRP[2] = this.cbxZ.SelectedIndex - 1;
		}
		#endregion

		#region Timer Tick Event Method Region
		private void t_Emulator_Tick(object sender, EventArgs e)
		{
			if (!this.Visible)
				return;

			// The EMULATOR bit in v.runningState is set only for the duration of the update and
			// cleared after it.
			v.runningState |= d.RunningState.EMULATOR;

			// UpdateForm runs only when motion objects exist and at least one axis is present.
			if (WelredexSys.Device.motionList.Count > 0 && WelredexSys.Motion != null && WelredexSys.Motion.AxisCount != 0)
				this.UpdateForm();

			v.runningState &= ~d.RunningState.EMULATOR;
		}
		#endregion

		private void formEmulator_Load(object sender, EventArgs e)
		{
			// Starting a Timer that is already running has no further effect, so this overlaps
			// harmlessly with the constructor's start.
			if (WelredexSys.Device != null && WelredexSys.Device.HasMotion)
				this.t_Emulator.Start();
		}

		private void tbxRange_Click(object sender, EventArgs e)
		{
			KeyPad.Show(sender, null);
		}

		private void cbxSource_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Read by UpdateForm on the next tick; indices follow the order of cbxSource.Items.
			this.source = cbxSource.SelectedIndex;
		}

		private void tbxMaxElem_TextChanged(object sender, EventArgs e)
		{
			// Unparsable text becomes 10000 and is written back, which raises TextChanged once
			// more with valid text, so SetMaxElem receives the value from both passes.
			if (!int.TryParse(this.tbxMaxElem.Text, out this.maxElem))
			{
				this.maxElem = 10000;
				this.tbxMaxElem.Text = this.maxElem.ToString();
			}

			SafeNativeMethods.SetMaxElem(this.maxElem);
		}

		#region Field & Property Region

		private int source=0;

		/// <summary>
		/// Starting range; InitEmulator writes these into the text boxes, where 1000 &lt; 200000
		/// passes validation unchanged.
		/// </summary>
		private int axisRangeMin = 1000;
		private int axisRangeMax = 200000;
		private int maxElem = 20000;

		/// <summary>
		/// Last values sent to SetXYZValue, in X, Y, Z order.
		/// </summary>
		double[] position = new double[3];
		#endregion

		/// <summary>
		/// Set by MouseDown, read by MouseMove and reset to NONE by MouseUp.
		/// </summary>
		private enum MouseFlag : int
		{
			NONE = 0,
			ROTATE = 1,
			TRANSLATE = 2,
			SCALE = 3,
		}
	}
}

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Shared;

namespace SxMotion
{
	public class SxMotion : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblAxis;
		private System.Windows.Forms.ComboBox cmbAxisList;
		private System.Windows.Forms.GroupBox gbxPosMon;
		private System.Windows.Forms.GroupBox gbxJogModeSet;
		private System.Windows.Forms.GroupBox gbxSpeedSet;
		private System.Windows.Forms.Button btnMinus;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnPlus;
		private System.Windows.Forms.Label lblCmdPos;
		private System.Windows.Forms.Label lblFeedPos;
		private System.Windows.Forms.TextBox txtCmdPos;
		private System.Windows.Forms.TextBox txtFeedPos;
		private System.Windows.Forms.Button btnResetPos;
		private System.Windows.Forms.RadioButton rdoJogMove;
		private System.Windows.Forms.RadioButton rdoRelPosMove;
		private System.Windows.Forms.RadioButton rdoAbsPosMove;
		private System.Windows.Forms.Label lblDist;
		private System.Windows.Forms.Label lblPos1;
		private System.Windows.Forms.TextBox txtPos1;
		private System.Windows.Forms.Label lblPos2;
		private System.Windows.Forms.TextBox txtPos2;
		private System.Windows.Forms.TextBox txtDist;
		private System.Windows.Forms.Label lblSpdRatio;
		private System.Windows.Forms.TrackBar trbSpdRatio;
		private System.Windows.Forms.Label lblPercent;
		private System.Windows.Forms.Button btnSetSpdPattern;
		private System.Windows.Forms.TextBox txtSpdRatio;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button btnStopEmg;
		private System.ComponentModel.IContainer components;

		// Selected move mode: 0 = jog, 1 = relative move, 2 = absolute move
		public int SELOPMODE
		{
			get { return m_nOpMode; }
			set { m_nOpMode = value; }
		}

		private void InitMotionDevices()
		{
			//// Load the device configuration file.
			// Initializes the device from the default file, and returns the error code.
			// *** the default file name is right Default.cme2 or Default.cme4 file. 
			// To get more information about the file, refer to CMEditor program.
			// if the defalut file does not exit on the Windows folder, need to find it 
			// on the CMEditor\Config folder
			string filename;
			string path;
			path = Environment.SystemDirectory;

			filename = path + "\\" + "Default.cme2";

			// A nonzero return means failure. After a failed load or an axis count mismatch,
			// no servo is switched on.
			bool bError = Shared.CMDLL.cmmGnInitFromFile(filename) != 0;
			if (bError)
			{
				// Displays the last error. For more information, refer to the Error manual.
				Shared.CMDLL.cmmErrShowLast(System.IntPtr.Zero);
			}
			else
			{
				// number of available axes
				int nNumAvail = 0, nNumDefined = 0;

				// Gets the number of the available axes loaded on the system.
				Shared.CMDLL.cmmAdvGetNumAvailAxes(ref nNumAvail);

				// Gets the number of the axes defined in the device configuration
				Shared.CMDLL.cmmAdvGetNumDefinedAxes(ref nNumDefined);

				// Compares the available axes and the defined axes in the device configuration.
				bError = (nNumAvail != nNumDefined);
				if (bError)
				{
					MessageBox.Show("현재 장착되어 있는 모션 축 수가 정의된 축 수와 일치하지 않습니다", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}

			if (bError)
				return;

			// get number of defined axis
			int nCount = 0;

			// Gets the number of the axes defined in the device configuration
			Shared.CMDLL.cmmAdvGetNumDefinedAxes(ref nCount);

			//// Set the servo ON of all axes.
			for (int nIndex = 0; nIndex < nCount; nIndex++)
			{
				// The second argument 1 switches the servo on. Every defined axis is switched on,
				// not just the axis selected in the list.
				Shared.CMDLL.cmmGnSetServoOn(nIndex, 1);
			}
		}

		private int m_nOpMode = 0;

		public SxMotion()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblAxis = new System.Windows.Forms.Label();
			this.cmbAxisList = new System.Windows.Forms.ComboBox();
			this.gbxPosMon = new System.Windows.Forms.GroupBox();
			this.btnResetPos = new System.Windows.Forms.Button();
			this.txtFeedPos = new System.Windows.Forms.TextBox();
			this.txtCmdPos = new System.Windows.Forms.TextBox();
			this.lblFeedPos = new System.Windows.Forms.Label();
			this.lblCmdPos = new System.Windows.Forms.Label();
			this.gbxJogModeSet = new System.Windows.Forms.GroupBox();
			this.txtDist = new System.Windows.Forms.TextBox();
			this.txtPos2 = new System.Windows.Forms.TextBox();
			this.lblPos2 = new System.Windows.Forms.Label();
			this.txtPos1 = new System.Windows.Forms.TextBox();
			this.lblPos1 = new System.Windows.Forms.Label();
			this.lblDist = new System.Windows.Forms.Label();
			this.rdoAbsPosMove = new System.Windows.Forms.RadioButton();
			this.rdoRelPosMove = new System.Windows.Forms.RadioButton();
			this.rdoJogMove = new System.Windows.Forms.RadioButton();
			this.gbxSpeedSet = new System.Windows.Forms.GroupBox();
			this.txtSpdRatio = new System.Windows.Forms.TextBox();
			this.btnSetSpdPattern = new System.Windows.Forms.Button();
			this.lblPercent = new System.Windows.Forms.Label();
			this.trbSpdRatio = new System.Windows.Forms.TrackBar();
			this.lblSpdRatio = new System.Windows.Forms.Label();
			this.btnMinus = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnPlus = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.btnStopEmg = new System.Windows.Forms.Button();
			this.gbxPosMon.SuspendLayout();
			this.gbxJogModeSet.SuspendLayout();
			this.gbxSpeedSet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbSpdRatio)).BeginInit();
			this.SuspendLayout();
			// 
			// lblAxis
			// 
			this.lblAxis.AutoSize = true;
			this.lblAxis.Location = new System.Drawing.Point(8, 24);
			this.lblAxis.Name = "lblAxis";
			this.lblAxis.Size = new System.Drawing.Size(30, 12);
			this.lblAxis.TabIndex = 0;
			this.lblAxis.Text = "Axis";
			// 
			// cmbAxisList
			// 
			this.cmbAxisList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAxisList.Location = new System.Drawing.Point(56, 20);
			this.cmbAxisList.Name = "cmbAxisList";
			this.cmbAxisList.Size = new System.Drawing.Size(121, 20);
			this.cmbAxisList.TabIndex = 1;
			// 
			// gbxPosMon
			// 
			this.gbxPosMon.Controls.Add(this.btnResetPos);
			this.gbxPosMon.Controls.Add(this.txtFeedPos);
			this.gbxPosMon.Controls.Add(this.txtCmdPos);
			this.gbxPosMon.Controls.Add(this.lblFeedPos);
			this.gbxPosMon.Controls.Add(this.lblCmdPos);
			this.gbxPosMon.Location = new System.Drawing.Point(8, 56);
			this.gbxPosMon.Name = "gbxPosMon";
			this.gbxPosMon.Size = new System.Drawing.Size(560, 88);
			this.gbxPosMon.TabIndex = 2;
			this.gbxPosMon.TabStop = false;
			this.gbxPosMon.Text = "Position Monitor";
			// 
			// btnResetPos
			// 
			this.btnResetPos.Location = new System.Drawing.Point(416, 24);
			this.btnResetPos.Name = "btnResetPos";
			this.btnResetPos.Size = new System.Drawing.Size(136, 48);
			this.btnResetPos.TabIndex = 4;
			this.btnResetPos.Text = "Reset Position";
			this.btnResetPos.Click += new System.EventHandler(this.btnResetPos_Click);
			// 
			// txtFeedPos
			// 
			this.txtFeedPos.Location = new System.Drawing.Point(152, 52);
			this.txtFeedPos.Name = "txtFeedPos";
			this.txtFeedPos.ReadOnly = true;
			this.txtFeedPos.Size = new System.Drawing.Size(100, 21);
			this.txtFeedPos.TabIndex = 3;
			this.txtFeedPos.Text = "0";
			// 
			// txtCmdPos
			// 
			this.txtCmdPos.Location = new System.Drawing.Point(152, 20);
			this.txtCmdPos.Name = "txtCmdPos";
			this.txtCmdPos.ReadOnly = true;
			this.txtCmdPos.Size = new System.Drawing.Size(100, 21);
			this.txtCmdPos.TabIndex = 2;
			this.txtCmdPos.Text = "0";
			// 
			// lblFeedPos
			// 
			this.lblFeedPos.AutoSize = true;
			this.lblFeedPos.Location = new System.Drawing.Point(16, 56);
			this.lblFeedPos.Name = "lblFeedPos";
			this.lblFeedPos.Size = new System.Drawing.Size(121, 12);
			this.lblFeedPos.TabIndex = 1;
			this.lblFeedPos.Text = "Feedback Position  :";
			// 
			// lblCmdPos
			// 
			this.lblCmdPos.AutoSize = true;
			this.lblCmdPos.Location = new System.Drawing.Point(16, 24);
			this.lblCmdPos.Name = "lblCmdPos";
			this.lblCmdPos.Size = new System.Drawing.Size(121, 12);
			this.lblCmdPos.TabIndex = 0;
			this.lblCmdPos.Text = "Command Position :";
			// 
			// gbxJogModeSet
			// 
			this.gbxJogModeSet.Controls.Add(this.txtDist);
			this.gbxJogModeSet.Controls.Add(this.txtPos2);
			this.gbxJogModeSet.Controls.Add(this.lblPos2);
			this.gbxJogModeSet.Controls.Add(this.txtPos1);
			this.gbxJogModeSet.Controls.Add(this.lblPos1);
			this.gbxJogModeSet.Controls.Add(this.lblDist);
			this.gbxJogModeSet.Controls.Add(this.rdoAbsPosMove);
			this.gbxJogModeSet.Controls.Add(this.rdoRelPosMove);
			this.gbxJogModeSet.Controls.Add(this.rdoJogMove);
			this.gbxJogModeSet.Location = new System.Drawing.Point(8, 160);
			this.gbxJogModeSet.Name = "gbxJogModeSet";
			this.gbxJogModeSet.Size = new System.Drawing.Size(560, 128);
			this.gbxJogModeSet.TabIndex = 3;
			this.gbxJogModeSet.TabStop = false;
			this.gbxJogModeSet.Text = "Jog Mode Settings";
			// 
			// txtDist
			// 
			this.txtDist.Location = new System.Drawing.Point(264, 61);
			this.txtDist.Name = "txtDist";
			this.txtDist.Size = new System.Drawing.Size(100, 21);
			this.txtDist.TabIndex = 8;
			this.txtDist.Text = "10000";
			// 
			// txtPos2
			// 
			this.txtPos2.Location = new System.Drawing.Point(448, 88);
			this.txtPos2.Name = "txtPos2";
			this.txtPos2.Size = new System.Drawing.Size(100, 21);
			this.txtPos2.TabIndex = 7;
			this.txtPos2.Text = "10000";
			// 
			// lblPos2
			// 
			this.lblPos2.AutoSize = true;
			this.lblPos2.Location = new System.Drawing.Point(384, 93);
			this.lblPos2.Name = "lblPos2";
			this.lblPos2.Size = new System.Drawing.Size(56, 12);
			this.lblPos2.TabIndex = 6;
			this.lblPos2.Text = "Position2";
			// 
			// txtPos1
			// 
			this.txtPos1.Location = new System.Drawing.Point(264, 88);
			this.txtPos1.Name = "txtPos1";
			this.txtPos1.Size = new System.Drawing.Size(100, 21);
			this.txtPos1.TabIndex = 5;
			this.txtPos1.Text = "0";
			// 
			// lblPos1
			// 
			this.lblPos1.AutoSize = true;
			this.lblPos1.Location = new System.Drawing.Point(200, 93);
			this.lblPos1.Name = "lblPos1";
			this.lblPos1.Size = new System.Drawing.Size(56, 12);
			this.lblPos1.TabIndex = 4;
			this.lblPos1.Text = "Position1";
			// 
			// lblDist
			// 
			this.lblDist.AutoSize = true;
			this.lblDist.Location = new System.Drawing.Point(200, 65);
			this.lblDist.Name = "lblDist";
			this.lblDist.Size = new System.Drawing.Size(54, 12);
			this.lblDist.TabIndex = 3;
			this.lblDist.Text = "Distance";
			// 
			// rdoAbsPosMove
			// 
			this.rdoAbsPosMove.Location = new System.Drawing.Point(16, 88);
			this.rdoAbsPosMove.Name = "rdoAbsPosMove";
			this.rdoAbsPosMove.Size = new System.Drawing.Size(160, 24);
			this.rdoAbsPosMove.TabIndex = 2;
			this.rdoAbsPosMove.Text = "Absolute Position Move";
			this.rdoAbsPosMove.CheckedChanged += new System.EventHandler(this.OnJogModeSelect);
			// 
			// rdoRelPosMove
			// 
			this.rdoRelPosMove.Location = new System.Drawing.Point(16, 60);
			this.rdoRelPosMove.Name = "rdoRelPosMove";
			this.rdoRelPosMove.Size = new System.Drawing.Size(160, 24);
			this.rdoRelPosMove.TabIndex = 1;
			this.rdoRelPosMove.Text = "Relative Position Move";
			this.rdoRelPosMove.CheckedChanged += new System.EventHandler(this.OnJogModeSelect);
			// 
			// rdoJogMove
			// 
			this.rdoJogMove.Checked = true;
			this.rdoJogMove.Location = new System.Drawing.Point(16, 32);
			this.rdoJogMove.Name = "rdoJogMove";
			this.rdoJogMove.Size = new System.Drawing.Size(160, 24);
			this.rdoJogMove.TabIndex = 0;
			this.rdoJogMove.TabStop = true;
			this.rdoJogMove.Text = "Velocity Move (Jog)";
			this.rdoJogMove.CheckedChanged += new System.EventHandler(this.OnJogModeSelect);
			// 
			// gbxSpeedSet
			// 
			this.gbxSpeedSet.Controls.Add(this.txtSpdRatio);
			this.gbxSpeedSet.Controls.Add(this.btnSetSpdPattern);
			this.gbxSpeedSet.Controls.Add(this.lblPercent);
			this.gbxSpeedSet.Controls.Add(this.trbSpdRatio);
			this.gbxSpeedSet.Controls.Add(this.lblSpdRatio);
			this.gbxSpeedSet.Location = new System.Drawing.Point(8, 304);
			this.gbxSpeedSet.Name = "gbxSpeedSet";
			this.gbxSpeedSet.Size = new System.Drawing.Size(560, 64);
			this.gbxSpeedSet.TabIndex = 4;
			this.gbxSpeedSet.TabStop = false;
			this.gbxSpeedSet.Text = "Speed Settings";
			// 
			// txtSpdRatio
			// 
			this.txtSpdRatio.Location = new System.Drawing.Point(245, 26);
			this.txtSpdRatio.Name = "txtSpdRatio";
			this.txtSpdRatio.ReadOnly = true;
			this.txtSpdRatio.Size = new System.Drawing.Size(32, 21);
			this.txtSpdRatio.TabIndex = 4;
			this.txtSpdRatio.Text = "100";
			// 
			// btnSetSpdPattern
			// 
			this.btnSetSpdPattern.Location = new System.Drawing.Point(416, 20);
			this.btnSetSpdPattern.Name = "btnSetSpdPattern";
			this.btnSetSpdPattern.Size = new System.Drawing.Size(136, 32);
			this.btnSetSpdPattern.TabIndex = 3;
			this.btnSetSpdPattern.Text = "Set Speed Pattern...";
			this.btnSetSpdPattern.Click += new System.EventHandler(this.btnSetSpdPattern_Click);
			// 
			// lblPercent
			// 
			this.lblPercent.AutoSize = true;
			this.lblPercent.Location = new System.Drawing.Point(284, 31);
			this.lblPercent.Name = "lblPercent";
			this.lblPercent.Size = new System.Drawing.Size(25, 12);
			this.lblPercent.TabIndex = 2;
			this.lblPercent.Text = "(%)";
			// 
			// trbSpdRatio
			// 
			this.trbSpdRatio.AutoSize = false;
			this.trbSpdRatio.Location = new System.Drawing.Point(128, 25);
			this.trbSpdRatio.Maximum = 100;
			this.trbSpdRatio.Minimum = 1;
			this.trbSpdRatio.Name = "trbSpdRatio";
			this.trbSpdRatio.Size = new System.Drawing.Size(112, 24);
			this.trbSpdRatio.TabIndex = 1;
			this.trbSpdRatio.Value = 100;
			this.trbSpdRatio.Scroll += new System.EventHandler(this.trbSpdRatio_Scroll);
			// 
			// lblSpdRatio
			// 
			this.lblSpdRatio.AutoSize = true;
			this.lblSpdRatio.Location = new System.Drawing.Point(16, 32);
			this.lblSpdRatio.Name = "lblSpdRatio";
			this.lblSpdRatio.Size = new System.Drawing.Size(97, 12);
			this.lblSpdRatio.TabIndex = 0;
			this.lblSpdRatio.Text = "Speed Ratio (%)";
			// 
			// btnMinus
			// 
			this.btnMinus.Location = new System.Drawing.Point(8, 384);
			this.btnMinus.Name = "btnMinus";
			this.btnMinus.Size = new System.Drawing.Size(176, 56);
			this.btnMinus.TabIndex = 5;
			this.btnMinus.Text = "Jog (-)";
			this.btnMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMinus_MouseDown);
			this.btnMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnMinus_MouseUp);
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(196, 384);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(85, 56);
			this.btnStop.TabIndex = 6;
			this.btnStop.Text = "Stop";
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// btnPlus
			// 
			this.btnPlus.Location = new System.Drawing.Point(390, 384);
			this.btnPlus.Name = "btnPlus";
			this.btnPlus.Size = new System.Drawing.Size(176, 56);
			this.btnPlus.TabIndex = 7;
			this.btnPlus.Text = "Jog (+)";
			this.btnPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPlus_MouseDown);
			this.btnPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPlus_MouseUp);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// btnStopEmg
			// 
			this.btnStopEmg.Location = new System.Drawing.Point(293, 384);
			this.btnStopEmg.Name = "btnStopEmg";
			this.btnStopEmg.Size = new System.Drawing.Size(85, 56);
			this.btnStopEmg.TabIndex = 6;
			this.btnStopEmg.Text = "Emg Stop";
			this.btnStopEmg.Click += new System.EventHandler(this.btnStopEmg_Click);
			// 
			// SxMotion
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(576, 454);
			this.Controls.Add(this.btnPlus);
			this.Controls.Add(this.btnStopEmg);
			this.Controls.Add(this.btnStop);
			this.Controls.Add(this.btnMinus);
			this.Controls.Add(this.gbxSpeedSet);
			this.Controls.Add(this.gbxJogModeSet);
			this.Controls.Add(this.gbxPosMon);
			this.Controls.Add(this.cmbAxisList);
			this.Controls.Add(this.lblAxis);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "SxMotion";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SxMotion";
			this.Load += new System.EventHandler(this.SxMotion_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.gbxPosMon.ResumeLayout(false);
			this.gbxPosMon.PerformLayout();
			this.gbxJogModeSet.ResumeLayout(false);
			this.gbxJogModeSet.PerformLayout();
			this.gbxSpeedSet.ResumeLayout(false);
			this.gbxSpeedSet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trbSpdRatio)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new SxMotion());
		}


		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Stops the timer ticking.
			timer1.Stop();
			// The combo box is read before the device is unloaded, and the unload must come last
			// because the stop call still needs the loaded device.
			int nAxisNo = cmbAxisList.SelectedIndex;
			Shared.CMDLL.cmmSxStop(nAxisNo, 0, 0); 

			// Terminates the control library.
			Shared.CMDLL.cmmGnDeviceUnload();		
		}

		private void btnResetPos_Click(object sender, System.EventArgs e)
		{
			int nAxisNo = cmbAxisList.SelectedIndex;

			// Sets the command position to zero.
			Shared.CMDLL.cmmStSetPosition(nAxisNo, (int)Shared.SxType.ePositionCommand, 0.0);

			// Sets the feedback position to zero.
			Shared.CMDLL.cmmStSetPosition(nAxisNo, (int)Shared.SxType.ePositionFeedback, 0.0);
		}

		/// <summary>
		/// All three radio buttons share this handler. CheckedChanged fires for both the button
		/// being cleared and the button being set, so the mode ends up as whichever one is checked.
		/// </summary>
		private void OnJogModeSelect(object sender, System.EventArgs e)
		{
			if(sender == rdoJogMove)
			{
				// select JOG move mode
				SELOPMODE = 0;
				lblDist.Enabled = false;
				txtDist.Enabled = false;

				lblPos1.Enabled = false;
				txtPos1.Enabled = false;
				lblPos2.Enabled = false;
				txtPos2.Enabled = false;

				// Stop is disabled in jog mode because letting go of the jog button already stops
				// the axis.
				btnStop.Enabled = false;

				btnMinus.Text = "Jog (-)";
				btnPlus.Text = "Jog (+)";
			}
			else if(sender == rdoRelPosMove)
			{
				// select relative position move mode
				SELOPMODE = 1;
				lblDist.Enabled = true;
				txtDist.Enabled = true;

				lblPos1.Enabled = false;
				txtPos1.Enabled = false;
				lblPos2.Enabled = false;
				txtPos2.Enabled = false;

				btnStop.Enabled = true;

				btnMinus.Text = "Move (-)";
				btnPlus.Text = "Move (+)";
			}
			else if(sender == rdoAbsPosMove)
			{
				// select absolute position move mode
				SELOPMODE = 2;
				lblDist.Enabled = false;
				txtDist.Enabled = false;

				lblPos1.Enabled = true;
				txtPos1.Enabled = true;
				lblPos2.Enabled = true;
				txtPos2.Enabled = true;

				btnStop.Enabled = true;

				btnMinus.Text = "Position1";
				btnPlus.Text = "Position2";
			}
		}

		private void trbSpdRatio_Scroll(object sender, System.EventArgs e)
		{
			txtSpdRatio.Text = trbSpdRatio.Value.ToString();
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Monitor-Position on the group
			String strData;
			int nAxisNo = cmbAxisList.SelectedIndex;
			// The same variable is reused for both reads. If the feedback read fails and leaves it
			// unchanged, the command position is shown in both boxes.
			double pvPos = 0.0;

			// Gets the command position.
			Shared.CMDLL.cmmStGetPosition(nAxisNo, (int)Shared.SxType.ePositionCommand, ref pvPos);
			strData = pvPos.ToString();

			// Update the current command position .
			txtCmdPos.Text = strData;

			// Gets the feedback position.
			Shared.CMDLL.cmmStGetPosition(nAxisNo, (int)Shared.SxType.ePositionFeedback, ref pvPos);
			strData = pvPos.ToString();


			// Update the current feedback position .
			txtFeedPos.Text = strData;
		}

		private void btnStop_Click(object sender, System.EventArgs e)
		{
			btnPlus.Enabled = true;
			btnMinus.Enabled = true;

			int nAxisNo = cmbAxisList.SelectedIndex;
			// Stops the axis motion.
			if(Shared.CMDLL.cmmSxStop(nAxisNo, 1, 0) != 0)
				// Displays the last error.
				Shared.CMDLL.cmmErrShowLast(this.Handle);
		}

		private void btnStopEmg_Click(object sender, System.EventArgs e)
		{
			btnPlus.Enabled = true;
			btnMinus.Enabled = true;

			int nAxisNo = cmbAxisList.SelectedIndex;
			// Stops the axis motion immediately.
			if(Shared.CMDLL.cmmSxStopEmg(nAxisNo) != 0)
				// Displays the last error.
				Shared.CMDLL.cmmErrShowLast(this.Handle);
		}


		/// <summary>
		/// Plus is direction 0 and minus is direction 1 in FuncSxMove; its jog call turns this into
		/// the driver's direction (1 positive, 0 negative).
		/// </summary>
		private void btnPlus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			FuncSxMove(0);	
		}

		private void btnPlus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only jog mode stops on release. In relative and absolute mode the move runs to its
			// end after the button is let go, and only Stop or Emg Stop ends it early.
			if(SELOPMODE != 0)
				return;

			int nAxisNo = cmbAxisList.SelectedIndex;
			// Stops the jog motion.
			if(Shared.CMDLL.cmmSxStop(nAxisNo, 1, 0) != 0)
				// Displays the last error.
				Shared.CMDLL.cmmErrShowLast(this.Handle);
		}

		private void btnMinus_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			FuncSxMove(1);		
		}

		private void btnMinus_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(SELOPMODE != 0)
				return;

			int nAxisNo = cmbAxisList.SelectedIndex;
			// Stops the jog motion.
			if(Shared.CMDLL.cmmSxStop(nAxisNo, 1, 0) != 0)
				// Displays the last error.
				Shared.CMDLL.cmmErrShowLast(this.Handle);
		}

		private void FuncSxMove(int nDirection)
		{
			// axis no
			int nAxisNo = cmbAxisList.SelectedIndex;
			double fRatio = System.Convert.ToDouble(txtSpdRatio.Text);
			// The ratio is reapplied on every button press, so a slider change takes effect at the
			// next move without pressing anything else. The text box is read-only and only the
			// slider writes it, so its value stays within 1 to 100.
			Shared.CMDLL.cmmSxSetSpeedRatio(nAxisNo, -1, fRatio, 100.0, 100.0);

			// jog move
			if(SELOPMODE == 0)
			{
				// Starts the jog velocity motion.
				if(Shared.CMDLL.cmmSxVMoveStart(nAxisNo, nDirection == 0 ? 1 : 0) != 0)
					// Displays the last error.
					Shared.CMDLL.cmmErrShowLast(this.Handle);
			}
			else
			{
			
				// If it is relative or absolute pos move
				btnPlus.Enabled = false;
				btnMinus.Enabled = false;

				// move distance
				if(SELOPMODE == 1)
				{
					// Gets the move distance
					double fDist;
					if(!double.TryParse(txtDist.Text, out fDist))
					{
						btnPlus.Enabled = true;
						btnMinus.Enabled = true;
						return;
					}
					// The minus button passes direction 1, which is turned into a negative
					// distance. For example, a distance of 10000 moves -10000 on Move (-) and
					// +10000 on Move (+).
					fDist = (nDirection == 1 ? -fDist : fDist);

					// Starts the linear motion with moving distance.
					if(Shared.CMDLL.cmmSxMove(nAxisNo, fDist, 0) != 0)	
						// Displays the last error
						Shared.CMDLL.cmmErrShowLast(this.Handle);
				}

					// move position
				else if(SELOPMODE == 2)
				{
					// Gets the target posision
					double fPos1, fPos2;
					if(!double.TryParse(txtPos1.Text, out fPos1) || !double.TryParse(txtPos2.Text, out fPos2))
					{
						btnPlus.Enabled = true;
						btnMinus.Enabled = true;
						return;
					}

					// Reads target coordinates.
					double fRelDist = (nDirection == 1 ? fPos1 : fPos2);

					// Starts the linear motion with the target position.
					if(Shared.CMDLL.cmmSxMoveTo(nAxisNo, fRelDist, 0) != 0)	
						// Displays the last error
						Shared.CMDLL.cmmErrShowLast(this.Handle);

				}

				// The buttons are enabled again right after the move starts, without waiting for
				// it to finish, so a second press can start a new move while the axis is still
				// travelling.
				btnPlus.Enabled = true;
				btnMinus.Enabled = true;
			}
		}

		private void btnSetSpdPattern_Click(object sender, System.EventArgs e)
		{
			int nAxisNo = cmbAxisList.SelectedIndex;
			// The selected axis is given to the dialog once, at construction. Changing the combo
			// box does not affect a dialog that is already open.
			Shared.SpeedSettingForm frmSpdSetting = new Shared.SpeedSettingForm(nAxisNo);
			frmSpdSetting.ShowDialog();
		}

		private void SxMotion_Load(object sender, System.EventArgs e)
		{
			int nAvailAxis = 0;
				//open device
			bool bError = Shared.CMDLL.cmmGnDeviceLoad(1, ref nAvailAxis)!=0;
			// display error
			if(bError)
			{
				// Displays the last error. For more information, refer to the Error manual.
				Shared.CMDLL.cmmErrShowLast(this.Handle);
			}
			else
			{
				// init config 
				InitMotionDevices();

				byte [] AxisName = new byte[30];
				String strAxis;
				cmbAxisList.Items.Clear();

				// Names are read for the axis count returned by the device load, which can differ
				// from the count in the configuration file. InitMotionDevices warns about that
				// mismatch and switches no servo on, but the list is still filled.
				for(int i=0;i < nAvailAxis;i++)
				{
					// Gets the axis name and add to the Axis list box.
					Shared.CMDLL.cmmAdvGetString(i, (int)Shared.SxString.eNameAxis, AxisName);

					strAxis = "";

					// All 30 bytes are appended, with no stop at the first zero byte, so any
					// trailing zero bytes become part of the text shown in the list.
					for(int j=0;j<AxisName.Length;j++)
					{
						strAxis += Convert.ToChar(AxisName[j]);
					}

					cmbAxisList.Items.Add(strAxis);
				}
				
				// Selects the first item.
				if(cmbAxisList.Items.Count > 0)
					cmbAxisList.SelectedIndex = 0;	

				//// Speed pattern setting information
				trbSpdRatio.SetRange(1, 100);
				// After SetRange(1, 100) this always gives 100, so every session starts at full
				// speed ratio.
				trbSpdRatio.Value = trbSpdRatio.Maximum<100 ? trbSpdRatio.Maximum : 100;

				// Jog setting information
				txtDist.Text = "10000";
				
				txtPos1.Text = "0";
				txtPos2.Text = "10000";

				// Timer control starting
				timer1.Start();
			}
		}
	}
}

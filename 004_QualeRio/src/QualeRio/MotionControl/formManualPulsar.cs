/*
 * Lets an operator set up and drive the manual pulsar input of the currently selected axis, on
 * either a PCI_Pulse or a cEIP device. Each mode radio button sets moveMode from its TabIndex, and
 * the Move button then starts a home, relative, absolute or velocity move, using the Distance1 or
 * Position1 value that the position box keeps on the axis. The edit boxes and the combo box write
 * the gain and division factors, the input mode, the max speed and the position back to the device
 * or to the axis object. UpdateForm reads the input mode and gain back from the device and refills
 * the controls. It runs at construction, on load, and on every axisIndexChangeEvent until the form
 * closes.
 */
using System;
using ElvaVia;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using EventManager = QualeRio.EventManager;
using System.Runtime.InteropServices;
namespace QualeRio.MotionControl
{
	[ComVisible(false)]
	public class formManualPulsar : DockContent
	{
		internal System.Windows.Forms.Label lblPos;
		internal System.Windows.Forms.TextBox tbxPos;
		internal WelredexControl.MyButton btnSxMoveStop;
		internal WelredexControl.MyButton btnMove;
		internal System.Windows.Forms.Label label3;
		internal System.Windows.Forms.Label lblMaxSpeed;
		internal System.Windows.Forms.TextBox tbxMaxSpeed;
		internal System.Windows.Forms.Label label4;
		internal System.Windows.Forms.Label lblWorkSpeed;
		internal System.Windows.Forms.ComboBox cbxInputMode;
		internal System.Windows.Forms.Label label1;
		internal System.Windows.Forms.CheckBox chkReverse;
		internal System.Windows.Forms.Label label2;
		internal System.Windows.Forms.TextBox tbxGainFactor;
		internal System.Windows.Forms.TextBox tbxDivisionFactor;

		/// <summary>
		/// Starts as JOG, which no switch in this form handles, so Move does nothing until a mode
		/// button is checked; Load checks rdoRel for that reason.
		/// </summary>
		Item.MoveMode moveMode = Item.MoveMode.JOG;
		/// <summary>
		/// Holds only the return value of the latest native call, which is passed to the log and
		/// never tested.
		/// </summary>
		int errorCode = 0;
		/// <summary>
		/// Cached gain and division pair. Both native gain setters take the two values together, so
		/// each text box handler sends its own new value with the other one taken from here, as
		/// last filled by UpdateForm or the other box.
		/// </summary>
		int plsrGainFactor = 0;
		int plsrDivisionFactor = 0;
		private System.Windows.Forms.TableLayoutPanel tlpManualPulsar;
		internal WelredexControl.MyRadioButton rdoRel;
		internal WelredexControl.MyRadioButton rdoAbs;
		internal WelredexControl.MyRadioButton rdoVel;
		internal WelredexControl.MyRadioButton rdoHomeReturn;

		private System.ComponentModel.IContainer components = null;

		#region Event

		public formManualPulsar()
		{

			InitializeComponent();

			// Paired with the removal in FormClosing, so a closed form no longer reacts to axis
			// changes.
			Axes.axisIndexChangeEvent += UpdateForm;

			f.SetMouseHoverEvent(this, this.Name);

			// UpdateForm ignores its arguments, so nulls are enough here.
			UpdateForm(null, null);

            // In Expert style the form may only float, never dock.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Expert)
                this.DockAreas = DockAreas.Float;
        }

        void Tbx_Click(object sender, EventArgs e)
        {
            // Opens the on-screen keypad for whichever text box was clicked; all four numeric
            // boxes share this handler.
            KeyPad.Show(sender, null);
        }

		/// <summary>
		/// Stores the typed max speed on the axis and shows the derived work speed, MaxSpeed /
		/// UnitSpeed, read back from the axis; for example 1000 / 10 shows 100. Text that does not
		/// parse leaves both untouched.
		/// </summary>
		internal void edMaxSpeed_TextChanged(object sender, EventArgs e)
		{
			// Writing "0" raises TextChanged again, so a nested call handles "0" before this one
			// goes on with the same text.
			if (tbxMaxSpeed.Text == string.Empty) tbxMaxSpeed.Text = "0";

			double tmpMaxSpeed;
			if (!double.TryParse(tbxMaxSpeed.Text, out tmpMaxSpeed)) return;
			Axes.Axis.MaxSpeed = tmpMaxSpeed;
			double tmpAxisSpeed = Axes.Axis.MaxSpeed / Axes.Axis.UnitSpeed;
			lblWorkSpeed.Text = tmpAxisSpeed.ToString();
		}

		private void formManualPulsar_FormClosing(object sender, FormClosingEventArgs e)
		{
			Axes.axisIndexChangeEvent -= UpdateForm;
		}

		/// <summary>
		/// Sends SelectedIndex as the input mode (0 to 3, in the item order set in
		/// InitializeComponent), together with the reverse flag read from chkReverse at this
		/// moment. chkReverse has no handler, so a change to it is only sent on the next input mode
		/// change.
		/// </summary>
		internal void cbxInputMode_SelectedIndexChanged(object sender, EventArgs e)
		{
            int iPlsrInputMode = cbxInputMode.SelectedIndex;
            int iReverse = 0;

            if (chkReverse.Checked) {
                iReverse = 1;
            }
           
            // Device types other than these two make no call and leave errorCode as it was.
            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPlsrSetInMode(Axes.Axis.ID, iPlsrInputMode, iReverse);
                    Log.Add(new LogInfo(Axes.Axis.AxisName, "cmmPlsrSetInMode", $"inputMode = {iPlsrInputMode}. isReverseDir = {iReverse}", errorCode, LogLevel.CMD));
                    break;
                case DevType.cEIP:
                    errorCode = CEDLL.SafeNativeMethods.cemPlsrInMode_Set(Axes.Axis.ID, iPlsrInputMode, iReverse);
                    Log.Add(new LogInfo(Axes.Axis.AxisName, "cemPlsrInMode_Set", $"inputMode = {iPlsrInputMode}. isReverseDir = {iReverse}", errorCode, LogLevel.CMD));
                    break;
            }
		}

		internal void tbxGainFactor_TextChanged(object sender, EventArgs e)
		{
			if (tbxGainFactor.Text == string.Empty) tbxGainFactor.Text = "0";

			// A failed TryParse sets plsrGainFactor to 0, so text such as "abc" sends a gain of 0
			// to the device.
			Int32.TryParse(tbxGainFactor.Text, out plsrGainFactor);
            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.PCI_Pulse:
                    errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPlsrSetGain(Axes.Axis.ID, plsrGainFactor, plsrDivisionFactor);
                    Log.Add(new LogInfo(Axes.Axis.AxisName, "cmmPlsrSetGain", $"plsrGainFactor = {plsrGainFactor}. plsrDivisionFactor = {plsrDivisionFactor}", errorCode, LogLevel.CMD));
                    break;
                case DevType.cEIP:
                    errorCode = CEDLL.SafeNativeMethods.cemPlsrGain_Set(Axes.Axis.ID, plsrGainFactor, plsrDivisionFactor);
                    Log.Add(new LogInfo(Axes.Axis.AxisName, "cemPlsrGain_Set", $"plsrGainFactor = {plsrGainFactor}. plsrDivisionFactor = {plsrDivisionFactor}", errorCode, LogLevel.CMD));
                    break;
            }
		}

		internal void tbxDivisionFactor_TextChanged(object sender, EventArgs e)
		{
			if (tbxDivisionFactor.Text == string.Empty) tbxDivisionFactor.Text = "0";

			// As with the gain box, text that does not parse becomes a division factor of 0 before
			// it is sent.
			Int32.TryParse(tbxDivisionFactor.Text, out plsrDivisionFactor);
			switch (WelredexSys.Device.DeviceType)
			{
				case DevType.PCI_Pulse:
					errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPlsrSetGain(Axes.Axis.ID, plsrGainFactor, plsrDivisionFactor);
					Log.Add(new LogInfo(Axes.Axis.AxisName, "cmmPlsrSetGain", $"plsrGainFactor = {plsrGainFactor}. plsrDivisionFactor = {plsrDivisionFactor}", errorCode, LogLevel.CMD));
					break;
				case DevType.cEIP:
					errorCode = CEDLL.SafeNativeMethods.cemPlsrGain_Set(Axes.Axis.ID, plsrGainFactor, plsrDivisionFactor);
					Log.Add(new LogInfo(Axes.Axis.AxisName, "cemPlsrGain_Set", $"plsrGainFactor = {plsrGainFactor}. plsrDivisionFactor = {plsrDivisionFactor}", errorCode, LogLevel.CMD));
					break;
			}
		}

		/// <summary>
		/// Starts a move in the mode chosen by the radio buttons; JOG or any other mode falls
		/// through without a call.
		/// </summary>
		internal void btnMove_Click(object sender, EventArgs e)
		{
			switch (moveMode)
			{
				case Item.MoveMode.HOME:
					// Home return always uses mode 1.
					int iHomeMode = 1;
					switch (WelredexSys.Device.DeviceType)
					{
						case DevType.PCI_Pulse:
							errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPlsrHomeMoveStart(Axes.Axis.ID, iHomeMode);
							Log.Add(new LogInfo(Axes.Axis.AxisName, "cmmPlsrHomeMoveStart", $"homeMode = {iHomeMode}", errorCode, LogLevel.CMD));
							break;
						case DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemPlsrHomeMoveStart(Axes.Axis.ID, iHomeMode);
							Log.Add(new LogInfo(Axes.Axis.AxisName, "cemPlsrHomeMoveStart", $"homeMode = {iHomeMode}", errorCode, LogLevel.CMD));
							break;
					}
					break;
				case Item.MoveMode.RELATIVE:
					switch (WelredexSys.Device.DeviceType)
					{
						case DevType.PCI_Pulse:
							// Relative moves use Distance1 and absolute moves use Position1, both
							// stored by tbxPos_TextChanged.
							errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPlsrMoveStart(Axes.Axis.ID, Axes.Axis.Distance1);
							Log.Add(new LogInfo(Axes.Axis.AxisName, "cmmPlsrMoveStart", $"plsrDistance = {Axes.Axis.Distance1}", errorCode, LogLevel.CMD));
							break;
						case DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemPlsrMoveStart(Axes.Axis.ID, Axes.Axis.Distance1);
							Log.Add(new LogInfo(Axes.Axis.AxisName, "cemPlsrMoveStart", $"plsrDistance = {Axes.Axis.Distance1}", errorCode, LogLevel.CMD));
							break;
					}
					break;
				case Item.MoveMode.ABSOLUTE:
					switch (WelredexSys.Device.DeviceType)
					{
						case DevType.PCI_Pulse:
							errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPlsrMoveToStart(Axes.Axis.ID, Axes.Axis.Position1);
							Log.Add(new LogInfo(Axes.Axis.AxisName, "cmmPlsrMoveToStart", $"plsrPosition = {Axes.Axis.Position1}", errorCode, LogLevel.CMD));
							break;
						case DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemPlsrMoveToStart(Axes.Axis.ID, Axes.Axis.Position1);
							Log.Add(new LogInfo(Axes.Axis.AxisName, "cemPlsrMoveToStart", $"plsrPosition = {Axes.Axis.Position1}", errorCode, LogLevel.CMD));
							break;
					}
					break;
				case Item.MoveMode.VELOCITY:
					switch (WelredexSys.Device.DeviceType)
					{
						case DevType.PCI_Pulse:
							errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPlsrVMoveStart(Axes.Axis.ID);
							Log.Add(new LogInfo(Axes.Axis.AxisName, "cmmPlsrVMoveStart", errorCode, LogLevel.CMD));
							break;
						case DevType.cEIP:
							errorCode = CEDLL.SafeNativeMethods.cemPlsrVMoveStart(Axes.Axis.ID);
							Log.Add(new LogInfo(Axes.Axis.AxisName, "cemPlsrVMoveStart", errorCode, LogLevel.CMD));
							break;
					}
					break;
			}
		}

		internal void btnStop_Click(object sender, EventArgs e)
		{
			// Stop is ignored when there is no device or it has no motion support.
			if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion) return;

			Axes.Axis.SxStop(0);
		}

		#endregion
		#region Method

		/// <summary>
		/// With no motion device, every control is disabled. Otherwise it shows the position field
		/// for the current mode, then the speeds, then reads input mode and gain from the device
		/// into the controls.
		/// </summary>
		internal void UpdateForm(object sender, EventArgs e)
		{
			// Stay 0 when the device type matches neither case, which leaves the checkbox cleared
			// and the first input mode selected.
			int iPlsrReverseDir = 0;
			int plsrInputMode = 0;
			if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion)
			{
				ControlEnable.Enable(this.Controls, false);
			}
			else
			{
				// At construction moveMode is still JOG, so no branch runs and the position
				// controls keep their designer state.
				switch (moveMode)
				{
					case Item.MoveMode.VELOCITY:
					case Item.MoveMode.HOME:
						tbxPos.Visible = false;
						lblPos.Visible = false;
						break;
					case Item.MoveMode.RELATIVE:
						tbxPos.Visible = true;
						lblPos.Visible = true;
						tbxPos.Text = Axes.Axis.Distance1.ToString();
						break;
					case Item.MoveMode.ABSOLUTE:
						tbxPos.Visible = true;
						lblPos.Visible = true;
						tbxPos.Text = Axes.Axis.Position1.ToString();
						break;
				}

				// Setting this text raises edMaxSpeed_TextChanged, which writes MaxSpeed back and
				// sets the work speed label; the next line then overwrites that label with
				// axisSpeed[0].
				tbxMaxSpeed.Text = Axes.Axis.MaxSpeed.ToString();
				lblWorkSpeed.Text = Axes.Axis.axisSpeed[0].ToString();

				switch (WelredexSys.Device.DeviceType)
				{
					case DevType.PCI_Pulse:
						errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPlsrGetInMode(Axes.Axis.ID, ref plsrInputMode, ref iPlsrReverseDir);
						Log.Add(new LogInfo(Axes.Axis.AxisName, "cmmPlsrGetInMode", $"inputMode = {plsrInputMode}, isReverseDir = {iPlsrReverseDir}", errorCode, LogLevel.CMD));
						// Fills the cached gain fields by ref, so later edits to one box send the
						// device's current value for the other.
						errorCode = ElvaVia.CMM.SafeNativeMethods.cmmPlsrGetGain(Axes.Axis.ID, ref plsrGainFactor, ref plsrDivisionFactor);
						Log.Add(new LogInfo(Axes.Axis.AxisName, "cmmPlsrGetGain", $"plsrGainFactor = {plsrGainFactor}, plsrDivisionFactor = {plsrDivisionFactor}", errorCode, LogLevel.CMD));
						break;
					case DevType.cEIP:
						errorCode = CEDLL.SafeNativeMethods.cemPlsrInMode_Get(Axes.Axis.ID, ref plsrInputMode, ref iPlsrReverseDir);
						Log.Add(new LogInfo(Axes.Axis.AxisName, "cemPlsrInMode_Get", $"inputMode = {plsrInputMode}, isReverseDir = {iPlsrReverseDir}", errorCode, LogLevel.CMD));
						errorCode = CEDLL.SafeNativeMethods.cemPlsrGain_Get(Axes.Axis.ID, ref plsrGainFactor, ref plsrDivisionFactor);
						Log.Add(new LogInfo(Axes.Axis.AxisName, "cemPlsrGain_Get", $"plsrGainFactor = {plsrGainFactor}, plsrDivisionFactor = {plsrDivisionFactor}", errorCode, LogLevel.CMD));
						break;
				}

				// Set before SelectedIndex because a changed index fires
				// cbxInputMode_SelectedIndexChanged, which sends the mode back with the reverse
				// flag read from chkReverse.
				chkReverse.Checked = iPlsrReverseDir == 1;
				cbxInputMode.SelectedIndex = plsrInputMode;
				// These assignments fire the gain and division handlers, which write the values
				// just read back to the device.
				tbxGainFactor.Text = plsrGainFactor.ToString();
				tbxDivisionFactor.Text = plsrDivisionFactor.ToString();
			}
		}

		#endregion

		/// <summary>
		/// Refreshes again now that the form exists, then clicks rdoRel so that Relative becomes
		/// the starting mode through RdoMode_CheckedChanged.
		/// </summary>
		internal void formManualPulsar_Load(object sender, EventArgs e)
		{
			UpdateForm(null, null);
			rdoRel.PerformClick();
		}

		/// <summary>
		/// Runs for the button that loses its check and for the one that gains it. Only the checked
		/// one sets moveMode and the position field.
		/// </summary>
		private void RdoMode_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rdo = (RadioButton)sender;
			if (rdo.Checked)
			{
				// The mode comes straight from TabIndex (Rel 1, Abs 2, Vel 3, HomeReturn 4, set in
				// InitializeComponent), so changing a button's TabIndex changes the mode it
				// selects.
				moveMode = (Item.MoveMode)rdo.TabIndex;

				rdo.BackColor = System.Drawing.Color.SlateGray;
				rdo.ForeColor = System.Drawing.Color.White;

				switch (moveMode)
				{
					case Item.MoveMode.VELOCITY:
					case Item.MoveMode.HOME:
						lblPos.Enabled = false;
						tbxPos.Enabled = false;
						break;
					case Item.MoveMode.RELATIVE:
						lblPos.Enabled = true;
						tbxPos.Enabled = true;
						lblPos.Text = "Distance";
						// moveMode is already updated, so the TextChanged this raises stores the
						// value back into the field of the new mode.
						tbxPos.Text = Axes.Axis.Distance1.ToString();
						break;
					case Item.MoveMode.ABSOLUTE:
						lblPos.Enabled = true;
						tbxPos.Enabled = true;
						lblPos.Text = "Position";
						tbxPos.Text = Axes.Axis.Position1.ToString();
						break;
				}
			}
			else
			{
				// Colours for a button that is no longer checked.
				rdo.BackColor = System.Drawing.Color.White;
				rdo.ForeColor = System.Drawing.Color.LightSteelBlue;
			}
		}

		/// <summary>
		/// Stores the typed value as Distance1 in Relative mode or Position1 in Absolute mode; in
		/// the other modes the text is kept but not stored.
		/// </summary>
		internal void tbxPos_TextChanged(object sender, EventArgs e)
		{
			if (tbxPos.Text == string.Empty) tbxPos.Text = "0";

			double tempPos = 0;
			switch (moveMode)
			{
				case Item.MoveMode.RELATIVE:
					// On a parse failure, tempPos is 0 and the text is reset to "0", which
					// re-enters this handler; 0 is then stored.
					if (!double.TryParse(tbxPos.Text, out tempPos)) tbxPos.Text = "0";
					Axes.Axis.Distance1 = tempPos;
					break;
				case Item.MoveMode.ABSOLUTE:
					if (!double.TryParse(tbxPos.Text, out tempPos)) tbxPos.Text = "0";
					Axes.Axis.Position1 = tempPos;
					break;
			}
		}
        /// <summary>
        /// Wired to both Enter and MouseEnter, so focusing or hovering the form marks ManualPulsar
        /// as the current form type.
        /// </summary>
        private void formManualPulsar_MouseEnter(object sender, EventArgs e) => EventManager.T.CurrentFormType = d.formType.ManualPulsar;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Lays out a 4 by 9 table, sets the radio button TabIndex values that
		/// RdoMode_CheckedChanged turns into move modes, and wires every handler except one for
		/// chkReverse.
		/// </summary>
		private void InitializeComponent()
		{
			this.tlpManualPulsar = new System.Windows.Forms.TableLayoutPanel();
			this.rdoHomeReturn = new WelredexControl.MyRadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.rdoVel = new WelredexControl.MyRadioButton();
			this.lblPos = new System.Windows.Forms.Label();
			this.tbxPos = new System.Windows.Forms.TextBox();
			this.rdoAbs = new WelredexControl.MyRadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.tbxGainFactor = new System.Windows.Forms.TextBox();
			this.tbxDivisionFactor = new System.Windows.Forms.TextBox();
			this.rdoRel = new WelredexControl.MyRadioButton();
			this.btnMove = new WelredexControl.MyButton();
			this.btnSxMoveStop = new WelredexControl.MyButton();
			this.tbxMaxSpeed = new System.Windows.Forms.TextBox();
			this.lblMaxSpeed = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cbxInputMode = new System.Windows.Forms.ComboBox();
			this.lblWorkSpeed = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.chkReverse = new System.Windows.Forms.CheckBox();
			this.tlpManualPulsar.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpManualPulsar
			// 
			this.tlpManualPulsar.ColumnCount = 4;
			this.tlpManualPulsar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpManualPulsar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpManualPulsar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpManualPulsar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpManualPulsar.Controls.Add(this.rdoHomeReturn, 0, 0);
			this.tlpManualPulsar.Controls.Add(this.label3, 0, 8);
			this.tlpManualPulsar.Controls.Add(this.rdoVel, 3, 0);
			this.tlpManualPulsar.Controls.Add(this.lblPos, 1, 2);
			this.tlpManualPulsar.Controls.Add(this.tbxPos, 2, 2);
			this.tlpManualPulsar.Controls.Add(this.rdoAbs, 2, 0);
			this.tlpManualPulsar.Controls.Add(this.label2, 0, 7);
			this.tlpManualPulsar.Controls.Add(this.tbxGainFactor, 1, 7);
			this.tlpManualPulsar.Controls.Add(this.tbxDivisionFactor, 1, 8);
			this.tlpManualPulsar.Controls.Add(this.rdoRel, 1, 0);
			this.tlpManualPulsar.Controls.Add(this.btnMove, 2, 7);
			this.tlpManualPulsar.Controls.Add(this.btnSxMoveStop, 3, 7);
			this.tlpManualPulsar.Controls.Add(this.tbxMaxSpeed, 3, 4);
			this.tlpManualPulsar.Controls.Add(this.lblMaxSpeed, 2, 4);
			this.tlpManualPulsar.Controls.Add(this.label1, 0, 4);
			this.tlpManualPulsar.Controls.Add(this.cbxInputMode, 1, 4);
			this.tlpManualPulsar.Controls.Add(this.lblWorkSpeed, 3, 5);
			this.tlpManualPulsar.Controls.Add(this.label4, 2, 5);
			this.tlpManualPulsar.Controls.Add(this.chkReverse, 1, 5);
			this.tlpManualPulsar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpManualPulsar.Location = new System.Drawing.Point(6, 6);
			this.tlpManualPulsar.Name = "tlpManualPulsar";
			this.tlpManualPulsar.RowCount = 9;
			this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpManualPulsar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tlpManualPulsar.Size = new System.Drawing.Size(536, 391);
			this.tlpManualPulsar.TabIndex = 0;
			// 
			// rdoHomeReturn
			// 
			this.rdoHomeReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rdoHomeReturn.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoHomeReturn.BackColor = System.Drawing.Color.Transparent;
			this.rdoHomeReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.rdoHomeReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoHomeReturn.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoHomeReturn.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.rdoHomeReturn.Image = global::QualeRio.Properties.Resources.MoveMode_Home;
			this.rdoHomeReturn.Location = new System.Drawing.Point(3, 3);
			this.rdoHomeReturn.Name = "rdoHomeReturn";
			this.rdoHomeReturn.Size = new System.Drawing.Size(128, 72);
			this.rdoHomeReturn.TabIndex = 4;
			this.rdoHomeReturn.TabStop = true;
			this.rdoHomeReturn.Tag = "HomeReturn";
			this.rdoHomeReturn.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.rdoHomeReturn.UseVisualStyleBackColor = true;
			this.rdoHomeReturn.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(3, 351);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(128, 40);
			this.label3.TabIndex = 205;
			this.label3.Text = "Division Factor";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rdoVel
			// 
			this.rdoVel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rdoVel.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoVel.BackColor = System.Drawing.Color.Transparent;
			this.rdoVel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.rdoVel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoVel.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoVel.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.rdoVel.Image = global::QualeRio.Properties.Resources.MoveMode_Vel;
			this.rdoVel.Location = new System.Drawing.Point(405, 3);
			this.rdoVel.Name = "rdoVel";
			this.rdoVel.Size = new System.Drawing.Size(128, 72);
			this.rdoVel.TabIndex = 3;
			this.rdoVel.TabStop = true;
			this.rdoVel.Tag = "Velocity";
			this.rdoVel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.rdoVel.UseVisualStyleBackColor = true;
			this.rdoVel.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
			// 
			// lblPos
			// 
			this.lblPos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPos.AutoSize = true;
			this.lblPos.BackColor = System.Drawing.Color.Transparent;
			this.lblPos.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.lblPos.ForeColor = System.Drawing.Color.Black;
			this.lblPos.Location = new System.Drawing.Point(137, 117);
			this.lblPos.Name = "lblPos";
			this.lblPos.Size = new System.Drawing.Size(128, 39);
			this.lblPos.TabIndex = 192;
			this.lblPos.Text = "Position";
			this.lblPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbxPos
			// 
			this.tbxPos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbxPos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxPos.Location = new System.Drawing.Point(271, 120);
			this.tbxPos.Name = "tbxPos";
			this.tbxPos.Size = new System.Drawing.Size(128, 21);
			this.tbxPos.TabIndex = 190;
			this.tbxPos.Text = "0";
			this.tbxPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxPos.Click += new System.EventHandler(this.Tbx_Click);
			this.tbxPos.TextChanged += new System.EventHandler(this.tbxPos_TextChanged);
			// 
			// rdoAbs
			// 
			this.rdoAbs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rdoAbs.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoAbs.BackColor = System.Drawing.Color.Transparent;
			this.rdoAbs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.rdoAbs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoAbs.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoAbs.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.rdoAbs.Image = global::QualeRio.Properties.Resources.MoveMode_Abs;
			this.rdoAbs.Location = new System.Drawing.Point(271, 3);
			this.rdoAbs.Name = "rdoAbs";
			this.rdoAbs.Size = new System.Drawing.Size(128, 72);
			this.rdoAbs.TabIndex = 2;
			this.rdoAbs.TabStop = true;
			this.rdoAbs.Tag = "Absolute";
			this.rdoAbs.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.rdoAbs.UseVisualStyleBackColor = true;
			this.rdoAbs.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(3, 312);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(128, 39);
			this.label2.TabIndex = 206;
			this.label2.Text = "Gain Factor";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbxGainFactor
			// 
			this.tbxGainFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxGainFactor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxGainFactor.Location = new System.Drawing.Point(137, 315);
			this.tbxGainFactor.Name = "tbxGainFactor";
			this.tbxGainFactor.Size = new System.Drawing.Size(128, 21);
			this.tbxGainFactor.TabIndex = 204;
			this.tbxGainFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxGainFactor.Click += new System.EventHandler(this.Tbx_Click);
			this.tbxGainFactor.TextChanged += new System.EventHandler(this.tbxGainFactor_TextChanged);
			// 
			// tbxDivisionFactor
			// 
			this.tbxDivisionFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxDivisionFactor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxDivisionFactor.Location = new System.Drawing.Point(137, 354);
			this.tbxDivisionFactor.Name = "tbxDivisionFactor";
			this.tbxDivisionFactor.Size = new System.Drawing.Size(128, 21);
			this.tbxDivisionFactor.TabIndex = 203;
			this.tbxDivisionFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxDivisionFactor.Click += new System.EventHandler(this.Tbx_Click);
			this.tbxDivisionFactor.TextChanged += new System.EventHandler(this.tbxDivisionFactor_TextChanged);
			// 
			// rdoRel
			// 
			this.rdoRel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.rdoRel.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoRel.BackColor = System.Drawing.Color.Transparent;
			this.rdoRel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.rdoRel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdoRel.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoRel.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.rdoRel.Image = global::QualeRio.Properties.Resources.MoveMode_Rel;
			this.rdoRel.Location = new System.Drawing.Point(137, 3);
			this.rdoRel.Name = "rdoRel";
			this.rdoRel.Size = new System.Drawing.Size(128, 72);
			this.rdoRel.TabIndex = 1;
			this.rdoRel.TabStop = true;
			this.rdoRel.Tag = "Relative";
			this.rdoRel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.rdoRel.UseVisualStyleBackColor = true;
			this.rdoRel.CheckedChanged += new System.EventHandler(this.RdoMode_CheckedChanged);
			// 
			// btnMove
			// 
			this.btnMove.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMove.BackColor = System.Drawing.Color.Transparent;
			this.btnMove.BackgroundImage = global::QualeRio.Properties.Resources.Con_MoveP;
			this.btnMove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btnMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMove.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.btnMove.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.btnMove.Location = new System.Drawing.Point(271, 315);
			this.btnMove.Name = "btnMove";
			this.tlpManualPulsar.SetRowSpan(this.btnMove, 2);
			this.btnMove.Size = new System.Drawing.Size(128, 73);
			this.btnMove.TabIndex = 183;
			this.btnMove.Tag = "Start";
			this.btnMove.UseVisualStyleBackColor = false;
			this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
			// 
			// btnSxMoveStop
			// 
			this.btnSxMoveStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSxMoveStop.BackColor = System.Drawing.Color.Transparent;
			this.btnSxMoveStop.BackgroundImage = global::QualeRio.Properties.Resources.Con_Stop;
			this.btnSxMoveStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.btnSxMoveStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSxMoveStop.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.btnSxMoveStop.ForeColor = System.Drawing.Color.LightSteelBlue;
			this.btnSxMoveStop.Location = new System.Drawing.Point(405, 315);
			this.btnSxMoveStop.Name = "btnSxMoveStop";
			this.tlpManualPulsar.SetRowSpan(this.btnSxMoveStop, 2);
			this.btnSxMoveStop.Size = new System.Drawing.Size(128, 73);
			this.btnSxMoveStop.TabIndex = 184;
			this.btnSxMoveStop.Tag = "Stop";
			this.btnSxMoveStop.UseVisualStyleBackColor = false;
			this.btnSxMoveStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// tbxMaxSpeed
			// 
			this.tbxMaxSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tbxMaxSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxMaxSpeed.Location = new System.Drawing.Point(405, 198);
			this.tbxMaxSpeed.Name = "tbxMaxSpeed";
			this.tbxMaxSpeed.Size = new System.Drawing.Size(128, 21);
			this.tbxMaxSpeed.TabIndex = 196;
			this.tbxMaxSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxMaxSpeed.Click += new System.EventHandler(this.Tbx_Click);
			this.tbxMaxSpeed.TextChanged += new System.EventHandler(this.edMaxSpeed_TextChanged);
			// 
			// lblMaxSpeed
			// 
			this.lblMaxSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMaxSpeed.AutoSize = true;
			this.lblMaxSpeed.BackColor = System.Drawing.Color.Transparent;
			this.lblMaxSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.lblMaxSpeed.ForeColor = System.Drawing.Color.Black;
			this.lblMaxSpeed.Location = new System.Drawing.Point(271, 195);
			this.lblMaxSpeed.Name = "lblMaxSpeed";
			this.lblMaxSpeed.Size = new System.Drawing.Size(128, 39);
			this.lblMaxSpeed.TabIndex = 197;
			this.lblMaxSpeed.Text = "Max Speed";
			this.lblMaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(3, 195);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 39);
			this.label1.TabIndex = 200;
			this.label1.Text = "Input Mode";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbxInputMode
			// 
			this.cbxInputMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbxInputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxInputMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbxInputMode.FormattingEnabled = true;
			this.cbxInputMode.Items.AddRange(new object[] {
            "1X A/B",
            "2X A/B",
            "4X A/B",
            "CW / CCW"});
			this.cbxInputMode.Location = new System.Drawing.Point(137, 198);
			this.cbxInputMode.Name = "cbxInputMode";
			this.cbxInputMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cbxInputMode.Size = new System.Drawing.Size(128, 20);
			this.cbxInputMode.TabIndex = 201;
			this.cbxInputMode.SelectedIndexChanged += new System.EventHandler(this.cbxInputMode_SelectedIndexChanged);
			// 
			// lblWorkSpeed
			// 
			this.lblWorkSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblWorkSpeed.AutoSize = true;
			this.lblWorkSpeed.BackColor = System.Drawing.Color.Transparent;
			this.lblWorkSpeed.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.lblWorkSpeed.ForeColor = System.Drawing.Color.Black;
			this.lblWorkSpeed.Location = new System.Drawing.Point(405, 234);
			this.lblWorkSpeed.Name = "lblWorkSpeed";
			this.lblWorkSpeed.Size = new System.Drawing.Size(128, 39);
			this.lblWorkSpeed.TabIndex = 198;
			this.lblWorkSpeed.Text = "0";
			this.lblWorkSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(271, 234);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(128, 39);
			this.label4.TabIndex = 199;
			this.label4.Text = "Work Speed";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chkReverse
			// 
			this.chkReverse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.chkReverse.AutoSize = true;
			this.chkReverse.ForeColor = System.Drawing.Color.Black;
			this.chkReverse.Location = new System.Drawing.Point(137, 237);
			this.chkReverse.Name = "chkReverse";
			this.chkReverse.Size = new System.Drawing.Size(128, 33);
			this.chkReverse.TabIndex = 202;
			this.chkReverse.Text = "Reverse Move";
			this.chkReverse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkReverse.UseVisualStyleBackColor = true;
			// 
			// formManualPulsar
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(548, 403);
			this.Controls.Add(this.tlpManualPulsar);
			this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "formManualPulsar";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.Text = " ManualPulsar";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formManualPulsar_FormClosing);
			this.Load += new System.EventHandler(this.formManualPulsar_Load);
			this.Enter += new System.EventHandler(this.formManualPulsar_MouseEnter);
			this.MouseEnter += new System.EventHandler(this.formManualPulsar_MouseEnter);
			this.tlpManualPulsar.ResumeLayout(false);
			this.tlpManualPulsar.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
    }
}

using Microsoft.VisualBasic.CompilerServices;
namespace MasterSlave
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class frmMasterSlave : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
					   
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMasterSlave));
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Frame3 = new System.Windows.Forms.GroupBox();
			this.btnResetPos = new System.Windows.Forms.Button();
			this.lblSlvPosF = new System.Windows.Forms.Label();
			this.lblMstPosF = new System.Windows.Forms.Label();
			this.lblSlvPosC = new System.Windows.Forms.Label();
			this.lblMstPosC = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Frame2 = new System.Windows.Forms.GroupBox();
			this.trbSpdRatio = new Axmscomctl.AxSlider();
			this.btnJogP = new System.Windows.Forms.Button();
			this.btnJogN = new System.Windows.Forms.Button();
			this.lblSpeedRatio = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.lblMstAxis = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.btnUnregSlave = new System.Windows.Forms.Button();
			this.btnRegSlave = new System.Windows.Forms.Button();
			this.chkSlvInverse = new System.Windows.Forms.CheckBox();
			this.txtSlvMaxSpeed = new System.Windows.Forms.TextBox();
			this.cmbSlvAxis = new System.Windows.Forms.ComboBox();
			this.lblSlvState = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Frame3.SuspendLayout();
			this.Frame2.SuspendLayout();
			this.Frame1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.trbSpdRatio).BeginInit();
			this.SuspendLayout();
			//
			//ToolTip1
			//
			this.ToolTip1.Active = true;
			//
			//Timer1
			//
			this.Timer1.Interval = 10;
			this.Timer1.Enabled = true;
			//
			//Frame3
			//
			this.Frame3.Controls.Add(this.btnResetPos);
			this.Frame3.Controls.Add(this.lblSlvPosF);
			this.Frame3.Controls.Add(this.lblMstPosF);
			this.Frame3.Controls.Add(this.lblSlvPosC);
			this.Frame3.Controls.Add(this.lblMstPosC);
			this.Frame3.Controls.Add(this.Label13);
			this.Frame3.Controls.Add(this.Label12);
			this.Frame3.Controls.Add(this.Label11);
			this.Frame3.Controls.Add(this.Label10);
			this.Frame3.BackColor = System.Drawing.SystemColors.Control;
			this.Frame3.Enabled = true;
			this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame3.Visible = true;
			this.Frame3.Padding = new System.Windows.Forms.Padding(0);
			this.Frame3.Size = new System.Drawing.Size(473, 97);
			this.Frame3.Location = new System.Drawing.Point(16, 384);
			this.Frame3.TabIndex = 18;
			this.Frame3.Text = "Position Monitor";
			this.Frame3.Name = "Frame3";
			//
			//btnResetPos
			//
			this.btnResetPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnResetPos.Text = "Position Reset";
			this.btnResetPos.Size = new System.Drawing.Size(129, 33);
			this.btnResetPos.Location = new System.Drawing.Point(320, 40);
			this.btnResetPos.TabIndex = 27;
			this.btnResetPos.BackColor = System.Drawing.SystemColors.Control;
			this.btnResetPos.CausesValidation = true;
			this.btnResetPos.Enabled = true;
			this.btnResetPos.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnResetPos.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnResetPos.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnResetPos.TabStop = true;
			this.btnResetPos.Name = "btnResetPos";
			//
			//lblSlvPosF
			//
			this.lblSlvPosF.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblSlvPosF.Text = "0.0";
			this.lblSlvPosF.Size = new System.Drawing.Size(16, 12);
			this.lblSlvPosF.Location = new System.Drawing.Point(268, 64);
			this.lblSlvPosF.TabIndex = 26;
			this.lblSlvPosF.BackColor = System.Drawing.SystemColors.Control;
			this.lblSlvPosF.Enabled = true;
			this.lblSlvPosF.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSlvPosF.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblSlvPosF.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSlvPosF.UseMnemonic = true;
			this.lblSlvPosF.Visible = true;
			this.lblSlvPosF.AutoSize = true;
			this.lblSlvPosF.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblSlvPosF.Name = "lblSlvPosF";
			//
			//lblMstPosF
			//
			this.lblMstPosF.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblMstPosF.Text = "0.0";
			this.lblMstPosF.Size = new System.Drawing.Size(16, 12);
			this.lblMstPosF.Location = new System.Drawing.Point(172, 64);
			this.lblMstPosF.TabIndex = 25;
			this.lblMstPosF.BackColor = System.Drawing.SystemColors.Control;
			this.lblMstPosF.Enabled = true;
			this.lblMstPosF.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMstPosF.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMstPosF.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMstPosF.UseMnemonic = true;
			this.lblMstPosF.Visible = true;
			this.lblMstPosF.AutoSize = true;
			this.lblMstPosF.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMstPosF.Name = "lblMstPosF";
			//
			//lblSlvPosC
			//
			this.lblSlvPosC.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblSlvPosC.Text = "0.0";
			this.lblSlvPosC.Size = new System.Drawing.Size(16, 12);
			this.lblSlvPosC.Location = new System.Drawing.Point(268, 40);
			this.lblSlvPosC.TabIndex = 24;
			this.lblSlvPosC.BackColor = System.Drawing.SystemColors.Control;
			this.lblSlvPosC.Enabled = true;
			this.lblSlvPosC.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSlvPosC.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblSlvPosC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSlvPosC.UseMnemonic = true;
			this.lblSlvPosC.Visible = true;
			this.lblSlvPosC.AutoSize = true;
			this.lblSlvPosC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblSlvPosC.Name = "lblSlvPosC";
			//
			//lblMstPosC
			//
			this.lblMstPosC.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblMstPosC.Text = "0.0";
			this.lblMstPosC.Size = new System.Drawing.Size(16, 12);
			this.lblMstPosC.Location = new System.Drawing.Point(172, 40);
			this.lblMstPosC.TabIndex = 23;
			this.lblMstPosC.BackColor = System.Drawing.SystemColors.Control;
			this.lblMstPosC.Enabled = true;
			this.lblMstPosC.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMstPosC.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMstPosC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMstPosC.UseMnemonic = true;
			this.lblMstPosC.Visible = true;
			this.lblMstPosC.AutoSize = true;
			this.lblMstPosC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMstPosC.Name = "lblMstPosC";
			//
			//Label13
			//
			this.Label13.Text = "Slave Axis";
			this.Label13.Size = new System.Drawing.Size(60, 12);
			this.Label13.Location = new System.Drawing.Point(224, 16);
			this.Label13.TabIndex = 22;
			this.Label13.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label13.BackColor = System.Drawing.SystemColors.Control;
			this.Label13.Enabled = true;
			this.Label13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label13.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label13.UseMnemonic = true;
			this.Label13.Visible = true;
			this.Label13.AutoSize = true;
			this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label13.Name = "Label13";
			//
			//Label12
			//
			this.Label12.Text = "Master Axis";
			this.Label12.Size = new System.Drawing.Size(68, 12);
			this.Label12.Location = new System.Drawing.Point(120, 16);
			this.Label12.TabIndex = 21;
			this.Label12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label12.BackColor = System.Drawing.SystemColors.Control;
			this.Label12.Enabled = true;
			this.Label12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label12.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label12.UseMnemonic = true;
			this.Label12.Visible = true;
			this.Label12.AutoSize = true;
			this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label12.Name = "Label12";
			//
			//Label11
			//
			this.Label11.Text = "Feedback  :";
			this.Label11.Size = new System.Drawing.Size(67, 12);
			this.Label11.Location = new System.Drawing.Point(24, 64);
			this.Label11.TabIndex = 20;
			this.Label11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label11.BackColor = System.Drawing.SystemColors.Control;
			this.Label11.Enabled = true;
			this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label11.UseMnemonic = true;
			this.Label11.Visible = true;
			this.Label11.AutoSize = true;
			this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label11.Name = "Label11";
			//
			//Label10
			//
			this.Label10.Text = "Command :";
			this.Label10.Size = new System.Drawing.Size(67, 12);
			this.Label10.Location = new System.Drawing.Point(24, 40);
			this.Label10.TabIndex = 19;
			this.Label10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label10.BackColor = System.Drawing.SystemColors.Control;
			this.Label10.Enabled = true;
			this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label10.UseMnemonic = true;
			this.Label10.Visible = true;
			this.Label10.AutoSize = true;
			this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label10.Name = "Label10";
			//
			//Frame2
			//
			this.Frame2.Controls.Add(this.trbSpdRatio);
			this.Frame2.Controls.Add(this.btnJogP);
			this.Frame2.Controls.Add(this.btnJogN);
			this.Frame2.Controls.Add(this.lblSpeedRatio);
			this.Frame2.Controls.Add(this.Label8);
			this.Frame2.Controls.Add(this.lblMstAxis);
			this.Frame2.Controls.Add(this.Label6);
			this.Frame2.Controls.Add(this.Label5);
			this.Frame2.BackColor = System.Drawing.SystemColors.Control;
			this.Frame2.Enabled = true;
			this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame2.Visible = true;
			this.Frame2.Padding = new System.Windows.Forms.Padding(0);
			this.Frame2.Size = new System.Drawing.Size(473, 185);
			this.Frame2.Location = new System.Drawing.Point(16, 192);
			this.Frame2.TabIndex = 10;
			this.Frame2.Text = "Master";
			this.Frame2.Name = "Frame2";
			//
			//trbSpdRatio
			//
			this.trbSpdRatio.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("trbSpdRatio.OcxState");
			this.trbSpdRatio.Size = new System.Drawing.Size(161, 25);
			this.trbSpdRatio.Location = new System.Drawing.Point(128, 90);
			this.trbSpdRatio.TabIndex = 28;
			this.trbSpdRatio.Name = "trbSpdRatio";
			//
			//btnJogP
			//
			this.btnJogP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnJogP.Text = "JOG (+)";
			this.btnJogP.Size = new System.Drawing.Size(204, 41);
			this.btnJogP.Location = new System.Drawing.Point(248, 128);
			this.btnJogP.TabIndex = 17;
			this.btnJogP.BackColor = System.Drawing.SystemColors.Control;
			this.btnJogP.CausesValidation = true;
			this.btnJogP.Enabled = true;
			this.btnJogP.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnJogP.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnJogP.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnJogP.TabStop = true;
			this.btnJogP.Name = "btnJogP";
			//
			//btnJogN
			//
			this.btnJogN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnJogN.Text = "JOG (-)";
			this.btnJogN.Size = new System.Drawing.Size(206, 41);
			this.btnJogN.Location = new System.Drawing.Point(24, 128);
			this.btnJogN.TabIndex = 16;
			this.btnJogN.BackColor = System.Drawing.SystemColors.Control;
			this.btnJogN.CausesValidation = true;
			this.btnJogN.Enabled = true;
			this.btnJogN.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnJogN.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnJogN.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnJogN.TabStop = true;
			this.btnJogN.Name = "btnJogN";
			//
			//lblSpeedRatio
			//
			this.lblSpeedRatio.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblSpeedRatio.Text = "50 (%)";
			this.lblSpeedRatio.Size = new System.Drawing.Size(36, 12);
			this.lblSpeedRatio.Location = new System.Drawing.Point(304, 96);
			this.lblSpeedRatio.TabIndex = 15;
			this.lblSpeedRatio.BackColor = System.Drawing.SystemColors.Control;
			this.lblSpeedRatio.Enabled = true;
			this.lblSpeedRatio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSpeedRatio.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblSpeedRatio.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSpeedRatio.UseMnemonic = true;
			this.lblSpeedRatio.Visible = true;
			this.lblSpeedRatio.AutoSize = true;
			this.lblSpeedRatio.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblSpeedRatio.Name = "lblSpeedRatio";
			//
			//Label8
			//
			this.Label8.Text = "Speed Ratio (%)";
			this.Label8.Size = new System.Drawing.Size(92, 12);
			this.Label8.Location = new System.Drawing.Point(24, 96);
			this.Label8.TabIndex = 14;
			this.Label8.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label8.BackColor = System.Drawing.SystemColors.Control;
			this.Label8.Enabled = true;
			this.Label8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label8.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label8.UseMnemonic = true;
			this.Label8.Visible = true;
			this.Label8.AutoSize = true;
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label8.Name = "Label8";
			//
			//lblMstAxis
			//
			this.lblMstAxis.Text = "Axis0";
			this.lblMstAxis.Size = new System.Drawing.Size(31, 12);
			this.lblMstAxis.Location = new System.Drawing.Point(72, 64);
			this.lblMstAxis.TabIndex = 13;
			this.lblMstAxis.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblMstAxis.BackColor = System.Drawing.SystemColors.Control;
			this.lblMstAxis.Enabled = true;
			this.lblMstAxis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMstAxis.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMstAxis.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMstAxis.UseMnemonic = true;
			this.lblMstAxis.Visible = true;
			this.lblMstAxis.AutoSize = true;
			this.lblMstAxis.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMstAxis.Name = "lblMstAxis";
			//
			//Label6
			//
			this.Label6.Text = "Axis :";
			this.Label6.Size = new System.Drawing.Size(33, 12);
			this.Label6.Location = new System.Drawing.Point(24, 64);
			this.Label6.TabIndex = 12;
			this.Label6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label6.BackColor = System.Drawing.SystemColors.Control;
			this.Label6.Enabled = true;
			this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label6.UseMnemonic = true;
			this.Label6.Visible = true;
			this.Label6.AutoSize = true;
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label6.Name = "Label6";
			//
			//Label5
			//
			this.Label5.Text = "Master axis is defined automatically by selecting slave axis";
			this.Label5.Size = new System.Drawing.Size(340, 12);
			this.Label5.Location = new System.Drawing.Point(24, 32);
			this.Label5.TabIndex = 11;
			this.Label5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label5.BackColor = System.Drawing.SystemColors.Control;
			this.Label5.Enabled = true;
			this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label5.UseMnemonic = true;
			this.Label5.Visible = true;
			this.Label5.AutoSize = true;
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label5.Name = "Label5";
			//
			//Frame1
			//
			this.Frame1.Controls.Add(this.btnUnregSlave);
			this.Frame1.Controls.Add(this.btnRegSlave);
			this.Frame1.Controls.Add(this.chkSlvInverse);
			this.Frame1.Controls.Add(this.txtSlvMaxSpeed);
			this.Frame1.Controls.Add(this.cmbSlvAxis);
			this.Frame1.Controls.Add(this.lblSlvState);
			this.Frame1.Controls.Add(this.Label3);
			this.Frame1.Controls.Add(this.Label2);
			this.Frame1.Controls.Add(this.Label1);
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Enabled = true;
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Visible = true;
			this.Frame1.Padding = new System.Windows.Forms.Padding(0);
			this.Frame1.Size = new System.Drawing.Size(473, 169);
			this.Frame1.Location = new System.Drawing.Point(16, 16);
			this.Frame1.TabIndex = 0;
			this.Frame1.Text = "Slave";
			this.Frame1.Name = "Frame1";
			//
			//btnUnregSlave
			//
			this.btnUnregSlave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUnregSlave.Text = "Unregister Slave";
			this.btnUnregSlave.Size = new System.Drawing.Size(169, 41);
			this.btnUnregSlave.Location = new System.Drawing.Point(280, 80);
			this.btnUnregSlave.TabIndex = 9;
			this.btnUnregSlave.BackColor = System.Drawing.SystemColors.Control;
			this.btnUnregSlave.CausesValidation = true;
			this.btnUnregSlave.Enabled = true;
			this.btnUnregSlave.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnUnregSlave.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnUnregSlave.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnUnregSlave.TabStop = true;
			this.btnUnregSlave.Name = "btnUnregSlave";
			//
			//btnRegSlave
			//
			this.btnRegSlave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnRegSlave.Text = "Register Slave";
			this.btnRegSlave.Size = new System.Drawing.Size(169, 41);
			this.btnRegSlave.Location = new System.Drawing.Point(280, 28);
			this.btnRegSlave.TabIndex = 8;
			this.btnRegSlave.BackColor = System.Drawing.SystemColors.Control;
			this.btnRegSlave.CausesValidation = true;
			this.btnRegSlave.Enabled = true;
			this.btnRegSlave.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnRegSlave.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnRegSlave.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnRegSlave.TabStop = true;
			this.btnRegSlave.Name = "btnRegSlave";
			//
			//chkSlvInverse
			//
			this.chkSlvInverse.Text = "Inverse direction";
			this.chkSlvInverse.Size = new System.Drawing.Size(113, 17);
			this.chkSlvInverse.Location = new System.Drawing.Point(24, 96);
			this.chkSlvInverse.TabIndex = 5;
			this.chkSlvInverse.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkSlvInverse.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.chkSlvInverse.BackColor = System.Drawing.SystemColors.Control;
			this.chkSlvInverse.CausesValidation = true;
			this.chkSlvInverse.Enabled = true;
			this.chkSlvInverse.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkSlvInverse.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkSlvInverse.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkSlvInverse.Appearance = System.Windows.Forms.Appearance.Normal;
			this.chkSlvInverse.TabStop = true;
			this.chkSlvInverse.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkSlvInverse.Visible = true;
			this.chkSlvInverse.Name = "chkSlvInverse";
			//
			//txtSlvMaxSpeed
			//
			this.txtSlvMaxSpeed.AutoSize = false;
			this.txtSlvMaxSpeed.Size = new System.Drawing.Size(105, 20);
			this.txtSlvMaxSpeed.Location = new System.Drawing.Point(144, 60);
			this.txtSlvMaxSpeed.TabIndex = 4;
			this.txtSlvMaxSpeed.Text = "655350";
			this.txtSlvMaxSpeed.AcceptsReturn = true;
			this.txtSlvMaxSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtSlvMaxSpeed.BackColor = System.Drawing.SystemColors.Window;
			this.txtSlvMaxSpeed.CausesValidation = true;
			this.txtSlvMaxSpeed.Enabled = true;
			this.txtSlvMaxSpeed.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtSlvMaxSpeed.HideSelection = true;
			this.txtSlvMaxSpeed.ReadOnly = false;
			this.txtSlvMaxSpeed.MaxLength = 0;
			this.txtSlvMaxSpeed.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtSlvMaxSpeed.Multiline = false;
			this.txtSlvMaxSpeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtSlvMaxSpeed.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtSlvMaxSpeed.TabStop = true;
			this.txtSlvMaxSpeed.Visible = true;
			this.txtSlvMaxSpeed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtSlvMaxSpeed.Name = "txtSlvMaxSpeed";
			//
			//cmbSlvAxis
			//
			this.cmbSlvAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSlvAxis.Size = new System.Drawing.Size(185, 20);
			this.cmbSlvAxis.Location = new System.Drawing.Point(64, 28);
			this.cmbSlvAxis.TabIndex = 2;
			this.cmbSlvAxis.BackColor = System.Drawing.SystemColors.Window;
			this.cmbSlvAxis.CausesValidation = true;
			this.cmbSlvAxis.Enabled = true;
			this.cmbSlvAxis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbSlvAxis.IntegralHeight = true;
			this.cmbSlvAxis.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbSlvAxis.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbSlvAxis.Sorted = false;
			this.cmbSlvAxis.TabStop = true;
			this.cmbSlvAxis.Visible = true;
			this.cmbSlvAxis.Name = "cmbSlvAxis";
			//
			//lblSlvState
			//
			this.lblSlvState.Text = "Unregistered";
			this.lblSlvState.Size = new System.Drawing.Size(71, 12);
			this.lblSlvState.Location = new System.Drawing.Point(160, 136);
			this.lblSlvState.TabIndex = 7;
			this.lblSlvState.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblSlvState.BackColor = System.Drawing.SystemColors.Control;
			this.lblSlvState.Enabled = true;
			this.lblSlvState.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSlvState.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblSlvState.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSlvState.UseMnemonic = true;
			this.lblSlvState.Visible = true;
			this.lblSlvState.AutoSize = true;
			this.lblSlvState.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblSlvState.Name = "lblSlvState";
			//
			//Label3
			//
			this.Label3.Text = "Slave Register State :";
			this.Label3.Size = new System.Drawing.Size(121, 12);
			this.Label3.Location = new System.Drawing.Point(24, 136);
			this.Label3.TabIndex = 6;
			this.Label3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			this.Label3.Enabled = true;
			this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label3.UseMnemonic = true;
			this.Label3.Visible = true;
			this.Label3.AutoSize = true;
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label3.Name = "Label3";
			//
			//Label2
			//
			this.Label2.Text = "Max Speed (pps)";
			this.Label2.Size = new System.Drawing.Size(100, 12);
			this.Label2.Location = new System.Drawing.Point(24, 64);
			this.Label2.TabIndex = 3;
			this.Label2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			this.Label2.Enabled = true;
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label2.UseMnemonic = true;
			this.Label2.Visible = true;
			this.Label2.AutoSize = true;
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label2.Name = "Label2";
			//
			//Label1
			//
			this.Label1.Text = "Axis";
			this.Label1.Size = new System.Drawing.Size(25, 12);
			this.Label1.Location = new System.Drawing.Point(24, 32);
			this.Label1.TabIndex = 1;
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.Enabled = true;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label1.UseMnemonic = true;
			this.Label1.Visible = true;
			this.Label1.AutoSize = true;
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label1.Name = "Label1";
			//
			//frmMasterSlave
			//
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(505, 498);
			this.Location = new System.Drawing.Point(4, 30);
			this.Font = new System.Drawing.Font("굴림", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Text = "MasterSlave";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.ControlBox = true;
			this.Enabled = true;
			this.KeyPreview = false;
			this.MaximizeBox = true;
			this.MinimizeBox = true;
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ShowInTaskbar = true;
			this.HelpButton = false;
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
			this.Name = "frmMasterSlave";
			this.Controls.Add(this.Frame3);
			this.Controls.Add(this.Frame2);
			this.Controls.Add(this.Frame1);
			this.Frame3.ResumeLayout(false);
			this.Frame2.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.trbSpdRatio).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public System.Windows.Forms.ToolTip ToolTip1;
		private System.Windows.Forms.Timer _Timer1;
		
		public virtual System.Windows.Forms.Timer Timer1 {
			get { return _Timer1; }
			set {
				System.EventHandler eventHandler = Timer1_Tick;
				if (_Timer1 != null) {
					_Timer1.Tick -= eventHandler;
				}
				_Timer1 = value;
				if (_Timer1 != null) {
					_Timer1.Tick += eventHandler;
				}
			}
		}

		private System.Windows.Forms.Button _btnResetPos;
		
		public virtual System.Windows.Forms.Button btnResetPos {
			get { return _btnResetPos; }
			set {
				System.EventHandler eventHandler = btnResetPos_Click;
				if (_btnResetPos != null) {
					_btnResetPos.Click -= eventHandler;
				}
				_btnResetPos = value;
				if (_btnResetPos != null) {
					_btnResetPos.Click += eventHandler;
				}
			}
		}

		private System.Windows.Forms.Label _lblSlvPosF;
		
		public virtual System.Windows.Forms.Label lblSlvPosF {
			get { return _lblSlvPosF; }
			set {
				
				_lblSlvPosF = value;
			}
		}

		private System.Windows.Forms.Label _lblMstPosF;
		
		public virtual System.Windows.Forms.Label lblMstPosF {
			get { return _lblMstPosF; }
			set {
				
				_lblMstPosF = value;
			}
		}

		private System.Windows.Forms.Label _lblSlvPosC;
		
		public virtual System.Windows.Forms.Label lblSlvPosC {
			get { return _lblSlvPosC; }
			set {
				
				_lblSlvPosC = value;
			}
		}

		private System.Windows.Forms.Label _lblMstPosC;
		
		public virtual System.Windows.Forms.Label lblMstPosC {
			get { return _lblMstPosC; }
			set {
				
				_lblMstPosC = value;
			}
		}

		private System.Windows.Forms.Label _Label13;
		
		public virtual System.Windows.Forms.Label Label13 {
			get { return _Label13; }
			set {
				
				_Label13 = value;
			}
		}

		private System.Windows.Forms.Label _Label12;
		
		public virtual System.Windows.Forms.Label Label12 {
			get { return _Label12; }
			set {
				
				_Label12 = value;
			}
		}

		private System.Windows.Forms.Label _Label11;
		
		public virtual System.Windows.Forms.Label Label11 {
			get { return _Label11; }
			set {
				
				_Label11 = value;
			}
		}

		private System.Windows.Forms.Label _Label10;
		
		public virtual System.Windows.Forms.Label Label10 {
			get { return _Label10; }
			set {
				
				_Label10 = value;
			}
		}

		private System.Windows.Forms.GroupBox _Frame3;
		
		public virtual System.Windows.Forms.GroupBox Frame3 {
			get { return _Frame3; }
			set {
				
				_Frame3 = value;
			}
		}

		private Axmscomctl.AxSlider _trbSpdRatio;
		
		public virtual Axmscomctl.AxSlider trbSpdRatio {
			get { return _trbSpdRatio; }
			set {
				System.EventHandler eventHandler = trbSpdRatio_Scroll;
				if (!object.ReferenceEquals(_trbSpdRatio, null)) {
					_trbSpdRatio.Scroll -= eventHandler;
				}
				_trbSpdRatio = value;
				if (!object.ReferenceEquals(_trbSpdRatio, null)) {
					_trbSpdRatio.Scroll += eventHandler;
				}
			}
		}

		private System.Windows.Forms.Button _btnJogP;
		
		public virtual System.Windows.Forms.Button btnJogP {
			get { return _btnJogP; }
			set {
				System.Windows.Forms.MouseEventHandler eventHandler = btnJogP_MouseDown;
				System.Windows.Forms.MouseEventHandler eventHandler1 = btnJogP_MouseUp;
				if (_btnJogP != null) {
					_btnJogP.MouseDown -= eventHandler;
					_btnJogP.MouseUp -= eventHandler1;
				}
				_btnJogP = value;
				if (_btnJogP != null) {
					_btnJogP.MouseDown += eventHandler;
					_btnJogP.MouseUp += eventHandler1;
				}
			}
		}

		private System.Windows.Forms.Button _btnJogN;
		
		public virtual System.Windows.Forms.Button btnJogN {
			get { return _btnJogN; }
			set {
				System.Windows.Forms.MouseEventHandler eventHandler = btnJogN_MouseDown;
				System.Windows.Forms.MouseEventHandler eventHandler1 = btnJogN_MouseUp;
				if (_btnJogN != null) {
					_btnJogN.MouseDown -= eventHandler;
					_btnJogN.MouseUp -= eventHandler1;
				}
				_btnJogN = value;
				if (_btnJogN != null) {
					_btnJogN.MouseDown += eventHandler;
					_btnJogN.MouseUp += eventHandler1;
				}
			}
		}

		private System.Windows.Forms.Label _lblSpeedRatio;
		
		public virtual System.Windows.Forms.Label lblSpeedRatio {
			get { return _lblSpeedRatio; }
			set {
				_lblSpeedRatio = value;
			}
		}

		private System.Windows.Forms.Label _Label8;
		public virtual System.Windows.Forms.Label Label8 {
			get { return _Label8; }
			set {
				
				_Label8 = value;
			}
		}

		private System.Windows.Forms.Label _lblMstAxis;
		
		public virtual System.Windows.Forms.Label lblMstAxis {
			get { return _lblMstAxis; }
			set {
				
				_lblMstAxis = value;
			}
		}

		private System.Windows.Forms.Label _Label6;
		
		public virtual System.Windows.Forms.Label Label6 {
			get { return _Label6; }
			set {
				
				_Label6 = value;
			}
		}

		private System.Windows.Forms.Label _Label5;
		
		public virtual System.Windows.Forms.Label Label5 {
			get { return _Label5; }
			set {
				
				_Label5 = value;
			}
		}

		private System.Windows.Forms.GroupBox _Frame2;
		
		public virtual System.Windows.Forms.GroupBox Frame2 {
			get { return _Frame2; }
			set {
				
				_Frame2 = value;
			}
		}

		private System.Windows.Forms.Button _btnUnregSlave;
		
		public virtual System.Windows.Forms.Button btnUnregSlave {
			get { return _btnUnregSlave; }
			set {
				System.EventHandler eventHandler = btnUnregSlave_Click;
				if (_btnUnregSlave != null) {
					_btnUnregSlave.Click -= eventHandler;
				}
				_btnUnregSlave = value;
				if (_btnUnregSlave != null) {
					_btnUnregSlave.Click += eventHandler;
				}
			}
		}

		private System.Windows.Forms.Button _btnRegSlave;
		
		public virtual System.Windows.Forms.Button btnRegSlave {
			get { return _btnRegSlave; }
			set {
				System.EventHandler eventHandler = btnRegSlave_Click;
				if (_btnRegSlave != null) {
					_btnRegSlave.Click -= eventHandler;
				}
				_btnRegSlave = value;
				if (_btnRegSlave != null) {
					_btnRegSlave.Click += eventHandler;
				}
			}
		}

		private System.Windows.Forms.CheckBox _chkSlvInverse;
		
		public virtual System.Windows.Forms.CheckBox chkSlvInverse {
			get { return _chkSlvInverse; }
			set {
				_chkSlvInverse = value;
			}
		}

		private System.Windows.Forms.TextBox _txtSlvMaxSpeed;
		
		public virtual System.Windows.Forms.TextBox txtSlvMaxSpeed {
			get { return _txtSlvMaxSpeed; }
			set {
				
				_txtSlvMaxSpeed = value;
			}
		}

		private System.Windows.Forms.ComboBox _cmbSlvAxis;
		
		public virtual System.Windows.Forms.ComboBox cmbSlvAxis {
			get { return _cmbSlvAxis; }
			set {
				_cmbSlvAxis = value;
			}
		}

		private System.Windows.Forms.Label _lblSlvState;
		
		public virtual System.Windows.Forms.Label lblSlvState {
			get { return _lblSlvState; }
			set {
				_lblSlvState = value;
			}
		}

		private System.Windows.Forms.Label _Label3;
		
		public virtual System.Windows.Forms.Label Label3 {
			get { return _Label3; }
			set {
				
				_Label3 = value;
			}
		}

		private System.Windows.Forms.Label _Label2;
		
		public virtual System.Windows.Forms.Label Label2 {
			get { return _Label2; }
			set {
				
				_Label2 = value;
			}
		}

		private System.Windows.Forms.Label _Label1;
		
		public virtual System.Windows.Forms.Label Label1 {
			get { return _Label1; }
			set {
				
				_Label1 = value;
			}
		}

		private System.Windows.Forms.GroupBox _Frame1;
		
		public virtual System.Windows.Forms.GroupBox Frame1 {
			get { return _Frame1; }
			set {
				
				_Frame1 = value;
			}
		}

	}
	
}

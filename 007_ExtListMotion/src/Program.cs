/*
 * Drives a two-axis motion controller through the Cmmsdk library, using axis 0 (labelled X[0]) and
 * axis 2 (labelled Z[2]). On load the form loads the device and exits the process if that fails;
 * it then sets the settings combo boxes, whose change handlers send each choice to the controller.
 * The start button queues a fixed list of nine line moves, ids 0 to 8. Each move's speed pattern
 * is scaled by the two 1–10 sliders. A 10 ms timer polls I/O bits, motion state, counts, speeds
 * and the active item id into the labels. Stop, E-Stop and closing the form end the list and halt
 * both axes, and closing also unloads the device.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ExtListMotion
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal class frmExtListMotion : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// WinForms and the hosted ActiveX sliders need a single-threaded apartment, so Main keeps
        /// STAThread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(new frmExtListMotion());
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public frmExtListMotion()
        {
            // The handlers are attached before InitializeComponent, and Load does not fire until
            // Application.Run shows the form, so the controls exist when the device setup runs.
            FormClosed += new FormClosedEventHandler(frmExtListMotion_FormClosed);
            Load += new EventHandler(frmExtListMotion_Load);
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Dispose runs on both paths, so the form's own handles are released even
            // when only finalizing.
            base.Dispose(Disposing);
        }

        #region Windows Form Designer generated code
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.Button btnEmgStop;
        public System.Windows.Forms.Button btnHome;
        public System.Windows.Forms.Button btnStop;
        public System.Windows.Forms.Button btnStart;
        public Axmscomctl.AxSlider trbAccRatio;
        public Axmscomctl.AxSlider trbVelRatio;
        public System.Windows.Forms.GroupBox Frame3;
        public System.Windows.Forms.CheckBox _chkMachineZ_5;
        public System.Windows.Forms.CheckBox _chkMachineZ_4;
        public System.Windows.Forms.CheckBox _chkMachineZ_3;
        public System.Windows.Forms.CheckBox _chkMachineZ_2;
        public System.Windows.Forms.CheckBox _chkMachineZ_1;
        public System.Windows.Forms.CheckBox _chkMachineZ_0;
        public System.Windows.Forms.CheckBox _chkMachineX_5;
        public System.Windows.Forms.CheckBox _chkMachineX_4;
        public System.Windows.Forms.CheckBox _chkMachineX_3;
        public System.Windows.Forms.CheckBox _chkMachineX_2;
        public System.Windows.Forms.CheckBox _chkMachineX_1;
        public System.Windows.Forms.CheckBox _chkMachineX_0;
        public System.Windows.Forms.Label Label34;
        public System.Windows.Forms.Label Label33;
        public System.Windows.Forms.TextBox txtStatus;
        public System.Windows.Forms.GroupBox Frame2;
        public System.Windows.Forms.Button btnIntvApply;
        public System.Windows.Forms.TextBox txtThreadIntv;
        public System.Windows.Forms.ComboBox cmbFeedInModeZ;
        public System.Windows.Forms.ComboBox cmbFeedInModeX;
        public System.Windows.Forms.ComboBox cmbCmdOutModeZ;
        public System.Windows.Forms.ComboBox cmbCmdOutModeX;
        public System.Windows.Forms.ComboBox cmbLimitLogicZ;
        public System.Windows.Forms.ComboBox cmbLimitLogicX;
        public System.Windows.Forms.ComboBox cmbAlmLogicZ;
        public System.Windows.Forms.ComboBox cmbAlmLogicX;
        public System.Windows.Forms.Label Label9;
        public System.Windows.Forms.Label Label32;
        public System.Windows.Forms.Label Label31;
        public System.Windows.Forms.Label Label30;
        public System.Windows.Forms.Label Label29;
        public System.Windows.Forms.Label Label28;
        public System.Windows.Forms.Label Label27;
        public System.Windows.Forms.Label Label26;
        public System.Windows.Forms.Label Label25;
        public System.Windows.Forms.GroupBox Frame1;
        public System.Windows.Forms.Button btnResetPos;
        public System.Windows.Forms.CheckBox chkServoOnZ;
        public System.Windows.Forms.CheckBox chkServoOnX;
        public System.Windows.Forms.Label Label8;
        public System.Windows.Forms.Label Label5;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.Label lblSeqIdx;
        public System.Windows.Forms.Label Label23;
        public System.Windows.Forms.Label lblMotStatesZ;
        public System.Windows.Forms.Label lblMotStatesX;
        public System.Windows.Forms.Label Label20;
        public System.Windows.Forms.Label Label19;
        public System.Windows.Forms.Label Label18;
        public System.Windows.Forms.Label Label17;
        public System.Windows.Forms.Label lblZSpeedFeed;
        public System.Windows.Forms.Label lblXSpeedFeed;
        public System.Windows.Forms.Label lblZSpeedCmd;
        public System.Windows.Forms.Label lblXSpeedCmd;
        public System.Windows.Forms.Label Label12;
        public System.Windows.Forms.Label Label11;
        public System.Windows.Forms.Label Label10;
        public System.Windows.Forms.Label lblZPosFeed;
        public System.Windows.Forms.Label lblXPosFeed;
        public System.Windows.Forms.Label Label7;
        public System.Windows.Forms.Label Label6;
        public System.Windows.Forms.Label lblZPosCmd;
        public System.Windows.Forms.Label lblXPosCmd;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Timer Timer1;
        public System.Windows.Forms.Label Label36;
        public System.Windows.Forms.Label Label35;
        /// <summary>
        /// Wraps the six read-only X checkboxes; InitializeComponent gives them indexes 0 to 5
        /// through SetIndex, and Timer1_Tick writes to them by those indexes.
        /// </summary>
        public Microsoft.VisualBasic.Compatibility.VB6.CheckBoxArray chkMachineX;
        public Microsoft.VisualBasic.Compatibility.VB6.CheckBoxArray chkMachineZ;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExtListMotion));
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnEmgStop = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.trbAccRatio = new Axmscomctl.AxSlider();
            this.trbVelRatio = new Axmscomctl.AxSlider();
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this._chkMachineZ_5 = new System.Windows.Forms.CheckBox();
            this._chkMachineZ_4 = new System.Windows.Forms.CheckBox();
            this._chkMachineZ_3 = new System.Windows.Forms.CheckBox();
            this._chkMachineZ_2 = new System.Windows.Forms.CheckBox();
            this._chkMachineZ_1 = new System.Windows.Forms.CheckBox();
            this._chkMachineZ_0 = new System.Windows.Forms.CheckBox();
            this._chkMachineX_5 = new System.Windows.Forms.CheckBox();
            this._chkMachineX_4 = new System.Windows.Forms.CheckBox();
            this._chkMachineX_3 = new System.Windows.Forms.CheckBox();
            this._chkMachineX_2 = new System.Windows.Forms.CheckBox();
            this._chkMachineX_1 = new System.Windows.Forms.CheckBox();
            this._chkMachineX_0 = new System.Windows.Forms.CheckBox();
            this.Label34 = new System.Windows.Forms.Label();
            this.Label33 = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.btnIntvApply = new System.Windows.Forms.Button();
            this.txtThreadIntv = new System.Windows.Forms.TextBox();
            this.cmbFeedInModeZ = new System.Windows.Forms.ComboBox();
            this.cmbFeedInModeX = new System.Windows.Forms.ComboBox();
            this.cmbCmdOutModeZ = new System.Windows.Forms.ComboBox();
            this.cmbCmdOutModeX = new System.Windows.Forms.ComboBox();
            this.cmbLimitLogicZ = new System.Windows.Forms.ComboBox();
            this.cmbLimitLogicX = new System.Windows.Forms.ComboBox();
            this.cmbAlmLogicZ = new System.Windows.Forms.ComboBox();
            this.cmbAlmLogicX = new System.Windows.Forms.ComboBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label32 = new System.Windows.Forms.Label();
            this.Label31 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.Label29 = new System.Windows.Forms.Label();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label27 = new System.Windows.Forms.Label();
            this.Label26 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.btnResetPos = new System.Windows.Forms.Button();
            this.chkServoOnZ = new System.Windows.Forms.CheckBox();
            this.chkServoOnX = new System.Windows.Forms.CheckBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.lblSeqIdx = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.lblMotStatesZ = new System.Windows.Forms.Label();
            this.lblMotStatesX = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.lblZSpeedFeed = new System.Windows.Forms.Label();
            this.lblXSpeedFeed = new System.Windows.Forms.Label();
            this.lblZSpeedCmd = new System.Windows.Forms.Label();
            this.lblXSpeedCmd = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.lblZPosFeed = new System.Windows.Forms.Label();
            this.lblXPosFeed = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.lblZPosCmd = new System.Windows.Forms.Label();
            this.lblXPosCmd = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Label36 = new System.Windows.Forms.Label();
            this.Label35 = new System.Windows.Forms.Label();
            this.chkMachineX = new Microsoft.VisualBasic.Compatibility.VB6.CheckBoxArray(this.components);
            this.chkMachineZ = new Microsoft.VisualBasic.Compatibility.VB6.CheckBoxArray(this.components);
            ((System.ComponentModel.ISupportInitialize)this.trbAccRatio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.trbVelRatio).BeginInit();
            this.Frame3.SuspendLayout();
            this.Frame2.SuspendLayout();
            this.Frame1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkMachineX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkMachineZ).BeginInit();
            this.SuspendLayout();
            // 
            // btnEmgStop
            // 
            this.btnEmgStop.BackColor = System.Drawing.SystemColors.Control;
            this.btnEmgStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEmgStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEmgStop.Location = new System.Drawing.Point(640, 587);
            this.btnEmgStop.Name = "btnEmgStop";
            this.btnEmgStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnEmgStop.Size = new System.Drawing.Size(81, 49);
            this.btnEmgStop.TabIndex = 70;
            this.btnEmgStop.Text = "E-Stop";
            this.btnEmgStop.UseVisualStyleBackColor = false;
            this.btnEmgStop.Click += new System.EventHandler(this.btnEmgStop_Click);
            // 
            // btnHome
            // 
            this.btnHome.BackColor = System.Drawing.SystemColors.Control;
            this.btnHome.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHome.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHome.Location = new System.Drawing.Point(544, 587);
            this.btnHome.Name = "btnHome";
            this.btnHome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnHome.Size = new System.Drawing.Size(81, 49);
            this.btnHome.TabIndex = 69;
            this.btnHome.Text = "Home";
            this.btnHome.UseVisualStyleBackColor = false;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.SystemColors.Control;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStop.Location = new System.Drawing.Point(544, 528);
            this.btnStop.Name = "btnStop";
            this.btnStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnStop.Size = new System.Drawing.Size(177, 49);
            this.btnStop.TabIndex = 68;
            this.btnStop.Text = "Abort Listed Motion";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.SystemColors.Control;
            this.btnStart.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStart.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStart.Location = new System.Drawing.Point(544, 472);
            this.btnStart.Name = "btnStart";
            this.btnStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnStart.Size = new System.Drawing.Size(177, 49);
            this.btnStart.TabIndex = 67;
            this.btnStart.Text = "Listed Motion Start";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // trbAccRatio
            // 
            this.trbAccRatio.Location = new System.Drawing.Point(536, 400);
            this.trbAccRatio.Name = "trbAccRatio";
            this.trbAccRatio.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("trbAccRatio.OcxState")));
            // The range 1~10 the labels name (held in the ActiveX saved state, which a plain slider cannot read).
            this.trbAccRatio.Minimum = 1;
            this.trbAccRatio.Maximum = 10;
            this.trbAccRatio.Size = new System.Drawing.Size(193, 41);
            this.trbAccRatio.TabIndex = 65;
            this.trbAccRatio.Scroll += new System.EventHandler(this.trbAccRatio_Scroll);
            // 
            // trbVelRatio
            // 
            this.trbVelRatio.Location = new System.Drawing.Point(536, 312);
            this.trbVelRatio.Name = "trbVelRatio";
            this.trbVelRatio.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("trbVelRatio.OcxState")));
            this.trbVelRatio.Minimum = 1;
            this.trbVelRatio.Maximum = 10;
            this.trbVelRatio.Size = new System.Drawing.Size(193, 41);
            this.trbVelRatio.TabIndex = 63;
            this.trbVelRatio.Scroll += new System.EventHandler(this.trbVelRatio_Scroll);
            // 
            // Frame3
            // 
            this.Frame3.BackColor = System.Drawing.SystemColors.Control;
            this.Frame3.Controls.Add(this._chkMachineZ_5);
            this.Frame3.Controls.Add(this._chkMachineZ_4);
            this.Frame3.Controls.Add(this._chkMachineZ_3);
            this.Frame3.Controls.Add(this._chkMachineZ_2);
            this.Frame3.Controls.Add(this._chkMachineZ_1);
            this.Frame3.Controls.Add(this._chkMachineZ_0);
            this.Frame3.Controls.Add(this._chkMachineX_5);
            this.Frame3.Controls.Add(this._chkMachineX_4);
            this.Frame3.Controls.Add(this._chkMachineX_3);
            this.Frame3.Controls.Add(this._chkMachineX_2);
            this.Frame3.Controls.Add(this._chkMachineX_1);
            this.Frame3.Controls.Add(this._chkMachineX_0);
            this.Frame3.Controls.Add(this.Label34);
            this.Frame3.Controls.Add(this.Label33);
            this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame3.Location = new System.Drawing.Point(544, 16);
            this.Frame3.Name = "Frame3";
            this.Frame3.Padding = new System.Windows.Forms.Padding(0);
            this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame3.Size = new System.Drawing.Size(177, 241);
            this.Frame3.TabIndex = 48;
            this.Frame3.TabStop = false;
            this.Frame3.Text = "Machine I/O";
            // 
            // _chkMachineZ_5
            // 
            this._chkMachineZ_5.BackColor = System.Drawing.SystemColors.Control;
            this._chkMachineZ_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkMachineZ_5.Enabled = false;
            this._chkMachineZ_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMachineZ.SetIndex(this._chkMachineZ_5, ((short)(5)));
            this._chkMachineZ_5.Location = new System.Drawing.Point(104, 208);
            this._chkMachineZ_5.Name = "_chkMachineZ_5";
            this._chkMachineZ_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkMachineZ_5.Size = new System.Drawing.Size(65, 17);
            this._chkMachineZ_5.TabIndex = 62;
            this._chkMachineZ_5.Text = "ORG";
            this._chkMachineZ_5.UseVisualStyleBackColor = false;
            // 
            // _chkMachineZ_4
            // 
            this._chkMachineZ_4.BackColor = System.Drawing.SystemColors.Control;
            this._chkMachineZ_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkMachineZ_4.Enabled = false;
            this._chkMachineZ_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMachineZ.SetIndex(this._chkMachineZ_4, ((short)(4)));
            this._chkMachineZ_4.Location = new System.Drawing.Point(104, 176);
            this._chkMachineZ_4.Name = "_chkMachineZ_4";
            this._chkMachineZ_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkMachineZ_4.Size = new System.Drawing.Size(65, 17);
            this._chkMachineZ_4.TabIndex = 61;
            this._chkMachineZ_4.Text = "RDY";
            this._chkMachineZ_4.UseVisualStyleBackColor = false;
            // 
            // _chkMachineZ_3
            // 
            this._chkMachineZ_3.BackColor = System.Drawing.SystemColors.Control;
            this._chkMachineZ_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkMachineZ_3.Enabled = false;
            this._chkMachineZ_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMachineZ.SetIndex(this._chkMachineZ_3, ((short)(3)));
            this._chkMachineZ_3.Location = new System.Drawing.Point(104, 144);
            this._chkMachineZ_3.Name = "_chkMachineZ_3";
            this._chkMachineZ_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkMachineZ_3.Size = new System.Drawing.Size(57, 17);
            this._chkMachineZ_3.TabIndex = 60;
            this._chkMachineZ_3.Text = "-EL";
            this._chkMachineZ_3.UseVisualStyleBackColor = false;
            // 
            // _chkMachineZ_2
            // 
            this._chkMachineZ_2.BackColor = System.Drawing.SystemColors.Control;
            this._chkMachineZ_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkMachineZ_2.Enabled = false;
            this._chkMachineZ_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMachineZ.SetIndex(this._chkMachineZ_2, ((short)(2)));
            this._chkMachineZ_2.Location = new System.Drawing.Point(104, 112);
            this._chkMachineZ_2.Name = "_chkMachineZ_2";
            this._chkMachineZ_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkMachineZ_2.Size = new System.Drawing.Size(65, 17);
            this._chkMachineZ_2.TabIndex = 59;
            this._chkMachineZ_2.Text = "+EL";
            this._chkMachineZ_2.UseVisualStyleBackColor = false;
            // 
            // _chkMachineZ_1
            // 
            this._chkMachineZ_1.BackColor = System.Drawing.SystemColors.Control;
            this._chkMachineZ_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkMachineZ_1.Enabled = false;
            this._chkMachineZ_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMachineZ.SetIndex(this._chkMachineZ_1, ((short)(1)));
            this._chkMachineZ_1.Location = new System.Drawing.Point(104, 80);
            this._chkMachineZ_1.Name = "_chkMachineZ_1";
            this._chkMachineZ_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkMachineZ_1.Size = new System.Drawing.Size(57, 17);
            this._chkMachineZ_1.TabIndex = 58;
            this._chkMachineZ_1.Text = "ALM";
            this._chkMachineZ_1.UseVisualStyleBackColor = false;
            // 
            // _chkMachineZ_0
            // 
            this._chkMachineZ_0.BackColor = System.Drawing.SystemColors.Control;
            this._chkMachineZ_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkMachineZ_0.Enabled = false;
            this._chkMachineZ_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMachineZ.SetIndex(this._chkMachineZ_0, ((short)(0)));
            this._chkMachineZ_0.Location = new System.Drawing.Point(104, 52);
            this._chkMachineZ_0.Name = "_chkMachineZ_0";
            this._chkMachineZ_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkMachineZ_0.Size = new System.Drawing.Size(57, 17);
            this._chkMachineZ_0.TabIndex = 57;
            this._chkMachineZ_0.Text = "DIR";
            this._chkMachineZ_0.UseVisualStyleBackColor = false;
            // 
            // _chkMachineX_5
            // 
            this._chkMachineX_5.BackColor = System.Drawing.SystemColors.Control;
            this._chkMachineX_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkMachineX_5.Enabled = false;
            this._chkMachineX_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMachineX.SetIndex(this._chkMachineX_5, ((short)(5)));
            this._chkMachineX_5.Location = new System.Drawing.Point(24, 208);
            this._chkMachineX_5.Name = "_chkMachineX_5";
            this._chkMachineX_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkMachineX_5.Size = new System.Drawing.Size(73, 17);
            this._chkMachineX_5.TabIndex = 56;
            this._chkMachineX_5.Text = "ORG";
            this._chkMachineX_5.UseVisualStyleBackColor = false;
            // 
            // _chkMachineX_4
            // 
            this._chkMachineX_4.BackColor = System.Drawing.SystemColors.Control;
            this._chkMachineX_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkMachineX_4.Enabled = false;
            this._chkMachineX_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMachineX.SetIndex(this._chkMachineX_4, ((short)(4)));
            this._chkMachineX_4.Location = new System.Drawing.Point(24, 176);
            this._chkMachineX_4.Name = "_chkMachineX_4";
            this._chkMachineX_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkMachineX_4.Size = new System.Drawing.Size(65, 17);
            this._chkMachineX_4.TabIndex = 55;
            this._chkMachineX_4.Text = "RDY";
            this._chkMachineX_4.UseVisualStyleBackColor = false;
            // 
            // _chkMachineX_3
            // 
            this._chkMachineX_3.BackColor = System.Drawing.SystemColors.Control;
            this._chkMachineX_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkMachineX_3.Enabled = false;
            this._chkMachineX_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMachineX.SetIndex(this._chkMachineX_3, ((short)(3)));
            this._chkMachineX_3.Location = new System.Drawing.Point(24, 144);
            this._chkMachineX_3.Name = "_chkMachineX_3";
            this._chkMachineX_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkMachineX_3.Size = new System.Drawing.Size(65, 17);
            this._chkMachineX_3.TabIndex = 54;
            this._chkMachineX_3.Text = "-EL";
            this._chkMachineX_3.UseVisualStyleBackColor = false;
            // 
            // _chkMachineX_2
            // 
            this._chkMachineX_2.BackColor = System.Drawing.SystemColors.Control;
            this._chkMachineX_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkMachineX_2.Enabled = false;
            this._chkMachineX_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMachineX.SetIndex(this._chkMachineX_2, ((short)(2)));
            this._chkMachineX_2.Location = new System.Drawing.Point(24, 112);
            this._chkMachineX_2.Name = "_chkMachineX_2";
            this._chkMachineX_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkMachineX_2.Size = new System.Drawing.Size(57, 17);
            this._chkMachineX_2.TabIndex = 53;
            this._chkMachineX_2.Text = "+EL";
            this._chkMachineX_2.UseVisualStyleBackColor = false;
            // 
            // _chkMachineX_1
            // 
            this._chkMachineX_1.BackColor = System.Drawing.SystemColors.Control;
            this._chkMachineX_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkMachineX_1.Enabled = false;
            this._chkMachineX_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMachineX.SetIndex(this._chkMachineX_1, ((short)(1)));
            this._chkMachineX_1.Location = new System.Drawing.Point(24, 80);
            this._chkMachineX_1.Name = "_chkMachineX_1";
            this._chkMachineX_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkMachineX_1.Size = new System.Drawing.Size(57, 17);
            this._chkMachineX_1.TabIndex = 52;
            this._chkMachineX_1.Text = "ALM";
            this._chkMachineX_1.UseVisualStyleBackColor = false;
            // 
            // _chkMachineX_0
            // 
            this._chkMachineX_0.BackColor = System.Drawing.SystemColors.Control;
            this._chkMachineX_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkMachineX_0.Enabled = false;
            this._chkMachineX_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMachineX.SetIndex(this._chkMachineX_0, ((short)(0)));
            this._chkMachineX_0.Location = new System.Drawing.Point(24, 48);
            this._chkMachineX_0.Name = "_chkMachineX_0";
            this._chkMachineX_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkMachineX_0.Size = new System.Drawing.Size(57, 25);
            this._chkMachineX_0.TabIndex = 51;
            this._chkMachineX_0.Text = "DIR";
            this._chkMachineX_0.UseVisualStyleBackColor = false;
            // 
            // Label34
            // 
            this.Label34.AutoSize = true;
            this.Label34.BackColor = System.Drawing.SystemColors.Control;
            this.Label34.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label34.Location = new System.Drawing.Point(112, 24);
            this.Label34.Name = "Label34";
            this.Label34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label34.Size = new System.Drawing.Size(31, 12);
            this.Label34.TabIndex = 50;
            this.Label34.Text = "Z[2]";
            // 
            // Label33
            // 
            this.Label33.AutoSize = true;
            this.Label33.BackColor = System.Drawing.SystemColors.Control;
            this.Label33.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label33.Location = new System.Drawing.Point(40, 24);
            this.Label33.Name = "Label33";
            this.Label33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label33.Size = new System.Drawing.Size(31, 12);
            this.Label33.TabIndex = 49;
            this.Label33.Text = "X[0]";
            // 
            // txtStatus
            // 
            this.txtStatus.AcceptsReturn = true;
            this.txtStatus.BackColor = System.Drawing.SystemColors.Window;
            this.txtStatus.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtStatus.Enabled = false;
            this.txtStatus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatus.Location = new System.Drawing.Point(16, 616);
            this.txtStatus.MaxLength = 0;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStatus.Size = new System.Drawing.Size(521, 20);
            this.txtStatus.TabIndex = 47;
            this.txtStatus.Text = "Text2";
            // 
            // Frame2
            // 
            this.Frame2.BackColor = System.Drawing.SystemColors.Control;
            this.Frame2.Controls.Add(this.btnIntvApply);
            this.Frame2.Controls.Add(this.txtThreadIntv);
            this.Frame2.Controls.Add(this.cmbFeedInModeZ);
            this.Frame2.Controls.Add(this.cmbFeedInModeX);
            this.Frame2.Controls.Add(this.cmbCmdOutModeZ);
            this.Frame2.Controls.Add(this.cmbCmdOutModeX);
            this.Frame2.Controls.Add(this.cmbLimitLogicZ);
            this.Frame2.Controls.Add(this.cmbLimitLogicX);
            this.Frame2.Controls.Add(this.cmbAlmLogicZ);
            this.Frame2.Controls.Add(this.cmbAlmLogicX);
            this.Frame2.Controls.Add(this.Label9);
            this.Frame2.Controls.Add(this.Label32);
            this.Frame2.Controls.Add(this.Label31);
            this.Frame2.Controls.Add(this.Label30);
            this.Frame2.Controls.Add(this.Label29);
            this.Frame2.Controls.Add(this.Label28);
            this.Frame2.Controls.Add(this.Label27);
            this.Frame2.Controls.Add(this.Label26);
            this.Frame2.Controls.Add(this.Label25);
            this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame2.Location = new System.Drawing.Point(16, 360);
            this.Frame2.Name = "Frame2";
            this.Frame2.Padding = new System.Windows.Forms.Padding(0);
            this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame2.Size = new System.Drawing.Size(521, 241);
            this.Frame2.TabIndex = 28;
            this.Frame2.TabStop = false;
            this.Frame2.Text = "Settings";
            // 
            // btnIntvApply
            // 
            this.btnIntvApply.BackColor = System.Drawing.SystemColors.Control;
            this.btnIntvApply.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnIntvApply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIntvApply.Location = new System.Drawing.Point(392, 196);
            this.btnIntvApply.Name = "btnIntvApply";
            this.btnIntvApply.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnIntvApply.Size = new System.Drawing.Size(89, 20);
            this.btnIntvApply.TabIndex = 46;
            this.btnIntvApply.Text = "Apply";
            this.btnIntvApply.UseVisualStyleBackColor = false;
            this.btnIntvApply.Click += new System.EventHandler(this.btnIntvApply_Click);
            // 
            // txtThreadIntv
            // 
            this.txtThreadIntv.AcceptsReturn = true;
            this.txtThreadIntv.BackColor = System.Drawing.SystemColors.Window;
            this.txtThreadIntv.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtThreadIntv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtThreadIntv.Location = new System.Drawing.Point(136, 196);
            this.txtThreadIntv.MaxLength = 0;
            this.txtThreadIntv.Name = "txtThreadIntv";
            this.txtThreadIntv.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtThreadIntv.Size = new System.Drawing.Size(137, 20);
            this.txtThreadIntv.TabIndex = 44;
            this.txtThreadIntv.Text = "Text1";
            // 
            // cmbFeedInModeZ
            // 
            this.cmbFeedInModeZ.BackColor = System.Drawing.SystemColors.Window;
            this.cmbFeedInModeZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbFeedInModeZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeedInModeZ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbFeedInModeZ.Items.AddRange(new object[] { "0: 1X A/B", "1: 2X A/B", "2: 4X A/B", "CW/CCW", "STEPPING" });
            this.cmbFeedInModeZ.Location = new System.Drawing.Point(328, 128);
            this.cmbFeedInModeZ.Name = "cmbFeedInModeZ";
            this.cmbFeedInModeZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbFeedInModeZ.Size = new System.Drawing.Size(169, 20);
            this.cmbFeedInModeZ.TabIndex = 39;
            this.cmbFeedInModeZ.SelectedIndexChanged += new System.EventHandler(this.cmbFeedInModeZ_SelectedIndexChanged);
            // 
            // cmbFeedInModeX
            // 
            this.cmbFeedInModeX.BackColor = System.Drawing.SystemColors.Window;
            this.cmbFeedInModeX.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbFeedInModeX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeedInModeX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbFeedInModeX.Items.AddRange(new object[] { "0: 1X A/B", "1: 2X A/B", "2: 4X A/B", "CW/CCW", "STEPPING" });
            this.cmbFeedInModeX.Location = new System.Drawing.Point(152, 128);
            this.cmbFeedInModeX.Name = "cmbFeedInModeX";
            this.cmbFeedInModeX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbFeedInModeX.Size = new System.Drawing.Size(169, 20);
            this.cmbFeedInModeX.TabIndex = 38;
            this.cmbFeedInModeX.SelectedIndexChanged += new System.EventHandler(this.cmbFeedInModeX_SelectedIndexChanged);
            // 
            // cmbCmdOutModeZ
            // 
            this.cmbCmdOutModeZ.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCmdOutModeZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbCmdOutModeZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCmdOutModeZ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCmdOutModeZ.Items.AddRange(new object[] { "0: Pulse & Direction 1", "1: Pulse & Direction 2", "2: Pulse & Direction 3", "3: Pulse & Direction 4", "4: CW / CCW 1", "5: CW / CCW 2", "6: CCW / CW 1 [LX504a Only]", "7: CCW / CW 2 [LX504a Only]", "8: AB 1", "9: AB 2" });
            this.cmbCmdOutModeZ.Location = new System.Drawing.Point(328, 100);
            this.cmbCmdOutModeZ.Name = "cmbCmdOutModeZ";
            this.cmbCmdOutModeZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbCmdOutModeZ.Size = new System.Drawing.Size(169, 20);
            this.cmbCmdOutModeZ.TabIndex = 37;
            this.cmbCmdOutModeZ.SelectedIndexChanged += new System.EventHandler(this.cmbCmdOutModeZ_SelectedIndexChanged);
            // 
            // cmbCmdOutModeX
            // 
            this.cmbCmdOutModeX.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCmdOutModeX.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbCmdOutModeX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCmdOutModeX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCmdOutModeX.Items.AddRange(new object[] { "0: Pulse & Direction 1", "1: Pulse & Direction 2", "2: Pulse & Direction 3", "3: Pulse & Direction 4", "4: CW / CCW 1", "5: CW / CCW 2", "6: CCW / CW 1 [LX504a Only]", "7: CCW / CW 2 [LX504a Only]", "8: AB 1", "9: AB 2" });
            this.cmbCmdOutModeX.Location = new System.Drawing.Point(152, 100);
            this.cmbCmdOutModeX.Name = "cmbCmdOutModeX";
            this.cmbCmdOutModeX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbCmdOutModeX.Size = new System.Drawing.Size(169, 20);
            this.cmbCmdOutModeX.TabIndex = 36;
            this.cmbCmdOutModeX.SelectedIndexChanged += new System.EventHandler(this.cmbCmdOutModeX_SelectedIndexChanged);
            // 
            // cmbLimitLogicZ
            // 
            this.cmbLimitLogicZ.BackColor = System.Drawing.SystemColors.Window;
            this.cmbLimitLogicZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbLimitLogicZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLimitLogicZ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbLimitLogicZ.Items.AddRange(new object[] { "Normal Open[A]", "Normal Close[B]" });
            this.cmbLimitLogicZ.Location = new System.Drawing.Point(328, 72);
            this.cmbLimitLogicZ.Name = "cmbLimitLogicZ";
            this.cmbLimitLogicZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbLimitLogicZ.Size = new System.Drawing.Size(169, 20);
            this.cmbLimitLogicZ.TabIndex = 35;
            this.cmbLimitLogicZ.SelectedIndexChanged += new System.EventHandler(this.cmbLimitLogicZ_SelectedIndexChanged);
            // 
            // cmbLimitLogicX
            // 
            this.cmbLimitLogicX.BackColor = System.Drawing.SystemColors.Window;
            this.cmbLimitLogicX.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbLimitLogicX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLimitLogicX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbLimitLogicX.Items.AddRange(new object[] { "Normal Open[A]", "Normal Close[B]" });
            this.cmbLimitLogicX.Location = new System.Drawing.Point(152, 72);
            this.cmbLimitLogicX.Name = "cmbLimitLogicX";
            this.cmbLimitLogicX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbLimitLogicX.Size = new System.Drawing.Size(169, 20);
            this.cmbLimitLogicX.TabIndex = 34;
            this.cmbLimitLogicX.SelectedIndexChanged += new System.EventHandler(this.cmbLimitLogicX_SelectedIndexChanged);
            // 
            // cmbAlmLogicZ
            // 
            this.cmbAlmLogicZ.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAlmLogicZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbAlmLogicZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmLogicZ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAlmLogicZ.Items.AddRange(new object[] { "Normal Open[A]", "Normal Close[B]" });
            this.cmbAlmLogicZ.Location = new System.Drawing.Point(328, 44);
            this.cmbAlmLogicZ.Name = "cmbAlmLogicZ";
            this.cmbAlmLogicZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbAlmLogicZ.Size = new System.Drawing.Size(169, 20);
            this.cmbAlmLogicZ.TabIndex = 33;
            this.cmbAlmLogicZ.SelectedIndexChanged += new System.EventHandler(this.cmbAlmLogicZ_SelectedIndexChanged);
            // 
            // cmbAlmLogicX
            // 
            this.cmbAlmLogicX.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAlmLogicX.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbAlmLogicX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlmLogicX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAlmLogicX.Items.AddRange(new object[] { "Normal Open[A]", "Normal Close[B]" });
            this.cmbAlmLogicX.Location = new System.Drawing.Point(152, 44);
            this.cmbAlmLogicX.Name = "cmbAlmLogicX";
            this.cmbAlmLogicX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbAlmLogicX.Size = new System.Drawing.Size(169, 20);
            this.cmbAlmLogicX.TabIndex = 32;
            this.cmbAlmLogicX.SelectedIndexChanged += new System.EventHandler(this.cmbAlmLogicX_SelectedIndexChanged);
            // 
            // Label9
            // 
            this.Label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label9.Location = new System.Drawing.Point(3, 176);
            this.Label9.Name = "Label9";
            this.Label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label9.Size = new System.Drawing.Size(513, 2);
            this.Label9.TabIndex = 74;
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.BackColor = System.Drawing.SystemColors.Control;
            this.Label32.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label32.Location = new System.Drawing.Point(280, 200);
            this.Label32.Name = "Label32";
            this.Label32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label32.Size = new System.Drawing.Size(35, 12);
            this.Label32.TabIndex = 45;
            this.Label32.Text = "[ms]";
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.BackColor = System.Drawing.SystemColors.Control;
            this.Label31.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label31.Location = new System.Drawing.Point(32, 200);
            this.Label31.Name = "Label31";
            this.Label31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label31.Size = new System.Drawing.Size(97, 12);
            this.Label31.TabIndex = 43;
            this.Label31.Text = "Thread Interval :";
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.BackColor = System.Drawing.SystemColors.Control;
            this.Label30.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label30.Location = new System.Drawing.Point(19, 132);
            this.Label30.Name = "Label30";
            this.Label30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label30.Size = new System.Drawing.Size(127, 12);
            this.Label30.TabIndex = 42;
            this.Label30.Text = "Feedback Input Mode";
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.BackColor = System.Drawing.SystemColors.Control;
            this.Label29.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label29.Location = new System.Drawing.Point(6, 104);
            this.Label29.Name = "Label29";
            this.Label29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label29.Size = new System.Drawing.Size(140, 12);
            this.Label29.TabIndex = 41;
            this.Label29.Text = "Command Output Mode";
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.BackColor = System.Drawing.SystemColors.Control;
            this.Label28.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label28.Location = new System.Drawing.Point(21, 76);
            this.Label28.Name = "Label28";
            this.Label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label28.Size = new System.Drawing.Size(125, 12);
            this.Label28.TabIndex = 40;
            this.Label28.Text = "Limit(-EL/+EL) Logic";
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.BackColor = System.Drawing.SystemColors.Control;
            this.Label27.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label27.Location = new System.Drawing.Point(80, 48);
            this.Label27.Name = "Label27";
            this.Label27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label27.Size = new System.Drawing.Size(66, 12);
            this.Label27.TabIndex = 31;
            this.Label27.Text = "ALM Logic";
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.BackColor = System.Drawing.SystemColors.Control;
            this.Label26.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label26.Location = new System.Drawing.Point(384, 24);
            this.Label26.Name = "Label26";
            this.Label26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label26.Size = new System.Drawing.Size(66, 12);
            this.Label26.TabIndex = 30;
            this.Label26.Text = "Logic Z[2]";
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.BackColor = System.Drawing.SystemColors.Control;
            this.Label25.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label25.Location = new System.Drawing.Point(192, 24);
            this.Label25.Name = "Label25";
            this.Label25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label25.Size = new System.Drawing.Size(66, 12);
            this.Label25.TabIndex = 29;
            this.Label25.Text = "Logic X[0]";
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.btnResetPos);
            this.Frame1.Controls.Add(this.chkServoOnZ);
            this.Frame1.Controls.Add(this.chkServoOnX);
            this.Frame1.Controls.Add(this.Label8);
            this.Frame1.Controls.Add(this.Label5);
            this.Frame1.Controls.Add(this.Label4);
            this.Frame1.Controls.Add(this.lblSeqIdx);
            this.Frame1.Controls.Add(this.Label23);
            this.Frame1.Controls.Add(this.lblMotStatesZ);
            this.Frame1.Controls.Add(this.lblMotStatesX);
            this.Frame1.Controls.Add(this.Label20);
            this.Frame1.Controls.Add(this.Label19);
            this.Frame1.Controls.Add(this.Label18);
            this.Frame1.Controls.Add(this.Label17);
            this.Frame1.Controls.Add(this.lblZSpeedFeed);
            this.Frame1.Controls.Add(this.lblXSpeedFeed);
            this.Frame1.Controls.Add(this.lblZSpeedCmd);
            this.Frame1.Controls.Add(this.lblXSpeedCmd);
            this.Frame1.Controls.Add(this.Label12);
            this.Frame1.Controls.Add(this.Label11);
            this.Frame1.Controls.Add(this.Label10);
            this.Frame1.Controls.Add(this.lblZPosFeed);
            this.Frame1.Controls.Add(this.lblXPosFeed);
            this.Frame1.Controls.Add(this.Label7);
            this.Frame1.Controls.Add(this.Label6);
            this.Frame1.Controls.Add(this.lblZPosCmd);
            this.Frame1.Controls.Add(this.lblXPosCmd);
            this.Frame1.Controls.Add(this.Label3);
            this.Frame1.Controls.Add(this.Label2);
            this.Frame1.Controls.Add(this.Label1);
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.Location = new System.Drawing.Point(16, 16);
            this.Frame1.Name = "Frame1";
            this.Frame1.Padding = new System.Windows.Forms.Padding(0);
            this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame1.Size = new System.Drawing.Size(521, 337);
            this.Frame1.TabIndex = 0;
            this.Frame1.TabStop = false;
            this.Frame1.Text = "Status Monitoring";
            // 
            // btnResetPos
            // 
            this.btnResetPos.BackColor = System.Drawing.SystemColors.Control;
            this.btnResetPos.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnResetPos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnResetPos.Location = new System.Drawing.Point(24, 15);
            this.btnResetPos.Name = "btnResetPos";
            this.btnResetPos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnResetPos.Size = new System.Drawing.Size(105, 38);
            this.btnResetPos.TabIndex = 21;
            this.btnResetPos.Text = "Reset Position";
            this.btnResetPos.UseVisualStyleBackColor = false;
            this.btnResetPos.Click += new System.EventHandler(this.btnResetPos_Click);
            // 
            // chkServoOnZ
            // 
            this.chkServoOnZ.BackColor = System.Drawing.SystemColors.Control;
            this.chkServoOnZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkServoOnZ.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkServoOnZ.Location = new System.Drawing.Point(328, 22);
            this.chkServoOnZ.Name = "chkServoOnZ";
            this.chkServoOnZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkServoOnZ.Size = new System.Drawing.Size(73, 17);
            this.chkServoOnZ.TabIndex = 4;
            this.chkServoOnZ.Text = "ServoOn";
            this.chkServoOnZ.UseVisualStyleBackColor = false;
            this.chkServoOnZ.CheckStateChanged += new System.EventHandler(this.chkServoOnZ_CheckStateChanged);
            // 
            // chkServoOnX
            // 
            this.chkServoOnX.BackColor = System.Drawing.SystemColors.Control;
            this.chkServoOnX.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkServoOnX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkServoOnX.Location = new System.Drawing.Point(216, 22);
            this.chkServoOnX.Name = "chkServoOnX";
            this.chkServoOnX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkServoOnX.Size = new System.Drawing.Size(81, 17);
            this.chkServoOnX.TabIndex = 2;
            this.chkServoOnX.Text = "ServoOn";
            this.chkServoOnX.UseVisualStyleBackColor = false;
            this.chkServoOnX.CheckStateChanged += new System.EventHandler(this.chkServoOnX_CheckStateChanged);
            // 
            // Label8
            // 
            this.Label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label8.Location = new System.Drawing.Point(3, 320);
            this.Label8.Name = "Label8";
            this.Label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label8.Size = new System.Drawing.Size(513, 2);
            this.Label8.TabIndex = 73;
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Location = new System.Drawing.Point(3, 264);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.Size = new System.Drawing.Size(513, 2);
            this.Label5.TabIndex = 72;
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Location = new System.Drawing.Point(3, 168);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(513, 2);
            this.Label4.TabIndex = 71;
            // 
            // lblSeqIdx
            // 
            this.lblSeqIdx.AutoSize = true;
            this.lblSeqIdx.BackColor = System.Drawing.SystemColors.Control;
            this.lblSeqIdx.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSeqIdx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSeqIdx.Location = new System.Drawing.Point(144, 288);
            this.lblSeqIdx.Name = "lblSeqIdx";
            this.lblSeqIdx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSeqIdx.Size = new System.Drawing.Size(11, 12);
            this.lblSeqIdx.TabIndex = 27;
            this.lblSeqIdx.Text = "0";
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.BackColor = System.Drawing.SystemColors.Control;
            this.Label23.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label23.Location = new System.Drawing.Point(15, 288);
            this.Label23.Name = "Label23";
            this.Label23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label23.Size = new System.Drawing.Size(122, 12);
            this.Label23.TabIndex = 26;
            this.Label23.Text = "Active sequence ID :";
            // 
            // lblMotStatesZ
            // 
            this.lblMotStatesZ.BackColor = System.Drawing.SystemColors.Control;
            this.lblMotStatesZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblMotStatesZ.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMotStatesZ.Location = new System.Drawing.Point(144, 232);
            this.lblMotStatesZ.Name = "lblMotStatesZ";
            this.lblMotStatesZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblMotStatesZ.Size = new System.Drawing.Size(337, 17);
            this.lblMotStatesZ.TabIndex = 25;
            this.lblMotStatesZ.Text = "Stop";
            this.lblMotStatesZ.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblMotStatesX
            // 
            this.lblMotStatesX.BackColor = System.Drawing.SystemColors.Control;
            this.lblMotStatesX.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblMotStatesX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMotStatesX.Location = new System.Drawing.Point(144, 192);
            this.lblMotStatesX.Name = "lblMotStatesX";
            this.lblMotStatesX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblMotStatesX.Size = new System.Drawing.Size(337, 17);
            this.lblMotStatesX.TabIndex = 24;
            this.lblMotStatesX.Text = "Stop";
            this.lblMotStatesX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.BackColor = System.Drawing.SystemColors.Control;
            this.Label20.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label20.Location = new System.Drawing.Point(17, 232);
            this.Label20.Name = "Label20";
            this.Label20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label20.Size = new System.Drawing.Size(120, 12);
            this.Label20.TabIndex = 23;
            this.Label20.Text = "Motion Status Z[2] :";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.BackColor = System.Drawing.SystemColors.Control;
            this.Label19.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label19.Location = new System.Drawing.Point(17, 192);
            this.Label19.Name = "Label19";
            this.Label19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label19.Size = new System.Drawing.Size(120, 12);
            this.Label19.TabIndex = 22;
            this.Label19.Text = "Motion Status X[0] :";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.BackColor = System.Drawing.SystemColors.Control;
            this.Label18.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label18.Location = new System.Drawing.Point(410, 136);
            this.Label18.Name = "Label18";
            this.Label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label18.Size = new System.Drawing.Size(38, 12);
            this.Label18.TabIndex = 20;
            this.Label18.Text = "[pps]";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.BackColor = System.Drawing.SystemColors.Control;
            this.Label17.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label17.Location = new System.Drawing.Point(410, 112);
            this.Label17.Name = "Label17";
            this.Label17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label17.Size = new System.Drawing.Size(38, 12);
            this.Label17.TabIndex = 19;
            this.Label17.Text = "[pps]";
            // 
            // lblZSpeedFeed
            // 
            this.lblZSpeedFeed.AutoSize = true;
            this.lblZSpeedFeed.BackColor = System.Drawing.SystemColors.Control;
            this.lblZSpeedFeed.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblZSpeedFeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblZSpeedFeed.Location = new System.Drawing.Point(296, 136);
            this.lblZSpeedFeed.Name = "lblZSpeedFeed";
            this.lblZSpeedFeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblZSpeedFeed.Size = new System.Drawing.Size(21, 12);
            this.lblZSpeedFeed.TabIndex = 18;
            this.lblZSpeedFeed.Text = "0.0";
            this.lblZSpeedFeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblXSpeedFeed
            // 
            this.lblXSpeedFeed.AutoSize = true;
            this.lblXSpeedFeed.BackColor = System.Drawing.SystemColors.Control;
            this.lblXSpeedFeed.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblXSpeedFeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblXSpeedFeed.Location = new System.Drawing.Point(184, 136);
            this.lblXSpeedFeed.Name = "lblXSpeedFeed";
            this.lblXSpeedFeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblXSpeedFeed.Size = new System.Drawing.Size(21, 12);
            this.lblXSpeedFeed.TabIndex = 17;
            this.lblXSpeedFeed.Text = "0.0";
            this.lblXSpeedFeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblZSpeedCmd
            // 
            this.lblZSpeedCmd.AutoSize = true;
            this.lblZSpeedCmd.BackColor = System.Drawing.SystemColors.Control;
            this.lblZSpeedCmd.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblZSpeedCmd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblZSpeedCmd.Location = new System.Drawing.Point(296, 112);
            this.lblZSpeedCmd.Name = "lblZSpeedCmd";
            this.lblZSpeedCmd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblZSpeedCmd.Size = new System.Drawing.Size(21, 12);
            this.lblZSpeedCmd.TabIndex = 16;
            this.lblZSpeedCmd.Text = "0.0";
            this.lblZSpeedCmd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblXSpeedCmd
            // 
            this.lblXSpeedCmd.AutoSize = true;
            this.lblXSpeedCmd.BackColor = System.Drawing.SystemColors.Control;
            this.lblXSpeedCmd.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblXSpeedCmd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblXSpeedCmd.Location = new System.Drawing.Point(184, 112);
            this.lblXSpeedCmd.Name = "lblXSpeedCmd";
            this.lblXSpeedCmd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblXSpeedCmd.Size = new System.Drawing.Size(21, 12);
            this.lblXSpeedCmd.TabIndex = 15;
            this.lblXSpeedCmd.Text = "0.0";
            this.lblXSpeedCmd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.BackColor = System.Drawing.SystemColors.Control;
            this.Label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label12.Location = new System.Drawing.Point(25, 136);
            this.Label12.Name = "Label12";
            this.Label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label12.Size = new System.Drawing.Size(112, 12);
            this.Label12.TabIndex = 14;
            this.Label12.Text = "Feedback Speed : ";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.BackColor = System.Drawing.SystemColors.Control;
            this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label11.Location = new System.Drawing.Point(21, 112);
            this.Label11.Name = "Label11";
            this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label11.Size = new System.Drawing.Size(116, 12);
            this.Label11.TabIndex = 13;
            this.Label11.Text = "Command Speed : ";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.BackColor = System.Drawing.SystemColors.Control;
            this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label10.Location = new System.Drawing.Point(410, 80);
            this.Label10.Name = "Label10";
            this.Label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label10.Size = new System.Drawing.Size(49, 12);
            this.Label10.TabIndex = 12;
            this.Label10.Text = "[Pulse]";
            // 
            // lblZPosFeed
            // 
            this.lblZPosFeed.AutoSize = true;
            this.lblZPosFeed.BackColor = System.Drawing.SystemColors.Control;
            this.lblZPosFeed.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblZPosFeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblZPosFeed.Location = new System.Drawing.Point(296, 80);
            this.lblZPosFeed.Name = "lblZPosFeed";
            this.lblZPosFeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblZPosFeed.Size = new System.Drawing.Size(21, 12);
            this.lblZPosFeed.TabIndex = 11;
            this.lblZPosFeed.Text = "0.0";
            this.lblZPosFeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblXPosFeed
            // 
            this.lblXPosFeed.AutoSize = true;
            this.lblXPosFeed.BackColor = System.Drawing.SystemColors.Control;
            this.lblXPosFeed.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblXPosFeed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblXPosFeed.Location = new System.Drawing.Point(184, 80);
            this.lblXPosFeed.Name = "lblXPosFeed";
            this.lblXPosFeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblXPosFeed.Size = new System.Drawing.Size(21, 12);
            this.lblXPosFeed.TabIndex = 10;
            this.lblXPosFeed.Text = "0.0";
            this.lblXPosFeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.BackColor = System.Drawing.SystemColors.Control;
            this.Label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label7.Location = new System.Drawing.Point(28, 80);
            this.Label7.Name = "Label7";
            this.Label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label7.Size = new System.Drawing.Size(109, 12);
            this.Label7.TabIndex = 9;
            this.Label7.Text = "Feedback Count : ";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.BackColor = System.Drawing.SystemColors.Control;
            this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label6.Location = new System.Drawing.Point(410, 56);
            this.Label6.Name = "Label6";
            this.Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label6.Size = new System.Drawing.Size(49, 12);
            this.Label6.TabIndex = 8;
            this.Label6.Text = "[Pulse]";
            // 
            // lblZPosCmd
            // 
            this.lblZPosCmd.AutoSize = true;
            this.lblZPosCmd.BackColor = System.Drawing.SystemColors.Control;
            this.lblZPosCmd.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblZPosCmd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblZPosCmd.Location = new System.Drawing.Point(296, 56);
            this.lblZPosCmd.Name = "lblZPosCmd";
            this.lblZPosCmd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblZPosCmd.Size = new System.Drawing.Size(21, 12);
            this.lblZPosCmd.TabIndex = 7;
            this.lblZPosCmd.Text = "0.0";
            this.lblZPosCmd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblXPosCmd
            // 
            this.lblXPosCmd.AutoSize = true;
            this.lblXPosCmd.BackColor = System.Drawing.SystemColors.Control;
            this.lblXPosCmd.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblXPosCmd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblXPosCmd.Location = new System.Drawing.Point(184, 56);
            this.lblXPosCmd.Name = "lblXPosCmd";
            this.lblXPosCmd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblXPosCmd.Size = new System.Drawing.Size(21, 12);
            this.lblXPosCmd.TabIndex = 6;
            this.lblXPosCmd.Text = "0.0";
            this.lblXPosCmd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Location = new System.Drawing.Point(24, 56);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(113, 12);
            this.Label3.TabIndex = 5;
            this.Label3.Text = "Command Count : ";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Location = new System.Drawing.Point(296, 24);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(31, 12);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "Z[2]";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Location = new System.Drawing.Point(184, 24);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.Size = new System.Drawing.Size(31, 12);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "X[0]";
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Interval = 10;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // Label36
            // 
            this.Label36.AutoSize = true;
            this.Label36.BackColor = System.Drawing.SystemColors.Control;
            this.Label36.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label36.Location = new System.Drawing.Point(544, 376);
            this.Label36.Name = "Label36";
            this.Label36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label36.Size = new System.Drawing.Size(107, 12);
            this.Label36.TabIndex = 66;
            this.Label36.Text = "Acc/Dec x (1~10)";
            // 
            // Label35
            // 
            this.Label35.AutoSize = true;
            this.Label35.BackColor = System.Drawing.SystemColors.Control;
            this.Label35.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label35.Location = new System.Drawing.Point(544, 288);
            this.Label35.Name = "Label35";
            this.Label35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label35.Size = new System.Drawing.Size(75, 12);
            this.Label35.TabIndex = 64;
            this.Label35.Text = "Vel x (1~10)";
            // 
            // frmExtListMotion
            // 
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(738, 650);
            this.Controls.Add(this.btnEmgStop);
            this.Controls.Add(this.btnHome);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.trbAccRatio);
            this.Controls.Add(this.trbVelRatio);
            this.Controls.Add(this.Frame3);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.Frame2);
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this.Label36);
            this.Controls.Add(this.Label35);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("굴림", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Location = new System.Drawing.Point(4, 30);
            this.Name = "frmExtListMotion";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "ExtListMotion";
            ((System.ComponentModel.ISupportInitialize)this.trbAccRatio).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.trbVelRatio).EndInit();
            this.Frame3.ResumeLayout(false);
            this.Frame3.PerformLayout();
            this.Frame2.ResumeLayout(false);
            this.Frame2.PerformLayout();
            this.Frame1.ResumeLayout(false);
            this.Frame1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkMachineX).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkMachineZ).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        const short START_POS_X = 0;
        const short LM_MAP_IDX = 0;
        const short IX_MAP_IDX = 0;
        const short STATUS_BUF = 100;
        /// <summary>
        /// Filled by cmmGnDeviceLoad in the Load handler.
        /// </summary>
        public int g_nNumAxes = 0;
        /// <summary>
        /// Load sets this to 10, and btnIntvApply_Click overwrites it with the textbox value.
        /// </summary>
        public int g_dwThreadInterval = 0;
        public bool g_bListMotionThreadStop;
        /// <summary>
        /// Rebuilt on every timer tick from the alarm and limit bits of both axes.
        /// </summary>
        public bool g_bCannotRunState = false;
        /// <summary>
        /// Both multipliers hold a slider value from 1 to 10. The Stop paths reset them to 1, but
        /// the next timer tick copies the slider values back.
        /// </summary>
        public int g_nVelSpeedMultiply;
        public int g_nAccSpeedMultiply;
        public bool g_bExListMotion;
        // kernel32's Sleep, taken from the framework (no kernel32 under Mono).
        static void Sleep(int dwMilliseconds) => System.Threading.Thread.Sleep(dwMilliseconds);

        private void btnEmgStop_Click(object eventSender, EventArgs eventArgs)
        {
            // The list is ended before the emergency stops go to axes 0 and 2.
            Cmmsdk.cmmLmxEnd(0);
            Cmmsdk.cmmSxStopEmg(0);
            Cmmsdk.cmmSxStopEmg(2);
            g_bListMotionThreadStop = false;
            g_nVelSpeedMultiply = 1;
            g_nAccSpeedMultiply = 1;
        }

        private void btnHome_Click(object eventSender, EventArgs eventArgs)
        {
            // Both axes are configured before any homing starts. Axis 2 gets a slower pattern than
            // axis 0 and is started first.
            Cmmsdk.cmmHomeSetConfig(0, 1, 0, 1000d, 0d);
            Cmmsdk.cmmHomeSetConfig(2, 1, 0, 1000d, 0d);
            Cmmsdk.cmmHomeSetSpeedPattern(0, 1, 500d, 500d, 500d, 250d);
            Cmmsdk.cmmHomeSetSpeedPattern(2, 1, 100d, 100d, 100d, 50d);
            Cmmsdk.cmmHomeMoveStart(2, 0);
            Cmmsdk.cmmHomeMoveStart(0, 0);
        }

        private void btnIntvApply_Click(object eventSender, EventArgs eventArgs)
        {
            string intervalText = txtThreadIntv.Text;
            int interval;
            if (intervalText == "")
            {
                interval = 100;
            }
            else
            {
                interval = (int)Math.Round(Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(intervalText));
            }
            g_dwThreadInterval = interval;
        }

        private void btnResetPos_Click(object eventSender, EventArgs eventArgs)
        {
            // The second argument picks the counter (0 command, 1 feedback, matching Timer1_Tick),
            // so both counters of both axes are zeroed.
            Cmmsdk.cmmStSetPosition(0, 0, 0d);
            Cmmsdk.cmmStSetPosition(0, 1, 0d);
            Cmmsdk.cmmStSetPosition(2, 0, 0d);
            Cmmsdk.cmmStSetPosition(2, 1, 0d);
        }

        /// <summary>
        /// Writes X and Z into the shared buffer, tags the next item with itemId, sets the scaled
        /// speed pattern, then queues one line. Example: velocity slider 2, acceleration slider 3
        /// and decPercent 100 give 200, 3×accPercent and 300. The checked products cannot overflow
        /// while the sliders stay within 1 to 10.
        /// </summary>
        private void QueueListLine(double[] positions, int itemId, double posX, double posZ, int accPercent, int decPercent)
        {
            positions[0] = posX;
            positions[1] = posZ;
            Cmmsdk.cmmLmxSetNextItemId(0, itemId);
            Cmmsdk.cmmIxSetSpeedPattern(0, 0, 1, checked(g_nVelSpeedMultiply * 100), checked(g_nAccSpeedMultiply * accPercent), checked(g_nAccSpeedMultiply * decPercent));
            // Passing element 0 by ref hands the start of the buffer to the call, so the buffer is
            // overwritten by the next QueueListLine call.
            Cmmsdk.cmmIxLineTo(0, ref positions[0], 1);
        }

        private void btnStart_Click(object eventSender, EventArgs eventArgs)
        {
            double[] positions = new double[3];
            int mioValue = 0;

            // The same ref variable is reused for both axes; it is read back after each get before
            // the next one.
            Cmmsdk.cmmCfgGetMioProperty(0, 9, ref mioValue);
            if (mioValue == 1)
            {
                Cmmsdk.cmmCfgSetMioProperty(0, 9, 0);
            }
            Cmmsdk.cmmCfgGetMioProperty(2, 9, ref mioValue);
            if (mioValue == 1)
            {
                Cmmsdk.cmmCfgSetMioProperty(2, 9, 0);
            }

            // The list is started and its mode and axis mapping are set before any item is queued.
            // The per-axis speed patterns are also set first.
            Cmmsdk.cmmLmxStart(0, 5, 0);
            Cmmsdk.cmmLmxSetSeqMode(0, 1);
            Cmmsdk.cmmIxMapAxes(0, 5, 0);
            Cmmsdk.cmmCfgSetSpeedPattern(0, 1, 2000d, 20000d, 20000d);
            Cmmsdk.cmmCfgSetSpeedPattern(2, 1, 1000d, 10000d, 10000d);
            Cmmsdk.cmmIxSetSpeedPattern(0, 0, 1, 100d, 100d, 100d);

            // Items 0 and 1 go to (0,0) and then to Z −500. Items 2 to 5 return to the origin, go
            // to (1200,500) and (1500,500), then step Z down 5. Only item 4 gets a deceleration
            // percentage.
            QueueListLine(positions, 0, 0d, 0d, 0, 0);
            QueueListLine(positions, 1, 0d, -500d, 0, 0);
            Sleep(50);
            QueueListLine(positions, 2, 0d, 0d, 0, 0);
            QueueListLine(positions, 3, 1200d, 500d, 0, 0);
            QueueListLine(positions, 4, 1500d, 500d, 0, 100);
            QueueListLine(positions, 5, 1500d, 495d, 0, 0);
            Sleep(80);

            // Unlike the other items, item 6 is queued with no cmmIxSetSpeedPattern call in front
            // of it.
            positions[0] = 1500d;
            positions[1] = 500d;
            Cmmsdk.cmmLmxSetNextItemId(0, 6);
            Cmmsdk.cmmIxLineTo(0, ref positions[0], 1);

            // Item 7 is the only one given an acceleration percentage, and item 8 returns both
            // axes to the origin.
            QueueListLine(positions, 7, 1200d, 500d, 100, 0);
            QueueListLine(positions, 8, 0d, 0d, 0, 0);
        }

        private void btnStop_Click(object eventSender, EventArgs eventArgs)
        {
            // Same sequence as E-Stop, but it calls cmmSxStop instead of the emergency stop.
            Cmmsdk.cmmLmxEnd(0);
            Cmmsdk.cmmSxStop(0, 0, 0);
            Cmmsdk.cmmSxStop(2, 0, 0);
            g_bListMotionThreadStop = false;
            g_nVelSpeedMultiply = 1;
            g_nAccSpeedMultiply = 1;
        }

        private void chkServoOnX_CheckStateChanged(object eventSender, EventArgs eventArgs)
        {
            // The checkbox is two-state, so the cast sends 0 for Unchecked and 1 for Checked.
            Cmmsdk.cmmGnSetServoOn(0, (int)chkServoOnX.CheckState);
        }

        private void chkServoOnZ_CheckStateChanged(object eventSender, EventArgs eventArgs)
        {
            Cmmsdk.cmmGnSetServoOn(2, (int)chkServoOnZ.CheckState);
        }

        private void cmbAlmLogicX_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            // Combo index 0 is the Normal Open[A] item and 1 is Normal Close[B]; the index is
            // passed as the value.
            Cmmsdk.cmmCfgSetMioProperty(0, 0, cmbAlmLogicX.SelectedIndex);
        }

        private void cmbAlmLogicZ_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            Cmmsdk.cmmCfgSetMioProperty(2, 0, cmbAlmLogicZ.SelectedIndex);
        }

        private void cmbCmdOutModeX_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            // The selected index is passed as the mode number, matching the leading digits of the
            // items.
            Cmmsdk.cmmCfgSetOutMode(0, cmbCmdOutModeX.SelectedIndex);
        }

        private void cmbCmdOutModeZ_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            Cmmsdk.cmmCfgSetOutMode(2, cmbCmdOutModeZ.SelectedIndex);
        }

        private void cmbFeedInModeX_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            Cmmsdk.cmmCfgSetInMode(0, cmbFeedInModeX.SelectedIndex, 0);
        }

        private void cmbFeedInModeZ_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            Cmmsdk.cmmCfgSetInMode(2, cmbFeedInModeZ.SelectedIndex, 0);
        }

        private void cmbLimitLogicX_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            Cmmsdk.cmmCfgSetMioProperty(0, 4, cmbLimitLogicX.SelectedIndex);
        }

        private void cmbLimitLogicZ_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            Cmmsdk.cmmCfgSetMioProperty(2, 4, cmbLimitLogicZ.SelectedIndex);
        }

        private void frmExtListMotion_Load(object eventSender, EventArgs eventArgs)
        {
            // On failure the process exits before any settings are pushed, so no other handler
            // touches an unloaded device.
            int loadResult = Cmmsdk.cmmGnDeviceLoad(-1, ref g_nNumAxes);
            int isLoaded = 0;
            if (loadResult != 0)
            {
                MessageBox.Show("cmmGnDeviceLoad has been failed");
                Environment.Exit(0);
            }
            Cmmsdk.cmmGnDeviceIsLoaded(ref isLoaded);
            if (isLoaded != 1)
            {
                MessageBox.Show("디바이스 로드를 실패하였습니다");
                Environment.Exit(0);
            }

            g_bListMotionThreadStop = false;
            g_nVelSpeedMultiply = 1;
            g_nAccSpeedMultiply = 1;
            g_dwThreadInterval = 10;
            g_bExListMotion = false;

            // Calls the scroll handlers directly so the multipliers pick up the slider positions.
            trbVelRatio_Scroll(trbVelRatio, new EventArgs());
            trbAccRatio_Scroll(trbAccRatio, new EventArgs());

            InitMotionDevices();

            // Each assignment fires its SelectedIndexChanged handler, which sends the value to the
            // controller, so this must follow the device load. Index 4 on the output-mode combos
            // is "4: CW / CCW 1".
            cmbAlmLogicX.SelectedIndex = 0;
            cmbAlmLogicZ.SelectedIndex = 0;
            cmbLimitLogicX.SelectedIndex = 0;
            cmbLimitLogicZ.SelectedIndex = 0;
            cmbCmdOutModeX.SelectedIndex = 4;
            cmbCmdOutModeZ.SelectedIndex = 4;
            cmbFeedInModeX.SelectedIndex = 0;
            cmbFeedInModeZ.SelectedIndex = 0;
        }

        public object InitMotionDevices()
        {
            Cmmsdk.cmmCfgSetSpeedRange(0, 6553500d);
            Cmmsdk.cmmCfgSetSpeedRange(2, 6553500d);
            // Only the textbox is set here; g_dwThreadInterval keeps the 10 from Load until Apply
            // is pressed.
            txtThreadIntv.Text = "100";
            return null;
        }

        private void Timer1_Tick(object eventSender, EventArgs eventArgs)
        {
            int mioStatusX = 0;
            int mioStatusZ = 0;
            int motionStateX = 0;
            int motionStateZ = 0;
            int cmdCountX = 0, feedCountX = 0, cmdCountZ = 0, feedCountZ = 0;
            double cmdSpeedX = 0d, feedSpeedX = 0d, cmdSpeedZ = 0d, feedSpeedZ = 0d;
            int activeSeqId = 0;
            byte[] stateTextX = new byte[129];
            byte[] stateTextZ = new byte[129];
            string stateStringX = "";
            string stateStringZ = "";
            // bit shifts for DIR, ALM, +EL, -EL, RDY, ORG
            int[] bitShifts = { -5, -1, -2, -3, 0, -4 };

            // The multipliers are copied from the sliders on every tick, so a reset to 1 by Stop
            // lasts at most one tick.
            g_nVelSpeedMultiply = trbVelRatio.Value;
            g_nAccSpeedMultiply = trbAccRatio.Value;

            Cmmsdk.cmmStReadMioStatuses(0, ref mioStatusX);
            Cmmsdk.cmmStReadMioStatuses(2, ref mioStatusZ);

            g_bCannotRunState = false;
            // The checkbox index follows the designer order DIR, ALM, +EL, -EL, RDY, ORG.
            // bitShifts is indexed the same way.
            // An alarm or a limit (indexes 1 to 3) on either axis means it cannot run.
            for (short index = 0; index <= 5; index++)
            {
                int bit = 0;
                Cmmsdk.cmmGnBitShift(mioStatusX, bitShifts[index], ref bit);
                // Masking to the lowest bit leaves 0 or 1, which cast to CheckState as Unchecked
                // or Checked.
                bit &= 1;
                chkMachineX[index].CheckState = (CheckState)bit;
                // The flag is reset before the loop and only ORed here, so a single set bit at
                // index 1, 2 or 3 on either axis makes it true for the whole tick.
                g_bCannotRunState |= index >= 1 && index <= 3 && bit != 0;

                bit = 0;
                Cmmsdk.cmmGnBitShift(mioStatusZ, bitShifts[index], ref bit);
                bit &= 1;
                chkMachineZ[index].CheckState = (CheckState)bit;
                g_bCannotRunState |= index >= 1 && index <= 3 && bit != 0;
            }

            if (g_bCannotRunState)
            {
                txtStatus.Text = "Cannot Run List Motion. Check Servo Alarm or Limit Signal";
            }
            else
            {
                txtStatus.Text = "Ready";
            }

            Cmmsdk.cmmStReadMotionState(0, ref motionStateX);
            Cmmsdk.cmmStReadMotionState(2, ref motionStateZ);

            Cmmsdk.cmmStGetMstString(motionStateX, ref stateTextX[0], 128);
            // Zero bytes are skipped instead of ending the scan, so each nonzero byte among all
            // 129 adds one character. Each byte is cast straight to a char.
            for (int i = 0; i <= 128; i++)
            {
                if (stateTextX[i] != 0)
                {
                    stateStringX += (char)stateTextX[i];
                }
            }
            lblMotStatesX.Text = stateStringX;

            Cmmsdk.cmmStGetMstString(motionStateZ, ref stateTextZ[0], 128);
            for (int i = 0; i <= 128; i++)
            {
                if (stateTextZ[i] != 0)
                {
                    stateStringZ += (char)stateTextZ[i];
                }
            }
            lblMotStatesZ.Text = stateStringZ;

            Cmmsdk.cmmStGetCount(0, 0, ref cmdCountX);
            Cmmsdk.cmmStGetCount(0, 1, ref feedCountX);
            Cmmsdk.cmmStGetSpeed(0, 0, ref cmdSpeedX);
            Cmmsdk.cmmStGetSpeed(0, 1, ref feedSpeedX);
            Cmmsdk.cmmStGetCount(2, 0, ref cmdCountZ);
            Cmmsdk.cmmStGetCount(2, 1, ref feedCountZ);
            Cmmsdk.cmmStGetSpeed(2, 0, ref cmdSpeedZ);
            Cmmsdk.cmmStGetSpeed(2, 1, ref feedSpeedZ);

            lblXPosCmd.Text = Microsoft.VisualBasic.Conversion.Str(cmdCountX);
            lblZPosCmd.Text = Microsoft.VisualBasic.Conversion.Str(cmdCountZ);
            lblXPosFeed.Text = Microsoft.VisualBasic.Conversion.Str(feedCountX);
            lblZPosFeed.Text = Microsoft.VisualBasic.Conversion.Str(feedCountZ);
            lblXSpeedCmd.Text = Microsoft.VisualBasic.Conversion.Str(cmdSpeedX);
            lblZSpeedCmd.Text = Microsoft.VisualBasic.Conversion.Str(cmdSpeedZ);
            lblXSpeedFeed.Text = Microsoft.VisualBasic.Conversion.Str(feedSpeedX);
            lblZSpeedFeed.Text = Microsoft.VisualBasic.Conversion.Str(feedSpeedZ);

            // The value fills the label "Active sequence ID", which shows the item id being run.
            Cmmsdk.cmmLmxGetSts(0, 4, ref activeSeqId);
            lblSeqIdx.Text = Microsoft.VisualBasic.Conversion.Str(activeSeqId);
        }

        private void trbAccRatio_Scroll(object eventSender, EventArgs eventArgs)
        {
            g_nAccSpeedMultiply = trbAccRatio.Value;
        }

        private void trbVelRatio_Scroll(object eventSender, EventArgs eventArgs)
        {
            g_nVelSpeedMultiply = trbVelRatio.Value;
        }

        private void frmExtListMotion_FormClosed(object eventSender, FormClosedEventArgs eventArgs)
        {
            Cmmsdk.cmmLmxEnd(0);
            Cmmsdk.cmmSxStop(0, 0, 0);
            Cmmsdk.cmmSxStop(2, 0, 0);
            g_bListMotionThreadStop = false;
            g_nVelSpeedMultiply = 1;
            g_nAccSpeedMultiply = 1;
            // Both axes are stopped before the device is unloaded.
            Cmmsdk.cmmGnDeviceUnload();
        }
    }
}

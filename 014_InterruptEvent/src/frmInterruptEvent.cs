/*
 * A Windows Forms window that brings up a motion-control device, lets the user pick an axis and
 * which of 15 event kinds may raise interrupts for it, and logs those interrupts as they arrive.
 * On load it calls the device load and init-from-file routines, calls cmmGnSetServoOn for each
 * axis and fills the axis list. Checked boxes are packed into a bit mask and sent to the driver
 * for the selected axis, g_nAxis. When monitoring is on, the driver callback only sets
 * g_bIntrCallback, and the 10 ms timer reacts to that flag by reading interrupt flags and status
 * and appending time-stamped lines to the event list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InterruptEvent
{
    internal class frmInterruptEvent : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTip1;
        public System.Windows.Forms.ListBox lstEvent;
        public System.Windows.Forms.Button btnListClear;
        public System.Windows.Forms.ComboBox cmbIntHandlerType;
        public System.Windows.Forms.CheckBox chkEnInterrupt;
        public System.Windows.Forms.Timer Timer1;
        public System.Windows.Forms.Button btnApplyMask;
        public System.Windows.Forms.Button btnClear;
        public System.Windows.Forms.Button btnSelectAll;
        public System.Windows.Forms.CheckBox _chkMask_14;
        public System.Windows.Forms.CheckBox _chkMask_13;
        public System.Windows.Forms.CheckBox _chkMask_12;
        public System.Windows.Forms.CheckBox _chkMask_11;
        public System.Windows.Forms.CheckBox _chkMask_10;
        public System.Windows.Forms.CheckBox _chkMask_9;
        public System.Windows.Forms.CheckBox _chkMask_8;
        public System.Windows.Forms.CheckBox _chkMask_7;
        public System.Windows.Forms.CheckBox _chkMask_6;
        public System.Windows.Forms.CheckBox _chkMask_5;
        public System.Windows.Forms.CheckBox _chkMask_4;
        public System.Windows.Forms.CheckBox _chkMask_3;
        public System.Windows.Forms.CheckBox _chkMask_2;
        public System.Windows.Forms.CheckBox _chkMask_1;
        public System.Windows.Forms.CheckBox _chkMask_0;
        public System.Windows.Forms.GroupBox Frame1;
        public System.Windows.Forms.ComboBox cmbAxis;
        public System.Windows.Forms.Label lblStatus;
        public System.Windows.Forms.Label Label4;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label1;
        /// <summary>
        /// Indexes the 15 mask checkboxes by number 0 to 14, as registered with SetIndex in
        /// InitializeComponent, so loops can reach them as chkMask[(short)i].
        /// </summary>
        public Microsoft.VisualBasic.Compatibility.VB6.CheckBoxArray chkMask;

        /// <summary>
        /// Must match both the number of boxes registered in chkMask and the length of bitPositions
        /// in btnApplyMask_Click; a larger value would index past both.
        /// </summary>
        private const short NUM_CHECKBOX = 15;

        /// <summary>
        /// Every mask, enable and status call uses this axis.
        /// </summary>
        public int g_nAxis;
        /// <summary>
        /// Filled first by cmmGnDeviceLoad, then overwritten by cmmAdvGetNumAvailAxes; it bounds
        /// the servo loop and the axis list.
        /// </summary>
        public int g_nNumAxes;
        /// <summary>
        /// Set true only by InterruptCallback and set false only when monitoring is turned off, so
        /// once set, every timer tick runs InterruptHandlerCommon.
        /// </summary>
        public bool g_bIntrCallback;
        private string[] g_szEventState;

        [STAThread]
        public static void Main()
        {
            Application.Run(new frmInterruptEvent());
        }

        public frmInterruptEvent()
        {
            this.Load += new System.EventHandler(this.frmInterruptEvent_Load);
            // 19 slots, one text per event-status bit 0 through 18, read by
            // InterruptHandlerCommon.
            g_szEventState = new string[19];
            InitializeComponent();
        }

        /// <summary>
        /// Disposing the container also disposes the tooltip, Timer1 and the checkbox array created
        /// with it.
        /// </summary>
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lstEvent = new System.Windows.Forms.ListBox();
            this.btnListClear = new System.Windows.Forms.Button();
            this.cmbIntHandlerType = new System.Windows.Forms.ComboBox();
            this.chkEnInterrupt = new System.Windows.Forms.CheckBox();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnApplyMask = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this._chkMask_14 = new System.Windows.Forms.CheckBox();
            this._chkMask_13 = new System.Windows.Forms.CheckBox();
            this._chkMask_12 = new System.Windows.Forms.CheckBox();
            this._chkMask_11 = new System.Windows.Forms.CheckBox();
            this._chkMask_10 = new System.Windows.Forms.CheckBox();
            this._chkMask_9 = new System.Windows.Forms.CheckBox();
            this._chkMask_8 = new System.Windows.Forms.CheckBox();
            this._chkMask_7 = new System.Windows.Forms.CheckBox();
            this._chkMask_6 = new System.Windows.Forms.CheckBox();
            this._chkMask_5 = new System.Windows.Forms.CheckBox();
            this._chkMask_4 = new System.Windows.Forms.CheckBox();
            this._chkMask_3 = new System.Windows.Forms.CheckBox();
            this._chkMask_2 = new System.Windows.Forms.CheckBox();
            this._chkMask_1 = new System.Windows.Forms.CheckBox();
            this._chkMask_0 = new System.Windows.Forms.CheckBox();
            this.cmbAxis = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.chkMask = new Microsoft.VisualBasic.Compatibility.VB6.CheckBoxArray(this.components);
            this.Frame1.SuspendLayout();
            this.SuspendLayout();
            this.ToolTip1.Active = true;
            ((System.ComponentModel.ISupportInitialize)this.chkMask).BeginInit();
            // 
            // frmInterruptEvent
            // 
            this.Text = "InterruptEvent";
            this.ClientSize = new System.Drawing.Size(610, 698);
            this.Location = new System.Drawing.Point(4, 30);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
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
            this.Name = "frmInterruptEvent";
            // 
            // lstEvent
            // 
            this.lstEvent.Size = new System.Drawing.Size(577, 223);
            this.lstEvent.Location = new System.Drawing.Point(16, 440);
            this.lstEvent.TabIndex = 27;
            this.lstEvent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lstEvent.BackColor = System.Drawing.SystemColors.Window;
            this.lstEvent.CausesValidation = true;
            this.lstEvent.Enabled = true;
            this.lstEvent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstEvent.IntegralHeight = true;
            this.lstEvent.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstEvent.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.lstEvent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstEvent.Sorted = false;
            this.lstEvent.TabStop = true;
            this.lstEvent.Visible = true;
            this.lstEvent.MultiColumn = false;
            this.lstEvent.Name = "lstEvent";
            // 
            // btnListClear
            // 
            this.btnListClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnListClear.Text = "Clear Event List";
            this.btnListClear.Size = new System.Drawing.Size(137, 33);
            this.btnListClear.Location = new System.Drawing.Point(456, 399);
            this.btnListClear.TabIndex = 26;
            this.btnListClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnListClear.CausesValidation = true;
            this.btnListClear.Enabled = true;
            this.btnListClear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnListClear.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnListClear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnListClear.TabStop = true;
            this.btnListClear.Name = "btnListClear";
            this.btnListClear.Click += new System.EventHandler(this.btnListClear_Click);
            // 
            // cmbIntHandlerType
            // 
            this.cmbIntHandlerType.Size = new System.Drawing.Size(257, 20);
            this.cmbIntHandlerType.Location = new System.Drawing.Point(160, 412);
            this.cmbIntHandlerType.Items.AddRange(new object[] {
                "Window Message",
                "Event Object",
                "Callback"});
            this.cmbIntHandlerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntHandlerType.TabIndex = 25;
            this.cmbIntHandlerType.BackColor = System.Drawing.SystemColors.Window;
            this.cmbIntHandlerType.CausesValidation = true;
            this.cmbIntHandlerType.Enabled = true;
            this.cmbIntHandlerType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbIntHandlerType.IntegralHeight = true;
            this.cmbIntHandlerType.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbIntHandlerType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbIntHandlerType.Sorted = false;
            this.cmbIntHandlerType.TabStop = true;
            this.cmbIntHandlerType.Visible = true;
            this.cmbIntHandlerType.Name = "cmbIntHandlerType";
            // 
            // chkEnInterrupt
            // 
            this.chkEnInterrupt.Text = "Enable Interrup Monitor";
            this.chkEnInterrupt.Size = new System.Drawing.Size(153, 17);
            this.chkEnInterrupt.Location = new System.Drawing.Point(16, 376);
            this.chkEnInterrupt.TabIndex = 23;
            this.chkEnInterrupt.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnInterrupt.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.chkEnInterrupt.BackColor = System.Drawing.SystemColors.Control;
            this.chkEnInterrupt.CausesValidation = true;
            this.chkEnInterrupt.Enabled = true;
            this.chkEnInterrupt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkEnInterrupt.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkEnInterrupt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkEnInterrupt.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkEnInterrupt.TabStop = true;
            this.chkEnInterrupt.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkEnInterrupt.Visible = true;
            this.chkEnInterrupt.Name = "chkEnInterrupt";
            this.chkEnInterrupt.CheckStateChanged += new System.EventHandler(this.chkEnInterrupt_CheckStateChanged);
            // 
            // Frame1
            // 
            this.Frame1.Text = "Interrupt Event Mask";
            this.Frame1.Size = new System.Drawing.Size(577, 249);
            this.Frame1.Location = new System.Drawing.Point(16, 112);
            this.Frame1.TabIndex = 4;
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Enabled = true;
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame1.Visible = true;
            this.Frame1.Padding = new System.Windows.Forms.Padding(0);
            this.Frame1.Name = "Frame1";
            // 
            // Timer1
            // 
            this.Timer1.Interval = 10;
            this.Timer1.Enabled = true;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // btnApplyMask
            // 
            this.btnApplyMask.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApplyMask.Text = "Apply Mask Change";
            this.btnApplyMask.Size = new System.Drawing.Size(161, 33);
            this.btnApplyMask.Location = new System.Drawing.Point(400, 200);
            this.btnApplyMask.TabIndex = 22;
            this.btnApplyMask.BackColor = System.Drawing.SystemColors.Control;
            this.btnApplyMask.CausesValidation = true;
            this.btnApplyMask.Enabled = true;
            this.btnApplyMask.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnApplyMask.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnApplyMask.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnApplyMask.TabStop = true;
            this.btnApplyMask.Name = "btnApplyMask";
            this.btnApplyMask.Click += new System.EventHandler(this.btnApplyMask_Click);
            // 
            // btnClear
            // 
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.Text = "Clear";
            this.btnClear.Size = new System.Drawing.Size(81, 33);
            this.btnClear.Location = new System.Drawing.Point(112, 200);
            this.btnClear.TabIndex = 21;
            this.btnClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnClear.CausesValidation = true;
            this.btnClear.Enabled = true;
            this.btnClear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnClear.TabStop = true;
            this.btnClear.Name = "btnClear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.Size = new System.Drawing.Size(81, 33);
            this.btnSelectAll.Location = new System.Drawing.Point(24, 200);
            this.btnSelectAll.TabIndex = 20;
            this.btnSelectAll.BackColor = System.Drawing.SystemColors.Control;
            this.btnSelectAll.CausesValidation = true;
            this.btnSelectAll.Enabled = true;
            this.btnSelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSelectAll.TabStop = true;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // _chkMask_14
            // 
            this._chkMask_14.Text = "STA input turned ON";
            this._chkMask_14.Size = new System.Drawing.Size(161, 17);
            this._chkMask_14.Location = new System.Drawing.Point(400, 160);
            this._chkMask_14.TabIndex = 19;
            SetMaskCheckBoxDefaults(this._chkMask_14);
            this._chkMask_14.Name = "_chkMask_14";
            // 
            // _chkMask_13
            // 
            this._chkMask_13.Text = "DR input turned ON";
            this._chkMask_13.Size = new System.Drawing.Size(185, 17);
            this._chkMask_13.Location = new System.Drawing.Point(200, 160);
            this._chkMask_13.TabIndex = 18;
            SetMaskCheckBoxDefaults(this._chkMask_13);
            this._chkMask_13.Name = "_chkMask_13";
            // 
            // _chkMask_12
            // 
            this._chkMask_12.Text = "SD input turned ON";
            this._chkMask_12.Size = new System.Drawing.Size(153, 17);
            this._chkMask_12.Location = new System.Drawing.Point(24, 160);
            this._chkMask_12.TabIndex = 17;
            SetMaskCheckBoxDefaults(this._chkMask_12);
            this._chkMask_12.Name = "_chkMask_12";
            // 
            // _chkMask_11
            // 
            this._chkMask_11.Text = "ORG input turned ON";
            this._chkMask_11.Size = new System.Drawing.Size(161, 17);
            this._chkMask_11.Location = new System.Drawing.Point(400, 128);
            this._chkMask_11.TabIndex = 16;
            SetMaskCheckBoxDefaults(this._chkMask_11);
            this._chkMask_11.Name = "_chkMask_11";
            // 
            // _chkMask_10
            // 
            this._chkMask_10.Text = "LTC input turned ON";
            this._chkMask_10.Size = new System.Drawing.Size(185, 17);
            this._chkMask_10.Location = new System.Drawing.Point(200, 128);
            this._chkMask_10.TabIndex = 15;
            SetMaskCheckBoxDefaults(this._chkMask_10);
            this._chkMask_10.Name = "_chkMask_10";
            // 
            // _chkMask_9
            // 
            this._chkMask_9.Text = "CLR input turned ON";
            this._chkMask_9.Size = new System.Drawing.Size(161, 17);
            this._chkMask_9.Location = new System.Drawing.Point(24, 128);
            this._chkMask_9.TabIndex = 14;
            SetMaskCheckBoxDefaults(this._chkMask_9);
            this._chkMask_9.Name = "_chkMask_9";
            // 
            // _chkMask_8
            // 
            this._chkMask_8.Text = "Position trigger CMP out";
            this._chkMask_8.Size = new System.Drawing.Size(161, 17);
            this._chkMask_8.Location = new System.Drawing.Point(400, 96);
            this._chkMask_8.TabIndex = 13;
            SetMaskCheckBoxDefaults(this._chkMask_8);
            this._chkMask_8.Name = "_chkMask_8";
            // 
            // _chkMask_7
            // 
            this._chkMask_7.Text = "General CMP out";
            this._chkMask_7.Size = new System.Drawing.Size(193, 17);
            this._chkMask_7.Location = new System.Drawing.Point(200, 96);
            this._chkMask_7.TabIndex = 12;
            SetMaskCheckBoxDefaults(this._chkMask_7);
            this._chkMask_7.Name = "_chkMask_7";
            // 
            // _chkMask_6
            // 
            this._chkMask_6.Text = "Position error CMP out";
            this._chkMask_6.Size = new System.Drawing.Size(161, 17);
            this._chkMask_6.Location = new System.Drawing.Point(24, 96);
            this._chkMask_6.TabIndex = 11;
            SetMaskCheckBoxDefaults(this._chkMask_6);
            this._chkMask_6.Name = "_chkMask_6";
            // 
            // _chkMask_5
            // 
            this._chkMask_5.Text = "End of decel.";
            this._chkMask_5.Size = new System.Drawing.Size(161, 17);
            this._chkMask_5.Location = new System.Drawing.Point(400, 64);
            this._chkMask_5.TabIndex = 10;
            SetMaskCheckBoxDefaults(this._chkMask_5);
            this._chkMask_5.Name = "_chkMask_5";
            // 
            // _chkMask_4
            // 
            this._chkMask_4.Text = "Start of decel.";
            this._chkMask_4.Size = new System.Drawing.Size(169, 12);
            this._chkMask_4.Location = new System.Drawing.Point(200, 67);
            this._chkMask_4.TabIndex = 9;
            SetMaskCheckBoxDefaults(this._chkMask_4);
            this._chkMask_4.Name = "_chkMask_4";
            // 
            // _chkMask_3
            // 
            this._chkMask_3.Text = "End of accel.";
            this._chkMask_3.Size = new System.Drawing.Size(145, 17);
            this._chkMask_3.Location = new System.Drawing.Point(24, 64);
            this._chkMask_3.TabIndex = 8;
            SetMaskCheckBoxDefaults(this._chkMask_3);
            this._chkMask_3.Name = "_chkMask_3";
            // 
            // _chkMask_2
            // 
            this._chkMask_2.Text = "Start of accel.";
            this._chkMask_2.Size = new System.Drawing.Size(153, 12);
            this._chkMask_2.Location = new System.Drawing.Point(400, 35);
            this._chkMask_2.TabIndex = 7;
            SetMaskCheckBoxDefaults(this._chkMask_2);
            this._chkMask_2.Name = "_chkMask_2";
            // 
            // _chkMask_1
            // 
            this._chkMask_1.Text = "Succesive start of next op.";
            this._chkMask_1.Size = new System.Drawing.Size(177, 17);
            this._chkMask_1.Location = new System.Drawing.Point(200, 32);
            this._chkMask_1.TabIndex = 6;
            SetMaskCheckBoxDefaults(this._chkMask_1);
            this._chkMask_1.Name = "_chkMask_1";
            // 
            // _chkMask_0
            // 
            this._chkMask_0.Text = "Normal stop";
            this._chkMask_0.Size = new System.Drawing.Size(105, 17);
            this._chkMask_0.Location = new System.Drawing.Point(24, 32);
            this._chkMask_0.TabIndex = 5;
            SetMaskCheckBoxDefaults(this._chkMask_0);
            this._chkMask_0.Name = "_chkMask_0";
            // 
            // cmbAxis
            // 
            this.cmbAxis.Size = new System.Drawing.Size(153, 20);
            this.cmbAxis.Location = new System.Drawing.Point(56, 20);
            this.cmbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxis.TabIndex = 1;
            this.cmbAxis.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAxis.CausesValidation = true;
            this.cmbAxis.Enabled = true;
            this.cmbAxis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbAxis.IntegralHeight = true;
            this.cmbAxis.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbAxis.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbAxis.Sorted = false;
            this.cmbAxis.TabStop = true;
            this.cmbAxis.Visible = true;
            this.cmbAxis.Name = "cmbAxis";
            this.cmbAxis.SelectedIndexChanged += new System.EventHandler(this.cmbAxis_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.Text = "준비";
            this.lblStatus.Size = new System.Drawing.Size(24, 12);
            this.lblStatus.Location = new System.Drawing.Point(16, 672);
            this.lblStatus.TabIndex = 28;
            SetLabelDefaults(this.lblStatus);
            this.lblStatus.AutoSize = true;
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblStatus.Name = "lblStatus";
            // 
            // Label4
            // 
            this.Label4.Text = "Interrput Handler Type :";
            this.Label4.Size = new System.Drawing.Size(133, 12);
            this.Label4.Location = new System.Drawing.Point(16, 416);
            this.Label4.TabIndex = 24;
            SetLabelDefaults(this.Label4);
            this.Label4.AutoSize = true;
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label4.Name = "Label4";
            // 
            // Label3
            // 
            this.Label3.Text = "아래의 이벤트 인터럽트  마스크와 상관 없이 에러 인터럽트(ALM, LIMIT 외) 발생여부는 이벤트 인터럽트 서비스루틴에서 체크 하실 수 있습니다. 자세한 내용은 API 매뉴얼을 참고하세요.";
            this.Label3.Size = new System.Drawing.Size(577, 25);
            this.Label3.Location = new System.Drawing.Point(16, 76);
            this.Label3.TabIndex = 3;
            SetLabelDefaults(this.Label3);
            this.Label3.AutoSize = false;
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label3.Name = "Label3";
            // 
            // Label2
            // 
            this.Label2.Text = "Below mask doesn't affect motion error interrupt, which occurs always regardless of mask ";
            this.Label2.Size = new System.Drawing.Size(518, 12);
            this.Label2.Location = new System.Drawing.Point(16, 56);
            this.Label2.TabIndex = 2;
            SetLabelDefaults(this.Label2);
            this.Label2.AutoSize = true;
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label2.Name = "Label2";
            // 
            // Label1
            // 
            this.Label1.Text = "Axis";
            this.Label1.Size = new System.Drawing.Size(25, 12);
            this.Label1.Location = new System.Drawing.Point(16, 24);
            this.Label1.TabIndex = 0;
            SetLabelDefaults(this.Label1);
            this.Label1.AutoSize = true;
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label1.Name = "Label1";
            this.Controls.Add(this.lstEvent);
            this.Controls.Add(this.btnListClear);
            this.Controls.Add(this.cmbIntHandlerType);
            this.Controls.Add(this.chkEnInterrupt);
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this.cmbAxis);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Frame1.Controls.Add(this.btnApplyMask);
            this.Frame1.Controls.Add(this.btnClear);
            this.Frame1.Controls.Add(this.btnSelectAll);
            this.Frame1.Controls.Add(this._chkMask_14);
            this.Frame1.Controls.Add(this._chkMask_13);
            this.Frame1.Controls.Add(this._chkMask_12);
            this.Frame1.Controls.Add(this._chkMask_11);
            this.Frame1.Controls.Add(this._chkMask_10);
            this.Frame1.Controls.Add(this._chkMask_9);
            this.Frame1.Controls.Add(this._chkMask_8);
            this.Frame1.Controls.Add(this._chkMask_7);
            this.Frame1.Controls.Add(this._chkMask_6);
            this.Frame1.Controls.Add(this._chkMask_5);
            this.Frame1.Controls.Add(this._chkMask_4);
            this.Frame1.Controls.Add(this._chkMask_3);
            this.Frame1.Controls.Add(this._chkMask_2);
            this.Frame1.Controls.Add(this._chkMask_1);
            this.Frame1.Controls.Add(this._chkMask_0);
            this.chkMask.SetIndex(this._chkMask_14, (short)14);
            this.chkMask.SetIndex(this._chkMask_13, (short)13);
            this.chkMask.SetIndex(this._chkMask_12, (short)12);
            this.chkMask.SetIndex(this._chkMask_11, (short)11);
            this.chkMask.SetIndex(this._chkMask_10, (short)10);
            this.chkMask.SetIndex(this._chkMask_9, (short)9);
            this.chkMask.SetIndex(this._chkMask_8, (short)8);
            this.chkMask.SetIndex(this._chkMask_7, (short)7);
            this.chkMask.SetIndex(this._chkMask_6, (short)6);
            this.chkMask.SetIndex(this._chkMask_5, (short)5);
            this.chkMask.SetIndex(this._chkMask_4, (short)4);
            this.chkMask.SetIndex(this._chkMask_3, (short)3);
            this.chkMask.SetIndex(this._chkMask_2, (short)2);
            this.chkMask.SetIndex(this._chkMask_1, (short)1);
            this.chkMask.SetIndex(this._chkMask_0, (short)0);
            ((System.ComponentModel.ISupportInitialize)this.chkMask).EndInit();
            this.Frame1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Every mask box starts unchecked, so a mask applied before any clicks is 0.
        /// </summary>
        private static void SetMaskCheckBoxDefaults(System.Windows.Forms.CheckBox checkBox)
        {
            checkBox.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            checkBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            checkBox.BackColor = System.Drawing.SystemColors.Control;
            checkBox.CausesValidation = true;
            checkBox.Enabled = true;
            checkBox.ForeColor = System.Drawing.SystemColors.ControlText;
            checkBox.Cursor = System.Windows.Forms.Cursors.Default;
            checkBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            checkBox.Appearance = System.Windows.Forms.Appearance.Normal;
            checkBox.TabStop = true;
            checkBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            checkBox.Visible = true;
        }

        private static void SetLabelDefaults(System.Windows.Forms.Label label)
        {
            label.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            label.BackColor = System.Drawing.SystemColors.Control;
            label.Enabled = true;
            label.ForeColor = System.Drawing.SystemColors.ControlText;
            label.Cursor = System.Windows.Forms.Cursors.Default;
            label.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label.UseMnemonic = true;
            label.Visible = true;
        }

        private void btnApplyMask_Click(object eventSender, EventArgs eventArgs)
        {
            // Checkbox i sets bit bitPositions[i]. Bits 2, 3, 8 and 9 are skipped, matching the
            // empty entries in g_szEventState. Example: boxes 0 and 2 checked give 1 + 16 = 17.
            int[] bitPositions = new int[] { 0, 1, 4, 5, 6, 7, 10, 11, 12, 13, 14, 15, 16, 17, 18 };
            int shifted = 0;
            int mask = 0;

            for (int i = 0; i < NUM_CHECKBOX; i++)
            {
                if (chkMask[(short)i].CheckState == CheckState.Checked)
                {
                    // Each bit is added at most once, so the running sum equals the bitwise OR of
                    // the selected bits.
                    Cmmsdk.cmmGnBitShift(1, bitPositions[i], ref shifted);
                    // checked throws OverflowException instead of wrapping; with bits no higher
                    // than 18 the total stays below 2^19.
                    mask = checked(mask + shifted);
                }
            }
            // Only the selected axis receives the mask; other axes keep theirs.
            Cmmsdk.cmmIntSetMask(g_nAxis, mask);
        }

        private void btnClear_Click(object eventSender, EventArgs eventArgs)
        {
            // Changes the boxes only; the driver mask changes when Apply Mask Change is clicked.
            for (int i = 0; i < NUM_CHECKBOX; i++)
            {
                chkMask[(short)i].CheckState = CheckState.Unchecked;
            }
        }

        private void btnListClear_Click(object eventSender, EventArgs eventArgs)
        {
            // Clears the display only; no driver call is made.
            lstEvent.Items.Clear();
            lblStatus.Text = "이벤트 인터럽트 발생 이력이 모두 삭제 되었습니다.";
        }

        private void btnSelectAll_Click(object eventSender, EventArgs eventArgs)
        {
            for (int i = 0; i < NUM_CHECKBOX; i++)
            {
                chkMask[(short)i].CheckState = CheckState.Checked;
            }
        }

        private void chkEnInterrupt_CheckStateChanged(object eventSender, EventArgs eventArgs)
        {
            // Index into "Window Message", "Event Object", "Callback"; Load sets it to 2.
            int handlerType = cmbIntHandlerType.SelectedIndex;
            int mask = 0;
            Cmmsdk.cmmIntGetMask(g_nAxis, ref mask);

            if (chkEnInterrupt.CheckState == CheckState.Checked)
            {
                switch (handlerType)
                {
                    case 0:
                        Microsoft.VisualBasic.Interaction.MsgBox("지원되지 않는 기능입니다.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                        // Unchecking raises CheckStateChanged again, which re-enters this method
                        // and takes the else branch, disabling the handler and clearing
                        // g_bIntrCallback before this return.
                        chkEnInterrupt.CheckState = CheckState.Unchecked;
                        return;
                    case 1:
                        Microsoft.VisualBasic.Interaction.MsgBox("지원되지 않는 기능입니다.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                        chkEnInterrupt.CheckState = CheckState.Unchecked;
                        return;
                    case 2:
                        // The driver calls InterruptCallback when an interrupt comes, which sets
                        // g_bIntrCallback.
                        Cmmsdk.cmmIntHandlerSetup(2, new Func<object>(InterruptCallback), 0, this.Handle.ToInt32());
                        break;
                }
                // Runs after cmmIntHandlerSetup has registered InterruptCallback.
                Cmmsdk.cmmIntHandlerEnable(1);
                lblStatus.Text = "인터럽트 모니터 기능이 활성화 되었습니다. 인터럽트 발생 감시를 시작합니다.";
            }
            else
            {
                Cmmsdk.cmmIntHandlerEnable(0);
                lblStatus.Text = "인터럽트 모니터 기능이 비활성화 되었습니다.";
                // Clearing the flag stops the timer from calling InterruptHandlerCommon.
                g_bIntrCallback = false;
            }
        }

        /// <summary>
        /// Does no device work itself; reading flags and updating the list happen later in
        /// Timer1_Tick on the form's thread.
        /// </summary>
        private object InterruptCallback()
        {
            g_bIntrCallback = true;
            return null;
        }

        private void Timer1_Tick(object eventSender, EventArgs eventArgs)
        {
            if (g_bIntrCallback)
            {
                InterruptHandlerCommon();
            }
        }

        private object InterruptHandlerCommon()
        {
            // Seconds since midnight; only the fractional part is used, as milliseconds.
            double seconds = Microsoft.VisualBasic.DateAndTime.Timer;
            // Example: seconds 45296.0789 has fraction 0.0789, formatted "0.079", and Substring(2)
            // leaves "079", giving a stamp like 12:34:56:079. Hour, minute and second are not
            // zero-padded.
            string timeStamp = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":"
                + (seconds - Math.Floor(seconds)).ToString("0.000").Substring(2);

            int flagLow = 0;
            int flagHigh = 0;
            Cmmsdk.cmmIntReadFlag(ref flagLow, ref flagHigh);

            int axisFlag = 0;
            // Axes below 32 take their flag bit from flagLow, the rest from flagHigh.
            if (g_nAxis < 32)
            {
                Cmmsdk.cmmGnBitShift(flagLow, 0 - g_nAxis, ref axisFlag);
            }
            else
            {
                // The shift is negative for axes above 32, as in the flagLow branch: axis 35
                // shifts flagHigh by -3, just as axis 3 shifts flagLow by -3.
                Cmmsdk.cmmGnBitShift(flagHigh, 32 - g_nAxis, ref axisFlag);
            }
            // Keeps only bit 0 of the shifted value, so axisFlag is 0 or 1.
            axisFlag &= 1;

            if (axisFlag == 1)
            {
                int errorStatus = 0;
                int errorResult = Cmmsdk.cmmIntReadErrorStatus(g_nAxis, ref errorStatus);
                // A line is added only when the read returns 0 and errorStatus is negative.
                if (errorResult == 0 && errorStatus < 0)
                {
                    lstEvent.Items.Add(timeStamp + " Error Event");
                }
            }

            int eventStatus = 0;
            // Event status is read whether or not the axis flag bit was set; a failed read or a
            // zero status adds nothing.
            int eventResult = Cmmsdk.cmmIntReadEventStatus(g_nAxis, ref eventStatus);
            if (eventResult == 0 && eventStatus != 0)
            {
                // Each set bit adds one line; bits 2, 3, 8 and 9 would add a line holding only the
                // time stamp, since their text is empty.
                for (int bit = 0; bit <= 18; bit++)
                {
                    int bitValue = 0;
                    Cmmsdk.cmmGnBitShift(eventStatus, 0 - bit, ref bitValue);
                    bitValue &= 1;
                    if (bitValue == 1)
                    {
                        lstEvent.Items.Add(timeStamp + " " + g_szEventState[bit]);
                    }
                }
            }

            // Selects the newest line so the list scrolls to it; on an empty list this is -1,
            // which clears the selection.
            lstEvent.SelectedIndex = lstEvent.Items.Count - 1;
            return null;
        }

        private void cmbAxis_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            // Axis numbers equal list positions because Load adds "Axis0", "Axis1" and so on in
            // order.
            g_nAxis = cmbAxis.SelectedIndex;
        }

        private void frmInterruptEvent_Load(object eventSender, EventArgs eventArgs)
        {
            int isLoaded = 0;
            int numDefinedAxes = 0;
            int result;

            result = Cmmsdk.cmmGnDeviceLoad(-1, ref g_nNumAxes);
            if (result != 0)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("cmmGnDeviceLoad has been failed", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                // Environment.Exit ends the process at once, so no later setup step runs after a
                // failure.
                Environment.Exit(0);
            }

            Cmmsdk.cmmGnDeviceIsLoaded(ref isLoaded);
            if (isLoaded != 1)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("디바이스 로드를 실패하였습니다", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                Environment.Exit(0);
            }

            // Trim strips the space padding of the 1000-character FixedLengthString returned by
            // GetCmeFilePath.
            string cmeFilePath = Microsoft.VisualBasic.Strings.Trim(GetCmeFilePath());
            result = Cmmsdk.cmmGnInitFromFile(ref cmeFilePath);
            if (result != 0)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("cmmGnInitFromFile has been failed", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                Environment.Exit(0);
            }
            else
            {
                // After init, the available-axis count replaces the one from cmmGnDeviceLoad and
                // must equal the count the file defines.
                Cmmsdk.cmmAdvGetNumAvailAxes(ref g_nNumAxes);
                Cmmsdk.cmmAdvGetNumDefinedAxes(ref numDefinedAxes);
                if (g_nNumAxes != numDefinedAxes)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("현재 장착되어 있는 모션 제품의 축(Axis)가 CME 파일에 정의된 축수와 다릅니다", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                    Environment.Exit(0);
                }
            }

            for (int axis = 0; axis <= g_nNumAxes - 1; axis++)
            {
                if (Cmmsdk.cmmGnSetServoOn(axis, 1) != 0)
                {
                    // A failing axis shows the last error, and the loop goes on with the next
                    // axis.
                    Cmmsdk.cmmErrShowLast(this.Handle.ToInt32());
                }
            }

            for (int axis = 0; axis <= g_nNumAxes - 1; axis++)
            {
                cmbAxis.Items.Add("Axis" + axis.ToString());
            }

            // Raises SelectedIndexChanged, which sets g_nAxis to 0.
            cmbAxis.SelectedIndex = 0;
            // Callback is the only handler type chkEnInterrupt_CheckStateChanged does not reject.
            cmbIntHandlerType.SelectedIndex = 2;

            // Indexes are the event-status bit numbers tested in InterruptHandlerCommon.
            g_szEventState[0] = "Normal Stop";
            g_szEventState[1] = "Succesive start";
            g_szEventState[2] = "";
            g_szEventState[3] = "";
            g_szEventState[4] = "Start of acceleration";
            g_szEventState[5] = "End of acceleration";
            g_szEventState[6] = "Start of deceleration";
            g_szEventState[7] = "End of deceleration";
            g_szEventState[8] = "";
            g_szEventState[9] = "";
            g_szEventState[10] = "Position error tolerance exceed";
            g_szEventState[11] = "General Comparator";
            g_szEventState[12] = "Compared trigger";
            g_szEventState[13] = "CLR signal resets the counter value";
            g_szEventState[14] = "LTC input making counter value latched";
            g_szEventState[15] = "ORG input signal ON";
            g_szEventState[16] = "SD input signal ON";
            g_szEventState[17] = "+DR input changes";
            g_szEventState[18] = "-DR input changes";

            // Monitoring stays off until the checkbox is ticked.
            g_bIntrCallback = false;
        }

        private string GetCmeFilePath()
        {
            // FixedLengthString pads both buffers with spaces to 256 and 1000 characters.
            Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString systemDir = new Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString(256);
            Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString cmeFilePath = new Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString(1000);

            string buffer = systemDir.Value;
            // The returned length is the count of path characters written into buffer; checked
            // turns a value beyond the range of short into OverflowException.
            short length = checked((short)Cmmsdk.GetSystemDirectory(ref buffer, Microsoft.VisualBasic.Strings.Len(systemDir.Value)));
            systemDir.Value = buffer;

            // Only a message is shown; with length 0, Left returns an empty string and the path
            // becomes "\Default.cme2".
            if (length == 0)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("GetSystemDirectory has been failed", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            }

            // Left cuts the padded buffer to the returned length before the file name is appended.
            cmeFilePath.Value = Microsoft.VisualBasic.Strings.Left(systemDir.Value, length) + "\\Default.cme2";
            return cmeFilePath.Value;
        }
    }
}

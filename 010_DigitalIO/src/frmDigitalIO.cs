/*
 * A Windows Forms test panel for eight digital inputs and eight digital outputs, all reached
 * through the Cmmsdk calls. The constructor hooks Load and FormClosed before InitializeComponent
 * builds the controls and registers each group of eight in a VB6 control array, indexed 0 to 7. On
 * Load the device is loaded and checked, and InitComponent asks the device how many channels it
 * reports. It then enables the matching controls in blocks and paints each output button from the
 * state read back from the device. Clicking an output button or ALL ON / ALL OFF writes to the
 * device and then refreshes the buttons from fresh reads, so the colours follow the device rather
 * than the click. Closing the form unloads the device.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using DigitalIO.My;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Resources;

namespace DigitalIO
{
    [DesignerGenerated()]
    internal class frmDigitalIO : System.Windows.Forms.Form
    {

        #region "Windows 폼 디자이너에서 생성한 코드 "
        /// <summary>
        /// Load and FormClosed are subscribed before InitializeComponent runs, so both handlers are
        /// in place before the form can be shown.
        /// </summary>
        [DebuggerNonUserCode()]
        public frmDigitalIO()
        {
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDigitalIO_FormClosed);
            this.Load += new System.EventHandler(this.frmDigitalIO_Load);
            //이 호출은 Windows 폼 디자이너에 필요합니다.
            InitializeComponent();
        }
        //Form은 구성 요소 목록을 덮어쓰도록 Dispose를 지정합니다.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            // Only the explicit Dispose(true) path releases the components container. That
            // container owns ToolTip1 and the five control arrays, because each was constructed
            // with this.components.
            if ((Disposing)) {
                if (!(components == null)) {
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }

        //Windows 폼 디자이너에 필요합니다.
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The tooltip is created active, but no control in this form has tooltip text set on it.
        /// </summary>
        public System.Windows.Forms.ToolTip ToolTip1;

        /// <summary>
        /// Backing fields for the designer controls; code reaches each one through the public
        /// virtual property of the same name without the leading underscore.
        /// </summary>
        private TextBox _txtAvailOuput;
        private TextBox _txtAvailInput;
        private Label _Label28;
        private Label _Label27;
        private GroupBox _Frame3;
        private Button _btnAllOff;
        private Button _btnAllOn;
        private CheckBox __chkOuput_7;
        private CheckBox __chkOuput_6;
        private CheckBox __chkOuput_5;
        private CheckBox __chkOuput_4;
        private CheckBox __chkOuput_3;
        private CheckBox __chkOuput_2;
        private CheckBox __chkOuput_1;
        private CheckBox __chkOuput_0;
        private Label _Label26;
        private Label __lblOuputCh_7;
        private Label __lblOuputCh_6;
        private Label __lblOuputCh_5;
        private Label __lblOuputCh_4;
        private Label __lblOuputCh_3;
        private Label __lblOuputCh_2;
        private Label __lblOuputCh_1;
        private Label __lblOuputCh_0;
        private GroupBox _Frame2;
        private Label __lblInputVal_7;
        private Label __lblInputVal_6;
        private Label __lblInputVal_5;
        private Label __lblInputVal_4;
        private Label __lblInputVal_3;
        private Label __lblInputVal_2;
        private Label __lblInputVal_1;
        private Label __lblInputVal_0;
        private Label _Label9;
        private Label __lblInputCh_7;
        private Label __lblInputCh_6;
        private Label __lblInputCh_5;
        private Label __lblInputCh_4;
        private Label __lblInputCh_3;
        private Label __lblInputCh_2;
        private Label __lblInputCh_1;
        private Label __lblInputCh_0;
        private Label __shpInput_7;
        private Label __shpInput_6;
        private Label __shpInput_5;
        private Label __shpInput_4;
        private Label __shpInput_3;
        private Label __shpInput_2;
        private Label __shpInput_1;
        private Label __shpInput_0;
        private GroupBox _Frame1;
        private Label _Label29;
        /// <summary>
        /// These VB6 compatibility arrays map a short index 0 to 7 onto the matching numbered
        /// control, so that code can write chkOuput[(short)n] instead of naming each control. The
        /// mapping is set with SetIndex at the end of InitializeComponent.
        /// </summary>
        private Microsoft.VisualBasic.Compatibility.VB6.CheckBoxArray _chkOuput;
        private Microsoft.VisualBasic.Compatibility.VB6.LabelArray _lblInputCh;
        private Microsoft.VisualBasic.Compatibility.VB6.LabelArray _lblInputVal;
        private Microsoft.VisualBasic.Compatibility.VB6.LabelArray _lblOuputCh;
        private Microsoft.VisualBasic.Compatibility.VB6.LabelArray _shpInput;

        /// <summary>
        /// Layout stays suspended while controls are created and placed, and BeginInit/EndInit
        /// bracket the SetIndex calls on the arrays. The output check boxes use Appearance.Button,
        /// so they act as toggle buttons. Each input channel draws a white "off" label over a black
        /// 33x33 square label at the same spot. The value labels are added to Frame1 before the
        /// squares, which gives them the higher z-order, so their text stays visible. The two
        /// channel-count text boxes are disabled and only display what InitComponent writes.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this.txtAvailOuput = new System.Windows.Forms.TextBox();
            this.txtAvailInput = new System.Windows.Forms.TextBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label27 = new System.Windows.Forms.Label();
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.btnAllOff = new System.Windows.Forms.Button();
            this.btnAllOn = new System.Windows.Forms.Button();
            this._chkOuput_7 = new System.Windows.Forms.CheckBox();
            this._chkOuput_6 = new System.Windows.Forms.CheckBox();
            this._chkOuput_5 = new System.Windows.Forms.CheckBox();
            this._chkOuput_4 = new System.Windows.Forms.CheckBox();
            this._chkOuput_3 = new System.Windows.Forms.CheckBox();
            this._chkOuput_2 = new System.Windows.Forms.CheckBox();
            this._chkOuput_1 = new System.Windows.Forms.CheckBox();
            this._chkOuput_0 = new System.Windows.Forms.CheckBox();
            this.Label26 = new System.Windows.Forms.Label();
            this._lblOuputCh_7 = new System.Windows.Forms.Label();
            this._lblOuputCh_6 = new System.Windows.Forms.Label();
            this._lblOuputCh_5 = new System.Windows.Forms.Label();
            this._lblOuputCh_4 = new System.Windows.Forms.Label();
            this._lblOuputCh_3 = new System.Windows.Forms.Label();
            this._lblOuputCh_2 = new System.Windows.Forms.Label();
            this._lblOuputCh_1 = new System.Windows.Forms.Label();
            this._lblOuputCh_0 = new System.Windows.Forms.Label();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this._lblInputVal_7 = new System.Windows.Forms.Label();
            this._lblInputVal_6 = new System.Windows.Forms.Label();
            this._lblInputVal_5 = new System.Windows.Forms.Label();
            this._lblInputVal_4 = new System.Windows.Forms.Label();
            this._lblInputVal_3 = new System.Windows.Forms.Label();
            this._lblInputVal_2 = new System.Windows.Forms.Label();
            this._lblInputVal_1 = new System.Windows.Forms.Label();
            this._lblInputVal_0 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this._lblInputCh_7 = new System.Windows.Forms.Label();
            this._lblInputCh_6 = new System.Windows.Forms.Label();
            this._lblInputCh_5 = new System.Windows.Forms.Label();
            this._lblInputCh_4 = new System.Windows.Forms.Label();
            this._lblInputCh_3 = new System.Windows.Forms.Label();
            this._lblInputCh_2 = new System.Windows.Forms.Label();
            this._lblInputCh_1 = new System.Windows.Forms.Label();
            this._lblInputCh_0 = new System.Windows.Forms.Label();
            this._shpInput_7 = new System.Windows.Forms.Label();
            this._shpInput_6 = new System.Windows.Forms.Label();
            this._shpInput_5 = new System.Windows.Forms.Label();
            this._shpInput_4 = new System.Windows.Forms.Label();
            this._shpInput_3 = new System.Windows.Forms.Label();
            this._shpInput_2 = new System.Windows.Forms.Label();
            this._shpInput_1 = new System.Windows.Forms.Label();
            this._shpInput_0 = new System.Windows.Forms.Label();
            this.Label29 = new System.Windows.Forms.Label();
            this.chkOuput = new Microsoft.VisualBasic.Compatibility.VB6.CheckBoxArray(this.components);
            this.lblInputCh = new Microsoft.VisualBasic.Compatibility.VB6.LabelArray(this.components);
            this.lblInputVal = new Microsoft.VisualBasic.Compatibility.VB6.LabelArray(this.components);
            this.lblOuputCh = new Microsoft.VisualBasic.Compatibility.VB6.LabelArray(this.components);
            this.shpInput = new Microsoft.VisualBasic.Compatibility.VB6.LabelArray(this.components);
            this.Frame3.SuspendLayout();
            this.Frame2.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.SuspendLayout();
            this.ToolTip1.Active = true;
            ((System.ComponentModel.ISupportInitialize)this.chkOuput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblInputCh).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblInputVal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lblOuputCh).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.shpInput).BeginInit();
            //
            //frmDigitalIO
            //
            this.Text = "Digital_IO";
            this.ClientSize = new System.Drawing.Size(602, 410);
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
            this.Name = "frmDigitalIO";
            //
            //Frame3
            //
            this.Frame3.Text = "Report Digital Channel ";
            this.Frame3.Size = new System.Drawing.Size(353, 105);
            this.Frame3.Location = new System.Drawing.Point(16, 288);
            this.Frame3.TabIndex = 38;
            this.Frame3.BackColor = System.Drawing.SystemColors.Control;
            this.Frame3.Enabled = true;
            this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame3.Visible = true;
            this.Frame3.Padding = new System.Windows.Forms.Padding(0);
            this.Frame3.Name = "Frame3";
            //
            //txtAvailOuput
            //
            this.txtAvailOuput.AutoSize = false;
            this.txtAvailOuput.Enabled = false;
            this.txtAvailOuput.Size = new System.Drawing.Size(129, 20);
            this.txtAvailOuput.Location = new System.Drawing.Point(192, 60);
            this.txtAvailOuput.TabIndex = 42;
            this.txtAvailOuput.Text = "Text2";
            this.txtAvailOuput.AcceptsReturn = true;
            this.txtAvailOuput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAvailOuput.BackColor = System.Drawing.SystemColors.Window;
            this.txtAvailOuput.CausesValidation = true;
            this.txtAvailOuput.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAvailOuput.HideSelection = true;
            this.txtAvailOuput.ReadOnly = false;
            this.txtAvailOuput.MaxLength = 0;
            this.txtAvailOuput.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAvailOuput.Multiline = false;
            this.txtAvailOuput.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAvailOuput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAvailOuput.TabStop = true;
            this.txtAvailOuput.Visible = true;
            this.txtAvailOuput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAvailOuput.Name = "txtAvailOuput";
            //
            //txtAvailInput
            //
            this.txtAvailInput.AutoSize = false;
            this.txtAvailInput.Enabled = false;
            this.txtAvailInput.Size = new System.Drawing.Size(129, 20);
            this.txtAvailInput.Location = new System.Drawing.Point(192, 28);
            this.txtAvailInput.TabIndex = 41;
            this.txtAvailInput.Text = "Text1";
            this.txtAvailInput.AcceptsReturn = true;
            this.txtAvailInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAvailInput.BackColor = System.Drawing.SystemColors.Window;
            this.txtAvailInput.CausesValidation = true;
            this.txtAvailInput.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAvailInput.HideSelection = true;
            this.txtAvailInput.ReadOnly = false;
            this.txtAvailInput.MaxLength = 0;
            this.txtAvailInput.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAvailInput.Multiline = false;
            this.txtAvailInput.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAvailInput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAvailInput.TabStop = true;
            this.txtAvailInput.Visible = true;
            this.txtAvailInput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAvailInput.Name = "txtAvailInput";
            //
            //Label28
            //
            this.Label28.Text = "# of Availiable Ouput Channel";
            this.Label28.Size = new System.Drawing.Size(166, 12);
            this.Label28.Location = new System.Drawing.Point(16, 64);
            this.Label28.TabIndex = 40;
            this.Label28.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label28.BackColor = System.Drawing.SystemColors.Control;
            this.Label28.Enabled = true;
            this.Label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label28.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label28.UseMnemonic = true;
            this.Label28.Visible = true;
            this.Label28.AutoSize = true;
            this.Label28.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label28.Name = "Label28";
            //
            //Label27
            //
            this.Label27.Text = "# of Availiable Input Channel";
            this.Label27.Size = new System.Drawing.Size(160, 12);
            this.Label27.Location = new System.Drawing.Point(16, 32);
            this.Label27.TabIndex = 39;
            this.Label27.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label27.BackColor = System.Drawing.SystemColors.Control;
            this.Label27.Enabled = true;
            this.Label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label27.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label27.UseMnemonic = true;
            this.Label27.Visible = true;
            this.Label27.AutoSize = true;
            this.Label27.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label27.Name = "Label27";
            //
            //Frame2
            //
            this.Frame2.Text = "Output Statues";
            this.Frame2.Size = new System.Drawing.Size(569, 129);
            this.Frame2.Location = new System.Drawing.Point(16, 152);
            this.Frame2.TabIndex = 18;
            this.Frame2.BackColor = System.Drawing.SystemColors.Control;
            this.Frame2.Enabled = true;
            this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame2.Visible = true;
            this.Frame2.Padding = new System.Windows.Forms.Padding(0);
            this.Frame2.Name = "Frame2";
            //
            //btnAllOff
            //
            this.btnAllOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAllOff.Text = "ALL OFF";
            this.btnAllOff.Size = new System.Drawing.Size(81, 33);
            this.btnAllOff.Location = new System.Drawing.Point(472, 64);
            this.btnAllOff.TabIndex = 37;
            this.btnAllOff.BackColor = System.Drawing.SystemColors.Control;
            this.btnAllOff.CausesValidation = true;
            this.btnAllOff.Enabled = true;
            this.btnAllOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAllOff.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAllOff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAllOff.TabStop = true;
            this.btnAllOff.Name = "btnAllOff";
            //
            //btnAllOn
            //
            this.btnAllOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAllOn.Text = "ALL ON";
            this.btnAllOn.Size = new System.Drawing.Size(81, 33);
            this.btnAllOn.Location = new System.Drawing.Point(472, 24);
            this.btnAllOn.TabIndex = 36;
            this.btnAllOn.BackColor = System.Drawing.SystemColors.Control;
            this.btnAllOn.CausesValidation = true;
            this.btnAllOn.Enabled = true;
            this.btnAllOn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAllOn.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAllOn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAllOn.TabStop = true;
            this.btnAllOn.Name = "btnAllOn";
            //
            //_chkOuput_7
            //
            this._chkOuput_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._chkOuput_7.BackColor = System.Drawing.Color.Black;
            this._chkOuput_7.Text = "off";
            this._chkOuput_7.ForeColor = System.Drawing.Color.White;
            this._chkOuput_7.Size = new System.Drawing.Size(33, 33);
            this._chkOuput_7.Location = new System.Drawing.Point(408, 24);
            this._chkOuput_7.Appearance = System.Windows.Forms.Appearance.Button;
            this._chkOuput_7.TabIndex = 27;
            this._chkOuput_7.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._chkOuput_7.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkOuput_7.CausesValidation = true;
            this._chkOuput_7.Enabled = true;
            this._chkOuput_7.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkOuput_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkOuput_7.TabStop = true;
            this._chkOuput_7.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this._chkOuput_7.Visible = true;
            this._chkOuput_7.Name = "_chkOuput_7";
            //
            //_chkOuput_6
            //
            this._chkOuput_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._chkOuput_6.BackColor = System.Drawing.Color.Black;
            this._chkOuput_6.Text = "off";
            this._chkOuput_6.ForeColor = System.Drawing.Color.White;
            this._chkOuput_6.Size = new System.Drawing.Size(33, 33);
            this._chkOuput_6.Location = new System.Drawing.Point(352, 24);
            this._chkOuput_6.Appearance = System.Windows.Forms.Appearance.Button;
            this._chkOuput_6.TabIndex = 26;
            this._chkOuput_6.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._chkOuput_6.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkOuput_6.CausesValidation = true;
            this._chkOuput_6.Enabled = true;
            this._chkOuput_6.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkOuput_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkOuput_6.TabStop = true;
            this._chkOuput_6.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this._chkOuput_6.Visible = true;
            this._chkOuput_6.Name = "_chkOuput_6";
            //
            //_chkOuput_5
            //
            this._chkOuput_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._chkOuput_5.BackColor = System.Drawing.Color.Black;
            this._chkOuput_5.Text = "off";
            this._chkOuput_5.ForeColor = System.Drawing.Color.White;
            this._chkOuput_5.Size = new System.Drawing.Size(33, 33);
            this._chkOuput_5.Location = new System.Drawing.Point(296, 24);
            this._chkOuput_5.Appearance = System.Windows.Forms.Appearance.Button;
            this._chkOuput_5.TabIndex = 25;
            this._chkOuput_5.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._chkOuput_5.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkOuput_5.CausesValidation = true;
            this._chkOuput_5.Enabled = true;
            this._chkOuput_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkOuput_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkOuput_5.TabStop = true;
            this._chkOuput_5.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this._chkOuput_5.Visible = true;
            this._chkOuput_5.Name = "_chkOuput_5";
            //
            //_chkOuput_4
            //
            this._chkOuput_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._chkOuput_4.BackColor = System.Drawing.Color.Black;
            this._chkOuput_4.Text = "off";
            this._chkOuput_4.ForeColor = System.Drawing.Color.White;
            this._chkOuput_4.Size = new System.Drawing.Size(33, 33);
            this._chkOuput_4.Location = new System.Drawing.Point(240, 24);
            this._chkOuput_4.Appearance = System.Windows.Forms.Appearance.Button;
            this._chkOuput_4.TabIndex = 24;
            this._chkOuput_4.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._chkOuput_4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkOuput_4.CausesValidation = true;
            this._chkOuput_4.Enabled = true;
            this._chkOuput_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkOuput_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkOuput_4.TabStop = true;
            this._chkOuput_4.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this._chkOuput_4.Visible = true;
            this._chkOuput_4.Name = "_chkOuput_4";
            //
            //_chkOuput_3
            //
            this._chkOuput_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._chkOuput_3.BackColor = System.Drawing.Color.Black;
            this._chkOuput_3.Text = "off";
            this._chkOuput_3.ForeColor = System.Drawing.Color.White;
            this._chkOuput_3.Size = new System.Drawing.Size(33, 33);
            this._chkOuput_3.Location = new System.Drawing.Point(184, 24);
            this._chkOuput_3.Appearance = System.Windows.Forms.Appearance.Button;
            this._chkOuput_3.TabIndex = 23;
            this._chkOuput_3.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._chkOuput_3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkOuput_3.CausesValidation = true;
            this._chkOuput_3.Enabled = true;
            this._chkOuput_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkOuput_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkOuput_3.TabStop = true;
            this._chkOuput_3.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this._chkOuput_3.Visible = true;
            this._chkOuput_3.Name = "_chkOuput_3";
            //
            //_chkOuput_2
            //
            this._chkOuput_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._chkOuput_2.BackColor = System.Drawing.Color.Black;
            this._chkOuput_2.Text = "off";
            this._chkOuput_2.ForeColor = System.Drawing.Color.White;
            this._chkOuput_2.Size = new System.Drawing.Size(33, 33);
            this._chkOuput_2.Location = new System.Drawing.Point(128, 24);
            this._chkOuput_2.Appearance = System.Windows.Forms.Appearance.Button;
            this._chkOuput_2.TabIndex = 22;
            this._chkOuput_2.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._chkOuput_2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkOuput_2.CausesValidation = true;
            this._chkOuput_2.Enabled = true;
            this._chkOuput_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkOuput_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkOuput_2.TabStop = true;
            this._chkOuput_2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this._chkOuput_2.Visible = true;
            this._chkOuput_2.Name = "_chkOuput_2";
            //
            //_chkOuput_1
            //
            this._chkOuput_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._chkOuput_1.BackColor = System.Drawing.Color.Black;
            this._chkOuput_1.Text = "off";
            this._chkOuput_1.ForeColor = System.Drawing.Color.White;
            this._chkOuput_1.Size = new System.Drawing.Size(33, 33);
            this._chkOuput_1.Location = new System.Drawing.Point(72, 24);
            this._chkOuput_1.Appearance = System.Windows.Forms.Appearance.Button;
            this._chkOuput_1.TabIndex = 21;
            this._chkOuput_1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._chkOuput_1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkOuput_1.CausesValidation = true;
            this._chkOuput_1.Enabled = true;
            this._chkOuput_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkOuput_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkOuput_1.TabStop = true;
            this._chkOuput_1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this._chkOuput_1.Visible = true;
            this._chkOuput_1.Name = "_chkOuput_1";
            //
            //_chkOuput_0
            //
            this._chkOuput_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._chkOuput_0.BackColor = System.Drawing.Color.Black;
            this._chkOuput_0.Text = "off";
            this._chkOuput_0.ForeColor = System.Drawing.Color.White;
            this._chkOuput_0.Size = new System.Drawing.Size(33, 33);
            this._chkOuput_0.Location = new System.Drawing.Point(16, 24);
            this._chkOuput_0.Appearance = System.Windows.Forms.Appearance.Button;
            this._chkOuput_0.TabIndex = 19;
            this._chkOuput_0.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._chkOuput_0.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkOuput_0.CausesValidation = true;
            this._chkOuput_0.Enabled = true;
            this._chkOuput_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._chkOuput_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._chkOuput_0.TabStop = true;
            this._chkOuput_0.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this._chkOuput_0.Visible = true;
            this._chkOuput_0.Name = "_chkOuput_0";
            //
            //Label26
            //
            this.Label26.Text = "* 본 예제에서는 8채널만 보여 줍니다";
            this.Label26.Size = new System.Drawing.Size(225, 17);
            this.Label26.Location = new System.Drawing.Point(16, 96);
            this.Label26.TabIndex = 35;
            this.Label26.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label26.BackColor = System.Drawing.SystemColors.Control;
            this.Label26.Enabled = true;
            this.Label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label26.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label26.UseMnemonic = true;
            this.Label26.Visible = true;
            this.Label26.AutoSize = false;
            this.Label26.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label26.Name = "Label26";
            //
            //_lblOuputCh_7
            //
            this._lblOuputCh_7.Text = "Ch07";
            this._lblOuputCh_7.Size = new System.Drawing.Size(28, 12);
            this._lblOuputCh_7.Location = new System.Drawing.Point(411, 64);
            this._lblOuputCh_7.TabIndex = 34;
            this._lblOuputCh_7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblOuputCh_7.BackColor = System.Drawing.SystemColors.Control;
            this._lblOuputCh_7.Enabled = true;
            this._lblOuputCh_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblOuputCh_7.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblOuputCh_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblOuputCh_7.UseMnemonic = true;
            this._lblOuputCh_7.Visible = true;
            this._lblOuputCh_7.AutoSize = true;
            this._lblOuputCh_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblOuputCh_7.Name = "_lblOuputCh_7";
            //
            //_lblOuputCh_6
            //
            this._lblOuputCh_6.Text = "Ch06";
            this._lblOuputCh_6.Size = new System.Drawing.Size(28, 12);
            this._lblOuputCh_6.Location = new System.Drawing.Point(355, 64);
            this._lblOuputCh_6.TabIndex = 33;
            this._lblOuputCh_6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblOuputCh_6.BackColor = System.Drawing.SystemColors.Control;
            this._lblOuputCh_6.Enabled = true;
            this._lblOuputCh_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblOuputCh_6.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblOuputCh_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblOuputCh_6.UseMnemonic = true;
            this._lblOuputCh_6.Visible = true;
            this._lblOuputCh_6.AutoSize = true;
            this._lblOuputCh_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblOuputCh_6.Name = "_lblOuputCh_6";
            //
            //_lblOuputCh_5
            //
            this._lblOuputCh_5.Text = "Ch05";
            this._lblOuputCh_5.Size = new System.Drawing.Size(28, 12);
            this._lblOuputCh_5.Location = new System.Drawing.Point(299, 64);
            this._lblOuputCh_5.TabIndex = 32;
            this._lblOuputCh_5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblOuputCh_5.BackColor = System.Drawing.SystemColors.Control;
            this._lblOuputCh_5.Enabled = true;
            this._lblOuputCh_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblOuputCh_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblOuputCh_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblOuputCh_5.UseMnemonic = true;
            this._lblOuputCh_5.Visible = true;
            this._lblOuputCh_5.AutoSize = true;
            this._lblOuputCh_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblOuputCh_5.Name = "_lblOuputCh_5";
            //
            //_lblOuputCh_4
            //
            this._lblOuputCh_4.Text = "Ch04";
            this._lblOuputCh_4.Size = new System.Drawing.Size(28, 12);
            this._lblOuputCh_4.Location = new System.Drawing.Point(243, 64);
            this._lblOuputCh_4.TabIndex = 31;
            this._lblOuputCh_4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblOuputCh_4.BackColor = System.Drawing.SystemColors.Control;
            this._lblOuputCh_4.Enabled = true;
            this._lblOuputCh_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblOuputCh_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblOuputCh_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblOuputCh_4.UseMnemonic = true;
            this._lblOuputCh_4.Visible = true;
            this._lblOuputCh_4.AutoSize = true;
            this._lblOuputCh_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblOuputCh_4.Name = "_lblOuputCh_4";
            //
            //_lblOuputCh_3
            //
            this._lblOuputCh_3.Text = "Ch03";
            this._lblOuputCh_3.Size = new System.Drawing.Size(28, 12);
            this._lblOuputCh_3.Location = new System.Drawing.Point(187, 64);
            this._lblOuputCh_3.TabIndex = 30;
            this._lblOuputCh_3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblOuputCh_3.BackColor = System.Drawing.SystemColors.Control;
            this._lblOuputCh_3.Enabled = true;
            this._lblOuputCh_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblOuputCh_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblOuputCh_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblOuputCh_3.UseMnemonic = true;
            this._lblOuputCh_3.Visible = true;
            this._lblOuputCh_3.AutoSize = true;
            this._lblOuputCh_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblOuputCh_3.Name = "_lblOuputCh_3";
            //
            //_lblOuputCh_2
            //
            this._lblOuputCh_2.Text = "Ch02";
            this._lblOuputCh_2.Size = new System.Drawing.Size(28, 12);
            this._lblOuputCh_2.Location = new System.Drawing.Point(131, 64);
            this._lblOuputCh_2.TabIndex = 29;
            this._lblOuputCh_2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblOuputCh_2.BackColor = System.Drawing.SystemColors.Control;
            this._lblOuputCh_2.Enabled = true;
            this._lblOuputCh_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblOuputCh_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblOuputCh_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblOuputCh_2.UseMnemonic = true;
            this._lblOuputCh_2.Visible = true;
            this._lblOuputCh_2.AutoSize = true;
            this._lblOuputCh_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblOuputCh_2.Name = "_lblOuputCh_2";
            //
            //_lblOuputCh_1
            //
            this._lblOuputCh_1.Text = "Ch01";
            this._lblOuputCh_1.Size = new System.Drawing.Size(28, 12);
            this._lblOuputCh_1.Location = new System.Drawing.Point(75, 64);
            this._lblOuputCh_1.TabIndex = 28;
            this._lblOuputCh_1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblOuputCh_1.BackColor = System.Drawing.SystemColors.Control;
            this._lblOuputCh_1.Enabled = true;
            this._lblOuputCh_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblOuputCh_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblOuputCh_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblOuputCh_1.UseMnemonic = true;
            this._lblOuputCh_1.Visible = true;
            this._lblOuputCh_1.AutoSize = true;
            this._lblOuputCh_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblOuputCh_1.Name = "_lblOuputCh_1";
            //
            //_lblOuputCh_0
            //
            this._lblOuputCh_0.Text = "Ch00";
            this._lblOuputCh_0.Size = new System.Drawing.Size(28, 12);
            this._lblOuputCh_0.Location = new System.Drawing.Point(19, 64);
            this._lblOuputCh_0.TabIndex = 20;
            this._lblOuputCh_0.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblOuputCh_0.BackColor = System.Drawing.SystemColors.Control;
            this._lblOuputCh_0.Enabled = true;
            this._lblOuputCh_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblOuputCh_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblOuputCh_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblOuputCh_0.UseMnemonic = true;
            this._lblOuputCh_0.Visible = true;
            this._lblOuputCh_0.AutoSize = true;
            this._lblOuputCh_0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblOuputCh_0.Name = "_lblOuputCh_0";
            //
            //Frame1
            //
            this.Frame1.Text = "Input Statues";
            this.Frame1.Size = new System.Drawing.Size(569, 129);
            this.Frame1.Location = new System.Drawing.Point(16, 16);
            this.Frame1.TabIndex = 0;
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Enabled = true;
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame1.Visible = true;
            this.Frame1.Padding = new System.Windows.Forms.Padding(0);
            this.Frame1.Name = "Frame1";
            //
            //_lblInputVal_7
            //
            this._lblInputVal_7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lblInputVal_7.Text = "off";
            this._lblInputVal_7.ForeColor = System.Drawing.Color.White;
            this._lblInputVal_7.Size = new System.Drawing.Size(15, 12);
            this._lblInputVal_7.Location = new System.Drawing.Point(417, 35);
            this._lblInputVal_7.TabIndex = 17;
            this._lblInputVal_7.BackColor = System.Drawing.Color.Transparent;
            this._lblInputVal_7.Enabled = true;
            this._lblInputVal_7.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputVal_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputVal_7.UseMnemonic = true;
            this._lblInputVal_7.Visible = true;
            this._lblInputVal_7.AutoSize = true;
            this._lblInputVal_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputVal_7.Name = "_lblInputVal_7";
            //
            //_lblInputVal_6
            //
            this._lblInputVal_6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lblInputVal_6.Text = "off";
            this._lblInputVal_6.ForeColor = System.Drawing.Color.White;
            this._lblInputVal_6.Size = new System.Drawing.Size(15, 12);
            this._lblInputVal_6.Location = new System.Drawing.Point(361, 35);
            this._lblInputVal_6.TabIndex = 16;
            this._lblInputVal_6.BackColor = System.Drawing.Color.Transparent;
            this._lblInputVal_6.Enabled = true;
            this._lblInputVal_6.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputVal_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputVal_6.UseMnemonic = true;
            this._lblInputVal_6.Visible = true;
            this._lblInputVal_6.AutoSize = true;
            this._lblInputVal_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputVal_6.Name = "_lblInputVal_6";
            //
            //_lblInputVal_5
            //
            this._lblInputVal_5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lblInputVal_5.Text = "off";
            this._lblInputVal_5.ForeColor = System.Drawing.Color.White;
            this._lblInputVal_5.Size = new System.Drawing.Size(15, 12);
            this._lblInputVal_5.Location = new System.Drawing.Point(305, 35);
            this._lblInputVal_5.TabIndex = 15;
            this._lblInputVal_5.BackColor = System.Drawing.Color.Transparent;
            this._lblInputVal_5.Enabled = true;
            this._lblInputVal_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputVal_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputVal_5.UseMnemonic = true;
            this._lblInputVal_5.Visible = true;
            this._lblInputVal_5.AutoSize = true;
            this._lblInputVal_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputVal_5.Name = "_lblInputVal_5";
            //
            //_lblInputVal_4
            //
            this._lblInputVal_4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lblInputVal_4.Text = "off";
            this._lblInputVal_4.ForeColor = System.Drawing.Color.White;
            this._lblInputVal_4.Size = new System.Drawing.Size(15, 12);
            this._lblInputVal_4.Location = new System.Drawing.Point(249, 35);
            this._lblInputVal_4.TabIndex = 14;
            this._lblInputVal_4.BackColor = System.Drawing.Color.Transparent;
            this._lblInputVal_4.Enabled = true;
            this._lblInputVal_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputVal_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputVal_4.UseMnemonic = true;
            this._lblInputVal_4.Visible = true;
            this._lblInputVal_4.AutoSize = true;
            this._lblInputVal_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputVal_4.Name = "_lblInputVal_4";
            //
            //_lblInputVal_3
            //
            this._lblInputVal_3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lblInputVal_3.Text = "off";
            this._lblInputVal_3.ForeColor = System.Drawing.Color.White;
            this._lblInputVal_3.Size = new System.Drawing.Size(15, 12);
            this._lblInputVal_3.Location = new System.Drawing.Point(193, 35);
            this._lblInputVal_3.TabIndex = 13;
            this._lblInputVal_3.BackColor = System.Drawing.Color.Transparent;
            this._lblInputVal_3.Enabled = true;
            this._lblInputVal_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputVal_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputVal_3.UseMnemonic = true;
            this._lblInputVal_3.Visible = true;
            this._lblInputVal_3.AutoSize = true;
            this._lblInputVal_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputVal_3.Name = "_lblInputVal_3";
            //
            //_lblInputVal_2
            //
            this._lblInputVal_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lblInputVal_2.Text = "off";
            this._lblInputVal_2.ForeColor = System.Drawing.Color.White;
            this._lblInputVal_2.Size = new System.Drawing.Size(15, 12);
            this._lblInputVal_2.Location = new System.Drawing.Point(137, 35);
            this._lblInputVal_2.TabIndex = 12;
            this._lblInputVal_2.BackColor = System.Drawing.Color.Transparent;
            this._lblInputVal_2.Enabled = true;
            this._lblInputVal_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputVal_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputVal_2.UseMnemonic = true;
            this._lblInputVal_2.Visible = true;
            this._lblInputVal_2.AutoSize = true;
            this._lblInputVal_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputVal_2.Name = "_lblInputVal_2";
            //
            //_lblInputVal_1
            //
            this._lblInputVal_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lblInputVal_1.Text = "off";
            this._lblInputVal_1.ForeColor = System.Drawing.Color.White;
            this._lblInputVal_1.Size = new System.Drawing.Size(15, 12);
            this._lblInputVal_1.Location = new System.Drawing.Point(81, 35);
            this._lblInputVal_1.TabIndex = 11;
            this._lblInputVal_1.BackColor = System.Drawing.Color.Transparent;
            this._lblInputVal_1.Enabled = true;
            this._lblInputVal_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputVal_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputVal_1.UseMnemonic = true;
            this._lblInputVal_1.Visible = true;
            this._lblInputVal_1.AutoSize = true;
            this._lblInputVal_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputVal_1.Name = "_lblInputVal_1";
            //
            //_lblInputVal_0
            //
            this._lblInputVal_0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._lblInputVal_0.Text = "off";
            this._lblInputVal_0.ForeColor = System.Drawing.Color.White;
            this._lblInputVal_0.Size = new System.Drawing.Size(15, 12);
            this._lblInputVal_0.Location = new System.Drawing.Point(25, 35);
            this._lblInputVal_0.TabIndex = 10;
            this._lblInputVal_0.BackColor = System.Drawing.Color.Transparent;
            this._lblInputVal_0.Enabled = true;
            this._lblInputVal_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputVal_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputVal_0.UseMnemonic = true;
            this._lblInputVal_0.Visible = true;
            this._lblInputVal_0.AutoSize = true;
            this._lblInputVal_0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputVal_0.Name = "_lblInputVal_0";
            //
            //Label9
            //
            this.Label9.Text = "* 본 예제에서는 8채널만 보여 줍니다";
            this.Label9.Size = new System.Drawing.Size(305, 17);
            this.Label9.Location = new System.Drawing.Point(16, 96);
            this.Label9.TabIndex = 9;
            this.Label9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label9.BackColor = System.Drawing.SystemColors.Control;
            this.Label9.Enabled = true;
            this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label9.UseMnemonic = true;
            this.Label9.Visible = true;
            this.Label9.AutoSize = false;
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label9.Name = "Label9";
            //
            //_lblInputCh_7
            //
            this._lblInputCh_7.Text = "Ch07";
            this._lblInputCh_7.Size = new System.Drawing.Size(28, 12);
            this._lblInputCh_7.Location = new System.Drawing.Point(411, 64);
            this._lblInputCh_7.TabIndex = 8;
            this._lblInputCh_7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblInputCh_7.BackColor = System.Drawing.SystemColors.Control;
            this._lblInputCh_7.Enabled = true;
            this._lblInputCh_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblInputCh_7.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputCh_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputCh_7.UseMnemonic = true;
            this._lblInputCh_7.Visible = true;
            this._lblInputCh_7.AutoSize = true;
            this._lblInputCh_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputCh_7.Name = "_lblInputCh_7";
            //
            //_lblInputCh_6
            //
            this._lblInputCh_6.Text = "Ch06";
            this._lblInputCh_6.Size = new System.Drawing.Size(28, 12);
            this._lblInputCh_6.Location = new System.Drawing.Point(355, 64);
            this._lblInputCh_6.TabIndex = 7;
            this._lblInputCh_6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblInputCh_6.BackColor = System.Drawing.SystemColors.Control;
            this._lblInputCh_6.Enabled = true;
            this._lblInputCh_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblInputCh_6.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputCh_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputCh_6.UseMnemonic = true;
            this._lblInputCh_6.Visible = true;
            this._lblInputCh_6.AutoSize = true;
            this._lblInputCh_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputCh_6.Name = "_lblInputCh_6";
            //
            //_lblInputCh_5
            //
            this._lblInputCh_5.Text = "Ch05";
            this._lblInputCh_5.Size = new System.Drawing.Size(28, 12);
            this._lblInputCh_5.Location = new System.Drawing.Point(299, 64);
            this._lblInputCh_5.TabIndex = 6;
            this._lblInputCh_5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblInputCh_5.BackColor = System.Drawing.SystemColors.Control;
            this._lblInputCh_5.Enabled = true;
            this._lblInputCh_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblInputCh_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputCh_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputCh_5.UseMnemonic = true;
            this._lblInputCh_5.Visible = true;
            this._lblInputCh_5.AutoSize = true;
            this._lblInputCh_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputCh_5.Name = "_lblInputCh_5";
            //
            //_lblInputCh_4
            //
            this._lblInputCh_4.Text = "Ch04";
            this._lblInputCh_4.Size = new System.Drawing.Size(28, 12);
            this._lblInputCh_4.Location = new System.Drawing.Point(243, 64);
            this._lblInputCh_4.TabIndex = 5;
            this._lblInputCh_4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblInputCh_4.BackColor = System.Drawing.SystemColors.Control;
            this._lblInputCh_4.Enabled = true;
            this._lblInputCh_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblInputCh_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputCh_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputCh_4.UseMnemonic = true;
            this._lblInputCh_4.Visible = true;
            this._lblInputCh_4.AutoSize = true;
            this._lblInputCh_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputCh_4.Name = "_lblInputCh_4";
            //
            //_lblInputCh_3
            //
            this._lblInputCh_3.Text = "Ch03";
            this._lblInputCh_3.Size = new System.Drawing.Size(28, 12);
            this._lblInputCh_3.Location = new System.Drawing.Point(187, 64);
            this._lblInputCh_3.TabIndex = 4;
            this._lblInputCh_3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblInputCh_3.BackColor = System.Drawing.SystemColors.Control;
            this._lblInputCh_3.Enabled = true;
            this._lblInputCh_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblInputCh_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputCh_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputCh_3.UseMnemonic = true;
            this._lblInputCh_3.Visible = true;
            this._lblInputCh_3.AutoSize = true;
            this._lblInputCh_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputCh_3.Name = "_lblInputCh_3";
            //
            //_lblInputCh_2
            //
            this._lblInputCh_2.Text = "Ch02";
            this._lblInputCh_2.Size = new System.Drawing.Size(28, 12);
            this._lblInputCh_2.Location = new System.Drawing.Point(131, 64);
            this._lblInputCh_2.TabIndex = 3;
            this._lblInputCh_2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblInputCh_2.BackColor = System.Drawing.SystemColors.Control;
            this._lblInputCh_2.Enabled = true;
            this._lblInputCh_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblInputCh_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputCh_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputCh_2.UseMnemonic = true;
            this._lblInputCh_2.Visible = true;
            this._lblInputCh_2.AutoSize = true;
            this._lblInputCh_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputCh_2.Name = "_lblInputCh_2";
            //
            //_lblInputCh_1
            //
            this._lblInputCh_1.Text = "Ch01";
            this._lblInputCh_1.Size = new System.Drawing.Size(28, 12);
            this._lblInputCh_1.Location = new System.Drawing.Point(75, 64);
            this._lblInputCh_1.TabIndex = 2;
            this._lblInputCh_1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblInputCh_1.BackColor = System.Drawing.SystemColors.Control;
            this._lblInputCh_1.Enabled = true;
            this._lblInputCh_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblInputCh_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputCh_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputCh_1.UseMnemonic = true;
            this._lblInputCh_1.Visible = true;
            this._lblInputCh_1.AutoSize = true;
            this._lblInputCh_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputCh_1.Name = "_lblInputCh_1";
            //
            //_lblInputCh_0
            //
            this._lblInputCh_0.Text = "Ch00";
            this._lblInputCh_0.Size = new System.Drawing.Size(28, 12);
            this._lblInputCh_0.Location = new System.Drawing.Point(19, 64);
            this._lblInputCh_0.TabIndex = 1;
            this._lblInputCh_0.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._lblInputCh_0.BackColor = System.Drawing.SystemColors.Control;
            this._lblInputCh_0.Enabled = true;
            this._lblInputCh_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblInputCh_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._lblInputCh_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lblInputCh_0.UseMnemonic = true;
            this._lblInputCh_0.Visible = true;
            this._lblInputCh_0.AutoSize = true;
            this._lblInputCh_0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._lblInputCh_0.Name = "_lblInputCh_0";
            //
            //_shpInput_7
            //
            this._shpInput_7.BackColor = System.Drawing.Color.Black;
            this._shpInput_7.Size = new System.Drawing.Size(33, 33);
            this._shpInput_7.Location = new System.Drawing.Point(408, 24);
            this._shpInput_7.TabIndex = 51;
            this._shpInput_7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._shpInput_7.Enabled = true;
            this._shpInput_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._shpInput_7.Cursor = System.Windows.Forms.Cursors.Default;
            this._shpInput_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._shpInput_7.UseMnemonic = true;
            this._shpInput_7.Visible = true;
            this._shpInput_7.AutoSize = false;
            this._shpInput_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._shpInput_7.Name = "_shpInput_7";
            //
            //_shpInput_6
            //
            this._shpInput_6.BackColor = System.Drawing.Color.Black;
            this._shpInput_6.Size = new System.Drawing.Size(33, 33);
            this._shpInput_6.Location = new System.Drawing.Point(352, 24);
            this._shpInput_6.TabIndex = 50;
            this._shpInput_6.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._shpInput_6.Enabled = true;
            this._shpInput_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._shpInput_6.Cursor = System.Windows.Forms.Cursors.Default;
            this._shpInput_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._shpInput_6.UseMnemonic = true;
            this._shpInput_6.Visible = true;
            this._shpInput_6.AutoSize = false;
            this._shpInput_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._shpInput_6.Name = "_shpInput_6";
            //
            //_shpInput_5
            //
            this._shpInput_5.BackColor = System.Drawing.Color.Black;
            this._shpInput_5.Size = new System.Drawing.Size(33, 33);
            this._shpInput_5.Location = new System.Drawing.Point(296, 24);
            this._shpInput_5.TabIndex = 49;
            this._shpInput_5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._shpInput_5.Enabled = true;
            this._shpInput_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._shpInput_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._shpInput_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._shpInput_5.UseMnemonic = true;
            this._shpInput_5.Visible = true;
            this._shpInput_5.AutoSize = false;
            this._shpInput_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._shpInput_5.Name = "_shpInput_5";
            //
            //_shpInput_4
            //
            this._shpInput_4.BackColor = System.Drawing.Color.Black;
            this._shpInput_4.Size = new System.Drawing.Size(33, 33);
            this._shpInput_4.Location = new System.Drawing.Point(240, 24);
            this._shpInput_4.TabIndex = 48;
            this._shpInput_4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._shpInput_4.Enabled = true;
            this._shpInput_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._shpInput_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._shpInput_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._shpInput_4.UseMnemonic = true;
            this._shpInput_4.Visible = true;
            this._shpInput_4.AutoSize = false;
            this._shpInput_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._shpInput_4.Name = "_shpInput_4";
            //
            //_shpInput_3
            //
            this._shpInput_3.BackColor = System.Drawing.Color.Black;
            this._shpInput_3.Size = new System.Drawing.Size(33, 33);
            this._shpInput_3.Location = new System.Drawing.Point(184, 24);
            this._shpInput_3.TabIndex = 47;
            this._shpInput_3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._shpInput_3.Enabled = true;
            this._shpInput_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._shpInput_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._shpInput_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._shpInput_3.UseMnemonic = true;
            this._shpInput_3.Visible = true;
            this._shpInput_3.AutoSize = false;
            this._shpInput_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._shpInput_3.Name = "_shpInput_3";
            //
            //_shpInput_2
            //
            this._shpInput_2.BackColor = System.Drawing.Color.Black;
            this._shpInput_2.Size = new System.Drawing.Size(33, 33);
            this._shpInput_2.Location = new System.Drawing.Point(128, 24);
            this._shpInput_2.TabIndex = 46;
            this._shpInput_2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._shpInput_2.Enabled = true;
            this._shpInput_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._shpInput_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._shpInput_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._shpInput_2.UseMnemonic = true;
            this._shpInput_2.Visible = true;
            this._shpInput_2.AutoSize = false;
            this._shpInput_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._shpInput_2.Name = "_shpInput_2";
            //
            //_shpInput_1
            //
            this._shpInput_1.BackColor = System.Drawing.Color.Black;
            this._shpInput_1.Size = new System.Drawing.Size(33, 33);
            this._shpInput_1.Location = new System.Drawing.Point(72, 24);
            this._shpInput_1.TabIndex = 45;
            this._shpInput_1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._shpInput_1.Enabled = true;
            this._shpInput_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._shpInput_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._shpInput_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._shpInput_1.UseMnemonic = true;
            this._shpInput_1.Visible = true;
            this._shpInput_1.AutoSize = false;
            this._shpInput_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._shpInput_1.Name = "_shpInput_1";
            //
            //_shpInput_0
            //
            this._shpInput_0.BackColor = System.Drawing.Color.Black;
            this._shpInput_0.Size = new System.Drawing.Size(33, 33);
            this._shpInput_0.Location = new System.Drawing.Point(16, 24);
            this._shpInput_0.TabIndex = 44;
            this._shpInput_0.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._shpInput_0.Enabled = true;
            this._shpInput_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._shpInput_0.Cursor = System.Windows.Forms.Cursors.Default;
            this._shpInput_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._shpInput_0.UseMnemonic = true;
            this._shpInput_0.Visible = true;
            this._shpInput_0.AutoSize = false;
            this._shpInput_0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._shpInput_0.Name = "_shpInput_0";
            //
            //Label29
            //
            this.Label29.Text = "(C) DRAMERIX 2011";
            this.Label29.Size = new System.Drawing.Size(108, 12);
            this.Label29.Location = new System.Drawing.Point(480, 384);
            this.Label29.TabIndex = 43;
            this.Label29.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label29.BackColor = System.Drawing.SystemColors.Control;
            this.Label29.Enabled = true;
            this.Label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label29.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label29.UseMnemonic = true;
            this.Label29.Visible = true;
            this.Label29.AutoSize = true;
            this.Label29.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label29.Name = "Label29";
            this.Controls.Add(this.Frame3);
            this.Controls.Add(this.Frame2);
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this.Label29);
            this.Frame3.Controls.Add(this.txtAvailOuput);
            this.Frame3.Controls.Add(this.txtAvailInput);
            this.Frame3.Controls.Add(this.Label28);
            this.Frame3.Controls.Add(this.Label27);
            this.Frame2.Controls.Add(this.btnAllOff);
            this.Frame2.Controls.Add(this.btnAllOn);
            this.Frame2.Controls.Add(this._chkOuput_7);
            this.Frame2.Controls.Add(this._chkOuput_6);
            this.Frame2.Controls.Add(this._chkOuput_5);
            this.Frame2.Controls.Add(this._chkOuput_4);
            this.Frame2.Controls.Add(this._chkOuput_3);
            this.Frame2.Controls.Add(this._chkOuput_2);
            this.Frame2.Controls.Add(this._chkOuput_1);
            this.Frame2.Controls.Add(this._chkOuput_0);
            this.Frame2.Controls.Add(this.Label26);
            this.Frame2.Controls.Add(this._lblOuputCh_7);
            this.Frame2.Controls.Add(this._lblOuputCh_6);
            this.Frame2.Controls.Add(this._lblOuputCh_5);
            this.Frame2.Controls.Add(this._lblOuputCh_4);
            this.Frame2.Controls.Add(this._lblOuputCh_3);
            this.Frame2.Controls.Add(this._lblOuputCh_2);
            this.Frame2.Controls.Add(this._lblOuputCh_1);
            this.Frame2.Controls.Add(this._lblOuputCh_0);
            this.Frame1.Controls.Add(this._lblInputVal_7);
            this.Frame1.Controls.Add(this._lblInputVal_6);
            this.Frame1.Controls.Add(this._lblInputVal_5);
            this.Frame1.Controls.Add(this._lblInputVal_4);
            this.Frame1.Controls.Add(this._lblInputVal_3);
            this.Frame1.Controls.Add(this._lblInputVal_2);
            this.Frame1.Controls.Add(this._lblInputVal_1);
            this.Frame1.Controls.Add(this._lblInputVal_0);
            this.Frame1.Controls.Add(this.Label9);
            this.Frame1.Controls.Add(this._lblInputCh_7);
            this.Frame1.Controls.Add(this._lblInputCh_6);
            this.Frame1.Controls.Add(this._lblInputCh_5);
            this.Frame1.Controls.Add(this._lblInputCh_4);
            this.Frame1.Controls.Add(this._lblInputCh_3);
            this.Frame1.Controls.Add(this._lblInputCh_2);
            this.Frame1.Controls.Add(this._lblInputCh_1);
            this.Frame1.Controls.Add(this._lblInputCh_0);
            this.Frame1.Controls.Add(this._shpInput_7);
            this.Frame1.Controls.Add(this._shpInput_6);
            this.Frame1.Controls.Add(this._shpInput_5);
            this.Frame1.Controls.Add(this._shpInput_4);
            this.Frame1.Controls.Add(this._shpInput_3);
            this.Frame1.Controls.Add(this._shpInput_2);
            this.Frame1.Controls.Add(this._shpInput_1);
            this.Frame1.Controls.Add(this._shpInput_0);
            this.chkOuput.SetIndex(this._chkOuput_7, (short)7);
            this.chkOuput.SetIndex(this._chkOuput_6, (short)6);
            this.chkOuput.SetIndex(this._chkOuput_5, (short)5);
            this.chkOuput.SetIndex(this._chkOuput_4, (short)4);
            this.chkOuput.SetIndex(this._chkOuput_3, (short)3);
            this.chkOuput.SetIndex(this._chkOuput_2, (short)2);
            this.chkOuput.SetIndex(this._chkOuput_1, (short)1);
            this.chkOuput.SetIndex(this._chkOuput_0, (short)0);
            this.lblInputCh.SetIndex(this._lblInputCh_7, (short)7);
            this.lblInputCh.SetIndex(this._lblInputCh_6, (short)6);
            this.lblInputCh.SetIndex(this._lblInputCh_5, (short)5);
            this.lblInputCh.SetIndex(this._lblInputCh_4, (short)4);
            this.lblInputCh.SetIndex(this._lblInputCh_3, (short)3);
            this.lblInputCh.SetIndex(this._lblInputCh_2, (short)2);
            this.lblInputCh.SetIndex(this._lblInputCh_1, (short)1);
            this.lblInputCh.SetIndex(this._lblInputCh_0, (short)0);
            this.lblInputVal.SetIndex(this._lblInputVal_7, (short)7);
            this.lblInputVal.SetIndex(this._lblInputVal_6, (short)6);
            this.lblInputVal.SetIndex(this._lblInputVal_5, (short)5);
            this.lblInputVal.SetIndex(this._lblInputVal_4, (short)4);
            this.lblInputVal.SetIndex(this._lblInputVal_3, (short)3);
            this.lblInputVal.SetIndex(this._lblInputVal_2, (short)2);
            this.lblInputVal.SetIndex(this._lblInputVal_1, (short)1);
            this.lblInputVal.SetIndex(this._lblInputVal_0, (short)0);
            this.lblOuputCh.SetIndex(this._lblOuputCh_7, (short)7);
            this.lblOuputCh.SetIndex(this._lblOuputCh_6, (short)6);
            this.lblOuputCh.SetIndex(this._lblOuputCh_5, (short)5);
            this.lblOuputCh.SetIndex(this._lblOuputCh_4, (short)4);
            this.lblOuputCh.SetIndex(this._lblOuputCh_3, (short)3);
            this.lblOuputCh.SetIndex(this._lblOuputCh_2, (short)2);
            this.lblOuputCh.SetIndex(this._lblOuputCh_1, (short)1);
            this.lblOuputCh.SetIndex(this._lblOuputCh_0, (short)0);
            this.shpInput.SetIndex(this._shpInput_7, (short)7);
            this.shpInput.SetIndex(this._shpInput_6, (short)6);
            this.shpInput.SetIndex(this._shpInput_5, (short)5);
            this.shpInput.SetIndex(this._shpInput_4, (short)4);
            this.shpInput.SetIndex(this._shpInput_3, (short)3);
            this.shpInput.SetIndex(this._shpInput_2, (short)2);
            this.shpInput.SetIndex(this._shpInput_1, (short)1);
            this.shpInput.SetIndex(this._shpInput_0, (short)0);
            ((System.ComponentModel.ISupportInitialize)this.shpInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblOuputCh).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblInputVal).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lblInputCh).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkOuput).EndInit();
            this.Frame3.ResumeLayout(false);
            this.Frame2.ResumeLayout(false);
            this.Frame1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        /// <summary>
        /// Replacing the array through this setter moves the CheckStateChanged subscription to the
        /// new array. InitializeComponent assigns through the property, so the handler is attached
        /// as soon as the form is built.
        /// </summary>
        public virtual Microsoft.VisualBasic.Compatibility.VB6.CheckBoxArray chkOuput
        {
            get
            {
                return _chkOuput;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is removed from the old array before the swap so it can never fire
                // twice for a single click.
                EventHandler eventHandler = chkOuput_CheckStateChanged;
                if ((_chkOuput != null))
                {
                    _chkOuput.CheckStateChanged -= eventHandler;
                }
                _chkOuput = value;
                if ((_chkOuput != null))
                {
                    _chkOuput.CheckStateChanged += eventHandler;
                }
            }
        }
        //	Macro for Maximum number that the channel can test
        private const short MAX_TEST_CH_NUM = 8;
        /// <summary>
        /// This field is filled by reference in cmmGnDeviceLoad during Load; the shown code never
        /// reads it afterwards.
        /// </summary>
        public int g_nNumAxes;
        /// <summary>
        /// Preset to MAX_TEST_CH_NUM in Load, then set from the device in InitComponent. Its value
        /// decides how many input labels are enabled.
        /// </summary>
        public int g_nNumInputCh;
        /// <summary>
        /// Same pattern as the input count. Both button handlers read this field: ALL OFF passes it
        /// straight to the device, and ALL ON uses it to choose the value it writes.
        /// </summary>
        public int g_nNumOutputCh;
        /// <summary>
        /// This and the wrappers that follow only store the reference. They are Synchronized, so a
        /// set locks the form instance, and they attach no events.
        /// </summary>
        public virtual Microsoft.VisualBasic.Compatibility.VB6.LabelArray lblInputCh
        {
            get
            {
                return _lblInputCh;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInputCh = value;
            }
        }
        public virtual Microsoft.VisualBasic.Compatibility.VB6.LabelArray lblInputVal
        {
            get
            {
                return _lblInputVal;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInputVal = value;
            }
        }
        public virtual Microsoft.VisualBasic.Compatibility.VB6.LabelArray lblOuputCh
        {
            get
            {
                return _lblOuputCh;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblOuputCh = value;
            }
        }
        public virtual Microsoft.VisualBasic.Compatibility.VB6.LabelArray shpInput
        {
            get
            {
                return _shpInput;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _shpInput = value;
            }
        }
        public virtual TextBox txtAvailOuput
        {
            get
            {
                return _txtAvailOuput;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtAvailOuput = value;
            }
        }
        public virtual TextBox txtAvailInput
        {
            get
            {
                return _txtAvailInput;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtAvailInput = value;
            }
        }
        public virtual Label Label28
        {
            get
            {
                return _Label28;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label28 = value;
            }
        }
        public virtual Label Label27
        {
            get
            {
                return _Label27;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label27 = value;
            }
        }
        public virtual GroupBox Frame3
        {
            get
            {
                return _Frame3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Frame3 = value;
            }
        }
        /// <summary>
        /// Like the chkOuput setter, this moves the Click handler to whichever button is assigned.
        /// btnAllOn below does the same.
        /// </summary>
        public virtual Button btnAllOff
        {
            get
            {
                return _btnAllOff;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnAllOff_Click;
                if (_btnAllOff != null)
                {
                    _btnAllOff.Click -= eventHandler;
                }
                _btnAllOff = value;
                if (_btnAllOff != null)
                {
                    _btnAllOff.Click += eventHandler;
                }
            }
        }
        public virtual Button btnAllOn
        {
            get
            {
                return _btnAllOn;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnAllOn_Click;
                if (_btnAllOn != null)
                {
                    _btnAllOn.Click -= eventHandler;
                }
                _btnAllOn = value;
                if (_btnAllOn != null)
                {
                    _btnAllOn.Click += eventHandler;
                }
            }
        }
        public virtual CheckBox _chkOuput_7
        {
            get
            {
                return __chkOuput_7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __chkOuput_7 = value;
            }
        }
        public virtual CheckBox _chkOuput_6
        {
            get
            {
                return __chkOuput_6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __chkOuput_6 = value;
            }
        }
        public virtual CheckBox _chkOuput_5
        {
            get
            {
                return __chkOuput_5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __chkOuput_5 = value;
            }
        }
        public virtual CheckBox _chkOuput_4
        {
            get
            {
                return __chkOuput_4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __chkOuput_4 = value;
            }
        }
        public virtual CheckBox _chkOuput_3
        {
            get
            {
                return __chkOuput_3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __chkOuput_3 = value;
            }
        }
        public virtual CheckBox _chkOuput_2
        {
            get
            {
                return __chkOuput_2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __chkOuput_2 = value;
            }
        }
        public virtual CheckBox _chkOuput_1
        {
            get
            {
                return __chkOuput_1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __chkOuput_1 = value;
            }
        }
        public virtual CheckBox _chkOuput_0
        {
            get
            {
                return __chkOuput_0;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __chkOuput_0 = value;
            }
        }
        public virtual Label Label26
        {
            get
            {
                return _Label26;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label26 = value;
            }
        }
        public virtual Label _lblOuputCh_7
        {
            get
            {
                return __lblOuputCh_7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblOuputCh_7 = value;
            }
        }
        public virtual Label _lblOuputCh_6
        {
            get
            {
                return __lblOuputCh_6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblOuputCh_6 = value;
            }
        }
        public virtual Label _lblOuputCh_5
        {
            get
            {
                return __lblOuputCh_5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblOuputCh_5 = value;
            }
        }
        public virtual Label _lblOuputCh_4
        {
            get
            {
                return __lblOuputCh_4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblOuputCh_4 = value;
            }
        }
        public virtual Label _lblOuputCh_3
        {
            get
            {
                return __lblOuputCh_3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblOuputCh_3 = value;
            }
        }
        public virtual Label _lblOuputCh_2
        {
            get
            {
                return __lblOuputCh_2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblOuputCh_2 = value;
            }
        }
        public virtual Label _lblOuputCh_1
        {
            get
            {
                return __lblOuputCh_1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblOuputCh_1 = value;
            }
        }
        public virtual Label _lblOuputCh_0
        {
            get
            {
                return __lblOuputCh_0;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblOuputCh_0 = value;
            }
        }
        public virtual GroupBox Frame2
        {
            get
            {
                return _Frame2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Frame2 = value;
            }
        }
        public virtual Label _lblInputVal_7
        {
            get
            {
                return __lblInputVal_7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputVal_7 = value;
            }
        }
        public virtual Label _lblInputVal_6
        {
            get
            {
                return __lblInputVal_6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputVal_6 = value;
            }
        }
        public virtual Label _lblInputVal_5
        {
            get
            {
                return __lblInputVal_5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputVal_5 = value;
            }
        }
        public virtual Label _lblInputVal_4
        {
            get
            {
                return __lblInputVal_4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputVal_4 = value;
            }
        }
        public virtual Label _lblInputVal_3
        {
            get
            {
                return __lblInputVal_3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputVal_3 = value;
            }
        }
        public virtual Label _lblInputVal_2
        {
            get
            {
                return __lblInputVal_2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputVal_2 = value;
            }
        }
        public virtual Label _lblInputVal_1
        {
            get
            {
                return __lblInputVal_1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputVal_1 = value;
            }
        }
        public virtual Label _lblInputVal_0
        {
            get
            {
                return __lblInputVal_0;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputVal_0 = value;
            }
        }
        public virtual Label Label9
        {
            get
            {
                return _Label9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }
        public virtual Label _lblInputCh_7
        {
            get
            {
                return __lblInputCh_7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputCh_7 = value;
            }
        }
        public virtual Label _lblInputCh_6
        {
            get
            {
                return __lblInputCh_6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputCh_6 = value;
            }
        }
        public virtual Label _lblInputCh_5
        {
            get
            {
                return __lblInputCh_5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputCh_5 = value;
            }
        }
        public virtual Label _lblInputCh_4
        {
            get
            {
                return __lblInputCh_4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputCh_4 = value;
            }
        }
        public virtual Label _lblInputCh_3
        {
            get
            {
                return __lblInputCh_3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputCh_3 = value;
            }
        }
        public virtual Label _lblInputCh_2
        {
            get
            {
                return __lblInputCh_2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputCh_2 = value;
            }
        }
        public virtual Label _lblInputCh_1
        {
            get
            {
                return __lblInputCh_1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputCh_1 = value;
            }
        }
        public virtual Label _lblInputCh_0
        {
            get
            {
                return __lblInputCh_0;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __lblInputCh_0 = value;
            }
        }
        public virtual Label _shpInput_7
        {
            get
            {
                return __shpInput_7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __shpInput_7 = value;
            }
        }
        public virtual Label _shpInput_6
        {
            get
            {
                return __shpInput_6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __shpInput_6 = value;
            }
        }
        public virtual Label _shpInput_5
        {
            get
            {
                return __shpInput_5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __shpInput_5 = value;
            }
        }
        public virtual Label _shpInput_4
        {
            get
            {
                return __shpInput_4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __shpInput_4 = value;
            }
        }
        public virtual Label _shpInput_3
        {
            get
            {
                return __shpInput_3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __shpInput_3 = value;
            }
        }
        public virtual Label _shpInput_2
        {
            get
            {
                return __shpInput_2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __shpInput_2 = value;
            }
        }
        public virtual Label _shpInput_1
        {
            get
            {
                return __shpInput_1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __shpInput_1 = value;
            }
        }
        public virtual Label _shpInput_0
        {
            get
            {
                return __shpInput_0;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __shpInput_0 = value;
            }
        }
        public virtual GroupBox Frame1
        {
            get
            {
                return _Frame1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Frame1 = value;
            }
        }
        public virtual Label Label29
        {
            get
            {
                return _Label29;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label29 = value;
            }
        }

        /// <summary>
        /// The app starts on the My.MyProject default instance of this form and runs its message
        /// loop on an STA thread, which Windows Forms needs.
        /// </summary>
        [STAThread()]
        static public void Main()
        {
            Application.Run(My.MyProject.Forms.frmDigitalIO);
        }

        /// <summary>
        /// ALL OFF writes in one call, then re-reads every output so the buttons show what the
        /// device now reports.
        /// </summary>
        private void btnAllOff_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The second argument is the current output count, unlike ALL ON, which always passes
            // 8. With a count of 5, for example, this sends (0, 5, 0).
            Cmmsdk.cmmDoPutMulti(0, g_nNumOutputCh, 0);
            SetOutputStatusBtn();

        }

        /// <summary>
        /// Nothing is written and nothing is refreshed when the device reports zero output
        /// channels.
        /// </summary>
        private void btnAllOn_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Example: with a count of 2 the first branch runs and sends (0, 8, 7); with a count
            // of 5 or 16 the call becomes (0, 8, 255).
            if ((g_nNumOutputCh >= 1))
            {
                if (g_nNumOutputCh <= 3)
                {
                    // The value 7 has its low three bits set, the same as the size of the first
                    // control block that InitComponent enables.
                    Cmmsdk.cmmDoPutMulti(0, 8, 7);
                }
                else if (g_nNumOutputCh <= 6)
                {
                    // This branch and the else branch send the same value, 255, which has all
                    // eight low bits set.
                    Cmmsdk.cmmDoPutMulti(0, 8, 255);

                }
                else
                {
                    Cmmsdk.cmmDoPutMulti(0, 8, 255);
                }

                SetOutputStatusBtn();

            }

        }

        /// <summary>
        /// Runs after WinForms has already flipped the check box. The handler ignores that new
        /// CheckState, reads the channel's real state from the device, and writes the opposite
        /// value.
        /// </summary>
        private void chkOuput_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The control array turns the sender back into its channel number, 0 to 7, as set with
            // SetIndex.
            short Index = chkOuput.GetIndex((CheckBox)eventSender);

            int nIdx = Conversion.Int(Index);

            int nState = 0;
            // When the read returns non-zero, nothing is written and the button keeps its old
            // colour and text, even though its CheckState has already toggled.
            if (Cmmsdk.cmmDoGetOne(nIdx, ref nState) == 0)
            {
                // SetPushButtonStatus changes only BackColor and Text, never CheckState, so
                // updating the button here does not raise this event again.
                if (nState == 1)
                {
                    Cmmsdk.cmmDoPutOne(nIdx, 0);
                    SetPushButtonStatus(nIdx, 0);
                }
                else
                {
                    Cmmsdk.cmmDoPutOne(nIdx, 1);
                    SetPushButtonStatus(nIdx, 1);
                }
            }
        }

        /// <summary>
        /// 폼 로드 시 베이직 컨트롤과 초기화를 수행한다.
        /// </summary>
        /// <remarks></remarks>
        private void frmDigitalIO_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The -1 argument and the axis count returned by reference go straight to the SDK. Any
            // non-zero return is treated as failure.
            int nRet = Cmmsdk.cmmGnDeviceLoad(-1, ref g_nNumAxes);
            int nLoaded = 0;

            // On failure a message box is shown and ProjectData.EndApp ends the application, so
            // InitComponent is not reached.
            if (nRet != 0)
            {
                Interaction.MsgBox("cmmGnDeviceLoad has been failed", MsgBoxStyle.OkOnly, null);
                Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
            }

            // A second check after a successful load. Only a flag of exactly 1 lets startup
            // continue.
            Cmmsdk.cmmGnDeviceIsLoaded(ref nLoaded);
            if (nLoaded != 1)
            {
                Interaction.MsgBox("디바이스 로드를 실패하였습니다", MsgBoxStyle.OkOnly, null);
                Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
            }

            // Both counts start at the 8-channel display limit. InitComponent then replaces them
            // with what the device reports.
            g_nNumInputCh = MAX_TEST_CH_NUM;
            g_nNumOutputCh = MAX_TEST_CH_NUM;

            InitComponent();
        }


        /// <summary>
        /// Every input and output control is first disabled, then re-enabled in blocks of 3, 3 and
        /// 2 as the count passes 0, 3 and 6. Example: 4 channels enables indices 0 to 5, and 0
        /// channels leaves all eight disabled. The method always returns null.
        /// </summary>
        private object InitComponent()
        {
            //=====================
            // Input이 있는지 Check
            //=====================
            int nTmp;

            //Input이 없을수 있으므로....
            for (nTmp = 0; nTmp <= 7; nTmp++)
            {
                // Disabling first means that a device reporting fewer channels leaves the unused
                // channels greyed out.
                lblInputVal[(short)nTmp].Enabled = false;
                lblInputCh[(short)nTmp].Enabled = false;
            }

            // The first argument is 1 for inputs here and 0 for outputs below, and the count is
            // written back into the field by reference.
            Cmmsdk.cmmAdvGetNumAvailDioChan(1, ref g_nNumInputCh);
            // Conversion.Str puts a leading space before a non-negative number, so LTrim is
            // needed. For example, 16 becomes " 16" and is shown as "16".
            txtAvailInput.Text = Strings.LTrim(Conversion.Str(g_nNumInputCh));

            // These thresholds are independent ifs rather than else-ifs, so a count of 7 or more
            // passes all three and enables all eight indices.
            if (g_nNumInputCh > 0)
            {
                lblInputVal[(short)0].Enabled = true;
                lblInputVal[(short)1].Enabled = true;
                lblInputVal[(short)2].Enabled = true;
                lblInputCh[(short)0].Enabled = true;
                lblInputCh[(short)1].Enabled = true;
                lblInputCh[(short)2].Enabled = true;
            }
            if (g_nNumInputCh > 3)
            {
                lblInputVal[(short)3].Enabled = true;
                lblInputVal[(short)4].Enabled = true;
                lblInputVal[(short)5].Enabled = true;
                lblInputCh[(short)3].Enabled = true;
                lblInputCh[(short)4].Enabled = true;
                lblInputCh[(short)5].Enabled = true;
            }
            if (g_nNumInputCh > 6)
            {
                lblInputVal[(short)6].Enabled = true;
                lblInputVal[(short)7].Enabled = true;
                lblInputCh[(short)6].Enabled = true;
                lblInputCh[(short)7].Enabled = true;
            }

            //=====================
            // Ouput이 있는지 Check
            //=====================

            //Ouput이 없을수 있으므로....
            for (nTmp = 0; nTmp <= 7; nTmp++)
            {
                chkOuput[(short)nTmp].Enabled = false;
                lblOuputCh[(short)nTmp].Enabled = false;
            }

            // The output count is set here, after the input block. From this point on it drives
            // the ALL ON branch choice and the ALL OFF call.
            Cmmsdk.cmmAdvGetNumAvailDioChan(0, ref g_nNumOutputCh);
            txtAvailOuput.Text = Strings.LTrim(Conversion.Str(g_nNumOutputCh));

            // The same 0/3/6 thresholds as for inputs. Example: a count of 3 enables only check
            // boxes 0 to 2, because 3 > 3 is false.
            if (g_nNumOutputCh > 0)
            {
                chkOuput[(short)0].Enabled = true;
                chkOuput[(short)1].Enabled = true;
                chkOuput[(short)2].Enabled = true;
                lblOuputCh[(short)0].Enabled = true;
                lblOuputCh[(short)1].Enabled = true;
                lblOuputCh[(short)2].Enabled = true;
            }
            if (g_nNumOutputCh > 3)
            {
                chkOuput[(short)3].Enabled = true;
                chkOuput[(short)4].Enabled = true;
                chkOuput[(short)5].Enabled = true;
                lblOuputCh[(short)3].Enabled = true;
                lblOuputCh[(short)4].Enabled = true;
                lblOuputCh[(short)5].Enabled = true;
            }
            if (g_nNumOutputCh > 6)
            {
                chkOuput[(short)6].Enabled = true;
                chkOuput[(short)7].Enabled = true;
                lblOuputCh[(short)6].Enabled = true;
                lblOuputCh[(short)7].Enabled = true;
            }

            //버턴 상태 변경
            SetOutputStatusBtn();

            // Callers ignore this return value.
            return null;

        }

        /// <summary>
        /// Reads each of the eight outputs in turn and repaints its button. The loop runs to 7
        /// whatever count the device reported, so disabled buttons are still repainted.
        /// </summary>
        private object SetOutputStatusBtn()
        {

            object functionReturnValue = null;
            int nState = 0;

            for (int nIdx = 0; nIdx <= 7; nIdx++)
            {
                // When a read fails, that button keeps its previous look, and nState still holds
                // the value from the previous successful read.
                if (Cmmsdk.cmmDoGetOne(nIdx, ref nState) == 0)
                {
                    SetPushButtonStatus(nIdx, nState);
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// 출력채널의 상태에 따라 버튼상태를 변경한다.
        /// </summary>
        /// <remarks></remarks>

        private object SetPushButtonStatus(int nIdx, int nState)
        {

            // Only a state of exactly 1 counts as on; every other value, including errors passed
            // through, paints the button off.
            if (nState == 1)
            {
                // OLE colours are ordered BGR, so 0x0000FF is red. The "on" state is red with the
                // text "on", and "off" goes back to black, the designer default.
                chkOuput[(short)nIdx].BackColor = System.Drawing.ColorTranslator.FromOle(0x0000FF);
                chkOuput[(short)nIdx].Text = "on";
            }
            else
            {
                chkOuput[(short)nIdx].BackColor = System.Drawing.ColorTranslator.FromOle(0x000000);
                chkOuput[(short)nIdx].Text = "off";
            }

            return null;
        }

        /// <summary>
        /// Unloads the device loaded in Load once the form has closed. Because the form is the one
        /// passed to Application.Run, this also ends the app.
        /// </summary>
        private void frmDigitalIO_FormClosed(object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
        {
            //Unload Device
            Cmmsdk.cmmGnDeviceUnload();
        }
    }
}

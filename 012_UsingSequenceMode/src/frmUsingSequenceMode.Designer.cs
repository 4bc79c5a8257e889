using System;
using System.Runtime.CompilerServices;

namespace UsingSequenceMode
{
    partial class frmUsingSequenceMode : System.Windows.Forms.Form
    {
        public System.Windows.Forms.ToolTip ToolTip1;
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Timer _Timer2;

        public virtual System.Windows.Forms.Timer Timer2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Timer2; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler eventHandler = Timer2_Tick;
                if (_Timer2 != null)
                {
                    _Timer2.Tick -= eventHandler;
                }
                _Timer2 = value;
                if (_Timer2 != null)
                {
                    _Timer2.Tick += eventHandler;
                }
            }
        }

        private System.Windows.Forms.Timer _Timer1;

        public virtual System.Windows.Forms.Timer Timer1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Timer1; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler eventHandler = Timer1_Tick;
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= eventHandler;
                }
                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += eventHandler;
                }
            }
        }

        private System.Windows.Forms.Button _btnMoveP;

        public virtual System.Windows.Forms.Button btnMoveP
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _btnMoveP; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler eventHandler = btnMoveP_Click;
                if (_btnMoveP != null)
                {
                    _btnMoveP.Click -= eventHandler;
                }
                _btnMoveP = value;
                if (_btnMoveP != null)
                {
                    _btnMoveP.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Button _btnStop;

        public virtual System.Windows.Forms.Button btnStop
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _btnStop; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler eventHandler = btnStop_Click;
                if (_btnStop != null)
                {
                    _btnStop.Click -= eventHandler;
                }
                _btnStop = value;
                if (_btnStop != null)
                {
                    _btnStop.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Button _btnMoveN;

        public virtual System.Windows.Forms.Button btnMoveN
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _btnMoveN; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler eventHandler = btnMoveN_Click;
                if (_btnMoveN != null)
                {
                    _btnMoveN.Click -= eventHandler;
                }
                _btnMoveN = value;
                if (_btnMoveN != null)
                {
                    _btnMoveN.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.ComboBox _cmbSeqMode;

        public virtual System.Windows.Forms.ComboBox cmbSeqMode
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cmbSeqMode; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler eventHandler = cmbSeqMode_SelectedIndexChanged;
                if (_cmbSeqMode != null)
                {
                    _cmbSeqMode.SelectedIndexChanged -= eventHandler;
                }
                _cmbSeqMode = value;
                if (_cmbSeqMode != null)
                {
                    _cmbSeqMode.SelectedIndexChanged += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Label _Label8;

        public virtual System.Windows.Forms.Label Label8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label8; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _Label8 = value;
            }
        }
        private System.Windows.Forms.GroupBox _Frame3;

        public virtual System.Windows.Forms.GroupBox Frame3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Frame3; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _Frame3 = value;
            }
        }
        private System.Windows.Forms.TextBox _txtPos2;

        public virtual System.Windows.Forms.TextBox txtPos2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _txtPos2; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _txtPos2 = value;
            }
        }
        private System.Windows.Forms.TextBox _txtPos1;

        public virtual System.Windows.Forms.TextBox txtPos1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _txtPos1; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _txtPos1 = value;
            }
        }
        private System.Windows.Forms.TextBox _txtDist;

        public virtual System.Windows.Forms.TextBox txtDist
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _txtDist; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _txtDist = value;
            }
        }
        private System.Windows.Forms.ComboBox _cmbMoveMode;

        public virtual System.Windows.Forms.ComboBox cmbMoveMode
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cmbMoveMode; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler eventHandler = cmbMoveMode_SelectedIndexChanged;
                if (_cmbMoveMode != null)
                {
                    _cmbMoveMode.SelectedIndexChanged -= eventHandler;
                }
                _cmbMoveMode = value;
                if (_cmbMoveMode != null)
                {
                    _cmbMoveMode.SelectedIndexChanged += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Label _lblPos2;

        public virtual System.Windows.Forms.Label lblPos2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblPos2; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _lblPos2 = value;
            }
        }
        private System.Windows.Forms.Label _lblPos1;

        public virtual System.Windows.Forms.Label lblPos1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblPos1; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _lblPos1 = value;
            }
        }
        private System.Windows.Forms.Label _lblDist;

        public virtual System.Windows.Forms.Label lblDist
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblDist; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _lblDist = value;
            }
        }
        private System.Windows.Forms.Label _Label2;

        public virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }
        private System.Windows.Forms.GroupBox _Frame2;

        public virtual System.Windows.Forms.GroupBox Frame2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Frame2; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _Frame2 = value;
            }
        }
        private System.Windows.Forms.Button _btnResetPos;

        public virtual System.Windows.Forms.Button btnResetPos
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _btnResetPos; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler eventHandler = btnResetPos_Click;
                if (_btnResetPos != null)
                {
                    _btnResetPos.Click -= eventHandler;
                }
                _btnResetPos = value;
                if (_btnResetPos != null)
                {
                    _btnResetPos.Click += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Label _Label7;

        public virtual System.Windows.Forms.Label Label7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label7; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _Label7 = value;
            }
        }
        private System.Windows.Forms.Label _Label6;

        public virtual System.Windows.Forms.Label Label6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label6; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _Label6 = value;
            }
        }
        private System.Windows.Forms.Label _lblPosC;

        public virtual System.Windows.Forms.Label lblPosC
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblPosC; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _lblPosC = value;
            }
        }
        private System.Windows.Forms.Label _lblPosF;

        public virtual System.Windows.Forms.Label lblPosF
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblPosF; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _lblPosF = value;
            }
        }
        private System.Windows.Forms.GroupBox _Frame1;

        public virtual System.Windows.Forms.GroupBox Frame1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Frame1; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _Frame1 = value;
            }
        }
        private System.Windows.Forms.ComboBox _cmbAxis;

        public virtual System.Windows.Forms.ComboBox cmbAxis
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _cmbAxis; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                EventHandler eventHandler = cmbAxis_SelectedIndexChanged;
                if (_cmbAxis != null)
                {
                    _cmbAxis.SelectedIndexChanged -= eventHandler;
                }
                _cmbAxis = value;
                if (_cmbAxis != null)
                {
                    _cmbAxis.SelectedIndexChanged += eventHandler;
                }
            }
        }
        private System.Windows.Forms.Label _lblStatus;

        public virtual System.Windows.Forms.Label lblStatus
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblStatus; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _lblStatus = value;
            }
        }
        private System.Windows.Forms.Label _Label1;

        public virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }
        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmUsingSequenceMode));
            this.components = new System.ComponentModel.Container();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnMoveP = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnMoveN = new System.Windows.Forms.Button();
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this.cmbSeqMode = new System.Windows.Forms.ComboBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Frame2 = new System.Windows.Forms.GroupBox();
            this.txtPos2 = new System.Windows.Forms.TextBox();
            this.txtPos1 = new System.Windows.Forms.TextBox();
            this.txtDist = new System.Windows.Forms.TextBox();
            this.cmbMoveMode = new System.Windows.Forms.ComboBox();
            this.lblPos2 = new System.Windows.Forms.Label();
            this.lblPos1 = new System.Windows.Forms.Label();
            this.lblDist = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.btnResetPos = new System.Windows.Forms.Button();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.lblPosC = new System.Windows.Forms.Label();
            this.lblPosF = new System.Windows.Forms.Label();
            this.cmbAxis = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Frame3.SuspendLayout();
            this.Frame2.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolTip1
            // 
            this.ToolTip1.Active = true;
            // 
            // Timer2
            // 
            this.Timer2.Interval = 10;
            this.Timer2.Enabled = true;
            // 
            // Timer1
            // 
            this.Timer1.Interval = 10;
            this.Timer1.Enabled = true;
            // 
            // btnMoveP
            // 
            this.btnMoveP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMoveP.Text = "Move (+)";
            this.btnMoveP.Size = new System.Drawing.Size(169, 41);
            this.btnMoveP.Location = new System.Drawing.Point(392, 376);
            this.btnMoveP.TabIndex = 22;
            this.btnMoveP.BackColor = System.Drawing.SystemColors.Control;
            this.btnMoveP.CausesValidation = true;
            this.btnMoveP.Enabled = true;
            this.btnMoveP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMoveP.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMoveP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMoveP.TabStop = true;
            this.btnMoveP.Name = "btnMoveP";
            // 
            // btnStop
            // 
            this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStop.Text = "|| (Stop)";
            this.btnStop.Size = new System.Drawing.Size(169, 41);
            this.btnStop.Location = new System.Drawing.Point(212, 376);
            this.btnStop.TabIndex = 21;
            this.btnStop.BackColor = System.Drawing.SystemColors.Control;
            this.btnStop.CausesValidation = true;
            this.btnStop.Enabled = true;
            this.btnStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnStop.TabStop = true;
            this.btnStop.Name = "btnStop";
            // 
            // btnMoveN
            // 
            this.btnMoveN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMoveN.Text = "Move (-)";
            this.btnMoveN.Size = new System.Drawing.Size(185, 41);
            this.btnMoveN.Location = new System.Drawing.Point(16, 376);
            this.btnMoveN.TabIndex = 20;
            this.btnMoveN.BackColor = System.Drawing.SystemColors.Control;
            this.btnMoveN.CausesValidation = true;
            this.btnMoveN.Enabled = true;
            this.btnMoveN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnMoveN.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMoveN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnMoveN.TabStop = true;
            this.btnMoveN.Name = "btnMoveN";
            // 
            // Frame3
            // 
            this.Frame3.Text = "Sequence Mode Setting";
            this.Frame3.Size = new System.Drawing.Size(545, 105);
            this.Frame3.Location = new System.Drawing.Point(16, 264);
            this.Frame3.TabIndex = 17;
            this.Frame3.BackColor = System.Drawing.SystemColors.Control;
            this.Frame3.Enabled = true;
            this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame3.Padding = new System.Windows.Forms.Padding(0);
            this.Frame3.Visible = true;
            this.Frame3.Name = "Frame3";
            // 
            // cmbSeqMode
            // 
            this.cmbSeqMode.Size = new System.Drawing.Size(225, 20);
            this.cmbSeqMode.Location = new System.Drawing.Point(144, 44);
            this.cmbSeqMode.Items.AddRange(new object[] { "0 : cmSEQM_SKIP_RUN", "1 : cmSEQM_WAIT_RUN" });
            this.cmbSeqMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeqMode.TabIndex = 19;
            this.cmbSeqMode.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSeqMode.CausesValidation = true;
            this.cmbSeqMode.Enabled = true;
            this.cmbSeqMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbSeqMode.IntegralHeight = true;
            this.cmbSeqMode.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbSeqMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbSeqMode.Sorted = false;
            this.cmbSeqMode.TabStop = true;
            this.cmbSeqMode.Visible = true;
            this.cmbSeqMode.Name = "cmbSeqMode";
            // 
            // Label8
            // 
            this.Label8.Text = "Sequence Mode";
            this.Label8.Size = new System.Drawing.Size(93, 12);
            this.Label8.Location = new System.Drawing.Point(24, 48);
            this.Label8.TabIndex = 18;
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
            // Frame2
            // 
            this.Frame2.Text = "Moving Setting";
            this.Frame2.Size = new System.Drawing.Size(545, 113);
            this.Frame2.Location = new System.Drawing.Point(16, 144);
            this.Frame2.TabIndex = 8;
            this.Frame2.BackColor = System.Drawing.SystemColors.Control;
            this.Frame2.Enabled = true;
            this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame2.Padding = new System.Windows.Forms.Padding(0);
            this.Frame2.Visible = true;
            this.Frame2.Name = "Frame2";
            // 
            // txtPos2
            // 
            this.txtPos2.AutoSize = false;
            this.txtPos2.Size = new System.Drawing.Size(81, 20);
            this.txtPos2.Location = new System.Drawing.Point(448, 64);
            this.txtPos2.TabIndex = 16;
            this.txtPos2.Text = "50000";
            this.txtPos2.AcceptsReturn = true;
            this.txtPos2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPos2.BackColor = System.Drawing.SystemColors.Window;
            this.txtPos2.CausesValidation = true;
            this.txtPos2.Enabled = true;
            this.txtPos2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPos2.HideSelection = true;
            this.txtPos2.ReadOnly = false;
            this.txtPos2.MaxLength = 0;
            this.txtPos2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPos2.Multiline = false;
            this.txtPos2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPos2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPos2.TabStop = true;
            this.txtPos2.Visible = true;
            this.txtPos2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPos2.Name = "txtPos2";
            // 
            // txtPos1
            // 
            this.txtPos1.AutoSize = false;
            this.txtPos1.Size = new System.Drawing.Size(81, 20);
            this.txtPos1.Location = new System.Drawing.Point(296, 64);
            this.txtPos1.TabIndex = 14;
            this.txtPos1.Text = "0";
            this.txtPos1.AcceptsReturn = true;
            this.txtPos1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPos1.BackColor = System.Drawing.SystemColors.Window;
            this.txtPos1.CausesValidation = true;
            this.txtPos1.Enabled = true;
            this.txtPos1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPos1.HideSelection = true;
            this.txtPos1.ReadOnly = false;
            this.txtPos1.MaxLength = 0;
            this.txtPos1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPos1.Multiline = false;
            this.txtPos1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPos1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPos1.TabStop = true;
            this.txtPos1.Visible = true;
            this.txtPos1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPos1.Name = "txtPos1";
            // 
            // txtDist
            // 
            this.txtDist.AutoSize = false;
            this.txtDist.Size = new System.Drawing.Size(81, 20);
            this.txtDist.Location = new System.Drawing.Point(296, 36);
            this.txtDist.TabIndex = 12;
            this.txtDist.Text = "50000";
            this.txtDist.AcceptsReturn = true;
            this.txtDist.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDist.BackColor = System.Drawing.SystemColors.Window;
            this.txtDist.CausesValidation = true;
            this.txtDist.Enabled = true;
            this.txtDist.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDist.HideSelection = true;
            this.txtDist.ReadOnly = false;
            this.txtDist.MaxLength = 0;
            this.txtDist.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDist.Multiline = false;
            this.txtDist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDist.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDist.TabStop = true;
            this.txtDist.Visible = true;
            this.txtDist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDist.Name = "txtDist";
            // 
            // cmbMoveMode
            // 
            this.cmbMoveMode.Size = new System.Drawing.Size(201, 20);
            this.cmbMoveMode.Location = new System.Drawing.Point(16, 56);
            this.cmbMoveMode.Items.AddRange(new object[] { "1 : Relative Position Move", "2 : Absolute Position Move" });
            this.cmbMoveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMoveMode.TabIndex = 10;
            this.cmbMoveMode.BackColor = System.Drawing.SystemColors.Window;
            this.cmbMoveMode.CausesValidation = true;
            this.cmbMoveMode.Enabled = true;
            this.cmbMoveMode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbMoveMode.IntegralHeight = true;
            this.cmbMoveMode.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbMoveMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbMoveMode.Sorted = false;
            this.cmbMoveMode.TabStop = true;
            this.cmbMoveMode.Visible = true;
            this.cmbMoveMode.Name = "cmbMoveMode";
            // 
            // lblPos2
            // 
            this.lblPos2.Text = "Pos2";
            this.lblPos2.Size = new System.Drawing.Size(28, 12);
            this.lblPos2.Location = new System.Drawing.Point(408, 68);
            this.lblPos2.TabIndex = 15;
            this.lblPos2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblPos2.BackColor = System.Drawing.SystemColors.Control;
            this.lblPos2.Enabled = true;
            this.lblPos2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPos2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPos2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPos2.UseMnemonic = true;
            this.lblPos2.Visible = true;
            this.lblPos2.AutoSize = true;
            this.lblPos2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPos2.Name = "lblPos2";
            // 
            // lblPos1
            // 
            this.lblPos1.Text = "Pos1";
            this.lblPos1.Size = new System.Drawing.Size(28, 12);
            this.lblPos1.Location = new System.Drawing.Point(261, 68);
            this.lblPos1.TabIndex = 13;
            this.lblPos1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblPos1.BackColor = System.Drawing.SystemColors.Control;
            this.lblPos1.Enabled = true;
            this.lblPos1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPos1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPos1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPos1.UseMnemonic = true;
            this.lblPos1.Visible = true;
            this.lblPos1.AutoSize = true;
            this.lblPos1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPos1.Name = "lblPos1";
            // 
            // lblDist
            // 
            this.lblDist.Text = "Distance";
            this.lblDist.Size = new System.Drawing.Size(49, 12);
            this.lblDist.Location = new System.Drawing.Point(240, 40);
            this.lblDist.TabIndex = 11;
            this.lblDist.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblDist.BackColor = System.Drawing.SystemColors.Control;
            this.lblDist.Enabled = true;
            this.lblDist.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDist.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblDist.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDist.UseMnemonic = true;
            this.lblDist.Visible = true;
            this.lblDist.AutoSize = true;
            this.lblDist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblDist.Name = "lblDist";
            // 
            // Label2
            // 
            this.Label2.Text = "Move Mode";
            this.Label2.Size = new System.Drawing.Size(67, 12);
            this.Label2.Location = new System.Drawing.Point(16, 40);
            this.Label2.TabIndex = 9;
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
            // Frame1
            // 
            this.Frame1.Text = "Position Monitor";
            this.Frame1.Size = new System.Drawing.Size(545, 89);
            this.Frame1.Location = new System.Drawing.Point(16, 52);
            this.Frame1.TabIndex = 1;
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Enabled = true;
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame1.Padding = new System.Windows.Forms.Padding(0);
            this.Frame1.Visible = true;
            this.Frame1.Name = "Frame1";
            // 
            // btnResetPos
            // 
            this.btnResetPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnResetPos.Text = "Reset Position";
            this.btnResetPos.Size = new System.Drawing.Size(129, 46);
            this.btnResetPos.Location = new System.Drawing.Point(392, 24);
            this.btnResetPos.TabIndex = 2;
            this.btnResetPos.BackColor = System.Drawing.SystemColors.Control;
            this.btnResetPos.CausesValidation = true;
            this.btnResetPos.Enabled = true;
            this.btnResetPos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnResetPos.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnResetPos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnResetPos.TabStop = true;
            this.btnResetPos.Name = "btnResetPos";
            // 
            // Label7
            // 
            this.Label7.Text = "Feedback Position  :";
            this.Label7.Size = new System.Drawing.Size(116, 12);
            this.Label7.Location = new System.Drawing.Point(16, 56);
            this.Label7.TabIndex = 6;
            this.Label7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Label7.BackColor = System.Drawing.SystemColors.Control;
            this.Label7.Enabled = true;
            this.Label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label7.UseMnemonic = true;
            this.Label7.Visible = true;
            this.Label7.AutoSize = true;
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label7.Name = "Label7";
            // 
            // Label6
            // 
            this.Label6.Text = "Command Position :";
            this.Label6.Size = new System.Drawing.Size(116, 12);
            this.Label6.Location = new System.Drawing.Point(16, 24);
            this.Label6.TabIndex = 5;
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
            // lblPosC
            // 
            this.lblPosC.Text = "0.0";
            this.lblPosC.Size = new System.Drawing.Size(16, 12);
            this.lblPosC.Location = new System.Drawing.Point(144, 24);
            this.lblPosC.TabIndex = 4;
            this.lblPosC.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblPosC.BackColor = System.Drawing.SystemColors.Control;
            this.lblPosC.Enabled = true;
            this.lblPosC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPosC.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPosC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPosC.UseMnemonic = true;
            this.lblPosC.Visible = true;
            this.lblPosC.AutoSize = true;
            this.lblPosC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPosC.Name = "lblPosC";
            // 
            // lblPosF
            // 
            this.lblPosF.Text = "0.0";
            this.lblPosF.Size = new System.Drawing.Size(16, 12);
            this.lblPosF.Location = new System.Drawing.Point(144, 56);
            this.lblPosF.TabIndex = 3;
            this.lblPosF.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblPosF.BackColor = System.Drawing.SystemColors.Control;
            this.lblPosF.Enabled = true;
            this.lblPosF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPosF.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblPosF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPosF.UseMnemonic = true;
            this.lblPosF.Visible = true;
            this.lblPosF.AutoSize = true;
            this.lblPosF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPosF.Name = "lblPosF";
            // 
            // cmbAxis
            // 
            this.cmbAxis.Size = new System.Drawing.Size(161, 20);
            this.cmbAxis.Location = new System.Drawing.Point(56, 16);
            this.cmbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxis.TabIndex = 0;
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
            // 
            // lblStatus
            // 
            this.lblStatus.Text = "준비";
            this.lblStatus.Size = new System.Drawing.Size(24, 12);
            this.lblStatus.Location = new System.Drawing.Point(16, 432);
            this.lblStatus.TabIndex = 23;
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblStatus.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatus.Enabled = true;
            this.lblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblStatus.UseMnemonic = true;
            this.lblStatus.Visible = true;
            this.lblStatus.AutoSize = true;
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblStatus.Name = "lblStatus";
            // 
            // Label1
            // 
            this.Label1.Text = "Axis";
            this.Label1.Size = new System.Drawing.Size(25, 12);
            this.Label1.Location = new System.Drawing.Point(16, 20);
            this.Label1.TabIndex = 7;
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
            // frmUsingSequenceMode
            // 
            this.Text = "UsingSequenceMode";
            this.ClientSize = new System.Drawing.Size(577, 457);
            this.Location = new System.Drawing.Point(4, 30);
            this.Font = new System.Drawing.Font("굴림", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.Name = "frmUsingSequenceMode";
            this.Controls.Add(btnMoveP);
            this.Controls.Add(btnStop);
            this.Controls.Add(btnMoveN);
            this.Controls.Add(Frame3);
            this.Controls.Add(Frame2);
            this.Controls.Add(Frame1);
            this.Controls.Add(cmbAxis);
            this.Controls.Add(lblStatus);
            this.Controls.Add(Label1);
            this.Frame3.Controls.Add(cmbSeqMode);
            this.Frame3.Controls.Add(Label8);
            this.Frame2.Controls.Add(txtPos2);
            this.Frame2.Controls.Add(txtPos1);
            this.Frame2.Controls.Add(txtDist);
            this.Frame2.Controls.Add(cmbMoveMode);
            this.Frame2.Controls.Add(lblPos2);
            this.Frame2.Controls.Add(lblPos1);
            this.Frame2.Controls.Add(lblDist);
            this.Frame2.Controls.Add(Label2);
            this.Frame1.Controls.Add(btnResetPos);
            this.Frame1.Controls.Add(Label7);
            this.Frame1.Controls.Add(Label6);
            this.Frame1.Controls.Add(lblPosC);
            this.Frame1.Controls.Add(lblPosF);
            this.Frame3.ResumeLayout(false);
            this.Frame2.ResumeLayout(false);
            this.Frame1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace IxLinear
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class frmIxLinear : System.Windows.Forms.Form
	{
		#region "Upgrade Support "
		private static System.Collections.Generic.List<WeakReference> __ENCList = new System.Collections.Generic.List<WeakReference>();

		[DebuggerNonUserCode()]
		public frmIxLinear()
		{
			Load += new EventHandler(frmIxLinear_Load);
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmIxLinear_FormClosed);
			lock(__ENCList)
				__ENCList.Add(new WeakReference(this));
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing) {
				if (components != null)
					components.Dispose();
			}
			base.Dispose(Disposing);
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;
		private System.Windows.Forms.Timer _Timer1;
		public virtual System.Windows.Forms.Timer Timer1 {
			[DebuggerNonUserCode()]
			get { return _Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = Timer1_Tick;
				if (_Timer1 != null) {
					_Timer1.Tick -= eventHandler;
				}
				_Timer1 = value;
				if (_Timer1 != null) {
					_Timer1.Tick += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnStop;
		public virtual System.Windows.Forms.Button btnStop {
			[DebuggerNonUserCode()]
			get { return _btnStop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = btnStop_Click;
				if (_btnStop != null) {
					_btnStop.Click -= eventHandler;
				}
				_btnStop = value;
				if (_btnStop != null) {
					_btnStop.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnGo;
		public virtual System.Windows.Forms.Button btnGo {
			[DebuggerNonUserCode()]
			get { return _btnGo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = btnGo_Click;
				if (_btnGo != null) {
					_btnGo.Click -= eventHandler;
				}
				_btnGo = value;
				if (_btnGo != null) {
					_btnGo.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.RadioButton _rdoVecSpdMode;
		public virtual System.Windows.Forms.RadioButton rdoVecSpdMode {
			[DebuggerNonUserCode()]
			get { return _rdoVecSpdMode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = rdoVecSpdMode_CheckedChanged;
				if (_rdoVecSpdMode != null) {
					_rdoVecSpdMode.CheckedChanged -= eventHandler;
				}
				_rdoVecSpdMode = value;
				if (_rdoVecSpdMode != null) {
					_rdoVecSpdMode.CheckedChanged += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtVecDecSpd;
		public virtual System.Windows.Forms.TextBox txtVecDecSpd {
			[DebuggerNonUserCode()]
			get { return _txtVecDecSpd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_txtVecDecSpd = value;
			}
		}
		private System.Windows.Forms.TextBox _txtVecAccSpd;
		public virtual System.Windows.Forms.TextBox txtVecAccSpd {
			[DebuggerNonUserCode()]
			get { return _txtVecAccSpd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_txtVecAccSpd = value;
			}
		}
		private System.Windows.Forms.TextBox _txtVecVelSpd;
		public virtual System.Windows.Forms.TextBox txtVecVelSpd {
			[DebuggerNonUserCode()]
			get { return _txtVecVelSpd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_txtVecVelSpd = value;
			}
		}
		private System.Windows.Forms.ComboBox _cmbVecSpdMode;
		public virtual System.Windows.Forms.ComboBox cmbVecSpdMode {
			[DebuggerNonUserCode()]
			get { return _cmbVecSpdMode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_cmbVecSpdMode = value;
			}
		}
		private System.Windows.Forms.Label _lblVecUnit3;
		public virtual System.Windows.Forms.Label lblVecUnit3 {
			[DebuggerNonUserCode()]
			get { return _lblVecUnit3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblVecUnit3 = value;
			}
		}
		private System.Windows.Forms.Label _lblVecUnit2;
		public virtual System.Windows.Forms.Label lblVecUnit2 {
			[DebuggerNonUserCode()]
			get { return _lblVecUnit2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblVecUnit2 = value;
			}
		}
		private System.Windows.Forms.Label _lblVecUnit1;
		public virtual System.Windows.Forms.Label lblVecUnit1 {
			[DebuggerNonUserCode()]
			get { return _lblVecUnit1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblVecUnit1 = value;
			}
		}
		private System.Windows.Forms.Label _lblVecDec;
		public virtual System.Windows.Forms.Label lblVecDec {
			[DebuggerNonUserCode()]
			get { return _lblVecDec; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblVecDec = value;
			}
		}
		private System.Windows.Forms.Label _lblVecAcc;
		public virtual System.Windows.Forms.Label lblVecAcc {
			[DebuggerNonUserCode()]
			get { return _lblVecAcc; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblVecAcc = value;
			}
		}
		private System.Windows.Forms.Label _lblVecVel;
		public virtual System.Windows.Forms.Label lblVecVel {
			[DebuggerNonUserCode()]
			get { return _lblVecVel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblVecVel = value;
			}
		}
		private System.Windows.Forms.Label _lblVecSpdMode;
		public virtual System.Windows.Forms.Label lblVecSpdMode {
			[DebuggerNonUserCode()]
			get { return _lblVecSpdMode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblVecSpdMode = value;
			}
		}
		private System.Windows.Forms.GroupBox _gbxVecSpd;
		public virtual System.Windows.Forms.GroupBox gbxVecSpd {
			[DebuggerNonUserCode()]
			get { return _gbxVecSpd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_gbxVecSpd = value;
			}
		}
		private System.Windows.Forms.TextBox _txtMstAxisCompare;
		public virtual System.Windows.Forms.TextBox txtMstAxisCompare {
			[DebuggerNonUserCode()]
			get { return _txtMstAxisCompare; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_txtMstAxisCompare = value;
			}
		}
		private System.Windows.Forms.TextBox _txtMstDecSpd;
		public virtual System.Windows.Forms.TextBox txtMstDecSpd {
			[DebuggerNonUserCode()]
			get { return _txtMstDecSpd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_txtMstDecSpd = value;
			}
		}
		private System.Windows.Forms.TextBox _txtMstAccSpd;
		public virtual System.Windows.Forms.TextBox txtMstAccSpd {
			[DebuggerNonUserCode()]
			get { return _txtMstAccSpd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_txtMstAccSpd = value;
			}
		}
		private System.Windows.Forms.TextBox _txtMstVelSpd;
		public virtual System.Windows.Forms.TextBox txtMstVelSpd {
			[DebuggerNonUserCode()]
			get { return _txtMstVelSpd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_txtMstVelSpd = value;
			}
		}
		private System.Windows.Forms.ComboBox _cmbMstSpdMode;
		public virtual System.Windows.Forms.ComboBox cmbMstSpdMode {
			[DebuggerNonUserCode()]
			get { return _cmbMstSpdMode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_cmbMstSpdMode = value;
			}
		}
		private System.Windows.Forms.Label _lblMstUnit3;
		public virtual System.Windows.Forms.Label lblMstUnit3 {
			[DebuggerNonUserCode()]
			get { return _lblMstUnit3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblMstUnit3 = value;
			}
		}
		private System.Windows.Forms.Label _lblMstUnit2;
		public virtual System.Windows.Forms.Label lblMstUnit2 {
			[DebuggerNonUserCode()]
			get { return _lblMstUnit2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblMstUnit2 = value;
			}
		}
		private System.Windows.Forms.Label _lblMstUnit1;
		public virtual System.Windows.Forms.Label lblMstUnit1 {
			[DebuggerNonUserCode()]
			get { return _lblMstUnit1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblMstUnit1 = value;
			}
		}
		private System.Windows.Forms.Label _lblMstDec;
		public virtual System.Windows.Forms.Label lblMstDec {
			[DebuggerNonUserCode()]
			get { return _lblMstDec; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblMstDec = value;
			}
		}
		private System.Windows.Forms.Label _lblMstAcc;
		public virtual System.Windows.Forms.Label lblMstAcc {
			[DebuggerNonUserCode()]
			get { return _lblMstAcc; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblMstAcc = value;
			}
		}
		private System.Windows.Forms.Label _lblMstVel;
		public virtual System.Windows.Forms.Label lblMstVel {
			[DebuggerNonUserCode()]
			get { return _lblMstVel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblMstVel = value;
			}
		}
		private System.Windows.Forms.Label _lblMstSpdMode;
		public virtual System.Windows.Forms.Label lblMstSpdMode {
			[DebuggerNonUserCode()]
			get { return _lblMstSpdMode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblMstSpdMode = value;
			}
		}
		private System.Windows.Forms.GroupBox _gbxMstSpd;
		public virtual System.Windows.Forms.GroupBox gbxMstSpd {
			[DebuggerNonUserCode()]
			get { return _gbxMstSpd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_gbxMstSpd = value;
			}
		}
		private System.Windows.Forms.RadioButton _rdoMstSpdMode;
		public virtual System.Windows.Forms.RadioButton rdoMstSpdMode {
			[DebuggerNonUserCode()]
			get { return _rdoMstSpdMode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = rdoMstSpdMode_CheckedChanged;
				if (_rdoMstSpdMode != null) {
					_rdoMstSpdMode.CheckedChanged -= eventHandler;
				}
				_rdoMstSpdMode = value;
				if (_rdoMstSpdMode != null) {
					_rdoMstSpdMode.CheckedChanged += eventHandler;
				}
			}
		}
		private System.Windows.Forms.GroupBox _Frame5;
		public virtual System.Windows.Forms.GroupBox Frame5 {
			[DebuggerNonUserCode()]
			get { return _Frame5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Frame5 = value;
			}
		}
		private System.Windows.Forms.RadioButton _rdoAbsPosMode;
		public virtual System.Windows.Forms.RadioButton rdoAbsPosMode {
			[DebuggerNonUserCode()]
			get { return _rdoAbsPosMode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_rdoAbsPosMode = value;
			}
		}
		private System.Windows.Forms.RadioButton _rdoRelPosMode;
		public virtual System.Windows.Forms.RadioButton rdoRelPosMode {
			[DebuggerNonUserCode()]
			get { return _rdoRelPosMode; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_rdoRelPosMode = value;
			}
		}
		private System.Windows.Forms.GroupBox _Frame4;
		public virtual System.Windows.Forms.GroupBox Frame4 {
			[DebuggerNonUserCode()]
			get { return _Frame4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Frame4 = value;
			}
		}
		private System.Windows.Forms.TextBox _txtYAxisPos;
		public virtual System.Windows.Forms.TextBox txtYAxisPos {
			[DebuggerNonUserCode()]
			get { return _txtYAxisPos; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_txtYAxisPos = value;
			}
		}
		private System.Windows.Forms.TextBox _txtXAxisPos;
		public virtual System.Windows.Forms.TextBox txtXAxisPos {
			[DebuggerNonUserCode()]
			get { return _txtXAxisPos; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_txtXAxisPos = value;
			}
		}
		private System.Windows.Forms.Label _Label12;
		public virtual System.Windows.Forms.Label Label12 {
			[DebuggerNonUserCode()]
			get { return _Label12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Label12 = value;
			}
		}
		private System.Windows.Forms.Label _Label11;
		public virtual System.Windows.Forms.Label Label11 {
			[DebuggerNonUserCode()]
			get { return _Label11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Label11 = value;
			}
		}
		private System.Windows.Forms.GroupBox _Frame3;
		public virtual System.Windows.Forms.GroupBox Frame3 {
			[DebuggerNonUserCode()]
			get { return _Frame3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Frame3 = value;
			}
		}
		private System.Windows.Forms.Button _btnResetPos;
		public virtual System.Windows.Forms.Button btnResetPos {
			[DebuggerNonUserCode()]
			get { return _btnResetPos; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler eventHandler = btnResetPos_Click;
				if (_btnResetPos != null) {
					_btnResetPos.Click -= eventHandler;
				}
				_btnResetPos = value;
				if (_btnResetPos != null) {
					_btnResetPos.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Label _lblFeedYAxis;
		public virtual System.Windows.Forms.Label lblFeedYAxis {
			[DebuggerNonUserCode()]
			get { return _lblFeedYAxis; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblFeedYAxis = value;
			}
		}
		private System.Windows.Forms.Label _lblFeedXAxis;
		public virtual System.Windows.Forms.Label lblFeedXAxis {
			[DebuggerNonUserCode()]
			get { return _lblFeedXAxis; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblFeedXAxis = value;
			}
		}
		private System.Windows.Forms.Label _lblCmdYAxis;
		public virtual System.Windows.Forms.Label lblCmdYAxis {
			[DebuggerNonUserCode()]
			get { return _lblCmdYAxis; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblCmdYAxis = value;
			}
		}
		private System.Windows.Forms.Label _lblCmdXAxis;
		public virtual System.Windows.Forms.Label lblCmdXAxis {
			[DebuggerNonUserCode()]
			get { return _lblCmdXAxis; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_lblCmdXAxis = value;
			}
		}
		private System.Windows.Forms.Label _Label6;
		public virtual System.Windows.Forms.Label Label6 {
			[DebuggerNonUserCode()]
			get { return _Label6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Label6 = value;
			}
		}
		private System.Windows.Forms.Label _Label5;
		public virtual System.Windows.Forms.Label Label5 {
			[DebuggerNonUserCode()]
			get { return _Label5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Label5 = value;
			}
		}
		private System.Windows.Forms.Label _Label4;
		public virtual System.Windows.Forms.Label Label4 {
			[DebuggerNonUserCode()]
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Label4 = value;
			}
		}
		private System.Windows.Forms.Label _Label3;
		public virtual System.Windows.Forms.Label Label3 {
			[DebuggerNonUserCode()]
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Label3 = value;
			}
		}
		private System.Windows.Forms.GroupBox _Frame2;
		public virtual System.Windows.Forms.GroupBox Frame2 {
			[DebuggerNonUserCode()]
			get { return _Frame2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Frame2 = value;
			}
		}
		private System.Windows.Forms.ComboBox _cmbYAxis;
		public virtual System.Windows.Forms.ComboBox cmbYAxis {
			[DebuggerNonUserCode()]
			get { return _cmbYAxis; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_cmbYAxis = value;
			}
		}
		private System.Windows.Forms.ComboBox _cmbXAxis;
		public virtual System.Windows.Forms.ComboBox cmbXAxis {
			[DebuggerNonUserCode()]
			get { return _cmbXAxis; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_cmbXAxis = value;
			}
		}
		private System.Windows.Forms.Label _Label2;
		public virtual System.Windows.Forms.Label Label2 {
			[DebuggerNonUserCode()]
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Label2 = value;
			}
		}
		private System.Windows.Forms.Label _Label1;
		public virtual System.Windows.Forms.Label Label1 {
			[DebuggerNonUserCode()]
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Label1 = value;
			}
		}
		private System.Windows.Forms.GroupBox _Frame1;
		public virtual System.Windows.Forms.GroupBox Frame1 {
			[DebuggerNonUserCode()]
			get { return _Frame1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_Frame1 = value;
			}
		}
		#endregion
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmIxLinear));
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.btnStop = new System.Windows.Forms.Button();
			this.btnGo = new System.Windows.Forms.Button();
			this.Frame5 = new System.Windows.Forms.GroupBox();
			this.rdoVecSpdMode = new System.Windows.Forms.RadioButton();
			this.gbxVecSpd = new System.Windows.Forms.GroupBox();
			this.txtVecDecSpd = new System.Windows.Forms.TextBox();
			this.txtVecAccSpd = new System.Windows.Forms.TextBox();
			this.txtVecVelSpd = new System.Windows.Forms.TextBox();
			this.cmbVecSpdMode = new System.Windows.Forms.ComboBox();
			this.lblVecUnit3 = new System.Windows.Forms.Label();
			this.lblVecUnit2 = new System.Windows.Forms.Label();
			this.lblVecUnit1 = new System.Windows.Forms.Label();
			this.lblVecDec = new System.Windows.Forms.Label();
			this.lblVecAcc = new System.Windows.Forms.Label();
			this.lblVecVel = new System.Windows.Forms.Label();
			this.lblVecSpdMode = new System.Windows.Forms.Label();
			this.gbxMstSpd = new System.Windows.Forms.GroupBox();
			this.txtMstAxisCompare = new System.Windows.Forms.TextBox();
			this.txtMstDecSpd = new System.Windows.Forms.TextBox();
			this.txtMstAccSpd = new System.Windows.Forms.TextBox();
			this.txtMstVelSpd = new System.Windows.Forms.TextBox();
			this.cmbMstSpdMode = new System.Windows.Forms.ComboBox();
			this.lblMstUnit3 = new System.Windows.Forms.Label();
			this.lblMstUnit2 = new System.Windows.Forms.Label();
			this.lblMstUnit1 = new System.Windows.Forms.Label();
			this.lblMstDec = new System.Windows.Forms.Label();
			this.lblMstAcc = new System.Windows.Forms.Label();
			this.lblMstVel = new System.Windows.Forms.Label();
			this.lblMstSpdMode = new System.Windows.Forms.Label();
			this.rdoMstSpdMode = new System.Windows.Forms.RadioButton();
			this.Frame4 = new System.Windows.Forms.GroupBox();
			this.rdoAbsPosMode = new System.Windows.Forms.RadioButton();
			this.rdoRelPosMode = new System.Windows.Forms.RadioButton();
			this.Frame3 = new System.Windows.Forms.GroupBox();
			this.txtYAxisPos = new System.Windows.Forms.TextBox();
			this.txtXAxisPos = new System.Windows.Forms.TextBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.Frame2 = new System.Windows.Forms.GroupBox();
			this.btnResetPos = new System.Windows.Forms.Button();
			this.lblFeedYAxis = new System.Windows.Forms.Label();
			this.lblFeedXAxis = new System.Windows.Forms.Label();
			this.lblCmdYAxis = new System.Windows.Forms.Label();
			this.lblCmdXAxis = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.cmbYAxis = new System.Windows.Forms.ComboBox();
			this.cmbXAxis = new System.Windows.Forms.ComboBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Frame5.SuspendLayout();
			this.gbxVecSpd.SuspendLayout();
			this.gbxMstSpd.SuspendLayout();
			this.Frame4.SuspendLayout();
			this.Frame3.SuspendLayout();
			this.Frame2.SuspendLayout();
			this.Frame1.SuspendLayout();
			this.SuspendLayout();
			this.ToolTip1.Active = true;
			this.Text = "IxMotion";
			this.ClientSize = new System.Drawing.Size(609, 626);
			this.Location = new System.Drawing.Point(4, 30);
			this.Font = new System.Drawing.Font("굴림", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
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
			this.Name = "frmIxLinear";
			this.Timer1.Interval = 10;
			this.Timer1.Enabled = true;
			this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnStop.Text = "STOP";
			this.btnStop.Size = new System.Drawing.Size(169, 49);
			this.btnStop.Location = new System.Drawing.Point(320, 560);
			this.btnStop.TabIndex = 51;
			this.btnStop.BackColor = System.Drawing.SystemColors.Control;
			this.btnStop.CausesValidation = true;
			this.btnStop.Enabled = true;
			this.btnStop.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnStop.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnStop.TabStop = true;
			this.btnStop.Name = "btnStop";
			this.btnGo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnGo.Text = "GO";
			this.btnGo.Size = new System.Drawing.Size(169, 49);
			this.btnGo.Location = new System.Drawing.Point(120, 560);
			this.btnGo.TabIndex = 50;
			this.btnGo.BackColor = System.Drawing.SystemColors.Control;
			this.btnGo.CausesValidation = true;
			this.btnGo.Enabled = true;
			this.btnGo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnGo.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnGo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnGo.TabStop = true;
			this.btnGo.Name = "btnGo";
			this.Frame5.Text = "Speed Setting";
			this.Frame5.Size = new System.Drawing.Size(577, 225);
			this.Frame5.Location = new System.Drawing.Point(16, 320);
			this.Frame5.TabIndex = 22;
			this.Frame5.BackColor = System.Drawing.SystemColors.Control;
			this.Frame5.Enabled = true;
			this.Frame5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame5.Visible = true;
			this.Frame5.Padding = new System.Windows.Forms.Padding(0);
			this.Frame5.Name = "Frame5";
			this.rdoVecSpdMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoVecSpdMode.Text = "Vector Speed Mode";
			this.rdoVecSpdMode.Size = new System.Drawing.Size(193, 12);
			this.rdoVecSpdMode.Location = new System.Drawing.Point(288, 27);
			this.rdoVecSpdMode.TabIndex = 38;
			this.rdoVecSpdMode.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoVecSpdMode.BackColor = System.Drawing.SystemColors.Control;
			this.rdoVecSpdMode.CausesValidation = true;
			this.rdoVecSpdMode.Enabled = true;
			this.rdoVecSpdMode.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rdoVecSpdMode.Cursor = System.Windows.Forms.Cursors.Default;
			this.rdoVecSpdMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.rdoVecSpdMode.Appearance = System.Windows.Forms.Appearance.Normal;
			this.rdoVecSpdMode.TabStop = true;
			this.rdoVecSpdMode.Checked = false;
			this.rdoVecSpdMode.Visible = true;
			this.rdoVecSpdMode.Name = "rdoVecSpdMode";
			this.gbxVecSpd.Size = new System.Drawing.Size(273, 169);
			this.gbxVecSpd.Location = new System.Drawing.Point(288, 40);
			this.gbxVecSpd.TabIndex = 37;
			this.gbxVecSpd.BackColor = System.Drawing.SystemColors.Control;
			this.gbxVecSpd.Enabled = true;
			this.gbxVecSpd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbxVecSpd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.gbxVecSpd.Visible = true;
			this.gbxVecSpd.Padding = new System.Windows.Forms.Padding(0);
			this.gbxVecSpd.Name = "gbxVecSpd";
			this.txtVecDecSpd.AutoSize = false;
			this.txtVecDecSpd.Size = new System.Drawing.Size(129, 20);
			this.txtVecDecSpd.Location = new System.Drawing.Point(88, 104);
			this.txtVecDecSpd.TabIndex = 46;
			this.txtVecDecSpd.AcceptsReturn = true;
			this.txtVecDecSpd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtVecDecSpd.BackColor = System.Drawing.SystemColors.Window;
			this.txtVecDecSpd.CausesValidation = true;
			this.txtVecDecSpd.Enabled = true;
			this.txtVecDecSpd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtVecDecSpd.HideSelection = true;
			this.txtVecDecSpd.ReadOnly = false;
			this.txtVecDecSpd.MaxLength = 0;
			this.txtVecDecSpd.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtVecDecSpd.Multiline = false;
			this.txtVecDecSpd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtVecDecSpd.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtVecDecSpd.TabStop = true;
			this.txtVecDecSpd.Visible = true;
			this.txtVecDecSpd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtVecDecSpd.Name = "txtVecDecSpd";
			this.txtVecAccSpd.AutoSize = false;
			this.txtVecAccSpd.Size = new System.Drawing.Size(129, 20);
			this.txtVecAccSpd.Location = new System.Drawing.Point(88, 76);
			this.txtVecAccSpd.TabIndex = 44;
			this.txtVecAccSpd.AcceptsReturn = true;
			this.txtVecAccSpd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtVecAccSpd.BackColor = System.Drawing.SystemColors.Window;
			this.txtVecAccSpd.CausesValidation = true;
			this.txtVecAccSpd.Enabled = true;
			this.txtVecAccSpd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtVecAccSpd.HideSelection = true;
			this.txtVecAccSpd.ReadOnly = false;
			this.txtVecAccSpd.MaxLength = 0;
			this.txtVecAccSpd.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtVecAccSpd.Multiline = false;
			this.txtVecAccSpd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtVecAccSpd.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtVecAccSpd.TabStop = true;
			this.txtVecAccSpd.Visible = true;
			this.txtVecAccSpd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtVecAccSpd.Name = "txtVecAccSpd";
			this.txtVecVelSpd.AutoSize = false;
			this.txtVecVelSpd.Size = new System.Drawing.Size(129, 20);
			this.txtVecVelSpd.Location = new System.Drawing.Point(88, 48);
			this.txtVecVelSpd.TabIndex = 43;
			this.txtVecVelSpd.AcceptsReturn = true;
			this.txtVecVelSpd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtVecVelSpd.BackColor = System.Drawing.SystemColors.Window;
			this.txtVecVelSpd.CausesValidation = true;
			this.txtVecVelSpd.Enabled = true;
			this.txtVecVelSpd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtVecVelSpd.HideSelection = true;
			this.txtVecVelSpd.ReadOnly = false;
			this.txtVecVelSpd.MaxLength = 0;
			this.txtVecVelSpd.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtVecVelSpd.Multiline = false;
			this.txtVecVelSpd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtVecVelSpd.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtVecVelSpd.TabStop = true;
			this.txtVecVelSpd.Visible = true;
			this.txtVecVelSpd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtVecVelSpd.Name = "txtVecVelSpd";
			this.cmbVecSpdMode.Size = new System.Drawing.Size(129, 20);
			this.cmbVecSpdMode.Location = new System.Drawing.Point(88, 20);
			this.cmbVecSpdMode.Items.AddRange(new object[] {
		"CONSTANT",
		"TRAPEZOIDAL",
		"S-CURVE"});
			this.cmbVecSpdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVecSpdMode.TabIndex = 40;
			this.cmbVecSpdMode.BackColor = System.Drawing.SystemColors.Window;
			this.cmbVecSpdMode.CausesValidation = true;
			this.cmbVecSpdMode.Enabled = true;
			this.cmbVecSpdMode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbVecSpdMode.IntegralHeight = true;
			this.cmbVecSpdMode.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbVecSpdMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbVecSpdMode.Sorted = false;
			this.cmbVecSpdMode.TabStop = true;
			this.cmbVecSpdMode.Visible = true;
			this.cmbVecSpdMode.Name = "cmbVecSpdMode";
			this.lblVecUnit3.Text = "PPS/S";
			this.lblVecUnit3.Size = new System.Drawing.Size(38, 12);
			this.lblVecUnit3.Location = new System.Drawing.Point(224, 108);
			this.lblVecUnit3.TabIndex = 49;
			this.lblVecUnit3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblVecUnit3.BackColor = System.Drawing.SystemColors.Control;
			this.lblVecUnit3.Enabled = true;
			this.lblVecUnit3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblVecUnit3.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblVecUnit3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblVecUnit3.UseMnemonic = true;
			this.lblVecUnit3.Visible = true;
			this.lblVecUnit3.AutoSize = true;
			this.lblVecUnit3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblVecUnit3.Name = "lblVecUnit3";
			this.lblVecUnit2.Text = "PPS/S";
			this.lblVecUnit2.Size = new System.Drawing.Size(38, 12);
			this.lblVecUnit2.Location = new System.Drawing.Point(224, 80);
			this.lblVecUnit2.TabIndex = 48;
			this.lblVecUnit2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblVecUnit2.BackColor = System.Drawing.SystemColors.Control;
			this.lblVecUnit2.Enabled = true;
			this.lblVecUnit2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblVecUnit2.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblVecUnit2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblVecUnit2.UseMnemonic = true;
			this.lblVecUnit2.Visible = true;
			this.lblVecUnit2.AutoSize = true;
			this.lblVecUnit2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblVecUnit2.Name = "lblVecUnit2";
			this.lblVecUnit1.Text = "PPS";
			this.lblVecUnit1.Size = new System.Drawing.Size(24, 12);
			this.lblVecUnit1.Location = new System.Drawing.Point(224, 52);
			this.lblVecUnit1.TabIndex = 47;
			this.lblVecUnit1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblVecUnit1.BackColor = System.Drawing.SystemColors.Control;
			this.lblVecUnit1.Enabled = true;
			this.lblVecUnit1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblVecUnit1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblVecUnit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblVecUnit1.UseMnemonic = true;
			this.lblVecUnit1.Visible = true;
			this.lblVecUnit1.AutoSize = true;
			this.lblVecUnit1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblVecUnit1.Name = "lblVecUnit1";
			this.lblVecDec.Text = "Dec";
			this.lblVecDec.Size = new System.Drawing.Size(22, 12);
			this.lblVecDec.Location = new System.Drawing.Point(58, 108);
			this.lblVecDec.TabIndex = 45;
			this.lblVecDec.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblVecDec.BackColor = System.Drawing.SystemColors.Control;
			this.lblVecDec.Enabled = true;
			this.lblVecDec.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblVecDec.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblVecDec.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblVecDec.UseMnemonic = true;
			this.lblVecDec.Visible = true;
			this.lblVecDec.AutoSize = true;
			this.lblVecDec.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblVecDec.Name = "lblVecDec";
			this.lblVecAcc.Text = "Acc";
			this.lblVecAcc.Size = new System.Drawing.Size(22, 12);
			this.lblVecAcc.Location = new System.Drawing.Point(58, 80);
			this.lblVecAcc.TabIndex = 42;
			this.lblVecAcc.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblVecAcc.BackColor = System.Drawing.SystemColors.Control;
			this.lblVecAcc.Enabled = true;
			this.lblVecAcc.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblVecAcc.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblVecAcc.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblVecAcc.UseMnemonic = true;
			this.lblVecAcc.Visible = true;
			this.lblVecAcc.AutoSize = true;
			this.lblVecAcc.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblVecAcc.Name = "lblVecAcc";
			this.lblVecVel.Text = "Vel";
			this.lblVecVel.Size = new System.Drawing.Size(18, 12);
			this.lblVecVel.Location = new System.Drawing.Point(62, 52);
			this.lblVecVel.TabIndex = 41;
			this.lblVecVel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblVecVel.BackColor = System.Drawing.SystemColors.Control;
			this.lblVecVel.Enabled = true;
			this.lblVecVel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblVecVel.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblVecVel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblVecVel.UseMnemonic = true;
			this.lblVecVel.Visible = true;
			this.lblVecVel.AutoSize = true;
			this.lblVecVel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblVecVel.Name = "lblVecVel";
			this.lblVecSpdMode.Text = "Speed Mode";
			this.lblVecSpdMode.Size = new System.Drawing.Size(72, 12);
			this.lblVecSpdMode.Location = new System.Drawing.Point(8, 24);
			this.lblVecSpdMode.TabIndex = 39;
			this.lblVecSpdMode.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblVecSpdMode.BackColor = System.Drawing.SystemColors.Control;
			this.lblVecSpdMode.Enabled = true;
			this.lblVecSpdMode.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblVecSpdMode.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblVecSpdMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblVecSpdMode.UseMnemonic = true;
			this.lblVecSpdMode.Visible = true;
			this.lblVecSpdMode.AutoSize = true;
			this.lblVecSpdMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblVecSpdMode.Name = "lblVecSpdMode";
			this.gbxMstSpd.Size = new System.Drawing.Size(265, 169);
			this.gbxMstSpd.Location = new System.Drawing.Point(16, 40);
			this.gbxMstSpd.TabIndex = 24;
			this.gbxMstSpd.BackColor = System.Drawing.SystemColors.Control;
			this.gbxMstSpd.Enabled = true;
			this.gbxMstSpd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbxMstSpd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.gbxMstSpd.Visible = true;
			this.gbxMstSpd.Padding = new System.Windows.Forms.Padding(0);
			this.gbxMstSpd.Name = "gbxMstSpd";
			this.txtMstAxisCompare.AutoSize = false;
			this.txtMstAxisCompare.Enabled = false;
			this.txtMstAxisCompare.Size = new System.Drawing.Size(245, 20);
			this.txtMstAxisCompare.Location = new System.Drawing.Point(8, 136);
			this.txtMstAxisCompare.TabIndex = 33;
			this.txtMstAxisCompare.AcceptsReturn = true;
			this.txtMstAxisCompare.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtMstAxisCompare.BackColor = System.Drawing.SystemColors.Window;
			this.txtMstAxisCompare.CausesValidation = true;
			this.txtMstAxisCompare.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMstAxisCompare.HideSelection = true;
			this.txtMstAxisCompare.ReadOnly = false;
			this.txtMstAxisCompare.MaxLength = 0;
			this.txtMstAxisCompare.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtMstAxisCompare.Multiline = false;
			this.txtMstAxisCompare.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtMstAxisCompare.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtMstAxisCompare.TabStop = true;
			this.txtMstAxisCompare.Visible = true;
			this.txtMstAxisCompare.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtMstAxisCompare.Name = "txtMstAxisCompare";
			this.txtMstDecSpd.AutoSize = false;
			this.txtMstDecSpd.Size = new System.Drawing.Size(137, 20);
			this.txtMstDecSpd.Location = new System.Drawing.Point(88, 104);
			this.txtMstDecSpd.TabIndex = 32;
			this.txtMstDecSpd.AcceptsReturn = true;
			this.txtMstDecSpd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtMstDecSpd.BackColor = System.Drawing.SystemColors.Window;
			this.txtMstDecSpd.CausesValidation = true;
			this.txtMstDecSpd.Enabled = true;
			this.txtMstDecSpd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMstDecSpd.HideSelection = true;
			this.txtMstDecSpd.ReadOnly = false;
			this.txtMstDecSpd.MaxLength = 0;
			this.txtMstDecSpd.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtMstDecSpd.Multiline = false;
			this.txtMstDecSpd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtMstDecSpd.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtMstDecSpd.TabStop = true;
			this.txtMstDecSpd.Visible = true;
			this.txtMstDecSpd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtMstDecSpd.Name = "txtMstDecSpd";
			this.txtMstAccSpd.AutoSize = false;
			this.txtMstAccSpd.Size = new System.Drawing.Size(137, 20);
			this.txtMstAccSpd.Location = new System.Drawing.Point(88, 76);
			this.txtMstAccSpd.TabIndex = 31;
			this.txtMstAccSpd.AcceptsReturn = true;
			this.txtMstAccSpd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtMstAccSpd.BackColor = System.Drawing.SystemColors.Window;
			this.txtMstAccSpd.CausesValidation = true;
			this.txtMstAccSpd.Enabled = true;
			this.txtMstAccSpd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMstAccSpd.HideSelection = true;
			this.txtMstAccSpd.ReadOnly = false;
			this.txtMstAccSpd.MaxLength = 0;
			this.txtMstAccSpd.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtMstAccSpd.Multiline = false;
			this.txtMstAccSpd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtMstAccSpd.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtMstAccSpd.TabStop = true;
			this.txtMstAccSpd.Visible = true;
			this.txtMstAccSpd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtMstAccSpd.Name = "txtMstAccSpd";
			this.txtMstVelSpd.AutoSize = false;
			this.txtMstVelSpd.Size = new System.Drawing.Size(137, 20);
			this.txtMstVelSpd.Location = new System.Drawing.Point(88, 48);
			this.txtMstVelSpd.TabIndex = 28;
			this.txtMstVelSpd.AcceptsReturn = true;
			this.txtMstVelSpd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtMstVelSpd.BackColor = System.Drawing.SystemColors.Window;
			this.txtMstVelSpd.CausesValidation = true;
			this.txtMstVelSpd.Enabled = true;
			this.txtMstVelSpd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMstVelSpd.HideSelection = true;
			this.txtMstVelSpd.ReadOnly = false;
			this.txtMstVelSpd.MaxLength = 0;
			this.txtMstVelSpd.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtMstVelSpd.Multiline = false;
			this.txtMstVelSpd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtMstVelSpd.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtMstVelSpd.TabStop = true;
			this.txtMstVelSpd.Visible = true;
			this.txtMstVelSpd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtMstVelSpd.Name = "txtMstVelSpd";
			this.cmbMstSpdMode.Size = new System.Drawing.Size(137, 20);
			this.cmbMstSpdMode.Location = new System.Drawing.Point(88, 20);
			this.cmbMstSpdMode.Items.AddRange(new object[] {
		"CONSTANT",
		"TRAPEZOIDAL",
		"S-CURVE"});
			this.cmbMstSpdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMstSpdMode.TabIndex = 26;
			this.cmbMstSpdMode.BackColor = System.Drawing.SystemColors.Window;
			this.cmbMstSpdMode.CausesValidation = true;
			this.cmbMstSpdMode.Enabled = true;
			this.cmbMstSpdMode.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbMstSpdMode.IntegralHeight = true;
			this.cmbMstSpdMode.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbMstSpdMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbMstSpdMode.Sorted = false;
			this.cmbMstSpdMode.TabStop = true;
			this.cmbMstSpdMode.Visible = true;
			this.cmbMstSpdMode.Name = "cmbMstSpdMode";
			this.lblMstUnit3.Text = "(%)";
			this.lblMstUnit3.Size = new System.Drawing.Size(20, 12);
			this.lblMstUnit3.Location = new System.Drawing.Point(232, 108);
			this.lblMstUnit3.TabIndex = 36;
			this.lblMstUnit3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblMstUnit3.BackColor = System.Drawing.SystemColors.Control;
			this.lblMstUnit3.Enabled = true;
			this.lblMstUnit3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMstUnit3.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMstUnit3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMstUnit3.UseMnemonic = true;
			this.lblMstUnit3.Visible = true;
			this.lblMstUnit3.AutoSize = true;
			this.lblMstUnit3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMstUnit3.Name = "lblMstUnit3";
			this.lblMstUnit2.Text = "(%)";
			this.lblMstUnit2.Size = new System.Drawing.Size(20, 12);
			this.lblMstUnit2.Location = new System.Drawing.Point(232, 80);
			this.lblMstUnit2.TabIndex = 35;
			this.lblMstUnit2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblMstUnit2.BackColor = System.Drawing.SystemColors.Control;
			this.lblMstUnit2.Enabled = true;
			this.lblMstUnit2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMstUnit2.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMstUnit2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMstUnit2.UseMnemonic = true;
			this.lblMstUnit2.Visible = true;
			this.lblMstUnit2.AutoSize = true;
			this.lblMstUnit2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMstUnit2.Name = "lblMstUnit2";
			this.lblMstUnit1.Text = "(%)";
			this.lblMstUnit1.Size = new System.Drawing.Size(20, 12);
			this.lblMstUnit1.Location = new System.Drawing.Point(232, 52);
			this.lblMstUnit1.TabIndex = 34;
			this.lblMstUnit1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblMstUnit1.BackColor = System.Drawing.SystemColors.Control;
			this.lblMstUnit1.Enabled = true;
			this.lblMstUnit1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMstUnit1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMstUnit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMstUnit1.UseMnemonic = true;
			this.lblMstUnit1.Visible = true;
			this.lblMstUnit1.AutoSize = true;
			this.lblMstUnit1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMstUnit1.Name = "lblMstUnit1";
			this.lblMstDec.Text = "Dec";
			this.lblMstDec.Size = new System.Drawing.Size(22, 12);
			this.lblMstDec.Location = new System.Drawing.Point(58, 108);
			this.lblMstDec.TabIndex = 30;
			this.lblMstDec.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblMstDec.BackColor = System.Drawing.SystemColors.Control;
			this.lblMstDec.Enabled = true;
			this.lblMstDec.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMstDec.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMstDec.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMstDec.UseMnemonic = true;
			this.lblMstDec.Visible = true;
			this.lblMstDec.AutoSize = true;
			this.lblMstDec.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMstDec.Name = "lblMstDec";
			this.lblMstAcc.Text = "Acc";
			this.lblMstAcc.Size = new System.Drawing.Size(22, 12);
			this.lblMstAcc.Location = new System.Drawing.Point(58, 80);
			this.lblMstAcc.TabIndex = 29;
			this.lblMstAcc.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblMstAcc.BackColor = System.Drawing.SystemColors.Control;
			this.lblMstAcc.Enabled = true;
			this.lblMstAcc.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMstAcc.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMstAcc.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMstAcc.UseMnemonic = true;
			this.lblMstAcc.Visible = true;
			this.lblMstAcc.AutoSize = true;
			this.lblMstAcc.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMstAcc.Name = "lblMstAcc";
			this.lblMstVel.Text = "Vel";
			this.lblMstVel.Size = new System.Drawing.Size(18, 12);
			this.lblMstVel.Location = new System.Drawing.Point(62, 52);
			this.lblMstVel.TabIndex = 27;
			this.lblMstVel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblMstVel.BackColor = System.Drawing.SystemColors.Control;
			this.lblMstVel.Enabled = true;
			this.lblMstVel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMstVel.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMstVel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMstVel.UseMnemonic = true;
			this.lblMstVel.Visible = true;
			this.lblMstVel.AutoSize = true;
			this.lblMstVel.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMstVel.Name = "lblMstVel";
			this.lblMstSpdMode.Text = "Speed Mode";
			this.lblMstSpdMode.Size = new System.Drawing.Size(72, 12);
			this.lblMstSpdMode.Location = new System.Drawing.Point(8, 24);
			this.lblMstSpdMode.TabIndex = 25;
			this.lblMstSpdMode.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblMstSpdMode.BackColor = System.Drawing.SystemColors.Control;
			this.lblMstSpdMode.Enabled = true;
			this.lblMstSpdMode.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMstSpdMode.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMstSpdMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMstSpdMode.UseMnemonic = true;
			this.lblMstSpdMode.Visible = true;
			this.lblMstSpdMode.AutoSize = true;
			this.lblMstSpdMode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMstSpdMode.Name = "lblMstSpdMode";
			this.rdoMstSpdMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoMstSpdMode.Text = "Master Speed Mode";
			this.rdoMstSpdMode.Size = new System.Drawing.Size(145, 17);
			this.rdoMstSpdMode.Location = new System.Drawing.Point(16, 24);
			this.rdoMstSpdMode.TabIndex = 23;
			this.rdoMstSpdMode.Checked = true;
			this.rdoMstSpdMode.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoMstSpdMode.BackColor = System.Drawing.SystemColors.Control;
			this.rdoMstSpdMode.CausesValidation = true;
			this.rdoMstSpdMode.Enabled = true;
			this.rdoMstSpdMode.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rdoMstSpdMode.Cursor = System.Windows.Forms.Cursors.Default;
			this.rdoMstSpdMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.rdoMstSpdMode.Appearance = System.Windows.Forms.Appearance.Normal;
			this.rdoMstSpdMode.TabStop = true;
			this.rdoMstSpdMode.Visible = true;
			this.rdoMstSpdMode.Name = "rdoMstSpdMode";
			this.Frame4.Text = "Position Mode";
			this.Frame4.Size = new System.Drawing.Size(193, 81);
			this.Frame4.Location = new System.Drawing.Point(400, 232);
			this.Frame4.TabIndex = 19;
			this.Frame4.BackColor = System.Drawing.SystemColors.Control;
			this.Frame4.Enabled = true;
			this.Frame4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame4.Visible = true;
			this.Frame4.Padding = new System.Windows.Forms.Padding(0);
			this.Frame4.Name = "Frame4";
			this.rdoAbsPosMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoAbsPosMode.Text = "Absolute position mode";
			this.rdoAbsPosMode.Size = new System.Drawing.Size(161, 12);
			this.rdoAbsPosMode.Location = new System.Drawing.Point(16, 48);
			this.rdoAbsPosMode.TabIndex = 21;
			this.rdoAbsPosMode.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoAbsPosMode.BackColor = System.Drawing.SystemColors.Control;
			this.rdoAbsPosMode.CausesValidation = true;
			this.rdoAbsPosMode.Enabled = true;
			this.rdoAbsPosMode.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rdoAbsPosMode.Cursor = System.Windows.Forms.Cursors.Default;
			this.rdoAbsPosMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.rdoAbsPosMode.Appearance = System.Windows.Forms.Appearance.Normal;
			this.rdoAbsPosMode.TabStop = true;
			this.rdoAbsPosMode.Checked = false;
			this.rdoAbsPosMode.Visible = true;
			this.rdoAbsPosMode.Name = "rdoAbsPosMode";
			this.rdoRelPosMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoRelPosMode.Text = "Relative position mode";
			this.rdoRelPosMode.Size = new System.Drawing.Size(161, 17);
			this.rdoRelPosMode.Location = new System.Drawing.Point(16, 24);
			this.rdoRelPosMode.TabIndex = 20;
			this.rdoRelPosMode.Checked = true;
			this.rdoRelPosMode.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoRelPosMode.BackColor = System.Drawing.SystemColors.Control;
			this.rdoRelPosMode.CausesValidation = true;
			this.rdoRelPosMode.Enabled = true;
			this.rdoRelPosMode.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rdoRelPosMode.Cursor = System.Windows.Forms.Cursors.Default;
			this.rdoRelPosMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.rdoRelPosMode.Appearance = System.Windows.Forms.Appearance.Normal;
			this.rdoRelPosMode.TabStop = true;
			this.rdoRelPosMode.Visible = true;
			this.rdoRelPosMode.Name = "rdoRelPosMode";
			this.Frame3.Text = "Linear Interpolation Coordinates";
			this.Frame3.Size = new System.Drawing.Size(377, 81);
			this.Frame3.Location = new System.Drawing.Point(16, 232);
			this.Frame3.TabIndex = 14;
			this.Frame3.BackColor = System.Drawing.SystemColors.Control;
			this.Frame3.Enabled = true;
			this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame3.Visible = true;
			this.Frame3.Padding = new System.Windows.Forms.Padding(0);
			this.Frame3.Name = "Frame3";
			this.txtYAxisPos.AutoSize = false;
			this.txtYAxisPos.Text = "10000";
			this.txtYAxisPos.Size = new System.Drawing.Size(89, 20);
			this.txtYAxisPos.Location = new System.Drawing.Point(256, 36);
			this.txtYAxisPos.TabIndex = 18;
			this.txtYAxisPos.AcceptsReturn = true;
			this.txtYAxisPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtYAxisPos.BackColor = System.Drawing.SystemColors.Window;
			this.txtYAxisPos.CausesValidation = true;
			this.txtYAxisPos.Enabled = true;
			this.txtYAxisPos.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtYAxisPos.HideSelection = true;
			this.txtYAxisPos.ReadOnly = false;
			this.txtYAxisPos.MaxLength = 0;
			this.txtYAxisPos.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtYAxisPos.Multiline = false;
			this.txtYAxisPos.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtYAxisPos.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtYAxisPos.TabStop = true;
			this.txtYAxisPos.Visible = true;
			this.txtYAxisPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtYAxisPos.Name = "txtYAxisPos";
			this.txtXAxisPos.AutoSize = false;
			this.txtXAxisPos.Text = "10000";
			this.txtXAxisPos.Size = new System.Drawing.Size(89, 20);
			this.txtXAxisPos.Location = new System.Drawing.Point(72, 36);
			this.txtXAxisPos.TabIndex = 16;
			this.txtXAxisPos.AcceptsReturn = true;
			this.txtXAxisPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtXAxisPos.BackColor = System.Drawing.SystemColors.Window;
			this.txtXAxisPos.CausesValidation = true;
			this.txtXAxisPos.Enabled = true;
			this.txtXAxisPos.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtXAxisPos.HideSelection = true;
			this.txtXAxisPos.ReadOnly = false;
			this.txtXAxisPos.MaxLength = 0;
			this.txtXAxisPos.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtXAxisPos.Multiline = false;
			this.txtXAxisPos.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtXAxisPos.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtXAxisPos.TabStop = true;
			this.txtXAxisPos.Visible = true;
			this.txtXAxisPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtXAxisPos.Name = "txtXAxisPos";
			this.Label12.Text = "Y-Axis";
			this.Label12.Size = new System.Drawing.Size(39, 12);
			this.Label12.Location = new System.Drawing.Point(208, 40);
			this.Label12.TabIndex = 17;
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
			this.Label11.Text = "X-Axis";
			this.Label11.Size = new System.Drawing.Size(39, 12);
			this.Label11.Location = new System.Drawing.Point(24, 40);
			this.Label11.TabIndex = 15;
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
			this.Frame2.Text = "Position Monitor";
			this.Frame2.Size = new System.Drawing.Size(577, 121);
			this.Frame2.Location = new System.Drawing.Point(16, 104);
			this.Frame2.TabIndex = 5;
			this.Frame2.BackColor = System.Drawing.SystemColors.Control;
			this.Frame2.Enabled = true;
			this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame2.Visible = true;
			this.Frame2.Padding = new System.Windows.Forms.Padding(0);
			this.Frame2.Name = "Frame2";
			this.btnResetPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnResetPos.Text = "Reset Position";
			this.btnResetPos.Size = new System.Drawing.Size(161, 49);
			this.btnResetPos.Location = new System.Drawing.Point(392, 48);
			this.btnResetPos.TabIndex = 52;
			this.btnResetPos.BackColor = System.Drawing.SystemColors.Control;
			this.btnResetPos.CausesValidation = true;
			this.btnResetPos.Enabled = true;
			this.btnResetPos.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnResetPos.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnResetPos.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnResetPos.TabStop = true;
			this.btnResetPos.Name = "btnResetPos";
			this.lblFeedYAxis.Text = "0.0";
			this.lblFeedYAxis.Size = new System.Drawing.Size(16, 12);
			this.lblFeedYAxis.Location = new System.Drawing.Point(272, 88);
			this.lblFeedYAxis.TabIndex = 13;
			this.lblFeedYAxis.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblFeedYAxis.BackColor = System.Drawing.SystemColors.Control;
			this.lblFeedYAxis.Enabled = true;
			this.lblFeedYAxis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblFeedYAxis.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFeedYAxis.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFeedYAxis.UseMnemonic = true;
			this.lblFeedYAxis.Visible = true;
			this.lblFeedYAxis.AutoSize = true;
			this.lblFeedYAxis.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblFeedYAxis.Name = "lblFeedYAxis";
			this.lblFeedXAxis.Text = "0.0";
			this.lblFeedXAxis.Size = new System.Drawing.Size(16, 12);
			this.lblFeedXAxis.Location = new System.Drawing.Point(160, 88);
			this.lblFeedXAxis.TabIndex = 12;
			this.lblFeedXAxis.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblFeedXAxis.BackColor = System.Drawing.SystemColors.Control;
			this.lblFeedXAxis.Enabled = true;
			this.lblFeedXAxis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblFeedXAxis.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblFeedXAxis.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblFeedXAxis.UseMnemonic = true;
			this.lblFeedXAxis.Visible = true;
			this.lblFeedXAxis.AutoSize = true;
			this.lblFeedXAxis.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblFeedXAxis.Name = "lblFeedXAxis";
			this.lblCmdYAxis.Text = "0.0";
			this.lblCmdYAxis.Size = new System.Drawing.Size(16, 12);
			this.lblCmdYAxis.Location = new System.Drawing.Point(272, 56);
			this.lblCmdYAxis.TabIndex = 11;
			this.lblCmdYAxis.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblCmdYAxis.BackColor = System.Drawing.SystemColors.Control;
			this.lblCmdYAxis.Enabled = true;
			this.lblCmdYAxis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCmdYAxis.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCmdYAxis.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblCmdYAxis.UseMnemonic = true;
			this.lblCmdYAxis.Visible = true;
			this.lblCmdYAxis.AutoSize = true;
			this.lblCmdYAxis.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblCmdYAxis.Name = "lblCmdYAxis";
			this.lblCmdXAxis.Text = "0.0";
			this.lblCmdXAxis.Size = new System.Drawing.Size(16, 12);
			this.lblCmdXAxis.Location = new System.Drawing.Point(160, 56);
			this.lblCmdXAxis.TabIndex = 10;
			this.lblCmdXAxis.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblCmdXAxis.BackColor = System.Drawing.SystemColors.Control;
			this.lblCmdXAxis.Enabled = true;
			this.lblCmdXAxis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCmdXAxis.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCmdXAxis.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblCmdXAxis.UseMnemonic = true;
			this.lblCmdXAxis.Visible = true;
			this.lblCmdXAxis.AutoSize = true;
			this.lblCmdXAxis.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblCmdXAxis.Name = "lblCmdXAxis";
			this.Label6.Text = "Feedback Position  :";
			this.Label6.Size = new System.Drawing.Size(116, 12);
			this.Label6.Location = new System.Drawing.Point(24, 88);
			this.Label6.TabIndex = 9;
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
			this.Label5.Text = "Command Position :";
			this.Label5.Size = new System.Drawing.Size(116, 12);
			this.Label5.Location = new System.Drawing.Point(24, 56);
			this.Label5.TabIndex = 8;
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
			this.Label4.Text = "Y-Axis";
			this.Label4.Size = new System.Drawing.Size(39, 12);
			this.Label4.Location = new System.Drawing.Point(272, 24);
			this.Label4.TabIndex = 7;
			this.Label4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label4.BackColor = System.Drawing.SystemColors.Control;
			this.Label4.Enabled = true;
			this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label4.UseMnemonic = true;
			this.Label4.Visible = true;
			this.Label4.AutoSize = true;
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Label4.Name = "Label4";
			this.Label3.Text = "X-Axis";
			this.Label3.Size = new System.Drawing.Size(39, 12);
			this.Label3.Location = new System.Drawing.Point(160, 24);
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
			this.Frame1.Text = "Axis Selection";
			this.Frame1.Size = new System.Drawing.Size(577, 81);
			this.Frame1.Location = new System.Drawing.Point(16, 16);
			this.Frame1.TabIndex = 0;
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Enabled = true;
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Visible = true;
			this.Frame1.Padding = new System.Windows.Forms.Padding(0);
			this.Frame1.Name = "Frame1";
			this.cmbYAxis.Size = new System.Drawing.Size(169, 20);
			this.cmbYAxis.Location = new System.Drawing.Point(368, 36);
			this.cmbYAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbYAxis.TabIndex = 4;
			this.cmbYAxis.BackColor = System.Drawing.SystemColors.Window;
			this.cmbYAxis.CausesValidation = true;
			this.cmbYAxis.Enabled = true;
			this.cmbYAxis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbYAxis.IntegralHeight = true;
			this.cmbYAxis.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbYAxis.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbYAxis.Sorted = false;
			this.cmbYAxis.TabStop = true;
			this.cmbYAxis.Visible = true;
			this.cmbYAxis.Name = "cmbYAxis";
			this.cmbXAxis.Size = new System.Drawing.Size(169, 20);
			this.cmbXAxis.Location = new System.Drawing.Point(80, 36);
			this.cmbXAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbXAxis.TabIndex = 2;
			this.cmbXAxis.BackColor = System.Drawing.SystemColors.Window;
			this.cmbXAxis.CausesValidation = true;
			this.cmbXAxis.Enabled = true;
			this.cmbXAxis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbXAxis.IntegralHeight = true;
			this.cmbXAxis.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbXAxis.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbXAxis.Sorted = false;
			this.cmbXAxis.TabStop = true;
			this.cmbXAxis.Visible = true;
			this.cmbXAxis.Name = "cmbXAxis";
			this.Label2.Text = "Y-Axis";
			this.Label2.Size = new System.Drawing.Size(39, 12);
			this.Label2.Location = new System.Drawing.Point(312, 40);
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
			this.Label1.Text = "X-Axis";
			this.Label1.Size = new System.Drawing.Size(39, 12);
			this.Label1.Location = new System.Drawing.Point(24, 40);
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
			this.Controls.Add(btnStop);
			this.Controls.Add(btnGo);
			this.Controls.Add(Frame5);
			this.Controls.Add(Frame4);
			this.Controls.Add(Frame3);
			this.Controls.Add(Frame2);
			this.Controls.Add(Frame1);
			this.Frame5.Controls.Add(rdoVecSpdMode);
			this.Frame5.Controls.Add(gbxVecSpd);
			this.Frame5.Controls.Add(gbxMstSpd);
			this.Frame5.Controls.Add(rdoMstSpdMode);
			this.gbxVecSpd.Controls.Add(txtVecDecSpd);
			this.gbxVecSpd.Controls.Add(txtVecAccSpd);
			this.gbxVecSpd.Controls.Add(txtVecVelSpd);
			this.gbxVecSpd.Controls.Add(cmbVecSpdMode);
			this.gbxVecSpd.Controls.Add(lblVecUnit3);
			this.gbxVecSpd.Controls.Add(lblVecUnit2);
			this.gbxVecSpd.Controls.Add(lblVecUnit1);
			this.gbxVecSpd.Controls.Add(lblVecDec);
			this.gbxVecSpd.Controls.Add(lblVecAcc);
			this.gbxVecSpd.Controls.Add(lblVecVel);
			this.gbxVecSpd.Controls.Add(lblVecSpdMode);
			this.gbxMstSpd.Controls.Add(txtMstAxisCompare);
			this.gbxMstSpd.Controls.Add(txtMstDecSpd);
			this.gbxMstSpd.Controls.Add(txtMstAccSpd);
			this.gbxMstSpd.Controls.Add(txtMstVelSpd);
			this.gbxMstSpd.Controls.Add(cmbMstSpdMode);
			this.gbxMstSpd.Controls.Add(lblMstUnit3);
			this.gbxMstSpd.Controls.Add(lblMstUnit2);
			this.gbxMstSpd.Controls.Add(lblMstUnit1);
			this.gbxMstSpd.Controls.Add(lblMstDec);
			this.gbxMstSpd.Controls.Add(lblMstAcc);
			this.gbxMstSpd.Controls.Add(lblMstVel);
			this.gbxMstSpd.Controls.Add(lblMstSpdMode);
			this.Frame4.Controls.Add(rdoAbsPosMode);
			this.Frame4.Controls.Add(rdoRelPosMode);
			this.Frame3.Controls.Add(txtYAxisPos);
			this.Frame3.Controls.Add(txtXAxisPos);
			this.Frame3.Controls.Add(Label12);
			this.Frame3.Controls.Add(Label11);
			this.Frame2.Controls.Add(btnResetPos);
			this.Frame2.Controls.Add(lblFeedYAxis);
			this.Frame2.Controls.Add(lblFeedXAxis);
			this.Frame2.Controls.Add(lblCmdYAxis);
			this.Frame2.Controls.Add(lblCmdXAxis);
			this.Frame2.Controls.Add(Label6);
			this.Frame2.Controls.Add(Label5);
			this.Frame2.Controls.Add(Label4);
			this.Frame2.Controls.Add(Label3);
			this.Frame1.Controls.Add(cmbYAxis);
			this.Frame1.Controls.Add(cmbXAxis);
			this.Frame1.Controls.Add(Label2);
			this.Frame1.Controls.Add(Label1);
			this.Frame5.ResumeLayout(false);
			this.gbxVecSpd.ResumeLayout(false);
			this.gbxMstSpd.ResumeLayout(false);
			this.Frame4.ResumeLayout(false);
			this.Frame3.ResumeLayout(false);
			this.Frame2.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

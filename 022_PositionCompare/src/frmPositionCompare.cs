/*
 * Configures a motion controller's position-compare trigger for one axis through the Cmmsdk calls.
 * On load the form loads the device, initializes it from a file in the system directory, turns the
 * servo on for each axis and fills the axis list. The three radio buttons store a trigger mode in
 * g_nCmpSource and enable only the matching group of inputs. btnSetCmp applies the compare source
 * and method, then loads one point, a regular table or the user's list. Stop ends the continuous
 * trigger, and exit and close stop the selected axis if it is moving.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility.VB6;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace PositionCompare
{
	/// <summary>
	/// Each control is exposed as a property whose setter moves its event handler from the old
	/// control to the new one, so InitializeComponent's assignments also wire the events.
	/// </summary>
	[DesignerGenerated()]
	internal class frmPositionCompare : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			// Only an explicit dispose releases the designer container; the finalizer path, with
			// Disposing false, goes straight to the base.
			if (Disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public ToolTip ToolTip1;
		private Button _btnSetCmp;

		public virtual Button btnSetCmp
		{
			get
			{
				return _btnSetCmp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Detaching from the previous control before storing the new one keeps exactly one
				// subscription of btnSetCmp_Click, and assigning null just unhooks it.
				EventHandler obj = btnSetCmp_Click;
				if (_btnSetCmp != null)
				{
					_btnSetCmp.Click -= obj;
				}
				_btnSetCmp = value;
				if (_btnSetCmp != null)
				{
					_btnSetCmp.Click += obj;
				}
			}
		}

		private Button _btnStop;

		public virtual Button btnStop
		{
			get
			{
				return _btnStop;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = btnStop_Click;
				if (_btnStop != null)
				{
					_btnStop.Click -= obj;
				}
				_btnStop = value;
				if (_btnStop != null)
				{
					_btnStop.Click += obj;
				}
			}
		}

		private Button _btnExit;

		public virtual Button btnExit
		{
			get
			{
				return _btnExit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = btnExit_Click;
				if (_btnExit != null)
				{
					_btnExit.Click -= obj;
				}
				_btnExit = value;
				if (_btnExit != null)
				{
					_btnExit.Click += obj;
				}
			}
		}
		private ListBox _lstVoluntary;

		public virtual ListBox lstVoluntary
		{
			get
			{
				return _lstVoluntary;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Double click is the only way entries leave the list, which lblVoluntary tells
				// the user.
				EventHandler obj = lstVoluntary_DoubleClick;
				if (_lstVoluntary != null)
				{
					_lstVoluntary.DoubleClick -= obj;
				}
				_lstVoluntary = value;
				if (_lstVoluntary != null)
				{
					_lstVoluntary.DoubleClick += obj;
				}
			}
		}

		private Button _btnAddItem;

		public virtual Button btnAddItem
		{
			get
			{
				return _btnAddItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = btnAddItem_Click;
				if (_btnAddItem != null)
				{
					_btnAddItem.Click -= obj;
				}
				_btnAddItem = value;
				if (_btnAddItem != null)
				{
					_btnAddItem.Click += obj;
				}
			}
		}

		private TextBox _txtPosition;

		public virtual TextBox txtPosition
		{
			get
			{
				return _txtPosition;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// This control raises nothing the form handles, so the setter only stores it.
				_txtPosition = value;
			}
		}

		private ComboBox _cmbMethod3;

		public virtual ComboBox cmbMethod3
		{
			get
			{
				return _cmbMethod3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cmbMethod3 = value;
			}
		}

		private RadioButton _rdoVoluntaryPoint;

		public virtual RadioButton rdoVoluntaryPoint
		{
			get
			{
				return _rdoVoluntaryPoint;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The three radio buttons all use this pattern so that each one's CheckedChanged
				// handler can rewrite the enabled state and the mode.
				EventHandler obj = rdoVoluntaryPoint_CheckedChanged;
				if (_rdoVoluntaryPoint != null)
				{
					_rdoVoluntaryPoint.CheckedChanged -= obj;
				}
				_rdoVoluntaryPoint = value;
				if (_rdoVoluntaryPoint != null)
				{
					_rdoVoluntaryPoint.CheckedChanged += obj;
				}
			}
		}

		private TextBox _txtNumPoint;

		public virtual TextBox txtNumPoint
		{
			get
			{
				return _txtNumPoint;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtNumPoint = value;
			}
		}

		private TextBox _txtPointInt;

		public virtual TextBox txtPointInt
		{
			get
			{
				return _txtPointInt;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtPointInt = value;
			}
		}

		private TextBox _txtStartPoint;

		public virtual TextBox txtStartPoint
		{
			get
			{
				return _txtStartPoint;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtStartPoint = value;
			}
		}

		private ComboBox _cmbMethod2;

		public virtual ComboBox cmbMethod2
		{
			get
			{
				return _cmbMethod2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cmbMethod2 = value;
			}
		}

		private TextBox _txtCmpPoint;

		public virtual TextBox txtCmpPoint
		{
			get
			{
				return _txtCmpPoint;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCmpPoint = value;
			}
		}

		private ComboBox _cmbMethod1;

		public virtual ComboBox cmbMethod1
		{
			get
			{
				return _cmbMethod1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cmbMethod1 = value;
			}
		}

		private RadioButton _rdoRegularPoint;

		public virtual RadioButton rdoRegularPoint
		{
			get
			{
				return _rdoRegularPoint;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = rdoRegularPoint_CheckedChanged;
				if (_rdoRegularPoint != null)
				{
					_rdoRegularPoint.CheckedChanged -= obj;
				}
				_rdoRegularPoint = value;
				if (_rdoRegularPoint != null)
				{
					_rdoRegularPoint.CheckedChanged += obj;
				}
			}
		}

		private RadioButton _rdoOnePoint;

		public virtual RadioButton rdoOnePoint
		{
			get
			{
				return _rdoOnePoint;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = rdoOnePoint_CheckedChanged;
				if (_rdoOnePoint != null)
				{
					_rdoOnePoint.CheckedChanged -= obj;
				}
				_rdoOnePoint = value;
				if (_rdoOnePoint != null)
				{
					_rdoOnePoint.CheckedChanged += obj;
				}
			}
		}

		private Label _lblVoluntary;

		public virtual Label lblVoluntary
		{
			get
			{
				return _lblVoluntary;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblVoluntary = value;
			}
		}

		private Label _lblPosition;

		public virtual Label lblPosition
		{
			get
			{
				return _lblPosition;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPosition = value;
			}
		}

		private Label _lblMethod3;

		public virtual Label lblMethod3
		{
			get
			{
				return _lblMethod3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblMethod3 = value;
			}
		}

		private Label _lblNumPoint;

		public virtual Label lblNumPoint
		{
			get
			{
				return _lblNumPoint;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblNumPoint = value;
			}
		}

		private Label _lblPointInt;

		public virtual Label lblPointInt
		{
			get
			{
				return _lblPointInt;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblPointInt = value;
			}
		}

		private Label _lblStartPoint;

		public virtual Label lblStartPoint
		{
			get
			{
				return _lblStartPoint;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblStartPoint = value;
			}
		}

		private Label _lblMethod2;

		public virtual Label lblMethod2
		{
			get
			{
				return _lblMethod2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblMethod2 = value;
			}
		}

		private Label _lblCmpPoint;

		public virtual Label lblCmpPoint
		{
			get
			{
				return _lblCmpPoint;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblCmpPoint = value;
			}
		}

		private Label _lblMethod1;

		public virtual Label lblMethod1
		{
			get
			{
				return _lblMethod1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblMethod1 = value;
			}
		}
		private GroupBox _Frame2;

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

		private ComboBox _cmbCmpSource;

		public virtual ComboBox cmbCmpSource
		{
			get
			{
				return _cmbCmpSource;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cmbCmpSource = value;
			}
		}

		private ComboBox _cmbAxis;

		public virtual ComboBox cmbAxis
		{
			get
			{
				return _cmbAxis;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Wiring this event keeps g_nAxis equal to the selected list entry.
				EventHandler obj = cmbAxis_SelectedIndexChanged;
				if (_cmbAxis != null)
				{
					_cmbAxis.SelectedIndexChanged -= obj;
				}
				_cmbAxis = value;
				if (_cmbAxis != null)
				{
					_cmbAxis.SelectedIndexChanged += obj;
				}
			}
		}

		private Label _Label2;

		public virtual Label Label2
		{
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}

		private Label _Label1;

		public virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		private GroupBox _Frame1;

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

		// 프로그램의 진입 점입니다.
		[STAThread()]
		public static void Main()
		{
			// Starts the message loop on the project's form instance; device setup happens in this
			// form's Load handler.
			Application.Run(My.MyProject.Forms.frmPositionCompare);
		}

		// 모션 컨트롤러 제어에 사용되는 변수들
		public int g_nAxis;
		/// <summary>
		/// Set by cmmGnDeviceLoad, then reassigned from cmmAdvGetNumAvailAxes once the file loads;
		/// it bounds the servo-on loop and the number of cmbAxis entries.
		/// </summary>
		public int g_nNumAxes;
		/// <summary>
		/// Holds the trigger mode chosen by the radio buttons, one of the three constants below,
		/// not the counter picked in cmbCmpSource. btnSetCmp_Click switches on it.
		/// </summary>
		public int g_nCmpSource;
		/// <summary>
		/// Any g_nCmpSource value other than these three makes btnSetCmp_Click skip every branch
		/// but still show its closing message.
		/// </summary>
		private const short ONE_POINT_TRIGGER = 0;
		private const short REGULAR_INTERVAL_POINT = 1;
		private const short VOLUNTARY_INTERVAL_POINT = 2;

		/// <summary>
		/// Each constructed form is added as a weak reference under a lock, so the list does not
		/// keep a closed form alive.
		/// </summary>
		private static System.Collections.Generic.List<WeakReference> __ENCList = new System.Collections.Generic.List<WeakReference>();

		[DebuggerNonUserCode()]
		public frmPositionCompare()
		{
			// Load and FormClosed are hooked before InitializeComponent, so setup and device
			// unload run once the form is shown and closed.
			Load += new EventHandler(frmPositionCompare_Load);
			FormClosed += new FormClosedEventHandler(frmPositionCompare_FormClosed);
			lock (__ENCList)
				__ENCList.Add(new WeakReference(this));
			//이 호출은 Windows Form 디자이너에 필요합니다.
			InitializeComponent();
		}

		//Form은 Windows Form 디자이너에서 생성됩니다.
		//이 프로시져를 수정하려면 Windows Form 디자이너를 사용하십시오.
		//코드 편집기를 사용하여 프로시져를 수정하지 마십시오.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPositionCompare));
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(components);
			this.btnSetCmp = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.Frame2 = new System.Windows.Forms.GroupBox();
			this.lstVoluntary = new System.Windows.Forms.ListBox();
			this.btnAddItem = new System.Windows.Forms.Button();
			this.txtPosition = new System.Windows.Forms.TextBox();
			this.cmbMethod3 = new System.Windows.Forms.ComboBox();
			this.rdoVoluntaryPoint = new System.Windows.Forms.RadioButton();
			this.txtNumPoint = new System.Windows.Forms.TextBox();
			this.txtPointInt = new System.Windows.Forms.TextBox();
			this.txtStartPoint = new System.Windows.Forms.TextBox();
			this.cmbMethod2 = new System.Windows.Forms.ComboBox();
			this.txtCmpPoint = new System.Windows.Forms.TextBox();
			this.cmbMethod1 = new System.Windows.Forms.ComboBox();
			this.rdoRegularPoint = new System.Windows.Forms.RadioButton();
			this.rdoOnePoint = new System.Windows.Forms.RadioButton();
			this.lblVoluntary = new System.Windows.Forms.Label();
			this.lblPosition = new System.Windows.Forms.Label();
			this.lblMethod3 = new System.Windows.Forms.Label();
			this.lblNumPoint = new System.Windows.Forms.Label();
			this.lblPointInt = new System.Windows.Forms.Label();
			this.lblStartPoint = new System.Windows.Forms.Label();
			this.lblMethod2 = new System.Windows.Forms.Label();
			this.lblCmpPoint = new System.Windows.Forms.Label();
			this.lblMethod1 = new System.Windows.Forms.Label();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.cmbCmpSource = new System.Windows.Forms.ComboBox();
			this.cmbAxis = new System.Windows.Forms.ComboBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Frame2.SuspendLayout();
			this.Frame1.SuspendLayout();
			this.SuspendLayout();
			//
			//ToolTip1
			//
			this.ToolTip1.Active = true;
			//
			//frmPositionCompare
			//
			this.Text = "PositionCompare";
			this.ClientSize = new System.Drawing.Size(634, 674);
			this.Location = new System.Drawing.Point(4, 30);
			this.Font = new System.Drawing.Font("굴림", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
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
			this.Name = "frmPositionCompare";
			//
			//btnSetCmp
			//
			this.btnSetCmp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSetCmp.Text = "Set CMP";
			this.btnSetCmp.Size = new System.Drawing.Size(121, 41);
			this.btnSetCmp.Location = new System.Drawing.Point(16, 616);
			this.btnSetCmp.TabIndex = 30;
			this.btnSetCmp.BackColor = System.Drawing.SystemColors.Control;
			this.btnSetCmp.CausesValidation = true;
			this.btnSetCmp.Enabled = true;
			this.btnSetCmp.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnSetCmp.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnSetCmp.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnSetCmp.TabStop = true;
			this.btnSetCmp.Name = "btnSetCmp";
			//
			//btnStop
			//
			this.btnStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnStop.Text = "Stop";
			this.btnStop.Size = new System.Drawing.Size(121, 41);
			this.btnStop.Location = new System.Drawing.Point(144, 616);
			this.btnStop.TabIndex = 29;
			this.btnStop.BackColor = System.Drawing.SystemColors.Control;
			this.btnStop.CausesValidation = true;
			this.btnStop.Enabled = true;
			this.btnStop.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnStop.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnStop.TabStop = true;
			this.btnStop.Name = "btnStop";
			//
			//btnExit
			//
			this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnExit.Text = "E&xit";
			this.btnExit.Size = new System.Drawing.Size(121, 41);
			this.btnExit.Location = new System.Drawing.Point(496, 616);
			this.btnExit.TabIndex = 28;
			this.btnExit.BackColor = System.Drawing.SystemColors.Control;
			this.btnExit.CausesValidation = true;
			this.btnExit.Enabled = true;
			this.btnExit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnExit.TabStop = true;
			this.btnExit.Name = "btnExit";
			//
			//Frame2
			//
			this.Frame2.Text = "Position Compare Configure";
			this.Frame2.Size = new System.Drawing.Size(601, 497);
			this.Frame2.Location = new System.Drawing.Point(16, 104);
			this.Frame2.TabIndex = 5;
			this.Frame2.BackColor = System.Drawing.SystemColors.Control;
			this.Frame2.Enabled = true;
			this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame2.Visible = true;
			this.Frame2.Padding = new System.Windows.Forms.Padding(0);
			this.Frame2.Name = "Frame2";
			//
			//lstVoluntary
			//
			this.lstVoluntary.Size = new System.Drawing.Size(305, 151);
			this.lstVoluntary.Location = new System.Drawing.Point(280, 312);
			this.lstVoluntary.TabIndex = 26;
			this.lstVoluntary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lstVoluntary.BackColor = System.Drawing.SystemColors.Window;
			this.lstVoluntary.CausesValidation = true;
			this.lstVoluntary.Enabled = true;
			this.lstVoluntary.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lstVoluntary.IntegralHeight = true;
			this.lstVoluntary.Cursor = System.Windows.Forms.Cursors.Default;
			this.lstVoluntary.SelectionMode = System.Windows.Forms.SelectionMode.One;
			this.lstVoluntary.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lstVoluntary.Sorted = false;
			this.lstVoluntary.TabStop = true;
			this.lstVoluntary.Visible = true;
			this.lstVoluntary.MultiColumn = false;
			this.lstVoluntary.Name = "lstVoluntary";
			//
			//btnAddItem
			//
			this.btnAddItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnAddItem.Text = "Add Item";
			this.btnAddItem.Size = new System.Drawing.Size(89, 20);
			this.btnAddItem.Location = new System.Drawing.Point(496, 284);
			this.btnAddItem.TabIndex = 25;
			this.btnAddItem.BackColor = System.Drawing.SystemColors.Control;
			this.btnAddItem.CausesValidation = true;
			this.btnAddItem.Enabled = true;
			this.btnAddItem.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAddItem.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnAddItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnAddItem.TabStop = true;
			this.btnAddItem.Name = "btnAddItem";
			//
			//txtPosition
			//
			this.txtPosition.AutoSize = false;
			this.txtPosition.Size = new System.Drawing.Size(121, 20);
			this.txtPosition.Location = new System.Drawing.Point(336, 284);
			this.txtPosition.TabIndex = 24;
			this.txtPosition.Text = "1000";
			this.txtPosition.AcceptsReturn = true;
			this.txtPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPosition.BackColor = System.Drawing.SystemColors.Window;
			this.txtPosition.CausesValidation = true;
			this.txtPosition.Enabled = true;
			this.txtPosition.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPosition.HideSelection = true;
			this.txtPosition.ReadOnly = false;
			this.txtPosition.MaxLength = 0;
			this.txtPosition.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtPosition.Multiline = false;
			this.txtPosition.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtPosition.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPosition.TabStop = true;
			this.txtPosition.Visible = true;
			this.txtPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPosition.Name = "txtPosition";
			//
			//cmbMethod3
			//
			this.cmbMethod3.Size = new System.Drawing.Size(305, 20);
			this.cmbMethod3.Location = new System.Drawing.Point(280, 260);
			this.cmbMethod3.Items.AddRange(new object[] {
				"Disable",
				"CMP == COUNTER (No direction)",
				"CMP == COUNTER (Only when counting up)",
				"CMP == COUNTER (Only when counting down)",
				"CMP > COUNTER",
				"CMP < COUNTER"
			});
			this.cmbMethod3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMethod3.TabIndex = 22;
			this.cmbMethod3.BackColor = System.Drawing.SystemColors.Window;
			this.cmbMethod3.CausesValidation = true;
			this.cmbMethod3.Enabled = true;
			this.cmbMethod3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbMethod3.IntegralHeight = true;
			this.cmbMethod3.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbMethod3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbMethod3.Sorted = false;
			this.cmbMethod3.TabStop = true;
			this.cmbMethod3.Visible = true;
			this.cmbMethod3.Name = "cmbMethod3";
			//
			//rdoVoluntaryPoint
			//
			this.rdoVoluntaryPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoVoluntaryPoint.Text = "Voluntary Interval Point";
			this.rdoVoluntaryPoint.Size = new System.Drawing.Size(169, 17);
			this.rdoVoluntaryPoint.Location = new System.Drawing.Point(16, 232);
			this.rdoVoluntaryPoint.TabIndex = 20;
			this.rdoVoluntaryPoint.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoVoluntaryPoint.BackColor = System.Drawing.SystemColors.Control;
			this.rdoVoluntaryPoint.CausesValidation = true;
			this.rdoVoluntaryPoint.Enabled = true;
			this.rdoVoluntaryPoint.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rdoVoluntaryPoint.Cursor = System.Windows.Forms.Cursors.Default;
			this.rdoVoluntaryPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.rdoVoluntaryPoint.Appearance = System.Windows.Forms.Appearance.Normal;
			this.rdoVoluntaryPoint.TabStop = true;
			this.rdoVoluntaryPoint.Checked = false;
			this.rdoVoluntaryPoint.Visible = true;
			this.rdoVoluntaryPoint.Name = "rdoVoluntaryPoint";
			//
			//txtNumPoint
			//
			this.txtNumPoint.AutoSize = false;
			this.txtNumPoint.Size = new System.Drawing.Size(121, 20);
			this.txtNumPoint.Location = new System.Drawing.Point(280, 196);
			this.txtNumPoint.TabIndex = 19;
			this.txtNumPoint.Text = "50";
			this.txtNumPoint.AcceptsReturn = true;
			this.txtNumPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtNumPoint.BackColor = System.Drawing.SystemColors.Window;
			this.txtNumPoint.CausesValidation = true;
			this.txtNumPoint.Enabled = true;
			this.txtNumPoint.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtNumPoint.HideSelection = true;
			this.txtNumPoint.ReadOnly = false;
			this.txtNumPoint.MaxLength = 0;
			this.txtNumPoint.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtNumPoint.Multiline = false;
			this.txtNumPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtNumPoint.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtNumPoint.TabStop = true;
			this.txtNumPoint.Visible = true;
			this.txtNumPoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtNumPoint.Name = "txtNumPoint";
			//
			//txtPointInt
			//
			this.txtPointInt.AutoSize = false;
			this.txtPointInt.Size = new System.Drawing.Size(121, 20);
			this.txtPointInt.Location = new System.Drawing.Point(280, 172);
			this.txtPointInt.TabIndex = 18;
			this.txtPointInt.Text = "1000";
			this.txtPointInt.AcceptsReturn = true;
			this.txtPointInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtPointInt.BackColor = System.Drawing.SystemColors.Window;
			this.txtPointInt.CausesValidation = true;
			this.txtPointInt.Enabled = true;
			this.txtPointInt.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPointInt.HideSelection = true;
			this.txtPointInt.ReadOnly = false;
			this.txtPointInt.MaxLength = 0;
			this.txtPointInt.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtPointInt.Multiline = false;
			this.txtPointInt.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtPointInt.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtPointInt.TabStop = true;
			this.txtPointInt.Visible = true;
			this.txtPointInt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtPointInt.Name = "txtPointInt";
			//
			//txtStartPoint
			//
			this.txtStartPoint.AutoSize = false;
			this.txtStartPoint.Size = new System.Drawing.Size(121, 20);
			this.txtStartPoint.Location = new System.Drawing.Point(280, 148);
			this.txtStartPoint.TabIndex = 17;
			this.txtStartPoint.Text = "1000";
			this.txtStartPoint.AcceptsReturn = true;
			this.txtStartPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtStartPoint.BackColor = System.Drawing.SystemColors.Window;
			this.txtStartPoint.CausesValidation = true;
			this.txtStartPoint.Enabled = true;
			this.txtStartPoint.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtStartPoint.HideSelection = true;
			this.txtStartPoint.ReadOnly = false;
			this.txtStartPoint.MaxLength = 0;
			this.txtStartPoint.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtStartPoint.Multiline = false;
			this.txtStartPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtStartPoint.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtStartPoint.TabStop = true;
			this.txtStartPoint.Visible = true;
			this.txtStartPoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtStartPoint.Name = "txtStartPoint";
			//
			//cmbMethod2
			//
			this.cmbMethod2.Size = new System.Drawing.Size(305, 20);
			this.cmbMethod2.Location = new System.Drawing.Point(280, 124);
			this.cmbMethod2.Items.AddRange(new object[] {
				"Disable",
				"CMP == COUNTER (No direction)",
				"CMP == COUNTER (Only when counting up)",
				"CMP == COUNTER (Only when counting down)",
				"CMP > COUNTER",
				"CMP < COUNTER"
			});
			this.cmbMethod2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMethod2.TabIndex = 13;
			this.cmbMethod2.BackColor = System.Drawing.SystemColors.Window;
			this.cmbMethod2.CausesValidation = true;
			this.cmbMethod2.Enabled = true;
			this.cmbMethod2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbMethod2.IntegralHeight = true;
			this.cmbMethod2.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbMethod2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbMethod2.Sorted = false;
			this.cmbMethod2.TabStop = true;
			this.cmbMethod2.Visible = true;
			this.cmbMethod2.Name = "cmbMethod2";
			//
			//txtCmpPoint
			//
			this.txtCmpPoint.AutoSize = false;
			this.txtCmpPoint.Size = new System.Drawing.Size(121, 20);
			this.txtCmpPoint.Location = new System.Drawing.Point(280, 68);
			this.txtCmpPoint.TabIndex = 11;
			this.txtCmpPoint.Text = "1000";
			this.txtCmpPoint.AcceptsReturn = true;
			this.txtCmpPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtCmpPoint.BackColor = System.Drawing.SystemColors.Window;
			this.txtCmpPoint.CausesValidation = true;
			this.txtCmpPoint.Enabled = true;
			this.txtCmpPoint.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtCmpPoint.HideSelection = true;
			this.txtCmpPoint.ReadOnly = false;
			this.txtCmpPoint.MaxLength = 0;
			this.txtCmpPoint.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txtCmpPoint.Multiline = false;
			this.txtCmpPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtCmpPoint.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtCmpPoint.TabStop = true;
			this.txtCmpPoint.Visible = true;
			this.txtCmpPoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCmpPoint.Name = "txtCmpPoint";
			//
			//cmbMethod1
			//
			this.cmbMethod1.Size = new System.Drawing.Size(305, 20);
			this.cmbMethod1.Location = new System.Drawing.Point(280, 44);
			this.cmbMethod1.Items.AddRange(new object[] {
				"Disable",
				"CMP == COUNTER (No direction)",
				"CMP == COUNTER (Only when counting up)",
				"CMP == COUNTER (Only when counting down)",
				"CMP > COUNTER",
				"CMP < COUNTER"
			});
			this.cmbMethod1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMethod1.TabIndex = 10;
			this.cmbMethod1.BackColor = System.Drawing.SystemColors.Window;
			this.cmbMethod1.CausesValidation = true;
			this.cmbMethod1.Enabled = true;
			this.cmbMethod1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbMethod1.IntegralHeight = true;
			this.cmbMethod1.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbMethod1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbMethod1.Sorted = false;
			this.cmbMethod1.TabStop = true;
			this.cmbMethod1.Visible = true;
			this.cmbMethod1.Name = "cmbMethod1";
			//
			//rdoRegularPoint
			//
			this.rdoRegularPoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoRegularPoint.Text = "Regular Interval Point";
			this.rdoRegularPoint.Size = new System.Drawing.Size(161, 17);
			this.rdoRegularPoint.Location = new System.Drawing.Point(16, 104);
			this.rdoRegularPoint.TabIndex = 7;
			this.rdoRegularPoint.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoRegularPoint.BackColor = System.Drawing.SystemColors.Control;
			this.rdoRegularPoint.CausesValidation = true;
			this.rdoRegularPoint.Enabled = true;
			this.rdoRegularPoint.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rdoRegularPoint.Cursor = System.Windows.Forms.Cursors.Default;
			this.rdoRegularPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.rdoRegularPoint.Appearance = System.Windows.Forms.Appearance.Normal;
			this.rdoRegularPoint.TabStop = true;
			this.rdoRegularPoint.Checked = false;
			this.rdoRegularPoint.Visible = true;
			this.rdoRegularPoint.Name = "rdoRegularPoint";
			//
			//rdoOnePoint
			//
			this.rdoOnePoint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoOnePoint.Text = "One Point Trigger";
			this.rdoOnePoint.Size = new System.Drawing.Size(177, 17);
			this.rdoOnePoint.Location = new System.Drawing.Point(16, 24);
			this.rdoOnePoint.TabIndex = 6;
			this.rdoOnePoint.Checked = true;
			this.rdoOnePoint.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rdoOnePoint.BackColor = System.Drawing.SystemColors.Control;
			this.rdoOnePoint.CausesValidation = true;
			this.rdoOnePoint.Enabled = true;
			this.rdoOnePoint.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rdoOnePoint.Cursor = System.Windows.Forms.Cursors.Default;
			this.rdoOnePoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.rdoOnePoint.Appearance = System.Windows.Forms.Appearance.Normal;
			this.rdoOnePoint.TabStop = true;
			this.rdoOnePoint.Visible = true;
			this.rdoOnePoint.Name = "rdoOnePoint";
			//
			//lblVoluntary
			//
			this.lblVoluntary.Text = "If you want to delete current item, use to DBL_CLICK";
			this.lblVoluntary.Size = new System.Drawing.Size(297, 12);
			this.lblVoluntary.Location = new System.Drawing.Point(288, 472);
			this.lblVoluntary.TabIndex = 27;
			this.lblVoluntary.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblVoluntary.BackColor = System.Drawing.SystemColors.Control;
			this.lblVoluntary.Enabled = true;
			this.lblVoluntary.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblVoluntary.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblVoluntary.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblVoluntary.UseMnemonic = true;
			this.lblVoluntary.Visible = true;
			this.lblVoluntary.AutoSize = true;
			this.lblVoluntary.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblVoluntary.Name = "lblVoluntary";
			//
			//lblPosition
			//
			this.lblPosition.Text = "Position";
			this.lblPosition.Size = new System.Drawing.Size(45, 12);
			this.lblPosition.Location = new System.Drawing.Point(280, 288);
			this.lblPosition.TabIndex = 23;
			this.lblPosition.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblPosition.BackColor = System.Drawing.SystemColors.Control;
			this.lblPosition.Enabled = true;
			this.lblPosition.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPosition.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPosition.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPosition.UseMnemonic = true;
			this.lblPosition.Visible = true;
			this.lblPosition.AutoSize = true;
			this.lblPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblPosition.Name = "lblPosition";
			//
			//lblMethod3
			//
			this.lblMethod3.Text = "Compare Method";
			this.lblMethod3.Size = new System.Drawing.Size(98, 12);
			this.lblMethod3.Location = new System.Drawing.Point(168, 264);
			this.lblMethod3.TabIndex = 21;
			this.lblMethod3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblMethod3.BackColor = System.Drawing.SystemColors.Control;
			this.lblMethod3.Enabled = true;
			this.lblMethod3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMethod3.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMethod3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMethod3.UseMnemonic = true;
			this.lblMethod3.Visible = true;
			this.lblMethod3.AutoSize = true;
			this.lblMethod3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMethod3.Name = "lblMethod3";
			//
			//lblNumPoint
			//
			this.lblNumPoint.Text = "Number of Point";
			this.lblNumPoint.Size = new System.Drawing.Size(91, 12);
			this.lblNumPoint.Location = new System.Drawing.Point(168, 200);
			this.lblNumPoint.TabIndex = 16;
			this.lblNumPoint.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblNumPoint.BackColor = System.Drawing.SystemColors.Control;
			this.lblNumPoint.Enabled = true;
			this.lblNumPoint.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblNumPoint.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblNumPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblNumPoint.UseMnemonic = true;
			this.lblNumPoint.Visible = true;
			this.lblNumPoint.AutoSize = true;
			this.lblNumPoint.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblNumPoint.Name = "lblNumPoint";
			//
			//lblPointInt
			//
			this.lblPointInt.Text = "Point Interval";
			this.lblPointInt.Size = new System.Drawing.Size(72, 12);
			this.lblPointInt.Location = new System.Drawing.Point(168, 176);
			this.lblPointInt.TabIndex = 15;
			this.lblPointInt.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblPointInt.BackColor = System.Drawing.SystemColors.Control;
			this.lblPointInt.Enabled = true;
			this.lblPointInt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPointInt.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPointInt.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPointInt.UseMnemonic = true;
			this.lblPointInt.Visible = true;
			this.lblPointInt.AutoSize = true;
			this.lblPointInt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblPointInt.Name = "lblPointInt";
			//
			//lblStartPoint
			//
			this.lblStartPoint.Text = "Start Data Point";
			this.lblStartPoint.Size = new System.Drawing.Size(86, 12);
			this.lblStartPoint.Location = new System.Drawing.Point(168, 152);
			this.lblStartPoint.TabIndex = 14;
			this.lblStartPoint.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblStartPoint.BackColor = System.Drawing.SystemColors.Control;
			this.lblStartPoint.Enabled = true;
			this.lblStartPoint.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblStartPoint.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblStartPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblStartPoint.UseMnemonic = true;
			this.lblStartPoint.Visible = true;
			this.lblStartPoint.AutoSize = true;
			this.lblStartPoint.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblStartPoint.Name = "lblStartPoint";
			//
			//lblMethod2
			//
			this.lblMethod2.Text = "Compare Method";
			this.lblMethod2.Size = new System.Drawing.Size(98, 12);
			this.lblMethod2.Location = new System.Drawing.Point(168, 128);
			this.lblMethod2.TabIndex = 12;
			this.lblMethod2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblMethod2.BackColor = System.Drawing.SystemColors.Control;
			this.lblMethod2.Enabled = true;
			this.lblMethod2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMethod2.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMethod2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMethod2.UseMnemonic = true;
			this.lblMethod2.Visible = true;
			this.lblMethod2.AutoSize = true;
			this.lblMethod2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMethod2.Name = "lblMethod2";
			//
			//lblCmpPoint
			//
			this.lblCmpPoint.Text = "Compare Point";
			this.lblCmpPoint.Size = new System.Drawing.Size(84, 12);
			this.lblCmpPoint.Location = new System.Drawing.Point(168, 72);
			this.lblCmpPoint.TabIndex = 9;
			this.lblCmpPoint.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblCmpPoint.BackColor = System.Drawing.SystemColors.Control;
			this.lblCmpPoint.Enabled = true;
			this.lblCmpPoint.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblCmpPoint.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblCmpPoint.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblCmpPoint.UseMnemonic = true;
			this.lblCmpPoint.Visible = true;
			this.lblCmpPoint.AutoSize = true;
			this.lblCmpPoint.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblCmpPoint.Name = "lblCmpPoint";
			//
			//lblMethod1
			//
			this.lblMethod1.Text = "Compare Method";
			this.lblMethod1.Size = new System.Drawing.Size(98, 12);
			this.lblMethod1.Location = new System.Drawing.Point(168, 48);
			this.lblMethod1.TabIndex = 8;
			this.lblMethod1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.lblMethod1.BackColor = System.Drawing.SystemColors.Control;
			this.lblMethod1.Enabled = true;
			this.lblMethod1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMethod1.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMethod1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMethod1.UseMnemonic = true;
			this.lblMethod1.Visible = true;
			this.lblMethod1.AutoSize = true;
			this.lblMethod1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMethod1.Name = "lblMethod1";
			//
			//Frame1
			//
			this.Frame1.Text = "Target Channel";
			this.Frame1.Size = new System.Drawing.Size(601, 81);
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
			//cmbCmpSource
			//
			this.cmbCmpSource.Size = new System.Drawing.Size(161, 20);
			this.cmbCmpSource.Location = new System.Drawing.Point(400, 36);
			this.cmbCmpSource.Items.AddRange(new object[] {
				"COMMAND Counter",
				"Feedback Counter",
				"Deviation Counter",
				"General Counter"
			});
			this.cmbCmpSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCmpSource.TabIndex = 4;
			this.cmbCmpSource.BackColor = System.Drawing.SystemColors.Window;
			this.cmbCmpSource.CausesValidation = true;
			this.cmbCmpSource.Enabled = true;
			this.cmbCmpSource.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbCmpSource.IntegralHeight = true;
			this.cmbCmpSource.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbCmpSource.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbCmpSource.Sorted = false;
			this.cmbCmpSource.TabStop = true;
			this.cmbCmpSource.Visible = true;
			this.cmbCmpSource.Name = "cmbCmpSource";
			//
			//cmbAxis
			//
			this.cmbAxis.Size = new System.Drawing.Size(161, 20);
			this.cmbAxis.Location = new System.Drawing.Point(80, 36);
			this.cmbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAxis.TabIndex = 2;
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
			//Label2
			//
			this.Label2.Text = "Compare Source";
			this.Label2.Size = new System.Drawing.Size(96, 12);
			this.Label2.Location = new System.Drawing.Point(288, 40);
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
			this.Label1.Location = new System.Drawing.Point(40, 40);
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
			this.Controls.Add(btnSetCmp);
			this.Controls.Add(btnStop);
			this.Controls.Add(btnExit);
			this.Controls.Add(Frame2);
			this.Controls.Add(Frame1);
			this.Frame2.Controls.Add(lstVoluntary);
			this.Frame2.Controls.Add(btnAddItem);
			this.Frame2.Controls.Add(txtPosition);
			this.Frame2.Controls.Add(cmbMethod3);
			this.Frame2.Controls.Add(rdoVoluntaryPoint);
			this.Frame2.Controls.Add(txtNumPoint);
			this.Frame2.Controls.Add(txtPointInt);
			this.Frame2.Controls.Add(txtStartPoint);
			this.Frame2.Controls.Add(cmbMethod2);
			this.Frame2.Controls.Add(txtCmpPoint);
			this.Frame2.Controls.Add(cmbMethod1);
			this.Frame2.Controls.Add(rdoRegularPoint);
			this.Frame2.Controls.Add(rdoOnePoint);
			this.Frame2.Controls.Add(lblVoluntary);
			this.Frame2.Controls.Add(lblPosition);
			this.Frame2.Controls.Add(lblMethod3);
			this.Frame2.Controls.Add(lblNumPoint);
			this.Frame2.Controls.Add(lblPointInt);
			this.Frame2.Controls.Add(lblStartPoint);
			this.Frame2.Controls.Add(lblMethod2);
			this.Frame2.Controls.Add(lblCmpPoint);
			this.Frame2.Controls.Add(lblMethod1);
			this.Frame1.Controls.Add(cmbCmpSource);
			this.Frame1.Controls.Add(cmbAxis);
			this.Frame1.Controls.Add(Label2);
			this.Frame1.Controls.Add(Label1);
			this.Frame2.ResumeLayout(false);
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Stores the raw text without checking that it is a number; btnSetCmp_Click converts each
		/// entry later with Conversion.Val.
		/// </summary>
		private void btnAddItem_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (string.IsNullOrEmpty(txtPosition.Text))
			{
				Interaction.MsgBox("Position 을 입력하세요.", MsgBoxStyle.OkOnly);
			}
			else
			{
				lstVoluntary.Items.Add(txtPosition.Text);
			}
		}

		private void btnExit_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			int nMotionState = 0;

			// The stop is sent only when the state read returns 0 and the motion state is nonzero,
			// so an axis that is already idle is left alone.
			if (Cmmsdk.cmmStReadMotionState(g_nAxis, ref nMotionState) == 0 && nMotionState != 0)
			{
				Cmmsdk.cmmSxStop(g_nAxis, 1, 0);
			}

			ProjectData.EndApp();
		}

		private void btnSetCmp_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			// Only btnStop_Click, a position or count that is not a number, and the empty-list
			// branch turn this back on.
			btnSetCmp.Enabled = false;

			// Filled only in the voluntary branch, where it is handed to the driver by reference
			// to its first element.
			double[] dVoluntaryArray;

			double dCmpData;
			double dStartPoint;
			double dPointInt;
			int nMethod;
			int nNumPoint;

			// The form's Load handler calls rdoOnePoint_CheckedChanged, so this starts as
			// ONE_POINT_TRIGGER.
			int nCmpSource = g_nCmpSource;

			switch (nCmpSource)
			{
				case (int) ONE_POINT_TRIGGER:
					// The method combo's index 0 to 5 is passed as the method code, in the order
					// of its items.
					nMethod = cmbMethod1.SelectedIndex;
					if (!Information.IsNumeric(txtCmpPoint.Text))
					{
						Interaction.MsgBox("Error: Position and count values must be numbers!", MsgBoxStyle.OkOnly);
						btnSetCmp.Enabled = true;
						return;
					}
					dCmpData = Conversions.ToDouble(txtCmpPoint.Text);
					// The configuration is sent before the compare data, and cmbCmpSource's index
					// 0 to 3 goes through unchanged as the counter source.
					Cmmsdk.cmmCmpTrgSetConfig(g_nAxis, cmbCmpSource.SelectedIndex, nMethod);
					Cmmsdk.cmmCmpTrgSetOneData(g_nAxis, dCmpData);
					break;


				case (int) REGULAR_INTERVAL_POINT:
					nMethod = cmbMethod2.SelectedIndex;
					if (!Information.IsNumeric(txtStartPoint.Text) || !Information.IsNumeric(txtPointInt.Text) || !Information.IsNumeric(txtNumPoint.Text))
					{
						Interaction.MsgBox("Error: Position and count values must be numbers!", MsgBoxStyle.OkOnly);
						btnSetCmp.Enabled = true;
						return;
					}
					dStartPoint = Conversions.ToDouble(txtStartPoint.Text);
					dPointInt = Conversions.ToDouble(txtPointInt.Text);
					// Int rounds toward negative infinity before Round, so "50.7" gives 50 and
					// "-2.5" gives -3; checked makes a count outside the int range throw
					// OverflowException instead of wrapping.
					nNumPoint = checked((int) Math.Round(Conversion.Int(Conversions.ToDouble(txtNumPoint.Text))));
					Cmmsdk.cmmCmpTrgSetConfig(g_nAxis, cmbCmpSource.SelectedIndex, nMethod);
					// The table is built before cmmCmpTrgContStart, and the continuous trigger
					// then stays on until btnStop_Click calls cmmCmpTrgContStop.
					Cmmsdk.cmmCmpTrgContBuildTable(g_nAxis, dStartPoint, dPointInt, nNumPoint);
					Cmmsdk.cmmCmpTrgContStart(g_nAxis);
					break;


				case (int) VOLUNTARY_INTERVAL_POINT:
					nMethod = cmbMethod3.SelectedIndex;
					// The count comes from the list, not from txtNumPoint, which is disabled in
					// this mode.
					nNumPoint = lstVoluntary.Items.Count;
					// Allocated before the empty check with one spare slot: with 3 items it has 4
					// elements, indexes 0 to 2 are filled, index 3 stays 0, and the count 3 tells
					// the driver how many to read.
					dVoluntaryArray = new double[nNumPoint + 1];

					if (nNumPoint <= 0)
					{
						Interaction.MsgBox("Item list is now empty", MsgBoxStyle.OkOnly);
						btnSetCmp.Enabled = true;
						// Nothing was set, so the closing message at the end of the method is not shown.
						return;
					}

					int nIndex = 0;
					int toValue = nNumPoint - 1;
					while (nIndex <= toValue)
					{
						// Val reads only the leading number, so "12abc" becomes 12 and "abc"
						// becomes 0, and neither is reported as an error.
						dVoluntaryArray[nIndex] = Conversion.Val(lstVoluntary.Items[nIndex]);
						nIndex = nIndex + 1;
					}

					Cmmsdk.cmmCmpTrgSetConfig(g_nAxis, cmbCmpSource.SelectedIndex, nMethod);
					// Values reach the driver in list order, because lstVoluntary.Sorted is false.
					Cmmsdk.cmmCmpTrgContRegTable(g_nAxis, ref dVoluntaryArray[0], nNumPoint);
					Cmmsdk.cmmCmpTrgContStart(g_nAxis);
					break;
			}

			// Reached after every branch that completes, and btnSetCmp stays disabled until Stop
			// is pressed.
			Interaction.MsgBox("Now you can run Motion Builder V3 and move the CMP-SET Axis, Using Interrupt Event function you can check if CMP has triggered or not", MsgBoxStyle.OkOnly);
		}

		private void btnStop_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// The button is enabled again before the stop call, so whatever that call returns, a
			// new configuration can still be sent.
			btnSetCmp.Enabled = true;
			Cmmsdk.cmmCmpTrgContStop(g_nAxis);
		}

		private void cmbAxis_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Items are added as Axis0, Axis1 and so on in axis order, so the selected index
			// equals the axis number.
			g_nAxis = cmbAxis.SelectedIndex;
		}

		private void frmPositionCompare_Load(System.Object eventSender, System.EventArgs eventArgs)
		{

			// The steps below run in order: load the device, confirm it reports loaded, initialize
			// from the file, compare axis counts, then turn the servos on.
			int nLoaded = 0;
			int nRetCode;
			int nNumLoadedAxes = 0;
			int nAxis;
			// Padded to 1000 characters, so the trim below strips the padding before the path
			// reaches cmmGnInitFromFile.
			FixedLengthString strCompareDll = new FixedLengthString(1000);
			string buffer;

			// g_nNumAxes is filled here, but it is reassigned from cmmAdvGetNumAvailAxes after a
			// successful file initialization.
			nRetCode = Cmmsdk.cmmGnDeviceLoad(-1, ref g_nNumAxes);
			if (nRetCode != 0)
			{
				Interaction.MsgBox("cmmGnDeviceLoad has been failed", MsgBoxStyle.OkOnly);
				ProjectData.EndApp();
			}

			Cmmsdk.cmmGnDeviceIsLoaded(ref nLoaded);
			if (nLoaded != 1)
			{
				Interaction.MsgBox("디바이스 로드를 실패하였습니다", MsgBoxStyle.OkOnly);
				ProjectData.EndApp();
			}

			strCompareDll.Value = GetCmeFilePath();
			buffer = Strings.Trim(strCompareDll.Value);
			nRetCode = Cmmsdk.cmmGnInitFromFile(ref buffer);
			if (nRetCode != 0)
			{
				Interaction.MsgBox("cmmGnInitFromFile has been failed", MsgBoxStyle.OkOnly);
				ProjectData.EndApp();
			}
			else
			{

				Cmmsdk.cmmAdvGetNumAvailAxes(ref g_nNumAxes);
				Cmmsdk.cmmAdvGetNumDefinedAxes(ref nNumLoadedAxes);
				// The number of axes available must equal the number defined in the file; a
				// mismatch shows a message and ends the application.
				if (g_nNumAxes != nNumLoadedAxes)
				{
					Interaction.MsgBox("현재 장착되어 있는 모션 제품의 축(Axis)가 CME 파일에 정의된 축수와 다릅니다", MsgBoxStyle.OkOnly);
					ProjectData.EndApp();
				}

			}

			// With zero axes the upper bound is -1, so this loop and the next one do not run.
			int toValue = g_nNumAxes - 1;

			for (nAxis = 0; nAxis <= toValue; nAxis++)
			{
				if ((Cmmsdk.cmmGnSetServoOn(nAxis, 1) != 0))
				{
					// A failed servo-on does not stop the loop: the driver's last error is shown
					// against this window's handle and the next axis is tried.
					Cmmsdk.cmmErrShowLast(this.Handle.ToInt32());
				}
			}

			int toValue1 = g_nNumAxes - 1;
			for (nAxis = 0; nAxis <= toValue1; nAxis++)
				cmbAxis.Items.Add("Axis" + Strings.LTrim(Conversion.Str(nAxis)));
			// Changing the index from -1 to 0 raises cmbAxis_SelectedIndexChanged, which sets
			// g_nAxis to 0.
			cmbAxis.SelectedIndex = 0;
			cmbCmpSource.SelectedIndex = 0;
			cmbMethod1.SelectedIndex = 0;
			cmbMethod2.SelectedIndex = 0;
			cmbMethod3.SelectedIndex = 0;

			// Applies the one-point layout and mode at load, to match rdoOnePoint's checked
			// default, so the enabled inputs agree with the selected button.
			rdoOnePoint_CheckedChanged(rdoOnePoint, new System.EventArgs());
		}

		/// <summary>
		/// Builds the system directory path plus "\Default.cme2" from the length that
		/// GetSystemDirectory returns. For "C:\Windows\system32" it returns 19, and Left keeps
		/// those 19 characters of the 256-character padded buffer. A return of 0 shows a message,
		/// and the result is then just "\Default.cme2".
		/// </summary>
		private string GetCmeFilePath()
		{

			short ret;
			FixedLengthString sysdir = new FixedLengthString(256);
			FixedLengthString filepath = new FixedLengthString(1000);

			FixedLengthString tempVar = sysdir;
			string buffer = tempVar.Value;
			int nLength = Cmmsdk.GetSystemDirectory(ref buffer, Strings.Len(sysdir.Value));
			tempVar.Value = buffer;
			ret = checked((short) nLength);
			if (ret == (short) 0)
				Interaction.MsgBox("GetSystemDirectory has been failed", MsgBoxStyle.OkOnly);
			filepath.Value = Strings.Left(sysdir.Value, ret) + "\\Default.cme2";

			return filepath.Value;

		}

		private void lstVoluntary_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Only the selected entry is removed, and a double click with nothing selected changes
			// nothing.
			if (lstVoluntary.Items.Count > 0 && lstVoluntary.SelectedIndex >= 0)
				lstVoluntary.Items.RemoveAt(lstVoluntary.SelectedIndex);
		}

		private void rdoRegularPoint_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Checked is read late-bound from the sender, so only the button that became checked
			// acts; the button losing its check also raises CheckedChanged and is ignored here.
			if (Conversions.ToBoolean(NewLateBinding.LateGet(eventSender, null, "Checked", new object[]{}, null, null, null)))
			{
				// Only the regular-interval inputs stay enabled, so btnSetCmp_Click reads only the
				// fields the user can edit in this mode.
				lblMethod1.Enabled = false;
				cmbMethod1.Enabled = false;
				lblCmpPoint.Enabled = false;
				txtCmpPoint.Enabled = false;

				lblMethod2.Enabled = true;
				cmbMethod2.Enabled = true;
				lblStartPoint.Enabled = true;
				txtStartPoint.Enabled = true;
				lblPointInt.Enabled = true;
				txtPointInt.Enabled = true;
				lblNumPoint.Enabled = true;
				txtNumPoint.Enabled = true;

				lblMethod3.Enabled = false;
				cmbMethod3.Enabled = false;
				lblPosition.Enabled = false;
				txtPosition.Enabled = false;
				btnAddItem.Enabled = false;
				lstVoluntary.Enabled = false;
				lblVoluntary.Enabled = false;

				g_nCmpSource = (int) REGULAR_INTERVAL_POINT;
			}
		}

		private void rdoOnePoint_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// As with the other two buttons, the unchecking event is ignored and only the newly
			// checked button updates the controls and the mode.
			if (Conversions.ToBoolean(NewLateBinding.LateGet(eventSender, null, "Checked", new object[]{}, null, null, null)))
			{

				lblMethod1.Enabled = true;
				cmbMethod1.Enabled = true;
				lblCmpPoint.Enabled = true;
				txtCmpPoint.Enabled = true;

				lblMethod2.Enabled = false;
				cmbMethod2.Enabled = false;
				lblStartPoint.Enabled = false;
				txtStartPoint.Enabled = false;
				lblPointInt.Enabled = false;
				txtPointInt.Enabled = false;
				lblNumPoint.Enabled = false;
				txtNumPoint.Enabled = false;

				lblMethod3.Enabled = false;
				cmbMethod3.Enabled = false;
				lblPosition.Enabled = false;
				txtPosition.Enabled = false;
				btnAddItem.Enabled = false;
				lstVoluntary.Enabled = false;
				lblVoluntary.Enabled = false;

				g_nCmpSource = (int) ONE_POINT_TRIGGER;
			}
		}

		private void rdoVoluntaryPoint_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Enables the list, the position box and Add Item, and disables the other two groups.
			if (Conversions.ToBoolean(NewLateBinding.LateGet(eventSender, null, "Checked", new object[]{}, null, null, null)))
			{

				lblMethod1.Enabled = false;
				cmbMethod1.Enabled = false;
				lblCmpPoint.Enabled = false;
				txtCmpPoint.Enabled = false;

				lblMethod2.Enabled = false;
				cmbMethod2.Enabled = false;
				lblStartPoint.Enabled = false;
				txtStartPoint.Enabled = false;
				lblPointInt.Enabled = false;
				txtPointInt.Enabled = false;
				lblNumPoint.Enabled = false;
				txtNumPoint.Enabled = false;

				lblMethod3.Enabled = true;
				cmbMethod3.Enabled = true;
				lblPosition.Enabled = true;
				txtPosition.Enabled = true;
				btnAddItem.Enabled = true;
				lstVoluntary.Enabled = true;
				lblVoluntary.Enabled = true;

				g_nCmpSource = (int) VOLUNTARY_INTERVAL_POINT;
			}
		}

		private void frmPositionCompare_FormClosed(System.Object eventSender, FormClosedEventArgs eventArgs)
		{

			int nMotionState = 0;

			// The same guarded stop as btnExit_Click, applied to the selected axis only, before
			// the device opened in the Load handler is unloaded.
			if (Cmmsdk.cmmStReadMotionState(g_nAxis, ref nMotionState) == 0 && nMotionState != 0)
			{
				Cmmsdk.cmmSxStop(g_nAxis, 1, 0);
			}

			Cmmsdk.cmmGnDeviceUnload();
		}
	}
}

/*
 * A window that watches and adjusts one axis of a motion device through the Cmmsdk calls. On load
 * it loads the device, initialises it from Default.cme2 in the system directory, checks that the
 * available and defined axis counts agree, and fills the axis list. Choosing an axis stores its
 * number in g_nAxis and copies that axis's logic and mode settings into two groups of combo boxes.
 * A form timer then polls the chosen axis and shows servo state, motion state text, command and
 * feedback position and speed, plus one lamp per I/O status bit. Buttons, the servo check box and
 * the logic boxes write to whatever axis g_nAxis holds at that moment, and closing the window
 * unloads the device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace StateMonitor
{
	/// <summary>
	/// The form owns every control and handler. The only state its handlers share is g_nAxis, read
	/// by the timer, the buttons and the combo handlers alike, and g_nNumAxes, used during load.
	/// Device calls start only after frmStateMonitor_Load has loaded and initialised the device,
	/// and frmStateMonitor_FormClosed unloads it.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal class frmStateMonitor : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Load and FormClosed are wired here by hand; every other handler is attached by a
		/// property setter when InitializeComponent assigns the control to that property.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public frmStateMonitor() : base()
		{
			Load += new global::System.EventHandler(frmStateMonitor_Load);
			FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(frmStateMonitor_FormClosed);
			// __ENCList is static and shared by every instance, so it is locked while this form is
			// added, keeping concurrent constructions from corrupting the list.
			List<WeakReference> _tmp = __ENCList;
			Monitor.Enter(_tmp);
			try {
				// A weak reference is stored, so this entry does not keep a closed and released
				// form alive.
				__ENCList.Add(new WeakReference(this));
			} finally {
				// Exit sits in finally so the lock is released even if the Add throws.
				Monitor.Exit(_tmp);
			}
			// InitializeComponent enables Timer1 with a 10 ms interval, so polling starts once the
			// message loop dispatches ticks; until an axis is chosen, g_nAxis is still 0.
			this.InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			// Only an explicit Dispose call (Disposing true) releases the components container.
			// That container holds the ToolTip, Timer1 and shpLed created with it, so disposing it
			// stops the timer.
			if (Disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			// The base Form cleanup runs on both the explicit and the finalizer path.
			base.Dispose(Disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public global::System.Windows.Forms.ToolTip ToolTip1;
		/// <summary>
		/// Backing field for Timer1; code should assign through the property so the Tick handler
		/// follows the timer.
		/// </summary>
		private global::System.Windows.Forms.Timer _Timer1;

		/// <summary>
		/// The setter moves the Tick handler from the old timer to the new one, so only the timer
		/// currently held drives Timer1_Tick. Assigning null just detaches it. Synchronized locks
		/// on the form instance during the swap.
		/// </summary>
		public virtual global::System.Windows.Forms.Timer Timer1 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Timer1; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// The same delegate value is used for removal and addition, so removing from the
				// old timer matches the one added earlier.
				global::System.EventHandler obj = Timer1_Tick;
				if (_Timer1 != null) {
					_Timer1.Tick -= obj;
				}
				_Timer1 = value;
				if (_Timer1 != null) {
					_Timer1.Tick += obj;
				}
			}
		}
		private global::System.Windows.Forms.Button _btnERCOut;

		/// <summary>
		/// Same pattern as Timer1: the setter keeps btnERCOut_Click attached only to the button
		/// currently held.
		/// </summary>
		public virtual global::System.Windows.Forms.Button btnERCOut {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnERCOut; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler obj = btnERCOut_Click;
				if (_btnERCOut != null) {
					_btnERCOut.Click -= obj;
				}
				_btnERCOut = value;
				if (_btnERCOut != null) {
					_btnERCOut.Click += obj;
				}
			}
		}

		private global::System.Windows.Forms.Button _btnARMReset;

		/// <summary>
		/// This setter wires both MouseDown and MouseUp, and the pair must stay together: MouseDown
		/// turns the alarm reset signal on and only MouseUp turns it off.
		/// </summary>
		public virtual global::System.Windows.Forms.Button btnARMReset {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnARMReset; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.Windows.Forms.MouseEventHandler mouseUpHandler = btnARMReset_MouseUp;
				global::System.Windows.Forms.MouseEventHandler mouseDownHandler = btnARMReset_MouseDown;
				if (_btnARMReset != null) {
					_btnARMReset.MouseUp -= mouseUpHandler;
					_btnARMReset.MouseDown -= mouseDownHandler;
				}
				// Both handlers are removed from the old button before the field changes, so a
				// replaced button can no longer send the reset signal.
				_btnARMReset = value;
				if (_btnARMReset != null) {
					_btnARMReset.MouseUp += mouseUpHandler;
					_btnARMReset.MouseDown += mouseDownHandler;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _cmbModeINP;

		/// <summary>
		/// The mode combo boxes have plain setters with no handler, so picking an entry in them
		/// writes nothing to the device; GetModeState only fills them for display.
		/// </summary>
		public virtual global::System.Windows.Forms.ComboBox cmbModeINP {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbModeINP; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _cmbModeINP = value; }
		}

		private global::System.Windows.Forms.ComboBox _cmbModeERC;

		public virtual global::System.Windows.Forms.ComboBox cmbModeERC {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbModeERC; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _cmbModeERC = value; }
		}

		private global::System.Windows.Forms.ComboBox _cmbModeSTP;

		/// <summary>
		/// STP is the only mode box with three entries, so the value read for property 20 may be 0,
		/// 1 or 2, while the other mode boxes accept 0 or 1.
		/// </summary>
		public virtual global::System.Windows.Forms.ComboBox cmbModeSTP {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbModeSTP; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _cmbModeSTP = value; }
		}

		private global::System.Windows.Forms.ComboBox _cmbModeSTA;

		public virtual global::System.Windows.Forms.ComboBox cmbModeSTA {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbModeSTA; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _cmbModeSTA = value; }
		}

		private global::System.Windows.Forms.ComboBox _cmbModeSD;

		public virtual global::System.Windows.Forms.ComboBox cmbModeSD {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbModeSD; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _cmbModeSD = value; }
		}

		private global::System.Windows.Forms.ComboBox _cmbModeEL;

		public virtual global::System.Windows.Forms.ComboBox cmbModeEL {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbModeEL; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _cmbModeEL = value; }
		}

		private global::System.Windows.Forms.ComboBox _cmbModeALM;

		public virtual global::System.Windows.Forms.ComboBox cmbModeALM {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbModeALM; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _cmbModeALM = value; }
		}

		private global::System.Windows.Forms.Label _Label25;

		public virtual global::System.Windows.Forms.Label Label25 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label25; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label25 = value; }
		}

		private global::System.Windows.Forms.Label _Label24;

		public virtual global::System.Windows.Forms.Label Label24 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label24; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label24 = value; }
		}

		private global::System.Windows.Forms.Label _Label28;

		public virtual global::System.Windows.Forms.Label Label28 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label28; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label28 = value; }
		}

		private global::System.Windows.Forms.Label _Label27;

		public virtual global::System.Windows.Forms.Label Label27 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label27; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label27 = value; }
		}

		private global::System.Windows.Forms.Label _Label26;

		public virtual global::System.Windows.Forms.Label Label26 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label26; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label26 = value; }
		}

		private global::System.Windows.Forms.Label _Label23;

		public virtual global::System.Windows.Forms.Label Label23 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label23; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label23 = value; }
		}

		private global::System.Windows.Forms.Label _Label22;

		public virtual global::System.Windows.Forms.Label Label22 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label22; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label22 = value; }
		}

		private global::System.Windows.Forms.GroupBox _Frame4;

		public virtual global::System.Windows.Forms.GroupBox Frame4 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Frame4; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Frame4 = value; }
		}

		private global::System.Windows.Forms.ComboBox _cmbLogicSVON;

		/// <summary>
		/// Each logic combo box setter attaches a SelectedIndexChanged handler that writes the
		/// chosen index to one MIO property of the current axis. That handler also fires when
		/// GetLogicState assigns an index different from the current one.
		/// </summary>
		public virtual global::System.Windows.Forms.ComboBox cmbLogicSVON {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbLogicSVON; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				// The handler is resolved once and reused for removal and addition, as in the
				// other setters.
				global::System.EventHandler obj = cmbLogicSVON_SelectedIndexChanged;
				if (_cmbLogicSVON != null) {
					_cmbLogicSVON.SelectedIndexChanged -= obj;
				}
				_cmbLogicSVON = value;
				if (_cmbLogicSVON != null) {
					_cmbLogicSVON.SelectedIndexChanged += obj;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _cmbLogicORG;

		public virtual global::System.Windows.Forms.ComboBox cmbLogicORG {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbLogicORG; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler obj = cmbLogicORG_SelectedIndexChanged;
				if (_cmbLogicORG != null) {
					_cmbLogicORG.SelectedIndexChanged -= obj;
				}
				_cmbLogicORG = value;
				if (_cmbLogicORG != null) {
					_cmbLogicORG.SelectedIndexChanged += obj;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _cmbLogicLTC;

		/// <summary>
		/// The LTC logic box, like the other six, holds two entries, so only 0 and 1 can be shown
		/// or written for property 11.
		/// </summary>
		public virtual global::System.Windows.Forms.ComboBox cmbLogicLTC {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbLogicLTC; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler obj = cmbLogicLTC_SelectedIndexChanged;
				if (_cmbLogicLTC != null) {
					_cmbLogicLTC.SelectedIndexChanged -= obj;
				}
				_cmbLogicLTC = value;
				if (_cmbLogicLTC != null) {
					_cmbLogicLTC.SelectedIndexChanged += obj;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _cmbLogicINP;

		public virtual global::System.Windows.Forms.ComboBox cmbLogicINP {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbLogicINP; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler obj = cmbLogicINP_SelectedIndexChanged;
				if (_cmbLogicINP != null) {
					_cmbLogicINP.SelectedIndexChanged -= obj;
				}
				_cmbLogicINP = value;
				if (_cmbLogicINP != null) {
					_cmbLogicINP.SelectedIndexChanged += obj;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _cmbLogicERC;

		public virtual global::System.Windows.Forms.ComboBox cmbLogicERC {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbLogicERC; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler obj = cmbLogicERC_SelectedIndexChanged;
				if (_cmbLogicERC != null) {
					_cmbLogicERC.SelectedIndexChanged -= obj;
				}
				_cmbLogicERC = value;
				if (_cmbLogicERC != null) {
					_cmbLogicERC.SelectedIndexChanged += obj;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _cmbLogicEL;

		public virtual global::System.Windows.Forms.ComboBox cmbLogicEL {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbLogicEL; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler obj = cmbLogicEL_SelectedIndexChanged;
				if (_cmbLogicEL != null) {
					_cmbLogicEL.SelectedIndexChanged -= obj;
				}
				_cmbLogicEL = value;
				if (_cmbLogicEL != null) {
					_cmbLogicEL.SelectedIndexChanged += obj;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _cmbLogicALM;

		public virtual global::System.Windows.Forms.ComboBox cmbLogicALM {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbLogicALM; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler obj = cmbLogicALM_SelectedIndexChanged;
				if (_cmbLogicALM != null) {
					_cmbLogicALM.SelectedIndexChanged -= obj;
				}
				_cmbLogicALM = value;
				if (_cmbLogicALM != null) {
					_cmbLogicALM.SelectedIndexChanged += obj;
				}
			}
		}

		private global::System.Windows.Forms.Label _Label21;

		public virtual global::System.Windows.Forms.Label Label21 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label21; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label21 = value; }
		}

		private global::System.Windows.Forms.Label _Label20;

		public virtual global::System.Windows.Forms.Label Label20 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label20; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label20 = value; }
		}

		private global::System.Windows.Forms.Label _Label19;

		public virtual global::System.Windows.Forms.Label Label19 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label19; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label19 = value; }
		}

		private global::System.Windows.Forms.Label _Label18;

		public virtual global::System.Windows.Forms.Label Label18 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label18; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label18 = value; }
		}

		private global::System.Windows.Forms.Label _Label17;

		public virtual global::System.Windows.Forms.Label Label17 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label17; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label17 = value; }
		}

		private global::System.Windows.Forms.Label _Label16;

		public virtual global::System.Windows.Forms.Label Label16 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label16; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label16 = value; }
		}

		private global::System.Windows.Forms.Label _Label15;

		public virtual global::System.Windows.Forms.Label Label15 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label15; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label15 = value; }
		}

		private global::System.Windows.Forms.GroupBox _Frame3;

		public virtual global::System.Windows.Forms.GroupBox Frame3 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Frame3; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Frame3 = value; }
		}

		private global::System.Windows.Forms.Label _Label43;

		public virtual global::System.Windows.Forms.Label Label43 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label43; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label43 = value; }
		}

		private global::System.Windows.Forms.Label _Label42;

		public virtual global::System.Windows.Forms.Label Label42 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label42; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label42 = value; }
		}

		private global::System.Windows.Forms.Label _Label41;

		public virtual global::System.Windows.Forms.Label Label41 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label41; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label41 = value; }
		}

		private global::System.Windows.Forms.Label _Label40;

		public virtual global::System.Windows.Forms.Label Label40 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label40; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label40 = value; }
		}

		private global::System.Windows.Forms.Label _Label39;

		public virtual global::System.Windows.Forms.Label Label39 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label39; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label39 = value; }
		}

		private global::System.Windows.Forms.Label _Label38;

		public virtual global::System.Windows.Forms.Label Label38 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label38; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label38 = value; }
		}

		private global::System.Windows.Forms.Label _Label37;

		public virtual global::System.Windows.Forms.Label Label37 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label37; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label37 = value; }
		}

		private global::System.Windows.Forms.Label _Label36;

		public virtual global::System.Windows.Forms.Label Label36 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label36; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label36 = value; }
		}

		private global::System.Windows.Forms.Label _Label35;

		public virtual global::System.Windows.Forms.Label Label35 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label35; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label35 = value; }
		}

		private global::System.Windows.Forms.Label _Label34;

		public virtual global::System.Windows.Forms.Label Label34 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label34; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label34 = value; }
		}

		private global::System.Windows.Forms.Label _Label33;

		public virtual global::System.Windows.Forms.Label Label33 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label33; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label33 = value; }
		}

		private global::System.Windows.Forms.Label _Label32;

		public virtual global::System.Windows.Forms.Label Label32 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label32; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label32 = value; }
		}

		private global::System.Windows.Forms.Label _Label31;

		public virtual global::System.Windows.Forms.Label Label31 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label31; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label31 = value; }
		}

		private global::System.Windows.Forms.Label _Label30;

		public virtual global::System.Windows.Forms.Label Label30 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label30; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label30 = value; }
		}

		private global::System.Windows.Forms.Label _Label29;

		public virtual global::System.Windows.Forms.Label Label29 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label29; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label29 = value; }
		}

		private global::System.Windows.Forms.Label _Label14;

		public virtual global::System.Windows.Forms.Label Label14 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label14; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label14 = value; }
		}

		private global::System.Windows.Forms.Label _Label13;

		public virtual global::System.Windows.Forms.Label Label13 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label13; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label13 = value; }
		}

		private global::System.Windows.Forms.Label _Label12;

		public virtual global::System.Windows.Forms.Label Label12 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label12; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label12 = value; }
		}

		private global::System.Windows.Forms.Label _Label11;

		public virtual global::System.Windows.Forms.Label Label11 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label11; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label11 = value; }
		}

		/// <summary>
		/// The eighteen lamp labels _shpLed_0 to _shpLed_17 are registered in shpLed under the
		/// number in their name. The LED_ constants and SetLedState use that number, and three
		/// lamps make up each row of the Motion I/O group.
		/// </summary>
		private global::System.Windows.Forms.Label __shpLed_0;

		public virtual global::System.Windows.Forms.Label _shpLed_0 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_0; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_0 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_1;

		public virtual global::System.Windows.Forms.Label _shpLed_1 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_1; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_1 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_2;

		public virtual global::System.Windows.Forms.Label _shpLed_2 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_2; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_2 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_5;

		public virtual global::System.Windows.Forms.Label _shpLed_5 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_5; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_5 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_4;

		public virtual global::System.Windows.Forms.Label _shpLed_4 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_4; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_4 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_3;

		public virtual global::System.Windows.Forms.Label _shpLed_3 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_3; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_3 = value; }
		}

		/// <summary>
		/// Lamp 17 sits above the ALMR caption. Only the ARM Reset button colours it; the timer
		/// never touches it.
		/// </summary>
		private global::System.Windows.Forms.Label __shpLed_17;

		public virtual global::System.Windows.Forms.Label _shpLed_17 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_17; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_17 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_16;

		public virtual global::System.Windows.Forms.Label _shpLed_16 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_16; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_16 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_15;

		public virtual global::System.Windows.Forms.Label _shpLed_15 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_15; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_15 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_14;

		public virtual global::System.Windows.Forms.Label _shpLed_14 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_14; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_14 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_13;

		public virtual global::System.Windows.Forms.Label _shpLed_13 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_13; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_13 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_12;

		public virtual global::System.Windows.Forms.Label _shpLed_12 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_12; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_12 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_11;

		public virtual global::System.Windows.Forms.Label _shpLed_11 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_11; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_11 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_10;

		public virtual global::System.Windows.Forms.Label _shpLed_10 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_10; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_10 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_9;

		public virtual global::System.Windows.Forms.Label _shpLed_9 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_9; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_9 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_8;

		public virtual global::System.Windows.Forms.Label _shpLed_8 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_8; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_8 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_7;

		public virtual global::System.Windows.Forms.Label _shpLed_7 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_7; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_7 = value; }
		}

		private global::System.Windows.Forms.Label __shpLed_6;

		public virtual global::System.Windows.Forms.Label _shpLed_6 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return __shpLed_6; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { __shpLed_6 = value; }
		}

		private global::System.Windows.Forms.GroupBox _Frame2;

		public virtual global::System.Windows.Forms.GroupBox Frame2 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Frame2; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Frame2 = value; }
		}

		/// <summary>
		/// The setter keeps btnResetPos_Click attached to the current button.
		/// </summary>
		private global::System.Windows.Forms.Button _btnResetPos;

		public virtual global::System.Windows.Forms.Button btnResetPos {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnResetPos; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler obj = btnResetPos_Click;
				if (_btnResetPos != null) {
					_btnResetPos.Click -= obj;
				}
				_btnResetPos = value;
				if (_btnResetPos != null) {
					_btnResetPos.Click += obj;
				}
			}
		}

		/// <summary>
		/// The code writes speed source 1 here, under the Feedback caption. lblPosF takes position
		/// source 1, and lblPosC and lblSpdC take source 0 under Command, each tick.
		/// </summary>
		private global::System.Windows.Forms.Label _lblSpdF;

		public virtual global::System.Windows.Forms.Label lblSpdF {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblSpdF; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _lblSpdF = value; }
		}

		private global::System.Windows.Forms.Label _lblPosF;

		public virtual global::System.Windows.Forms.Label lblPosF {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblPosF; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _lblPosF = value; }
		}

		private global::System.Windows.Forms.Label _Label5;

		public virtual global::System.Windows.Forms.Label Label5 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label5; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}

		private global::System.Windows.Forms.Label _Label4;

		public virtual global::System.Windows.Forms.Label Label4 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label4; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label4 = value; }
		}

		private global::System.Windows.Forms.Label _Label7;

		public virtual global::System.Windows.Forms.Label Label7 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label7; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label7 = value; }
		}

		private global::System.Windows.Forms.Label _Label6;

		public virtual global::System.Windows.Forms.Label Label6 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label6; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label6 = value; }
		}

		private global::System.Windows.Forms.Label _lblPosC;

		public virtual global::System.Windows.Forms.Label lblPosC {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblPosC; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _lblPosC = value; }
		}

		private global::System.Windows.Forms.Label _lblSpdC;

		public virtual global::System.Windows.Forms.Label lblSpdC {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblSpdC; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _lblSpdC = value; }
		}

		private global::System.Windows.Forms.GroupBox _Frame1;

		public virtual global::System.Windows.Forms.GroupBox Frame1 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Frame1; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Frame1 = value; }
		}

		private global::System.Windows.Forms.CheckBox _chkServoOn;

		/// <summary>
		/// The setter attaches chkServoOn_CheckStateChanged, which fires for user clicks and for
		/// the state set by Timer1_Tick alike.
		/// </summary>
		public virtual global::System.Windows.Forms.CheckBox chkServoOn {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _chkServoOn; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler obj = chkServoOn_CheckStateChanged;
				if (_chkServoOn != null) {
					_chkServoOn.CheckStateChanged -= obj;
				}
				_chkServoOn = value;
				if (_chkServoOn != null) {
					_chkServoOn.CheckStateChanged += obj;
				}
			}
		}

		private global::System.Windows.Forms.ComboBox _cmbAxis;

		/// <summary>
		/// The setter attaches cmbAxis_SelectedIndexChanged, the only place g_nAxis is set.
		/// </summary>
		public virtual global::System.Windows.Forms.ComboBox cmbAxis {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _cmbAxis; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler obj = cmbAxis_SelectedIndexChanged;
				if (_cmbAxis != null) {
					_cmbAxis.SelectedIndexChanged -= obj;
				}
				_cmbAxis = value;
				if (_cmbAxis != null) {
					_cmbAxis.SelectedIndexChanged += obj;
				}
			}
		}

		private global::System.Windows.Forms.Label _Label10;

		public virtual global::System.Windows.Forms.Label Label10 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label10; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label10 = value; }
		}

		private global::System.Windows.Forms.Label _lblMotionState;

		/// <summary>
		/// Each tick overwrites this label with the text built from the motion state code.
		/// </summary>
		public virtual global::System.Windows.Forms.Label lblMotionState {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _lblMotionState; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _lblMotionState = value; }
		}

		private global::System.Windows.Forms.Label _Label2;

		public virtual global::System.Windows.Forms.Label Label2 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label2; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}

		private global::System.Windows.Forms.Label _Label1;

		public virtual global::System.Windows.Forms.Label Label1 {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _Label1; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		/// <summary>
		/// The LabelArray maps a short index to a lamp label, so code can write shpLed[n] instead
		/// of naming each _shpLed_ field.
		/// </summary>
		private global::Microsoft.VisualBasic.Compatibility.VB6.LabelArray _shpLed;

		/// <summary>
		/// Plain setter: the array raises no events that this form handles.
		/// </summary>
		public virtual global::Microsoft.VisualBasic.Compatibility.VB6.LabelArray shpLed {
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get { return _shpLed; }
			[global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _shpLed = value; }
		}
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(components);
			this.Timer1 = new System.Windows.Forms.Timer(components);
			this.btnERCOut = new System.Windows.Forms.Button();
			this.btnARMReset = new System.Windows.Forms.Button();
			this.Frame4 = new System.Windows.Forms.GroupBox();
			this.cmbModeINP = new System.Windows.Forms.ComboBox();
			this.cmbModeERC = new System.Windows.Forms.ComboBox();
			this.cmbModeSTP = new System.Windows.Forms.ComboBox();
			this.cmbModeSTA = new System.Windows.Forms.ComboBox();
			this.cmbModeSD = new System.Windows.Forms.ComboBox();
			this.cmbModeEL = new System.Windows.Forms.ComboBox();
			this.cmbModeALM = new System.Windows.Forms.ComboBox();
			this.Label25 = new System.Windows.Forms.Label();
			this.Label24 = new System.Windows.Forms.Label();
			this.Label28 = new System.Windows.Forms.Label();
			this.Label27 = new System.Windows.Forms.Label();
			this.Label26 = new System.Windows.Forms.Label();
			this.Label23 = new System.Windows.Forms.Label();
			this.Label22 = new System.Windows.Forms.Label();
			this.Frame3 = new System.Windows.Forms.GroupBox();
			this.cmbLogicSVON = new System.Windows.Forms.ComboBox();
			this.cmbLogicORG = new System.Windows.Forms.ComboBox();
			this.cmbLogicLTC = new System.Windows.Forms.ComboBox();
			this.cmbLogicINP = new System.Windows.Forms.ComboBox();
			this.cmbLogicERC = new System.Windows.Forms.ComboBox();
			this.cmbLogicEL = new System.Windows.Forms.ComboBox();
			this.cmbLogicALM = new System.Windows.Forms.ComboBox();
			this.Label21 = new System.Windows.Forms.Label();
			this.Label20 = new System.Windows.Forms.Label();
			this.Label19 = new System.Windows.Forms.Label();
			this.Label18 = new System.Windows.Forms.Label();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label16 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Frame2 = new System.Windows.Forms.GroupBox();
			this.Label43 = new System.Windows.Forms.Label();
			this.Label42 = new System.Windows.Forms.Label();
			this.Label41 = new System.Windows.Forms.Label();
			this.Label40 = new System.Windows.Forms.Label();
			this.Label39 = new System.Windows.Forms.Label();
			this.Label38 = new System.Windows.Forms.Label();
			this.Label37 = new System.Windows.Forms.Label();
			this.Label36 = new System.Windows.Forms.Label();
			this.Label35 = new System.Windows.Forms.Label();
			this.Label34 = new System.Windows.Forms.Label();
			this.Label33 = new System.Windows.Forms.Label();
			this.Label32 = new System.Windows.Forms.Label();
			this.Label31 = new System.Windows.Forms.Label();
			this.Label30 = new System.Windows.Forms.Label();
			this.Label29 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this._shpLed_0 = new System.Windows.Forms.Label();
			this._shpLed_1 = new System.Windows.Forms.Label();
			this._shpLed_2 = new System.Windows.Forms.Label();
			this._shpLed_5 = new System.Windows.Forms.Label();
			this._shpLed_4 = new System.Windows.Forms.Label();
			this._shpLed_3 = new System.Windows.Forms.Label();
			this._shpLed_17 = new System.Windows.Forms.Label();
			this._shpLed_16 = new System.Windows.Forms.Label();
			this._shpLed_15 = new System.Windows.Forms.Label();
			this._shpLed_14 = new System.Windows.Forms.Label();
			this._shpLed_13 = new System.Windows.Forms.Label();
			this._shpLed_12 = new System.Windows.Forms.Label();
			this._shpLed_11 = new System.Windows.Forms.Label();
			this._shpLed_10 = new System.Windows.Forms.Label();
			this._shpLed_9 = new System.Windows.Forms.Label();
			this._shpLed_8 = new System.Windows.Forms.Label();
			this._shpLed_7 = new System.Windows.Forms.Label();
			this._shpLed_6 = new System.Windows.Forms.Label();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.btnResetPos = new System.Windows.Forms.Button();
			this.lblSpdF = new System.Windows.Forms.Label();
			this.lblPosF = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.lblPosC = new System.Windows.Forms.Label();
			this.lblSpdC = new System.Windows.Forms.Label();
			this.chkServoOn = new System.Windows.Forms.CheckBox();
			this.cmbAxis = new System.Windows.Forms.ComboBox();
			this.Label10 = new System.Windows.Forms.Label();
			this.lblMotionState = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.shpLed = new Microsoft.VisualBasic.Compatibility.VB6.LabelArray(this.components);
			this.Frame4.SuspendLayout();
			this.Frame3.SuspendLayout();
			this.Frame2.SuspendLayout();
			this.Frame1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.shpLed)).BeginInit();
			this.SuspendLayout();
			this.Timer1.Enabled = true;
			this.Timer1.Interval = 10;
			this.btnERCOut.BackColor = System.Drawing.SystemColors.Control;
			this.btnERCOut.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnERCOut.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnERCOut.Location = new System.Drawing.Point(392, 624);
			this.btnERCOut.Name = "btnERCOut";
			this.btnERCOut.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnERCOut.Size = new System.Drawing.Size(121, 57);
			this.btnERCOut.TabIndex = 52;
			this.btnERCOut.Text = "ERC 출력";
			this.btnERCOut.UseVisualStyleBackColor = false;
			this.btnARMReset.BackColor = System.Drawing.SystemColors.Control;
			this.btnARMReset.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnARMReset.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnARMReset.Location = new System.Drawing.Point(256, 624);
			this.btnARMReset.Name = "btnARMReset";
			this.btnARMReset.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnARMReset.Size = new System.Drawing.Size(121, 57);
			this.btnARMReset.TabIndex = 51;
			this.btnARMReset.Text = "ARM Reset";
			this.btnARMReset.UseVisualStyleBackColor = false;
			this.Frame4.BackColor = System.Drawing.SystemColors.Control;
			this.Frame4.Controls.Add(this.cmbModeINP);
			this.Frame4.Controls.Add(this.cmbModeERC);
			this.Frame4.Controls.Add(this.cmbModeSTP);
			this.Frame4.Controls.Add(this.cmbModeSTA);
			this.Frame4.Controls.Add(this.cmbModeSD);
			this.Frame4.Controls.Add(this.cmbModeEL);
			this.Frame4.Controls.Add(this.cmbModeALM);
			this.Frame4.Controls.Add(this.Label25);
			this.Frame4.Controls.Add(this.Label24);
			this.Frame4.Controls.Add(this.Label28);
			this.Frame4.Controls.Add(this.Label27);
			this.Frame4.Controls.Add(this.Label26);
			this.Frame4.Controls.Add(this.Label23);
			this.Frame4.Controls.Add(this.Label22);
			this.Frame4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame4.Location = new System.Drawing.Point(256, 424);
			this.Frame4.Name = "Frame4";
			this.Frame4.Padding = new System.Windows.Forms.Padding(0);
			this.Frame4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame4.Size = new System.Drawing.Size(257, 193);
			this.Frame4.TabIndex = 36;
			this.Frame4.TabStop = false;
			this.Frame4.Text = "Mode Setting";
			this.cmbModeINP.BackColor = System.Drawing.SystemColors.Window;
			this.cmbModeINP.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbModeINP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModeINP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbModeINP.Items.AddRange(new object[] {"0 : cmFALSE", "1 : cmTRUE"});
			this.cmbModeINP.Location = new System.Drawing.Point(56, 92);
			this.cmbModeINP.Name = "cmbModeINP";
			this.cmbModeINP.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbModeINP.Size = new System.Drawing.Size(185, 20);
			this.cmbModeINP.TabIndex = 50;
			this.cmbModeERC.BackColor = System.Drawing.SystemColors.Window;
			this.cmbModeERC.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbModeERC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModeERC.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbModeERC.Items.AddRange(new object[] {"0 : cmFALSE", "1 : cmTRUE"});
			this.cmbModeERC.Location = new System.Drawing.Point(56, 68);
			this.cmbModeERC.Name = "cmbModeERC";
			this.cmbModeERC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbModeERC.Size = new System.Drawing.Size(185, 20);
			this.cmbModeERC.TabIndex = 49;
			this.cmbModeSTP.BackColor = System.Drawing.SystemColors.Window;
			this.cmbModeSTP.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbModeSTP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModeSTP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbModeSTP.Items.AddRange(new object[] {"0 : STP 무시", "1 : STP ON 시 즉시정지", "2 : STP ON 시 감속후 정지"});
			this.cmbModeSTP.Location = new System.Drawing.Point(56, 164);
			this.cmbModeSTP.Name = "cmbModeSTP";
			this.cmbModeSTP.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbModeSTP.Size = new System.Drawing.Size(185, 20);
			this.cmbModeSTP.TabIndex = 46;
			this.cmbModeSTA.BackColor = System.Drawing.SystemColors.Window;
			this.cmbModeSTA.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbModeSTA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModeSTA.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbModeSTA.Items.AddRange(new object[] {"0 : STA신호 무시", "1 : STA ON시 이동"});
			this.cmbModeSTA.Location = new System.Drawing.Point(56, 140);
			this.cmbModeSTA.Name = "cmbModeSTA";
			this.cmbModeSTA.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbModeSTA.Size = new System.Drawing.Size(185, 20);
			this.cmbModeSTA.TabIndex = 45;
			this.cmbModeSD.BackColor = System.Drawing.SystemColors.Window;
			this.cmbModeSD.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbModeSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModeSD.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbModeSD.Items.AddRange(new object[] {"0 : 초기속도 감속", "1 : 감속 후 정지"});
			this.cmbModeSD.Location = new System.Drawing.Point(56, 116);
			this.cmbModeSD.Name = "cmbModeSD";
			this.cmbModeSD.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbModeSD.Size = new System.Drawing.Size(185, 20);
			this.cmbModeSD.TabIndex = 44;
			this.cmbModeEL.BackColor = System.Drawing.SystemColors.Window;
			this.cmbModeEL.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbModeEL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModeEL.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbModeEL.Items.AddRange(new object[] {"0 : 즉시정지", "1 : 감속 후 정지"});
			this.cmbModeEL.Location = new System.Drawing.Point(56, 44);
			this.cmbModeEL.Name = "cmbModeEL";
			this.cmbModeEL.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbModeEL.Size = new System.Drawing.Size(185, 20);
			this.cmbModeEL.TabIndex = 43;
			this.cmbModeALM.BackColor = System.Drawing.SystemColors.Window;
			this.cmbModeALM.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbModeALM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModeALM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbModeALM.Items.AddRange(new object[] {"0 : 즉시정지", "1 : 감속 후 정지"});
			this.cmbModeALM.Location = new System.Drawing.Point(56, 20);
			this.cmbModeALM.Name = "cmbModeALM";
			this.cmbModeALM.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbModeALM.Size = new System.Drawing.Size(185, 20);
			this.cmbModeALM.TabIndex = 38;
			this.Label25.AutoSize = true;
			this.Label25.BackColor = System.Drawing.SystemColors.Control;
			this.Label25.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label25.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label25.Location = new System.Drawing.Point(22, 96);
			this.Label25.Name = "Label25";
			this.Label25.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label25.Size = new System.Drawing.Size(25, 12);
			this.Label25.TabIndex = 48;
			this.Label25.Text = "INP";
			this.Label24.AutoSize = true;
			this.Label24.BackColor = System.Drawing.SystemColors.Control;
			this.Label24.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label24.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label24.Location = new System.Drawing.Point(17, 72);
			this.Label24.Name = "Label24";
			this.Label24.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label24.Size = new System.Drawing.Size(30, 12);
			this.Label24.TabIndex = 47;
			this.Label24.Text = "ERC";
			this.Label28.AutoSize = true;
			this.Label28.BackColor = System.Drawing.SystemColors.Control;
			this.Label28.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label28.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label28.Location = new System.Drawing.Point(18, 168);
			this.Label28.Name = "Label28";
			this.Label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label28.Size = new System.Drawing.Size(29, 12);
			this.Label28.TabIndex = 42;
			this.Label28.Text = "STP";
			this.Label27.AutoSize = true;
			this.Label27.BackColor = System.Drawing.SystemColors.Control;
			this.Label27.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label27.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label27.Location = new System.Drawing.Point(18, 144);
			this.Label27.Name = "Label27";
			this.Label27.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label27.Size = new System.Drawing.Size(29, 12);
			this.Label27.TabIndex = 41;
			this.Label27.Text = "STA";
			this.Label26.AutoSize = true;
			this.Label26.BackColor = System.Drawing.SystemColors.Control;
			this.Label26.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label26.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label26.Location = new System.Drawing.Point(26, 120);
			this.Label26.Name = "Label26";
			this.Label26.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label26.Size = new System.Drawing.Size(21, 12);
			this.Label26.TabIndex = 40;
			this.Label26.Text = "SD";
			this.Label23.AutoSize = true;
			this.Label23.BackColor = System.Drawing.SystemColors.Control;
			this.Label23.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label23.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label23.Location = new System.Drawing.Point(27, 48);
			this.Label23.Name = "Label23";
			this.Label23.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label23.Size = new System.Drawing.Size(20, 12);
			this.Label23.TabIndex = 39;
			this.Label23.Text = "EL";
			this.Label22.AutoSize = true;
			this.Label22.BackColor = System.Drawing.SystemColors.Control;
			this.Label22.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label22.Location = new System.Drawing.Point(16, 24);
			this.Label22.Name = "Label22";
			this.Label22.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label22.Size = new System.Drawing.Size(31, 12);
			this.Label22.TabIndex = 37;
			this.Label22.Text = "ALM";
			this.Frame3.BackColor = System.Drawing.SystemColors.Control;
			this.Frame3.Controls.Add(this.cmbLogicSVON);
			this.Frame3.Controls.Add(this.cmbLogicORG);
			this.Frame3.Controls.Add(this.cmbLogicLTC);
			this.Frame3.Controls.Add(this.cmbLogicINP);
			this.Frame3.Controls.Add(this.cmbLogicERC);
			this.Frame3.Controls.Add(this.cmbLogicEL);
			this.Frame3.Controls.Add(this.cmbLogicALM);
			this.Frame3.Controls.Add(this.Label21);
			this.Frame3.Controls.Add(this.Label20);
			this.Frame3.Controls.Add(this.Label19);
			this.Frame3.Controls.Add(this.Label18);
			this.Frame3.Controls.Add(this.Label17);
			this.Frame3.Controls.Add(this.Label16);
			this.Frame3.Controls.Add(this.Label15);
			this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame3.Location = new System.Drawing.Point(256, 224);
			this.Frame3.Name = "Frame3";
			this.Frame3.Padding = new System.Windows.Forms.Padding(0);
			this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame3.Size = new System.Drawing.Size(257, 193);
			this.Frame3.TabIndex = 21;
			this.Frame3.TabStop = false;
			this.Frame3.Text = "Logic Setting";
			this.cmbLogicSVON.BackColor = System.Drawing.SystemColors.Window;
			this.cmbLogicSVON.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbLogicSVON.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLogicSVON.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbLogicSVON.Items.AddRange(new object[] {"0 : Normal Open (A)", "1 : Normal Open (B)"});
			this.cmbLogicSVON.Location = new System.Drawing.Point(56, 164);
			this.cmbLogicSVON.Name = "cmbLogicSVON";
			this.cmbLogicSVON.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbLogicSVON.Size = new System.Drawing.Size(185, 20);
			this.cmbLogicSVON.TabIndex = 35;
			this.cmbLogicORG.BackColor = System.Drawing.SystemColors.Window;
			this.cmbLogicORG.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbLogicORG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLogicORG.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbLogicORG.Items.AddRange(new object[] {"0 : Normal Open (A)", "1 : Normal Open (B)"});
			this.cmbLogicORG.Location = new System.Drawing.Point(56, 140);
			this.cmbLogicORG.Name = "cmbLogicORG";
			this.cmbLogicORG.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbLogicORG.Size = new System.Drawing.Size(185, 20);
			this.cmbLogicORG.TabIndex = 34;
			this.cmbLogicLTC.BackColor = System.Drawing.SystemColors.Window;
			this.cmbLogicLTC.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbLogicLTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLogicLTC.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbLogicLTC.Items.AddRange(new object[] {"0 : Normal Open (A)", "1 : Normal Open "});
			this.cmbLogicLTC.Location = new System.Drawing.Point(56, 116);
			this.cmbLogicLTC.Name = "cmbLogicLTC";
			this.cmbLogicLTC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbLogicLTC.Size = new System.Drawing.Size(185, 20);
			this.cmbLogicLTC.TabIndex = 33;
			this.cmbLogicINP.BackColor = System.Drawing.SystemColors.Window;
			this.cmbLogicINP.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbLogicINP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLogicINP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbLogicINP.Items.AddRange(new object[] {"0 : Normal Open (A)", "1 : Normal Open (B)"});
			this.cmbLogicINP.Location = new System.Drawing.Point(56, 92);
			this.cmbLogicINP.Name = "cmbLogicINP";
			this.cmbLogicINP.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbLogicINP.Size = new System.Drawing.Size(185, 20);
			this.cmbLogicINP.TabIndex = 28;
			this.cmbLogicERC.BackColor = System.Drawing.SystemColors.Window;
			this.cmbLogicERC.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbLogicERC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLogicERC.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbLogicERC.Items.AddRange(new object[] {"0 : Normal Open (A)", "1 : Normal Open (B)"});
			this.cmbLogicERC.Location = new System.Drawing.Point(56, 68);
			this.cmbLogicERC.Name = "cmbLogicERC";
			this.cmbLogicERC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbLogicERC.Size = new System.Drawing.Size(185, 20);
			this.cmbLogicERC.TabIndex = 26;
			this.cmbLogicEL.BackColor = System.Drawing.SystemColors.Window;
			this.cmbLogicEL.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbLogicEL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLogicEL.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbLogicEL.Items.AddRange(new object[] {"0 : Normal Open (A)", "1 : Normal Open (B)"});
			this.cmbLogicEL.Location = new System.Drawing.Point(56, 44);
			this.cmbLogicEL.Name = "cmbLogicEL";
			this.cmbLogicEL.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbLogicEL.Size = new System.Drawing.Size(185, 20);
			this.cmbLogicEL.TabIndex = 25;
			this.cmbLogicALM.BackColor = System.Drawing.SystemColors.Window;
			this.cmbLogicALM.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbLogicALM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLogicALM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbLogicALM.Items.AddRange(new object[] {"0 : Normal Open (A)", "1 : Normal Open (B)"});
			this.cmbLogicALM.Location = new System.Drawing.Point(56, 20);
			this.cmbLogicALM.Name = "cmbLogicALM";
			this.cmbLogicALM.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbLogicALM.Size = new System.Drawing.Size(185, 20);
			this.cmbLogicALM.TabIndex = 24;
			this.Label21.AutoSize = true;
			this.Label21.BackColor = System.Drawing.SystemColors.Control;
			this.Label21.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label21.Location = new System.Drawing.Point(8, 168);
			this.Label21.Name = "Label21";
			this.Label21.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label21.Size = new System.Drawing.Size(39, 12);
			this.Label21.TabIndex = 32;
			this.Label21.Text = "SVON";
			this.Label20.AutoSize = true;
			this.Label20.BackColor = System.Drawing.SystemColors.Control;
			this.Label20.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label20.Location = new System.Drawing.Point(16, 144);
			this.Label20.Name = "Label20";
			this.Label20.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label20.Size = new System.Drawing.Size(31, 12);
			this.Label20.TabIndex = 31;
			this.Label20.Text = "ORG";
			this.Label19.AutoSize = true;
			this.Label19.BackColor = System.Drawing.SystemColors.Control;
			this.Label19.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label19.Location = new System.Drawing.Point(18, 120);
			this.Label19.Name = "Label19";
			this.Label19.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label19.Size = new System.Drawing.Size(29, 12);
			this.Label19.TabIndex = 30;
			this.Label19.Text = "LTC";
			this.Label18.AutoSize = true;
			this.Label18.BackColor = System.Drawing.SystemColors.Control;
			this.Label18.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label18.Location = new System.Drawing.Point(22, 96);
			this.Label18.Name = "Label18";
			this.Label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label18.Size = new System.Drawing.Size(25, 12);
			this.Label18.TabIndex = 29;
			this.Label18.Text = "INP";
			this.Label17.AutoSize = true;
			this.Label17.BackColor = System.Drawing.SystemColors.Control;
			this.Label17.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label17.Location = new System.Drawing.Point(17, 72);
			this.Label17.Name = "Label17";
			this.Label17.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label17.Size = new System.Drawing.Size(30, 12);
			this.Label17.TabIndex = 27;
			this.Label17.Text = "ERC";
			this.Label16.AutoSize = true;
			this.Label16.BackColor = System.Drawing.SystemColors.Control;
			this.Label16.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label16.Location = new System.Drawing.Point(27, 48);
			this.Label16.Name = "Label16";
			this.Label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label16.Size = new System.Drawing.Size(20, 12);
			this.Label16.TabIndex = 23;
			this.Label16.Text = "EL";
			this.Label15.AutoSize = true;
			this.Label15.BackColor = System.Drawing.SystemColors.Control;
			this.Label15.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label15.Location = new System.Drawing.Point(16, 24);
			this.Label15.Name = "Label15";
			this.Label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label15.Size = new System.Drawing.Size(31, 12);
			this.Label15.TabIndex = 22;
			this.Label15.Text = "ALM";
			this.Frame2.BackColor = System.Drawing.SystemColors.Control;
			this.Frame2.Controls.Add(this.Label43);
			this.Frame2.Controls.Add(this.Label42);
			this.Frame2.Controls.Add(this.Label41);
			this.Frame2.Controls.Add(this.Label40);
			this.Frame2.Controls.Add(this.Label39);
			this.Frame2.Controls.Add(this.Label38);
			this.Frame2.Controls.Add(this.Label37);
			this.Frame2.Controls.Add(this.Label36);
			this.Frame2.Controls.Add(this.Label35);
			this.Frame2.Controls.Add(this.Label34);
			this.Frame2.Controls.Add(this.Label33);
			this.Frame2.Controls.Add(this.Label32);
			this.Frame2.Controls.Add(this.Label31);
			this.Frame2.Controls.Add(this.Label30);
			this.Frame2.Controls.Add(this.Label29);
			this.Frame2.Controls.Add(this.Label14);
			this.Frame2.Controls.Add(this.Label13);
			this.Frame2.Controls.Add(this.Label12);
			this.Frame2.Controls.Add(this.Label11);
			this.Frame2.Controls.Add(this._shpLed_0);
			this.Frame2.Controls.Add(this._shpLed_1);
			this.Frame2.Controls.Add(this._shpLed_2);
			this.Frame2.Controls.Add(this._shpLed_5);
			this.Frame2.Controls.Add(this._shpLed_4);
			this.Frame2.Controls.Add(this._shpLed_3);
			this.Frame2.Controls.Add(this._shpLed_17);
			this.Frame2.Controls.Add(this._shpLed_16);
			this.Frame2.Controls.Add(this._shpLed_15);
			this.Frame2.Controls.Add(this._shpLed_14);
			this.Frame2.Controls.Add(this._shpLed_13);
			this.Frame2.Controls.Add(this._shpLed_12);
			this.Frame2.Controls.Add(this._shpLed_11);
			this.Frame2.Controls.Add(this._shpLed_10);
			this.Frame2.Controls.Add(this._shpLed_9);
			this.Frame2.Controls.Add(this._shpLed_8);
			this.Frame2.Controls.Add(this._shpLed_7);
			this.Frame2.Controls.Add(this._shpLed_6);
			this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame2.Location = new System.Drawing.Point(16, 224);
			this.Frame2.Name = "Frame2";
			this.Frame2.Padding = new System.Windows.Forms.Padding(0);
			this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame2.Size = new System.Drawing.Size(233, 457);
			this.Frame2.TabIndex = 16;
			this.Frame2.TabStop = false;
			this.Frame2.Text = "Motion I/O";
			this.Label43.AutoSize = true;
			this.Label43.BackColor = System.Drawing.Color.Transparent;
			this.Label43.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label43.ForeColor = System.Drawing.Color.Black;
			this.Label43.Location = new System.Drawing.Point(172, 408);
			this.Label43.Name = "Label43";
			this.Label43.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label43.Size = new System.Drawing.Size(39, 12);
			this.Label43.TabIndex = 67;
			this.Label43.Text = "ALMR";
			this.Label42.AutoSize = true;
			this.Label42.BackColor = System.Drawing.Color.Transparent;
			this.Label42.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label42.ForeColor = System.Drawing.Color.Black;
			this.Label42.Location = new System.Drawing.Point(104, 408);
			this.Label42.Name = "Label42";
			this.Label42.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label42.Size = new System.Drawing.Size(30, 12);
			this.Label42.TabIndex = 66;
			this.Label42.Text = "PCS";
			this.Label41.AutoSize = true;
			this.Label41.BackColor = System.Drawing.Color.Transparent;
			this.Label41.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label41.ForeColor = System.Drawing.Color.Black;
			this.Label41.Location = new System.Drawing.Point(33, 408);
			this.Label41.Name = "Label41";
			this.Label41.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label41.Size = new System.Drawing.Size(29, 12);
			this.Label41.TabIndex = 65;
			this.Label41.Text = "CLR";
			this.Label40.AutoSize = true;
			this.Label40.BackColor = System.Drawing.Color.Transparent;
			this.Label40.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label40.ForeColor = System.Drawing.Color.Black;
			this.Label40.Location = new System.Drawing.Point(176, 336);
			this.Label40.Name = "Label40";
			this.Label40.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label40.Size = new System.Drawing.Size(30, 12);
			this.Label40.TabIndex = 64;
			this.Label40.Text = "ERC";
			this.Label39.AutoSize = true;
			this.Label39.BackColor = System.Drawing.Color.Transparent;
			this.Label39.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label39.ForeColor = System.Drawing.Color.Black;
			this.Label39.Location = new System.Drawing.Point(105, 336);
			this.Label39.Name = "Label39";
			this.Label39.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label39.Size = new System.Drawing.Size(29, 12);
			this.Label39.TabIndex = 63;
			this.Label39.Text = "STP";
			this.Label38.AutoSize = true;
			this.Label38.BackColor = System.Drawing.Color.Transparent;
			this.Label38.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label38.ForeColor = System.Drawing.Color.Black;
			this.Label38.Location = new System.Drawing.Point(33, 336);
			this.Label38.Name = "Label38";
			this.Label38.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label38.Size = new System.Drawing.Size(29, 12);
			this.Label38.TabIndex = 62;
			this.Label38.Text = "STA";
			this.Label37.AutoSize = true;
			this.Label37.BackColor = System.Drawing.Color.Transparent;
			this.Label37.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label37.ForeColor = System.Drawing.Color.Black;
			this.Label37.Location = new System.Drawing.Point(178, 264);
			this.Label37.Name = "Label37";
			this.Label37.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label37.Size = new System.Drawing.Size(27, 12);
			this.Label37.TabIndex = 61;
			this.Label37.Text = "+DR";
			this.Label36.AutoSize = true;
			this.Label36.BackColor = System.Drawing.Color.Transparent;
			this.Label36.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label36.ForeColor = System.Drawing.Color.Black;
			this.Label36.Location = new System.Drawing.Point(106, 264);
			this.Label36.Name = "Label36";
			this.Label36.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label36.Size = new System.Drawing.Size(27, 12);
			this.Label36.TabIndex = 60;
			this.Label36.Text = "-DR";
			this.Label35.AutoSize = true;
			this.Label35.BackColor = System.Drawing.Color.Transparent;
			this.Label35.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label35.ForeColor = System.Drawing.Color.Black;
			this.Label35.Location = new System.Drawing.Point(33, 264);
			this.Label35.Name = "Label35";
			this.Label35.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label35.Size = new System.Drawing.Size(29, 12);
			this.Label35.TabIndex = 59;
			this.Label35.Text = "LTC";
			this.Label34.AutoSize = true;
			this.Label34.BackColor = System.Drawing.Color.Transparent;
			this.Label34.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label34.ForeColor = System.Drawing.Color.Black;
			this.Label34.Location = new System.Drawing.Point(181, 192);
			this.Label34.Name = "Label34";
			this.Label34.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label34.Size = new System.Drawing.Size(21, 12);
			this.Label34.TabIndex = 58;
			this.Label34.Text = "SD";
			this.Label33.AutoSize = true;
			this.Label33.BackColor = System.Drawing.Color.Transparent;
			this.Label33.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label33.ForeColor = System.Drawing.Color.Black;
			this.Label33.Location = new System.Drawing.Point(104, 192);
			this.Label33.Name = "Label33";
			this.Label33.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label33.Size = new System.Drawing.Size(31, 12);
			this.Label33.TabIndex = 57;
			this.Label33.Text = "ORG";
			this.Label32.AutoSize = true;
			this.Label32.BackColor = System.Drawing.Color.Transparent;
			this.Label32.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label32.ForeColor = System.Drawing.Color.Black;
			this.Label32.Location = new System.Drawing.Point(33, 192);
			this.Label32.Name = "Label32";
			this.Label32.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label32.Size = new System.Drawing.Size(29, 12);
			this.Label32.TabIndex = 56;
			this.Label32.Text = "RDY";
			this.Label31.AutoSize = true;
			this.Label31.BackColor = System.Drawing.Color.Transparent;
			this.Label31.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label31.ForeColor = System.Drawing.Color.Black;
			this.Label31.Location = new System.Drawing.Point(178, 120);
			this.Label31.Name = "Label31";
			this.Label31.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label31.Size = new System.Drawing.Size(26, 12);
			this.Label31.TabIndex = 55;
			this.Label31.Text = "+EL";
			this.Label30.AutoSize = true;
			this.Label30.BackColor = System.Drawing.Color.Transparent;
			this.Label30.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label30.ForeColor = System.Drawing.Color.Black;
			this.Label30.Location = new System.Drawing.Point(106, 120);
			this.Label30.Name = "Label30";
			this.Label30.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label30.Size = new System.Drawing.Size(26, 12);
			this.Label30.TabIndex = 54;
			this.Label30.Text = "-EL";
			this.Label29.AutoSize = true;
			this.Label29.BackColor = System.Drawing.Color.Transparent;
			this.Label29.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label29.ForeColor = System.Drawing.Color.Black;
			this.Label29.Location = new System.Drawing.Point(35, 120);
			this.Label29.Name = "Label29";
			this.Label29.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label29.Size = new System.Drawing.Size(25, 12);
			this.Label29.TabIndex = 53;
			this.Label29.Text = "INP";
			this.Label14.AutoSize = true;
			this.Label14.BackColor = System.Drawing.Color.Transparent;
			this.Label14.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label14.ForeColor = System.Drawing.Color.Black;
			this.Label14.Location = new System.Drawing.Point(181, 48);
			this.Label14.Name = "Label14";
			this.Label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label14.Size = new System.Drawing.Size(21, 12);
			this.Label14.TabIndex = 20;
			this.Label14.Text = "EZ";
			this.Label13.AutoSize = true;
			this.Label13.BackColor = System.Drawing.Color.Transparent;
			this.Label13.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label13.ForeColor = System.Drawing.Color.Black;
			this.Label13.Location = new System.Drawing.Point(104, 48);
			this.Label13.Name = "Label13";
			this.Label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label13.Size = new System.Drawing.Size(31, 12);
			this.Label13.TabIndex = 19;
			this.Label13.Text = "ALM";
			this.Label12.AutoSize = true;
			this.Label12.BackColor = System.Drawing.Color.Transparent;
			this.Label12.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label12.ForeColor = System.Drawing.Color.Black;
			this.Label12.Location = new System.Drawing.Point(34, 48);
			this.Label12.Name = "Label12";
			this.Label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label12.Size = new System.Drawing.Size(24, 12);
			this.Label12.TabIndex = 18;
			this.Label12.Text = "DIR";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Label11.AutoSize = true;
			this.Label11.BackColor = System.Drawing.Color.Transparent;
			this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label11.Location = new System.Drawing.Point(307, 104);
			this.Label11.Name = "Label11";
			this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label11.Size = new System.Drawing.Size(48, 12);
			this.Label11.TabIndex = 17;
			this.Label11.Text = "Label11";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this._shpLed_0.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_0.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_0, Conversions.ToShort("0"));
			this._shpLed_0.Location = new System.Drawing.Point(16, 24);
			this._shpLed_0.Name = "_shpLed_0";
			this._shpLed_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_0.Size = new System.Drawing.Size(57, 57);
			this._shpLed_0.TabIndex = 68;
			this._shpLed_1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_1, Conversions.ToShort("1"));
			this._shpLed_1.Location = new System.Drawing.Point(88, 24);
			this._shpLed_1.Name = "_shpLed_1";
			this._shpLed_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_1.Size = new System.Drawing.Size(57, 57);
			this._shpLed_1.TabIndex = 69;
			this._shpLed_2.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_2, Conversions.ToShort("2"));
			this._shpLed_2.Location = new System.Drawing.Point(160, 24);
			this._shpLed_2.Name = "_shpLed_2";
			this._shpLed_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_2.Size = new System.Drawing.Size(57, 57);
			this._shpLed_2.TabIndex = 70;
			this._shpLed_5.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_5, Conversions.ToShort("5"));
			this._shpLed_5.Location = new System.Drawing.Point(160, 96);
			this._shpLed_5.Name = "_shpLed_5";
			this._shpLed_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_5.Size = new System.Drawing.Size(57, 57);
			this._shpLed_5.TabIndex = 73;
			this._shpLed_4.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_4, Conversions.ToShort("4"));
			this._shpLed_4.Location = new System.Drawing.Point(88, 96);
			this._shpLed_4.Name = "_shpLed_4";
			this._shpLed_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_4.Size = new System.Drawing.Size(57, 57);
			this._shpLed_4.TabIndex = 72;
			this._shpLed_3.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_3, Conversions.ToShort("3"));
			this._shpLed_3.Location = new System.Drawing.Point(16, 96);
			this._shpLed_3.Name = "_shpLed_3";
			this._shpLed_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_3.Size = new System.Drawing.Size(57, 57);
			this._shpLed_3.TabIndex = 71;
			this._shpLed_17.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_17.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_17, Conversions.ToShort("17"));
			this._shpLed_17.Location = new System.Drawing.Point(160, 384);
			this._shpLed_17.Name = "_shpLed_17";
			this._shpLed_17.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_17.Size = new System.Drawing.Size(57, 57);
			this._shpLed_17.TabIndex = 85;
			this._shpLed_16.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_16.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_16, Conversions.ToShort("16"));
			this._shpLed_16.Location = new System.Drawing.Point(88, 384);
			this._shpLed_16.Name = "_shpLed_16";
			this._shpLed_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_16.Size = new System.Drawing.Size(57, 57);
			this._shpLed_16.TabIndex = 84;
			this._shpLed_15.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_15.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_15, Conversions.ToShort("15"));
			this._shpLed_15.Location = new System.Drawing.Point(16, 384);
			this._shpLed_15.Name = "_shpLed_15";
			this._shpLed_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_15.Size = new System.Drawing.Size(57, 57);
			this._shpLed_15.TabIndex = 83;
			this._shpLed_14.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_14.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_14, Conversions.ToShort("14"));
			this._shpLed_14.Location = new System.Drawing.Point(160, 312);
			this._shpLed_14.Name = "_shpLed_14";
			this._shpLed_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_14.Size = new System.Drawing.Size(57, 57);
			this._shpLed_14.TabIndex = 82;
			this._shpLed_13.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_13.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_13, Conversions.ToShort("13"));
			this._shpLed_13.Location = new System.Drawing.Point(88, 312);
			this._shpLed_13.Name = "_shpLed_13";
			this._shpLed_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_13.Size = new System.Drawing.Size(57, 57);
			this._shpLed_13.TabIndex = 81;
			this._shpLed_12.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_12.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_12, Conversions.ToShort("12"));
			this._shpLed_12.Location = new System.Drawing.Point(16, 312);
			this._shpLed_12.Name = "_shpLed_12";
			this._shpLed_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_12.Size = new System.Drawing.Size(57, 57);
			this._shpLed_12.TabIndex = 80;
			this._shpLed_11.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_11.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_11, Conversions.ToShort("11"));
			this._shpLed_11.Location = new System.Drawing.Point(160, 240);
			this._shpLed_11.Name = "_shpLed_11";
			this._shpLed_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_11.Size = new System.Drawing.Size(57, 57);
			this._shpLed_11.TabIndex = 79;
			this._shpLed_10.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_10.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_10, Conversions.ToShort("10"));
			this._shpLed_10.Location = new System.Drawing.Point(88, 240);
			this._shpLed_10.Name = "_shpLed_10";
			this._shpLed_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_10.Size = new System.Drawing.Size(57, 57);
			this._shpLed_10.TabIndex = 78;
			this._shpLed_9.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_9.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_9, Conversions.ToShort("9"));
			this._shpLed_9.Location = new System.Drawing.Point(16, 240);
			this._shpLed_9.Name = "_shpLed_9";
			this._shpLed_9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_9.Size = new System.Drawing.Size(57, 57);
			this._shpLed_9.TabIndex = 77;
			this._shpLed_8.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_8.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_8, Conversions.ToShort("8"));
			this._shpLed_8.Location = new System.Drawing.Point(160, 168);
			this._shpLed_8.Name = "_shpLed_8";
			this._shpLed_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_8.Size = new System.Drawing.Size(57, 57);
			this._shpLed_8.TabIndex = 76;
			this._shpLed_7.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_7.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_7, Conversions.ToShort("7"));
			this._shpLed_7.Location = new System.Drawing.Point(88, 168);
			this._shpLed_7.Name = "_shpLed_7";
			this._shpLed_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_7.Size = new System.Drawing.Size(57, 57);
			this._shpLed_7.TabIndex = 75;
			this._shpLed_6.BackColor = System.Drawing.Color.FromArgb(255, 192, 192, 192);
			this._shpLed_6.Cursor = System.Windows.Forms.Cursors.Default;
			this._shpLed_6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.shpLed.SetIndex(this._shpLed_6, Conversions.ToShort("6"));
			this._shpLed_6.Location = new System.Drawing.Point(16, 168);
			this._shpLed_6.Name = "_shpLed_6";
			this._shpLed_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._shpLed_6.Size = new System.Drawing.Size(57, 57);
			this._shpLed_6.TabIndex = 74;
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Controls.Add(this.btnResetPos);
			this.Frame1.Controls.Add(this.lblSpdF);
			this.Frame1.Controls.Add(this.lblPosF);
			this.Frame1.Controls.Add(this.Label5);
			this.Frame1.Controls.Add(this.Label4);
			this.Frame1.Controls.Add(this.Label7);
			this.Frame1.Controls.Add(this.Label6);
			this.Frame1.Controls.Add(this.lblPosC);
			this.Frame1.Controls.Add(this.lblSpdC);
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.Location = new System.Drawing.Point(16, 80);
			this.Frame1.Name = "Frame1";
			this.Frame1.Padding = new System.Windows.Forms.Padding(0);
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Size = new System.Drawing.Size(497, 105);
			this.Frame1.TabIndex = 5;
			this.Frame1.TabStop = false;
			this.Frame1.Text = "Position Monitor";
			this.btnResetPos.BackColor = System.Drawing.SystemColors.Control;
			this.btnResetPos.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnResetPos.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnResetPos.Location = new System.Drawing.Point(352, 40);
			this.btnResetPos.Name = "btnResetPos";
			this.btnResetPos.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnResetPos.Size = new System.Drawing.Size(129, 46);
			this.btnResetPos.TabIndex = 6;
			this.btnResetPos.Text = "Reset Position";
			this.btnResetPos.UseVisualStyleBackColor = false;
			this.lblSpdF.AutoSize = true;
			this.lblSpdF.BackColor = System.Drawing.SystemColors.Control;
			this.lblSpdF.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblSpdF.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSpdF.Location = new System.Drawing.Point(216, 72);
			this.lblSpdF.Name = "lblSpdF";
			this.lblSpdF.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSpdF.Size = new System.Drawing.Size(21, 12);
			this.lblSpdF.TabIndex = 14;
			this.lblSpdF.Text = "0.0";
			this.lblPosF.AutoSize = true;
			this.lblPosF.BackColor = System.Drawing.SystemColors.Control;
			this.lblPosF.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPosF.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPosF.Location = new System.Drawing.Point(216, 48);
			this.lblPosF.Name = "lblPosF";
			this.lblPosF.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPosF.Size = new System.Drawing.Size(21, 12);
			this.lblPosF.TabIndex = 13;
			this.lblPosF.Text = "0.0";
			this.Label5.AutoSize = true;
			this.Label5.BackColor = System.Drawing.SystemColors.Control;
			this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label5.Location = new System.Drawing.Point(216, 24);
			this.Label5.Name = "Label5";
			this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label5.Size = new System.Drawing.Size(60, 12);
			this.Label5.TabIndex = 12;
			this.Label5.Text = "Feedback";
			this.Label4.AutoSize = true;
			this.Label4.BackColor = System.Drawing.SystemColors.Control;
			this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label4.Location = new System.Drawing.Point(96, 24);
			this.Label4.Name = "Label4";
			this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label4.Size = new System.Drawing.Size(64, 12);
			this.Label4.TabIndex = 11;
			this.Label4.Text = "Command";
			this.Label7.AutoSize = true;
			this.Label7.BackColor = System.Drawing.SystemColors.Control;
			this.Label7.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label7.Location = new System.Drawing.Point(33, 72);
			this.Label7.Name = "Label7";
			this.Label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label7.Size = new System.Drawing.Size(49, 12);
			this.Label7.TabIndex = 10;
			this.Label7.Text = "Speed :";
			this.Label6.AutoSize = true;
			this.Label6.BackColor = System.Drawing.SystemColors.Control;
			this.Label6.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label6.Location = new System.Drawing.Point(24, 48);
			this.Label6.Name = "Label6";
			this.Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label6.Size = new System.Drawing.Size(58, 12);
			this.Label6.TabIndex = 9;
			this.Label6.Text = "Position :";
			this.lblPosC.AutoSize = true;
			this.lblPosC.BackColor = System.Drawing.SystemColors.Control;
			this.lblPosC.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblPosC.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPosC.Location = new System.Drawing.Point(96, 48);
			this.lblPosC.Name = "lblPosC";
			this.lblPosC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPosC.Size = new System.Drawing.Size(21, 12);
			this.lblPosC.TabIndex = 8;
			this.lblPosC.Text = "0.0";
			this.lblSpdC.AutoSize = true;
			this.lblSpdC.BackColor = System.Drawing.SystemColors.Control;
			this.lblSpdC.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblSpdC.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSpdC.Location = new System.Drawing.Point(96, 72);
			this.lblSpdC.Name = "lblSpdC";
			this.lblSpdC.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSpdC.Size = new System.Drawing.Size(21, 12);
			this.lblSpdC.TabIndex = 7;
			this.lblSpdC.Text = "0.0";
			this.chkServoOn.BackColor = System.Drawing.SystemColors.Control;
			this.chkServoOn.Cursor = System.Windows.Forms.Cursors.Default;
			this.chkServoOn.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkServoOn.Location = new System.Drawing.Point(256, 24);
			this.chkServoOn.Name = "chkServoOn";
			this.chkServoOn.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkServoOn.Size = new System.Drawing.Size(105, 27);
			this.chkServoOn.TabIndex = 2;
			this.chkServoOn.Text = "Servo ON";
			this.chkServoOn.UseVisualStyleBackColor = false;
			this.cmbAxis.BackColor = System.Drawing.SystemColors.Window;
			this.cmbAxis.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAxis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cmbAxis.Location = new System.Drawing.Point(56, 20);
			this.cmbAxis.Name = "cmbAxis";
			this.cmbAxis.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbAxis.Size = new System.Drawing.Size(161, 20);
			this.cmbAxis.TabIndex = 1;
			this.Label10.AutoSize = true;
			this.Label10.BackColor = System.Drawing.SystemColors.Control;
			this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label10.Location = new System.Drawing.Point(16, 200);
			this.Label10.Name = "Label10";
			this.Label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label10.Size = new System.Drawing.Size(425, 12);
			this.Label10.TabIndex = 15;
			this.Label10.Text = "다른 축에 대한 정보를 동시에 보시려면, 프로그램을 하나 더 띄우시면 됩니다.";
			this.lblMotionState.AutoSize = true;
			this.lblMotionState.BackColor = System.Drawing.SystemColors.Control;
			this.lblMotionState.Cursor = System.Windows.Forms.Cursors.Default;
			this.lblMotionState.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblMotionState.Location = new System.Drawing.Point(112, 56);
			this.lblMotionState.Name = "lblMotionState";
			this.lblMotionState.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblMotionState.Size = new System.Drawing.Size(30, 12);
			this.lblMotionState.TabIndex = 4;
			this.lblMotionState.Text = "Stop";
			this.Label2.AutoSize = true;
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label2.Location = new System.Drawing.Point(16, 56);
			this.Label2.Name = "Label2";
			this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label2.Size = new System.Drawing.Size(83, 12);
			this.Label2.TabIndex = 3;
			this.Label2.Text = "Motion State :";
			this.Label1.AutoSize = true;
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Location = new System.Drawing.Point(16, 24);
			this.Label1.Name = "Label1";
			this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label1.Size = new System.Drawing.Size(30, 12);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Axis";
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(530, 699);
			this.Controls.Add(this.btnERCOut);
			this.Controls.Add(this.btnARMReset);
			this.Controls.Add(this.Frame4);
			this.Controls.Add(this.Frame3);
			this.Controls.Add(this.Frame2);
			this.Controls.Add(this.Frame1);
			this.Controls.Add(this.chkServoOn);
			this.Controls.Add(this.cmbAxis);
			this.Controls.Add(this.Label10);
			this.Controls.Add(this.lblMotionState);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.Location = new System.Drawing.Point(4, 30);
			this.Name = "frmStateMonitor";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Text = "StateMonitor";
			this.Frame4.ResumeLayout(false);
			this.Frame4.PerformLayout();
			this.Frame3.ResumeLayout(false);
			this.Frame3.PerformLayout();
			this.Frame2.ResumeLayout(false);
			this.Frame2.PerformLayout();
			this.Frame1.ResumeLayout(false);
			this.Frame1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.shpLed)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Upgrade Support 
		/// <summary>
		/// Holds a weak reference to each constructed form; the constructor is the only code here
		/// that adds to it.
		/// </summary>
		private static List<WeakReference> __ENCList = new List<WeakReference>();
		#endregion 
		/// <summary>
		/// Lamp indices into shpLed, matching the caption under each lamp. LED_ALM, LED_ELN and
		/// LED_ELP are the three that SetLedState lights red, and no constant names lamp 17.
		/// </summary>
		private const short LED_DIR = 0;
		private const short LED_ALM = 1;
		private const short LED_EZ = 2;
		private const short LED_INP = 3;
		private const short LED_ELN = 4;
		private const short LED_ELP = 5;
		private const short LED_RDY = 6;
		private const short LED_ORG = 7;
		private const short LED_SD = 8;
		private const short LED_LTC = 9;
		private const short LED_DRN = 10;
		private const short LED_DRP = 11;
		private const short LED_STA = 12;
		private const short LED_STP = 13;
		private const short LED_ERC = 14;
		private const short LED_CLR = 15;
		private const short LED_PCS = 16;
		/// <summary>
		/// Zero-based axis number passed to every device call. It is set only from
		/// cmbAxis.SelectedIndex, so changing the selection retargets the timer and all buttons at
		/// once.
		/// </summary>
		public int g_nAxis;
		/// <summary>
		/// First filled by cmmGnDeviceLoad, then replaced by cmmAdvGetNumAvailAxes after a
		/// successful init; its final value sets how many entries the axis list gets.
		/// </summary>
		public int g_nNumAxes;
		#region Sample Code

		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// Runs the message loop on the default instance of the form held by
			// My.MyProject.Forms; the loop ends when that window closes.
			Application.Run(My.MyProject.Forms.frmStateMonitor);
		}

		#endregion 

		/// <summary>
		/// Pressing any mouse button on ARM Reset turns lamp 17 blue and switches the alarm reset
		/// signal on for the current axis, where it stays until MouseUp.
		/// </summary>
		private void btnARMReset_MouseDown(object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
		{
			short Button = Conversions.ToShort(Convert.ToInt32(eventArgs.Button) / 0x100000);
			short Shift = Conversions.ToShort(Convert.ToInt32(Control.ModifierKeys) / 0x10000);
			float X = Convert.ToSingle(Microsoft.VisualBasic.Compatibility.VB6.Support.PixelsToTwipsX(eventArgs.X));
			float Y = Convert.ToSingle(Microsoft.VisualBasic.Compatibility.VB6.Support.PixelsToTwipsY(eventArgs.Y));
			// OLE colours are stored blue-green-red, so 0xFF0000 gives pure blue.
			shpLed[17].BackColor = ColorTranslator.FromOle(0xff0000);
			Cmmsdk.cmmGnSetAlarmRes(g_nAxis, 1);
		}
		/// <summary>
		/// Undoes the MouseDown state for the same axis, provided g_nAxis has not changed while the
		/// button was held.
		/// </summary>
		private void btnARMReset_MouseUp(object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
		{
			short Button = Conversions.ToShort(Convert.ToInt32(eventArgs.Button) / 0x100000);
			short Shift = Conversions.ToShort(Convert.ToInt32(Control.ModifierKeys) / 0x10000);
			float X = Convert.ToSingle(Microsoft.VisualBasic.Compatibility.VB6.Support.PixelsToTwipsX(eventArgs.X));
			float Y = Convert.ToSingle(Microsoft.VisualBasic.Compatibility.VB6.Support.PixelsToTwipsY(eventArgs.Y));
			// 0xC0C0C0 is the grey that SetLedState also uses for a cleared bit, so the lamp looks
			// inactive again.
			shpLed[17].BackColor = ColorTranslator.FromOle(0xc0c0c0);
			// The reset signal, turned on at press, is turned off here on release, after the lamp
			// goes back to grey. MouseDown and MouseUp are raised on this button for any mouse
			// button, and MouseUp also when the pointer is released outside it, so the signal does
			// not stay on. Space or Enter raise only Click, which has no handler here, so the
			// keyboard does not send the reset.
			Cmmsdk.cmmGnSetAlarmRes(g_nAxis, 0);
		}
		/// <summary>
		/// Acts on whichever axis g_nAxis holds at the moment of the click.
		/// </summary>
		private void btnERCOut_Click(object eventSender, System.EventArgs eventArgs)
		{
			// Property 24 is written as 6 first, so cmmAdvErcOut with argument 0 runs after that
			// setting is already in place on the axis.
			Cmmsdk.cmmCfgSetMioProperty(g_nAxis, 24, 6);
			Cmmsdk.cmmAdvErcOut(g_nAxis, 0);
		}
		/// <summary>
		/// Sets both position sources of the current axis to zero: index 0 is the one the timer
		/// shows under Command, index 1 the one under Feedback. The labels show the new values on
		/// the next tick.
		/// </summary>
		private void btnResetPos_Click(object eventSender, System.EventArgs eventArgs)
		{
			Cmmsdk.cmmStSetPosition(g_nAxis, 0, 0);
			Cmmsdk.cmmStSetPosition(g_nAxis, 1, 0);
		}
		/// <summary>
		/// Converts the box state into the 0 or 1 that cmmGnSetServoOn takes.
		/// </summary>
		private void chkServoOn_CheckStateChanged(object eventSender, System.EventArgs eventArgs)
		{
			int value = 0;
			// Any state other than Unchecked, Indeterminate included, counts as on. When
			// Timer1_Tick assigns a state that differs from the current one, this handler writes
			// back the value the tick just read.
			if (Convert.ToInt32(chkServoOn.CheckState) != 0) {
				value = 1;
			}
			Cmmsdk.cmmGnSetServoOn(g_nAxis, value);
		}
		/// <summary>
		/// The list index is the axis number: the entry Axis2 at index 2 gives g_nAxis 2. g_nAxis
		/// is set before the two readers run because both read it.
		/// </summary>
		private void cmbAxis_SelectedIndexChanged(object eventSender, System.EventArgs eventArgs)
		{
			g_nAxis = cmbAxis.SelectedIndex;
			GetLogicState();
			GetModeState();
		}
		/// <summary>
		/// Reads MIO properties 0, 4, 6, 10, 11, 13 and 25 of the current axis into the ALM, EL,
		/// ERC, INP, LTC, ORG and SVON logic boxes. Each value becomes a SelectedIndex directly, so
		/// it must be -1, 0 or 1, or the assignment throws ArgumentOutOfRangeException. Where the
		/// index changes, that box's handler writes the same value back to the property it came
		/// from. The return value is always null.
		/// </summary>
		private object GetLogicState()
		{
			object functionReturnValue = null;
			// One int is reused for all seven reads; if a call left it unwritten, the box would
			// show the previous property's value.
			int Value = 0;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 0, ref Value);
			cmbLogicALM.SelectedIndex = Value;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 4, ref Value);
			cmbLogicEL.SelectedIndex = Value;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 6, ref Value);
			cmbLogicERC.SelectedIndex = Value;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 10, ref Value);
			cmbLogicINP.SelectedIndex = Value;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 11, ref Value);
			cmbLogicLTC.SelectedIndex = Value;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 13, ref Value);
			cmbLogicORG.SelectedIndex = Value;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 25, ref Value);
			cmbLogicSVON.SelectedIndex = Value;
			return functionReturnValue;
		}
		/// <summary>
		/// Reads MIO properties 1, 5, 7, 9, 17, 18 and 20 into the ALM, EL, ERC, INP, SD, STA and
		/// STP mode boxes. These boxes have no handlers, so nothing is written back. STP accepts 0
		/// to 2 and the others 0 or 1; a value outside that range makes the assignment throw
		/// ArgumentOutOfRangeException. Returns null.
		/// </summary>
		private object GetModeState()
		{
			object functionReturnValue = null;
			int Value = 0;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 1, ref Value);
			cmbModeALM.SelectedIndex = Value;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 5, ref Value);
			cmbModeEL.SelectedIndex = Value;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 7, ref Value);
			cmbModeERC.SelectedIndex = Value;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 9, ref Value);
			cmbModeINP.SelectedIndex = Value;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 17, ref Value);
			cmbModeSD.SelectedIndex = Value;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 18, ref Value);
			cmbModeSTA.SelectedIndex = Value;
			Cmmsdk.cmmCfgGetMioProperty(g_nAxis, 20, ref Value);
			cmbModeSTP.SelectedIndex = Value;
			return functionReturnValue;
		}
		/// <summary>
		/// Writes the ALM logic choice to property 0, the same number GetLogicState reads for this
		/// box, so a value read and then changed round-trips to one property.
		/// </summary>
		private void cmbLogicALM_SelectedIndexChanged(object eventSender, System.EventArgs eventArgs)
		{
			int Value = cmbLogicALM.SelectedIndex;
			Cmmsdk.cmmCfgSetMioProperty(g_nAxis, 0, Value);
		}
		/// <summary>
		/// EL logic box, property 4, paired with the matching read in GetLogicState.
		/// </summary>
		private void cmbLogicEL_SelectedIndexChanged(object eventSender, System.EventArgs eventArgs)
		{
			int Value = cmbLogicEL.SelectedIndex;
			Cmmsdk.cmmCfgSetMioProperty(g_nAxis, 4, Value);
		}
		/// <summary>
		/// ERC logic box, property 6.
		/// </summary>
		private void cmbLogicERC_SelectedIndexChanged(object eventSender, System.EventArgs eventArgs)
		{
			int Value = cmbLogicERC.SelectedIndex;
			Cmmsdk.cmmCfgSetMioProperty(g_nAxis, 6, Value);
		}
		/// <summary>
		/// INP logic box, property 10.
		/// </summary>
		private void cmbLogicINP_SelectedIndexChanged(object eventSender, System.EventArgs eventArgs)
		{
			int Value = cmbLogicINP.SelectedIndex;
			Cmmsdk.cmmCfgSetMioProperty(g_nAxis, 10, Value);
		}
		/// <summary>
		/// LTC logic box, property 11.
		/// </summary>
		private void cmbLogicLTC_SelectedIndexChanged(object eventSender, System.EventArgs eventArgs)
		{
			int Value = cmbLogicLTC.SelectedIndex;
			Cmmsdk.cmmCfgSetMioProperty(g_nAxis, 11, Value);
		}
		/// <summary>
		/// ORG logic box, property 13.
		/// </summary>
		private void cmbLogicORG_SelectedIndexChanged(object eventSender, System.EventArgs eventArgs)
		{
			int Value = cmbLogicORG.SelectedIndex;
			Cmmsdk.cmmCfgSetMioProperty(g_nAxis, 13, Value);
		}
		/// <summary>
		/// SVON logic box, property 25.
		/// </summary>
		private void cmbLogicSVON_SelectedIndexChanged(object eventSender, System.EventArgs eventArgs)
		{
			int Value = cmbLogicSVON.SelectedIndex;
			Cmmsdk.cmmCfgSetMioProperty(g_nAxis, 25, Value);
		}
		/// <summary>
		/// Startup sequence: load the device, confirm it is loaded, initialise it from the
		/// configuration file, compare axis counts, then list the axes. Any failed check shows a
		/// message and ends the application, so each later step runs only when all the earlier ones
		/// succeeded.
		/// </summary>
		private void frmStateMonitor_Load(object eventSender, System.EventArgs eventArgs)
		{
			int nIsLoaded = 0;
			int nDefinedAxes = 0;
			int nRet = 0;
			// A fixed string of 1000 characters pads whatever it is given with spaces to its full
			// length, which is why the path is trimmed before use.
			Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString szCmeFilePath = new Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString(1000);
			// The -1 argument and the returned count are taken as cmmGnDeviceLoad defines them;
			// the count is replaced after initialisation.
			nRet = Cmmsdk.cmmGnDeviceLoad(-1, ref g_nNumAxes);
            if (nRet != 0)
            {
                Interaction.MsgBox("cmmGnDeviceLoad has been failed");
                // ProjectData.EndApp ends the whole application at once, so execution does not
                // fall through into the next step.
                ProjectData.EndApp();
            }

			// The device must report loaded as exactly 1; any other value ends the application.
			Cmmsdk.cmmGnDeviceIsLoaded(ref nIsLoaded);
            if (nIsLoaded != 1)
            {
                Interaction.MsgBox("디바이스 로드를 실패하였습니다");
                ProjectData.EndApp();
            }

            szCmeFilePath.Value = GetCmeFilePath();
			// Trimming removes the padding: a 32-character path comes back from the fixed string
			// as those 32 characters followed by 968 spaces, and Trim returns the 32.
			string strCmeFilePath = Strings.Trim(szCmeFilePath.Value);
			// The path is passed by reference, so the call may change strCmeFilePath; nothing
			// reads it afterwards.
			nRet = Cmmsdk.cmmGnInitFromFile(ref strCmeFilePath);
			if (nRet != 0)
            {
                Interaction.MsgBox("cmmGnInitFromFile has been failed");
                ProjectData.EndApp();
            }
            else
            {
                // g_nNumAxes now holds the available count, and the application continues only if
                // it equals the count defined in the configuration file.
                Cmmsdk.cmmAdvGetNumAvailAxes(ref g_nNumAxes);
				Cmmsdk.cmmAdvGetNumDefinedAxes(ref nDefinedAxes);

                if (g_nNumAxes != nDefinedAxes)
                {
                    Interaction.MsgBox("현재 장착되어 있는 모션 제품의 축(Axis)가 CME 파일에 정의된 축수와 다릅니다");
                    ProjectData.EndApp();
                }
            }

			// Checked arithmetic throws OverflowException instead of wrapping. With 3 axes the
			// loop runs 0 to 2 and adds Axis0, Axis1 and Axis2; with 0 axes it adds nothing.
			int nLastAxis = checked(g_nNumAxes - 1);
			for (int nIndex = 0; nIndex <= nLastAxis; nIndex++)
			{
				// Str puts a leading space before a non-negative number, such as " 1", and LTrim
				// removes it, giving Axis1.
				cmbAxis.Items.Add("Axis" + Strings.LTrim(Conversion.Str(nIndex)));
			}
			// Moving the selection from none to 0 raises SelectedIndexChanged, which sets g_nAxis
			// and loads the first axis's settings. With an empty list this assignment throws
			// ArgumentOutOfRangeException.
			cmbAxis.SelectedIndex = 0;
		}
		/// <summary>
		/// Builds the full path of Default.cme2 in the directory that GetSystemDirectory returns.
		/// The result keeps the trailing spaces of a 1000-character fixed string, which the caller
		/// trims.
		/// </summary>
		private string GetCmeFilePath()
		{
			short nLen = 0;
			// szSysPath starts as 256 spaces, so Len of its value gives the buffer size 256 that
			// is passed to the call.
			Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString szSysPath = new Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString(256);
			Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString GetCmeFilePath = new Microsoft.VisualBasic.Compatibility.VB6.FixedLengthString(1000);
			
			{
                // The fixed string's value is copied into an ordinary string so that it can be
                // passed by reference, then the filled buffer is copied back.
                string strBuffer = szSysPath.Value;
				int nResult = Cmmsdk.GetSystemDirectory(ref strBuffer, Strings.Len(szSysPath.Value));
				szSysPath.Value = strBuffer;
				// The result is taken as the count of characters written. The checked cast to
				// short throws OverflowException above 32767.
				nLen = checked((short) nResult);
			}
			// A zero length only shows a message and the method carries on; Left with 0 gives an
			// empty string, so the result is just \Default.cme2.
			if (nLen == 0)
				Interaction.MsgBox("GetSystemDirectory has been failed");
			// Left keeps only the first nLen characters and drops the padding: a 19-character
			// directory yields those 19 characters plus \Default.cme2, 32 in all.
			GetCmeFilePath.Value = Strings.Left(szSysPath.Value, (int) nLen) + "\\Default.cme2";
			return GetCmeFilePath.Value;
		}
		/// <summary>
		/// Runs on the UI thread at each tick and refreshes everything shown for the current
		/// g_nAxis, so changing the axis selection takes effect on the next tick.
		/// </summary>
		private void Timer1_Tick(object eventSender, System.EventArgs eventArgs)
		{
			double Value = 0;
            int nStatus = 0;
            int nMio = 0;
			object objMotionState = null;
            object objServoOn = null;
            byte[] abMst = new byte[129];
			string strMst = null;

			// objServoOn is still null here, and Conversions.ToInteger of null gives 0, so
			// nServoOn starts at 0 before the device fills it.
			int nServoOn = Conversions.ToInteger(objServoOn);

			Cmmsdk.cmmGnGetServoOn(g_nAxis, ref nServoOn);
			objServoOn = nServoOn;
			// The int is cast straight to CheckState, where 0 is Unchecked, 1 Checked and 2
			// Indeterminate. A changed state raises chkServoOn_CheckStateChanged, which writes the
			// read value back to the device.
			chkServoOn.CheckState = (CheckState) Conversions.ToInteger(objServoOn);
			// Like nServoOn, this starts at 0 because objMotionState is null.
			int nMotionState = Conversions.ToInteger(objMotionState);
			Cmmsdk.cmmStReadMotionState(g_nAxis, ref nMotionState);
			objMotionState = nMotionState;
			// The text for the state code is written into abMst starting at element 0, with 128
			// given as the size, one less than the 129-element array.
			Cmmsdk.cmmStGetMstString(Conversions.ToInteger(objMotionState), ref abMst[0], 128);
			// The loop visits all 129 bytes. Str of a byte always returns non-empty text such as "
			// 0", so the test holds for every byte and each one is appended through Chr, zero
			// bytes included.
			for (int nIdx = 0; nIdx <= 128; nIdx++)
			{
				if (Operators.CompareString(Conversion.Str(abMst[nIdx]), "", false) != 0) {
                    strMst += Conversions.ToString(Strings.Chr(abMst[nIdx]));
                }
			}
			// strMst starts as null, and string concatenation treats null as empty, so the first
			// append needs no initial value.
			lblMotionState.Text = strMst;
			// Value is reused for all four reads. Source 0 goes to the C labels under Command and
			// source 1 to the F labels under Feedback; Str plus LTrim drops the leading space, so
			// 1500 shows as 1500 and -20.5 as -20.5.
			Cmmsdk.cmmStGetPosition(g_nAxis, 0, ref Value);
			lblPosC.Text = Strings.LTrim(Conversion.Str(Value));
			Cmmsdk.cmmStGetPosition(g_nAxis, 1, ref Value);
			lblPosF.Text = Strings.LTrim(Conversion.Str(Value));
			Cmmsdk.cmmStGetSpeed(g_nAxis, 0, ref Value);
			lblSpdC.Text = Strings.LTrim(Conversion.Str(Value));
			Cmmsdk.cmmStGetSpeed(g_nAxis, 1, ref Value);
			lblSpdF.Text = Strings.LTrim(Conversion.Str(Value));
			// nMio holds every MIO status bit of the axis in one int. Each block below shifts it
			// with cmmGnBitShift, keeps bit 0 and sets one lamp; the shift counts are RDY 0, ALM
			// -1, +EL -2, -EL -3, ORG -4, DIR -5, PCS -7, ERC -8, EZ -9, CLR -10, LTC -11, SD -12,
			// INP -13, +DR -14, -DR -15, STA -16 and STP -17.
			Cmmsdk.cmmStReadMioStatuses(g_nAxis, ref nMio);
			// nLed and nFlag exist because SetLedState takes ref parameters, which need variables
			// rather than constants or expressions; it does not change them.
			int nLed;
			int nFlag;
			Cmmsdk.cmmGnBitShift(nMio, -5, ref nStatus);
			nLed = LED_DIR;
			// Masking with 1 turns the shifted status into a 0 or 1 flag, whatever the higher bits
			// hold.
			nFlag = nStatus & 1;
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -1, ref nStatus);
			nLed = LED_ALM;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -9, ref nStatus);
			nLed = LED_EZ;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -13, ref nStatus);
			nLed = LED_INP;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -3, ref nStatus);
			nLed = LED_ELN;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -2, ref nStatus);
			nLed = LED_ELP;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			// A shift count of 0 lets RDY take bit 0 of nMio as it stands.
			Cmmsdk.cmmGnBitShift(nMio, 0, ref nStatus);
			nLed = LED_RDY;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -4, ref nStatus);
			nLed = LED_ORG;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -12, ref nStatus);
			nLed = LED_SD;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -11, ref nStatus);
			nLed = LED_LTC;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -15, ref nStatus);
			nLed = LED_DRN;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -14, ref nStatus);
			nLed = LED_DRP;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -16, ref nStatus);
			nLed = LED_STA;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -17, ref nStatus);
			nLed = LED_STP;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -8, ref nStatus);
			nLed = LED_ERC;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -10, ref nStatus);
			nLed = LED_CLR;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
			Cmmsdk.cmmGnBitShift(nMio, -7, ref nStatus);
			// PCS is the last lamp the timer sets; lamp 17 is left to the ARM Reset button.
			nLed = LED_PCS;
			nFlag = (nStatus & 1);
			SetLedState(ref nLed, ref nFlag);
		}
		/// <summary>
		/// Colours one lamp: grey 0xC0C0C0 for a zero flag; for a nonzero flag, red for ALM, -EL
		/// and +EL and green for every other lamp. OLE colours are blue-green-red, so 0xFF is red
		/// and 0xFF00 green. Always returns null.
		/// </summary>
		private object SetLedState(ref int nLedIdx, ref int nMioShiftResult)
		{
			if (nMioShiftResult == 0)
			{
				// The checked cast to short throws OverflowException for an index outside the
				// short range; the timer passes only the LED_ constants 0 to 16.
				shpLed[checked((short)nLedIdx)].BackColor = ColorTranslator.FromOle(0xc0c0c0);
			}
			else
			{
				// The switch tests nLedIdx - 1, so case 0 is LED_ALM (1), case 3 LED_ELN (4) and
				// case 4 LED_ELP (5). For LED_INP (3) with a set bit the value is 2, no case
				// matches, and the lamp turns green.
				switch (nLedIdx - 1)
				{
					case 0:
						shpLed[checked((short)nLedIdx)].BackColor = ColorTranslator.FromOle(0xff);
						break;
					case 3:
						shpLed[checked((short)nLedIdx)].BackColor = ColorTranslator.FromOle(0xff);
						break;
					case 4:
						shpLed[checked((short)nLedIdx)].BackColor = ColorTranslator.FromOle(0xff);
						break;
					default:
						shpLed[checked((short)nLedIdx)].BackColor = ColorTranslator.FromOle(0xff00);
						break;
				}
			}
			return null;
		}
		/// <summary>
		/// Releases the device loaded in frmStateMonitor_Load once the window has closed.
		/// </summary>
		private void frmStateMonitor_FormClosed(object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
		{
			Cmmsdk.cmmGnDeviceUnload();
		}
	}
}

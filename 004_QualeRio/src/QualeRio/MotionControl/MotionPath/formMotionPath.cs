/*
 * Hosts vector-shape editor documents in a dock panel and sends ribbon, menu, keyboard and
 * Ctrl+mouse-wheel commands to the active document's vs editor. CurContent tracks that active
 * document; it is updated when the dock panel's active content changes and when NewVectShapeForm
 * creates a document, and the previous one is kept in prvContent. The constructor attaches the key
 * handlers to both vectShapes' static key events and this class's own static key events, and
 * FormClosing detaches the same set. SetProperty pushes the current selection into the property
 * panel and enables or disables the undo, redo, object and group controls to match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QualeRio.MotionControl.MotionPath
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class formMotionPath : WeifenLuo.WinFormsUI.Docking.DockContent {

		#region 필드 & 속성

		private formPathProperty property;

		public WeifenLuo.WinFormsUI.Docking.IDockContent prvContent;
		private formVectShape curContent;
		/// <summary>
		/// The setter returns early when given the current document, so prvContent changes only
		/// when the active document really changes.
		/// </summary>
		public formVectShape CurContent
		{
			get {
				if(curContent != null)
					return curContent;
				else
					return null;
			}
			set {
				if(CurContent == value)
					return;
				prvContent	= curContent;
				curContent	= value;
			}
		}

		private ContextMenuStrip cmsObject;
		private ToolStripMenuItem tsmGroup;
		private ToolStripMenuItem tsmDeGroup;
		private ToolStripMenuItem tsmPoly;
		private ToolStripMenuItem tsmPolyMerge;
		private ToolStripMenuItem tsmPolyDelPoint;
		private ToolStripMenuItem tsmPolyExtPoint;
		private ToolStripMenuItem tsmMirrorX;
		private ToolStripMenuItem tsmMirrorY;
		private ToolStripMenuItem tsmMirrorXY;
		private ToolStripMenuItem tsmPen;
		private ToolStripMenuItem tsmFill;
		private ToolStripMenuItem tsmPenColor;
		private ToolStripMenuItem tsmPenWidth;
		private ColorDialog dlgColor;
		private ToolStripMenuItem tsmPenWidth05;
		private ToolStripMenuItem tsmPenWidth10;
		private ToolStripMenuItem tsmPenWidth15;
		private ToolStripMenuItem tsmPenWidth20;
		private ToolStripMenuItem tsmPenWidth30;
		private ToolStripMenuItem tsmPenWidth40;
		private ToolStripMenuItem tsmPenWidth50;
		private ToolStripMenuItem tsmFillOn;
		private ToolStripMenuItem tsmFillColor;
		private ToolStripTextBox tbxPenWidth;
		private ToolStripMenuItem tsmMirror;
		private Ribbon rbMenu;
		private RibbonTab rbTabFile;
		private RibbonTab rbTabEdit;
		private RibbonTab rbTabDraw;
		private RibbonTab rbTabFunction;
		private RibbonPanel rbPnlFile;
		private RibbonButton rbBtnSave;
		private RibbonButton rbBtnLoad;
		private RibbonButton rbBtnSaveObj;
		private RibbonButton rbBtnLoadObj;
		private RibbonPanel rbPnlHistory;
		private RibbonButton rbBtnUnDo;
		private RibbonButton rbBtnReDo;
		private RibbonPanel rbPnlGroup;
		private RibbonButton rbBtnSelect;
		private RibbonButton rbBtnGroup;
		private RibbonButton rbBtnUnGroup;
		private RibbonPanel rbPnlMirror;
		private RibbonButton rbBtnX;
		private RibbonButton rbBtnY;
		private RibbonButton rbBtnXY;
		private RibbonPanel rbPnlPolygon;
		private RibbonButton rbBtnDrawPoly;
		private RibbonButton rbBtnDelPoly;
		private RibbonPanel rbPnlShape;
		private RibbonButton rbBtnLine;
		private RibbonButton rbBtnRect;
		private RibbonButton rbBtnRRect;
		private RibbonButton rbbtnCircle;
		private RibbonButton rbBtnArc;
		private RibbonItemGroup rbGrpShape;
		private RibbonLabel ribbonLabel2;
		private RibbonTextBox rbTbxPenWidth;
		private RibbonItemGroup rbGrpColor;
		private RibbonLabel rbLblColor;
		private RibbonColorChooser rbColorChooser;
		private RibbonButton rbBtnMerge;
		private RibbonPanel rbPnlObject;
		private RibbonButton rbBtnCopy;
		private RibbonButton rbBtnDelete;
		private RibbonButton rbBtnToFront;
		private RibbonButton rbBtnToBack;
		private RibbonPanel rbPnlOpt;
		private RibbonButton rbBtnAddPoly;
		private RibbonButton rbBtnNewPjt;
		private RibbonPanel rbPnlInport;
		private RibbonButton rbBtnImport_Spline;
		private RibbonButton rbBtnImport_PT;
		private RibbonPanel rbPnlExport;
		private RibbonButton rbBtnOutport_Spline;
		private RibbonButton rbBtnOutport_PT;
		private ToolStripMenuItem importToolStripMenuItem;
		private ToolStripMenuItem fromSplineToolStripMenuItem;
		private ToolStripMenuItem fromPTToolStripMenuItem;
		private ToolStripMenuItem exportToolStripMenuItem;
		private ToolStripMenuItem toSplineToolStripMenuItem;
		private ToolStripMenuItem toPTToolStripMenuItem;
		private RibbonButton rbBtnPen;
		private RibbonButton rbBtnOpt;
		private RibbonTab rbTabView;
		private RibbonPanel rbPnlPanel;
		private RibbonButton rbBtnProperty;
		private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
		/// <summary>
		/// Static, so every formMotionPath instance shares it; NewVectShapeForm appends each new
		/// document and scans the list for name clashes.
		/// </summary>
		public static List<formVectShape> vsList = new List<formVectShape>();

		/// <summary>
		/// Static events: the constructor attaches ToolBox_KeyDown and ToolBox_KeyUp, so raising
		/// them reaches every open formMotionPath.
		/// </summary>
		public static event KeyEventHandler keyDownEvent;
		public static event KeyEventHandler keyUpEvent;

		/// <summary>
		/// Refreshed from e.Control on every key down and key up; MouseWheelChanged zooms only
		/// while it is true.
		/// </summary>
		private bool isCtrlKeyDown = false;
		public bool isSpaceKeyDown = false;

		private System.ComponentModel.IContainer components = null;

		#endregion

		#region 생성자 & 소멸자

		public formMotionPath() {
			InitializeComponent();
			this.TopLevel = true;

			// Gray keeps the dock panel's default theme. The other modes assign a VS2015 theme
			// here, before the property panel is docked a few lines below.
			switch(AppSetup.ColorMode) {
				case ElvaVia.Item.ColorMode.Gray:
					break;
				case ElvaVia.Item.ColorMode.Black:
					dockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.VS2015DarkTheme();
					break;
				case ElvaVia.Item.ColorMode.Blue:
					dockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.VS2015BlueTheme();
					break;
				case ElvaVia.Item.ColorMode.Light:
					dockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.VS2015LightTheme();
					break;
			}
			property = new formPathProperty(this);
			// Docks the property panel at start-up; SetProperty fills it only while this button is
			// checked.
			this.rbBtnProperty.PerformClick();

			vectShapes.keyDownEvent += ToolBox_KeyDown;
			keyDownEvent += ToolBox_KeyDown;
			vectShapes.keyUpEvent += ToolBox_KeyUp;
			keyUpEvent += ToolBox_KeyUp;
			this.MouseWheel += MouseWheelChanged;
		}

		/// <summary>
		/// Removes exactly the handlers the constructor added; the events are static, so handlers
		/// left attached would keep this form reachable and reacting to keys after it closes.
		/// </summary>
		private void formMotionPath_FormClosing(object sender, FormClosingEventArgs e) {
			vectShapes.keyDownEvent -= ToolBox_KeyDown;
			keyDownEvent -= ToolBox_KeyDown;
			vectShapes.keyUpEvent -= ToolBox_KeyUp;
			keyUpEvent -= ToolBox_KeyUp;
			this.MouseWheel -= MouseWheelChanged;
		}

		#endregion

		#region 이벤트에 의한 생성, 소멸, 동작 메서드

		/// <summary>
		/// With Ctrl held: Z undoes, Y redoes, V calls Copy and A selects everything; W and X do
		/// nothing. Without Ctrl, Delete removes the selection and Space sets isSpaceKeyDown.
		/// </summary>
		public void ToolBox_KeyDown(object sender, KeyEventArgs e)
		{
			isCtrlKeyDown = e.Control;
			if(e.Control)
			{
				switch(e.KeyCode)
				{
					case Keys.Z:
						if(e.Control)
							UnDo();
						break;

					case Keys.Y:
						if(e.Control)
							ReDo();
						break;

					case Keys.V:
						if(e.Control)
							CurContent.vs.Copy();
						break;

					case Keys.A:	// 다 선택
						if(CurContent == null)
							break;
						// Select-all imitates a rubber-band drag: Select mode, origin at 0,0,
						// "selrect" status, a click at the far corner and a multi-select over the
						// whole Width by Height area, then the status is cleared.
						CurContent.vs.Option		= "Select";
						CurContent.vs.StartX		= 0;
						CurContent.vs.StartY		= 0;
						CurContent.vs.ChangeStatus("selrect");
						CurContent.vs.s.Click(CurContent.vs.Width, CurContent.vs.Height, CurContent.vs.r);
						CurContent.vs.s.MultiSelect(0,0, CurContent.vs.Width, CurContent.vs.Height,CurContent.vs.r);
						CurContent.vs.ChangeStatus("");
						// A PointSet selection has its size recomputed and gets a new SelPoly
						// wrapper; any selection rectangle then ends its move or resize so its
						// handles match the new selection.
						if(CurContent.vs.s.selEle != null)
						{
							if(CurContent.vs.s.selEle is PointSet)
							{
								((PointSet)CurContent.vs.s.selEle).SetupSize();
								CurContent.vs.s.sRec = new SelPoly(CurContent.vs.s.selEle);
							}

							if(CurContent.vs.s.sRec != null)
							{
								CurContent.vs.s.sRec.EndMoveRedim();
							}
						}

						// The new selection and the undo and redo availability are reported
						// through OnObjectSelected before the editor redraws.
						PropertyEventArgs pa1 = new PropertyEventArgs(CurContent.vs.s.GetSelectedArray(), CurContent.vs.s.RedoEnabled(),CurContent.vs.s.UndoEnabled());
						CurContent.OnObjectSelected(CurContent.vs, pa1);
						CurContent.vs.Redraw(true);
						break;

					case Keys.W:
						break;

					case Keys.X:
						break;
				}
			}
			else
			{
				switch(e.KeyCode)
				{
					case Keys.Delete:
						{
							if(CurContent != null)
								CurContent.vs.rmSelected();
						}
						break;

					case Keys.Space:
						isSpaceKeyDown = true;
						break;
				}
			}
		}

		public void ToolBox_KeyUp(object sender, KeyEventArgs e)
		{
			isCtrlKeyDown = e.Control;
			switch(e.KeyCode)
			{
				case Keys.Space:
					isSpaceKeyDown = false;
					break;
			}
		}

		private void MouseWheelChanged(object sender, MouseEventArgs e)
		{
			if(isCtrlKeyDown)
			{
				// One wheel notch (Delta 120) adds 120/30000 = 0.004 to the zoom, and the result
				// is clamped to 0.001–2.0; for example, 1.998 + 0.004 = 2.002 becomes 2.0.
				float delta	= (float)e.Delta/30000;
				float zoom	= CurContent.Zoom;
				zoom		+= delta;
				if(zoom < 0.001)	zoom = 0.001f;
				if(zoom > 2.0)		zoom = 2.0f;
				CurContent.Zoom	= zoom;
			}
		}

		/// <summary>
		/// With an empty selection the grid shows sender itself; otherwise it shows the selected
		/// elements. The object panel needs at least one selected element, and Group needs at least
		/// two.
		/// </summary>
		public void SetProperty(object sender, PropertyEventArgs e)
		{
			if(!this.rbBtnProperty.Checked || property == null)
				return;

			if(e.ele.Length == 0)
				property.pgItem.SelectedObject	= sender;
			else
				property.pgItem.SelectedObjects	= e.ele;

			this.rbBtnReDo.Enabled		=  e.Redoable;
			this.rbBtnUnDo.Enabled		=  e.Undoable;
			this.rbPnlObject.Enabled	= (e.ele.Length != 0);
			this.rbBtnGroup.Enabled		= (e.ele.Length > 1);
		}


		/// <summary>
		/// The clicked button's caption becomes the editor's Option, so captions such as "Select",
		/// "Draw", "Line" or "Arc" are the mode strings; renaming a button changes the mode it
		/// sends.
		/// </summary>
		private void Control_Click(object sender, EventArgs e)
		{
			CurContent.vs.Option = (sender as RibbonButton).Text;
		}

		private void btnUnDo_Click(object sender, EventArgs e)
		{
			UnDo();
		}

		/// <summary>
		/// After undoing, both history buttons are re-read from the editor's own state and the mode
		/// returns to "Select"; ReDo below follows the same steps.
		/// </summary>
		public void UnDo()
		{
			if(CurContent == null)
				return;
			CurContent.vs.Undo();
			rbBtnReDo.Enabled = CurContent.vs.RedoEnabled();
			rbBtnUnDo.Enabled = CurContent.vs.UndoEnabled();
			CurContent.vs.Option = "Select";
		}

		private void btnReDo_Click(object sender, EventArgs e)
		{
			ReDo();
		}

		public void ReDo()
		{
			if(CurContent == null)
				return;
			CurContent.vs.Redo();
			rbBtnReDo.Enabled = CurContent.vs.RedoEnabled();
			rbBtnUnDo.Enabled = CurContent.vs.UndoEnabled();
			CurContent.vs.Option = "Select";
		}

		private void Export_Click(object sender, EventArgs e)
		{
			CurContent.vs.ExtportPointList(sender, e);
			CurContent.vs.Option = "Select";
		}

		private void Import_Click(object sender, EventArgs e)
		{
			CurContent.vs.ImportPointList(sender, e);
			CurContent.vs.Option = "Select";
		}

		/// <summary>
		/// Dispatches on the button caption, so the Text values "Save", "Load", "SaveObj" and
		/// "LoadObj" must match these labels; any other caption only resets the mode.
		/// </summary>
		private void File_Click(object sender, EventArgs e)
		{
			if(CurContent == null)
				return;
			switch((sender as RibbonButton).Text)
			{
				case "Save":
					CurContent.vs.Saver();
					break;
				case "Load":
					CurContent.vs.Loader();
					break;
				case "SaveObj":
					CurContent.vs.SaveObj();
					break;
				case "LoadObj":
					CurContent.vs.LoadObj();
					break;
			}
			CurContent.vs.Option = "Select";
		}

		/// <summary>
		/// Dispatches on the caption as well; "Add" and "Del" come from the Draw tab's polygon
		/// buttons, and the mirror, group and object buttons also arrive here.
		/// </summary>
		private void Object_Click(object sender, EventArgs e)
		{
			switch((sender as RibbonButton).Text)
			{
				case "Group":
					CurContent.vs.groupSelected(true);
					break;
				case "UnGroup":
					CurContent.vs.groupSelected(false);
					break;
				case "Merge":
					CurContent.vs.mergePolygons();
					break;
				case "Del":
					CurContent.vs.delPoints();
					break;
				case "Add":
					CurContent.vs.extPoints();
					break;
				case "MirrorX":
					CurContent.vs.XMirror();
					break;
				case "MirrorY":
					CurContent.vs.YMirror();
					break;
				case "MirrorXY":
					CurContent.vs.Mirror();
					break;
				case "Copy":
					CurContent.vs.Copy();
					break;
				case "Delete":
					CurContent.vs.rmSelected();
					break;
				case "ToFront":
					CurContent.vs.primoPiano();
					break;
				case "ToBack":
					CurContent.vs.secondoPiano();
					break;
			}
			CurContent.vs.Option = "Select";
		}

		private void Design_Click(object sender, EventArgs e)
		{
			switch((sender as RibbonButton).Text)
			{
				case "Copy":
					CurContent.vs.Copy();
					break;
				case "Delete":
					CurContent.vs.rmSelected();
					break;
				case "ToFront":
					CurContent.vs.primoPiano();
					break;
				case "ToBack":
					CurContent.vs.secondoPiano();
					break;
			}
			CurContent.vs.Option = "Select";
		}

		/// <summary>
		/// The dialog opens on the item's back colour, and the chosen colour is stored back on the
		/// item so it becomes the next starting colour. The dialog result is not checked, so Cancel
		/// reapplies the colour the dialog opened with.
		/// </summary>
		private void tsmPenColor_Click(object sender, EventArgs e)
		{
			dlgColor.Color = tsmPenColor.BackColor;
			dlgColor.ShowDialog(this);
			tsmPenColor.BackColor = dlgColor.Color;
			CurContent.vs.setPenColor(tsmPenColor.BackColor);
			CurContent.vs.Refresh();
		}

		/// <summary>
		/// The menu caption is parsed as the width; for example, "1.5" gives 1.5f.
		/// </summary>
		private void tsmPenWidth_Click(object sender, EventArgs e)
		{
			CurContent.vs.setPenWidth((float)Convert.ToDouble((sender as ToolStripMenuItem).Text));
		}

		/// <summary>
		/// CheckOnClick flips Checked before Click is raised, so Checked already holds the new
		/// state here.
		/// </summary>
		private void tsmFillOn_Click(object sender, EventArgs e)
		{
			CurContent.vs.setFilled(tsmFillOn.Checked);
		}

		private void tsmFillColor_Click(object sender, EventArgs e)
		{
			dlgColor.Color = tsmFillColor.BackColor;
			dlgColor.ShowDialog(this);
			tsmFillColor.BackColor = dlgColor.Color;
			CurContent.vs.setFillColor(tsmFillColor.BackColor);
			CurContent.vs.Refresh();
		}

		/// <summary>
		/// Text is applied only when every character passes Char.IsNumber: "2" or "12" set the
		/// width, while "1.5" returns at the '.' and changes nothing.
		/// </summary>
		private void tsmPenWidth_TextChanged(object sender, EventArgs e)
		{
			if(tbxPenWidth.Text !=string.Empty)
			{
				string tmp = tbxPenWidth.Text;
				for(int i = 0;i < tmp.Length;i++)
				{
					char item = tmp[i];
					if(!Char.IsNumber(item))
						return;
				}
				CurContent.vs.setPenWidth((float)Convert.ToDouble(tbxPenWidth.Text));
				CurContent.vs.Refresh();
			}
		}

		private void btnOpt_Click(object sender, EventArgs e)
		{
			rbBtnOpt.Enabled = false;
			// QueueUserWorkItem returns at once. Optimizer runs on a pool thread with a null state
			// argument; the button comes back on once it ends.
			var vs = CurContent.vs;
			// vs is captured before queuing, so the worker keeps the document that was active when
			// Optimize was clicked even if CurContent changes. The re-enable is marshalled back
			// with BeginInvoke and is skipped once the form's handle is gone or it has been
			// disposed.
			System.Threading.ThreadPool.QueueUserWorkItem(state =>
			{
				try { vs.Optimizer(state); }
				finally { if (IsHandleCreated && !IsDisposed) BeginInvoke(new MethodInvoker(() => rbBtnOpt.Enabled = true)); }
			});
		}

		/// <summary>
		/// Only content whose exact type is formVectShape becomes current; activating the property
		/// panel leaves CurContent on the last document.
		/// </summary>
		private void dockPanel_ActiveContentChanged(object sender, EventArgs e)
		{
			if(dockPanel.ActiveContent != null)
			{
				if(dockPanel.ActiveContent.GetType() == typeof(formVectShape))
				{
					CurContent = dockPanel.ActiveContent as formVectShape;
				}
			}
		}

		private void rbBtnNewPjt_Click(object sender, EventArgs e)
		{
			NewVectShapeForm(string.Empty);
		}

		/// <summary>
		/// With an empty name, the first document is "New". With two documents listed it tries "New
		/// (2)", and if that name exists it becomes "New (3)", and so on until the name is free. A
		/// non-empty name is used as given, even if another document already has it.
		/// </summary>
		public void NewVectShapeForm(string fileName)
		{
			if(string.IsNullOrEmpty(fileName))
			{
				if(vsList.Count == 0)
					fileName = $"New";
				else
				{
					int iIndex = vsList.Count;
					fileName = $"New ({iIndex})";
					while(vsList.Exists(x => x.fileName.Equals(fileName)))
						fileName = fileName.Replace(string.Format("({0})", iIndex), string.Format("({0})", ++iIndex));
				}
			}

			formVectShape newForm = new formVectShape(this, fileName);
			// Shown as a tabbed document, then limited to floating or document docking; it is
			// registered in vsList and made current.
			newForm.Show(dockPanel, WeifenLuo.WinFormsUI.Docking.DockState.Document);
			newForm.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
			vsList.Add(newForm);
			CurContent = newForm;
		}

		/// <summary>
		/// Docks the property panel on the right on every click, whatever the button's checked
		/// state.
		/// </summary>
		private void rbBtnProperty_Click(object sender, EventArgs e)
		{
			property.Show(dockPanel, WeifenLuo.WinFormsUI.Docking.DockState.DockRight);
		}

		#endregion

		#region 윈도우 폼 디자이너에 의해 생성된 코드

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Text values set here double as the command keys matched by Control_Click, File_Click
		/// and Object_Click. Every drawing-mode button shares CheckedGroup "poly", so selecting one
		/// tool unchecks the others.
		/// </summary>
		private void InitializeComponent() {

			 components		= new System.ComponentModel.Container();
			 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMotionPath));
			 this.cmsObject	= new System.Windows.Forms.ContextMenuStrip(components);
			 this.tsmGroup	= new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmDeGroup = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPoly	= new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPolyMerge = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPolyDelPoint = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPolyExtPoint = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmMirror = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmMirrorX = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmMirrorY = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmMirrorXY = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPen	 = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPenColor = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPenWidth = new System.Windows.Forms.ToolStripMenuItem();
			 this.tbxPenWidth = new System.Windows.Forms.ToolStripTextBox();
			 this.tsmPenWidth05 = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPenWidth10 = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPenWidth15 = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPenWidth20 = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPenWidth30 = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPenWidth40 = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmPenWidth50 = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmFill	 = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmFillOn	 = new System.Windows.Forms.ToolStripMenuItem();
			 this.tsmFillColor = new System.Windows.Forms.ToolStripMenuItem();
			 this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			 this.fromSplineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			 this.fromPTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			 this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			 this.toSplineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			 this.toPTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			 this.dlgColor	 = new System.Windows.Forms.ColorDialog();
			 this.rbMenu	 = new System.Windows.Forms.Ribbon();
			 this.rbTabFile	 = new System.Windows.Forms.RibbonTab();
			 this.rbPnlFile	 = new System.Windows.Forms.RibbonPanel();
			 this.rbBtnNewPjt = new System.Windows.Forms.RibbonButton();
			 this.rbBtnSave	 = new System.Windows.Forms.RibbonButton();
			 this.rbBtnLoad	 = new System.Windows.Forms.RibbonButton();
			 this.rbBtnSaveObj = new System.Windows.Forms.RibbonButton();
			 this.rbBtnLoadObj = new System.Windows.Forms.RibbonButton();
			 this.rbPnlInport = new System.Windows.Forms.RibbonPanel();
			 this.rbBtnImport_Spline = new System.Windows.Forms.RibbonButton();
			 this.rbBtnImport_PT = new System.Windows.Forms.RibbonButton();
			 this.rbPnlExport = new System.Windows.Forms.RibbonPanel();
			 this.rbBtnOutport_Spline = new System.Windows.Forms.RibbonButton();
			 this.rbBtnOutport_PT = new System.Windows.Forms.RibbonButton();
			 this.rbTabEdit	 = new System.Windows.Forms.RibbonTab();
			 this.rbPnlHistory = new System.Windows.Forms.RibbonPanel();
			 this.rbBtnUnDo	 = new System.Windows.Forms.RibbonButton();
			 this.rbBtnReDo	 = new System.Windows.Forms.RibbonButton();
			 this.rbPnlGroup = new System.Windows.Forms.RibbonPanel();
			 this.rbBtnSelect = new System.Windows.Forms.RibbonButton();
			 this.rbBtnMerge = new System.Windows.Forms.RibbonButton();
			 this.rbBtnGroup = new System.Windows.Forms.RibbonButton();
			 this.rbBtnUnGroup = new System.Windows.Forms.RibbonButton();
			 this.rbPnlMirror = new System.Windows.Forms.RibbonPanel();
			 this.rbBtnX	 = new System.Windows.Forms.RibbonButton();
			 this.rbBtnY	 = new System.Windows.Forms.RibbonButton();
			 this.rbBtnXY	 = new System.Windows.Forms.RibbonButton();
			 this.rbPnlObject = new System.Windows.Forms.RibbonPanel();
			 this.rbBtnCopy	 = new System.Windows.Forms.RibbonButton();
			 this.rbBtnDelete = new System.Windows.Forms.RibbonButton();
			 this.rbBtnToFront = new System.Windows.Forms.RibbonButton();
			 this.rbBtnToBack = new System.Windows.Forms.RibbonButton();
			 this.rbTabDraw	 = new System.Windows.Forms.RibbonTab();
			 this.rbPnlPolygon = new System.Windows.Forms.RibbonPanel();
			 this.rbBtnDrawPoly = new System.Windows.Forms.RibbonButton();
			 this.rbBtnPen	 = new System.Windows.Forms.RibbonButton();
			 this.rbBtnAddPoly = new System.Windows.Forms.RibbonButton();
			 this.rbBtnDelPoly = new System.Windows.Forms.RibbonButton();
			 this.rbPnlShape = new System.Windows.Forms.RibbonPanel();
			 this.rbBtnLine	 = new System.Windows.Forms.RibbonButton();
			 this.rbBtnRect	 = new System.Windows.Forms.RibbonButton();
			 this.rbBtnRRect	= new System.Windows.Forms.RibbonButton();
			 this.rbbtnCircle = new System.Windows.Forms.RibbonButton();
			 this.rbBtnArc	 = new System.Windows.Forms.RibbonButton();
			 this.rbGrpShape = new System.Windows.Forms.RibbonItemGroup();
			 this.ribbonLabel2 = new System.Windows.Forms.RibbonLabel();
			 this.rbTbxPenWidth = new System.Windows.Forms.RibbonTextBox();
			 this.rbGrpColor = new System.Windows.Forms.RibbonItemGroup();
			 this.rbLblColor = new System.Windows.Forms.RibbonLabel();
			 this.rbColorChooser = new System.Windows.Forms.RibbonColorChooser();
			 this.rbTabFunction = new System.Windows.Forms.RibbonTab();
			 this.rbPnlOpt	 = new System.Windows.Forms.RibbonPanel();
			 this.rbBtnOpt	 = new System.Windows.Forms.RibbonButton();
			 this.rbTabView	 = new System.Windows.Forms.RibbonTab();
			 this.rbPnlPanel = new System.Windows.Forms.RibbonPanel();
			 this.rbBtnProperty = new System.Windows.Forms.RibbonButton();
			 this.dockPanel	 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
			 this.cmsObject.SuspendLayout();
			 this.SuspendLayout();
			 // 
			 // cmsObject
			 // 
			 this.cmsObject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmGroup,
			this.tsmDeGroup,
			this.tsmPoly,
			this.tsmMirror,
			this.tsmPen,
			this.tsmFill,
			this.importToolStripMenuItem,
			this.exportToolStripMenuItem});
			 this.cmsObject.Name = "cmsObject";
			 this.cmsObject.Size = new System.Drawing.Size(121, 180);
			 // 
			 // tsmGroup
			 // 
			 this.tsmGroup.Name = "tsmGroup";
			 this.tsmGroup.Size = new System.Drawing.Size(120, 22);
			 this.tsmGroup.Text = "Group";
			 // 
			 // tsmDeGroup
			 // 
			 this.tsmDeGroup.Name = "tsmDeGroup";
			 this.tsmDeGroup.Size = new System.Drawing.Size(120, 22);
			 this.tsmDeGroup.Text = "deGroup";
			 // 
			 // tsmPoly
			 // 
			 this.tsmPoly.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmPolyMerge,
			this.tsmPolyDelPoint,
			this.tsmPolyExtPoint});
			 this.tsmPoly.Name = "tsmPoly";
			 this.tsmPoly.Size = new System.Drawing.Size(120, 22);
			 this.tsmPoly.Text = "Poly";
			 // 
			 // tsmPolyMerge
			 // 
			 this.tsmPolyMerge.Name = "tsmPolyMerge";
			 this.tsmPolyMerge.Size = new System.Drawing.Size(128, 22);
			 this.tsmPolyMerge.Text = "Merge";
			 // 
			 // tsmPolyDelPoint
			 // 
			 this.tsmPolyDelPoint.Name = "tsmPolyDelPoint";
			 this.tsmPolyDelPoint.Size = new System.Drawing.Size(128, 22);
			 this.tsmPolyDelPoint.Text = "Del.Points";
			 // 
			 // tsmPolyExtPoint
			 // 
			 this.tsmPolyExtPoint.Name = "tsmPolyExtPoint";
			 this.tsmPolyExtPoint.Size = new System.Drawing.Size(128, 22);
			 this.tsmPolyExtPoint.Text = "Ext.Points";
			 // 
			 // tsmMirror
			 // 
			 this.tsmMirror.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmMirrorX,
			this.tsmMirrorY,
			this.tsmMirrorXY});
			 this.tsmMirror.Name = "tsmMirror";
			 this.tsmMirror.Size = new System.Drawing.Size(120, 22);
			 this.tsmMirror.Text = "Mirror";
			 // 
			 // tsmMirrorX
			 // 
			 this.tsmMirrorX.Name = "tsmMirrorX";
			 this.tsmMirrorX.Size = new System.Drawing.Size(88, 22);
			 this.tsmMirrorX.Text = "X";
			 // 
			 // tsmMirrorY
			 // 
			 this.tsmMirrorY.Name = "tsmMirrorY";
			 this.tsmMirrorY.Size = new System.Drawing.Size(88, 22);
			 this.tsmMirrorY.Text = "Y";
			 // 
			 // tsmMirrorXY
			 // 
			 this.tsmMirrorXY.Name = "tsmMirrorXY";
			 this.tsmMirrorXY.Size = new System.Drawing.Size(88, 22);
			 this.tsmMirrorXY.Text = "XY";
			 // 
			 // tsmPen
			 // 
			 this.tsmPen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmPenColor,
			this.tsmPenWidth});
			 this.tsmPen.Name = "tsmPen";
			 this.tsmPen.Size = new System.Drawing.Size(120, 22);
			 this.tsmPen.Text = "Pen";
			 // 
			 // tsmPenColor
			 // 
			 this.tsmPenColor.BackColor = System.Drawing.Color.Black;
			 this.tsmPenColor.Name = "tsmPenColor";
			 this.tsmPenColor.Size = new System.Drawing.Size(106, 22);
			 this.tsmPenColor.Text = "Color";
			 this.tsmPenColor.Click += new System.EventHandler(this.tsmPenColor_Click);
			 // 
			 // tsmPenWidth
			 // 
			 this.tsmPenWidth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tbxPenWidth,
			this.tsmPenWidth05,
			this.tsmPenWidth10,
			this.tsmPenWidth15,
			this.tsmPenWidth20,
			this.tsmPenWidth30,
			this.tsmPenWidth40,
			this.tsmPenWidth50});
			 this.tsmPenWidth.Name = "tsmPenWidth";
			 this.tsmPenWidth.Size = new System.Drawing.Size(106, 22);
			 this.tsmPenWidth.Text = "Width";
			 this.tbxPenWidth.TextChanged += new System.EventHandler(this.tsmPenWidth_TextChanged);
			 // 
			 // tbxPenWidth
			 // 
			 this.tbxPenWidth.Name = "tbxPenWidth";
			 this.tbxPenWidth.Size = new System.Drawing.Size(100, 23);
			 // 
			 // tsmPenWidth05
			 // 
			 this.tsmPenWidth05.Name = "tsmPenWidth05";
			 this.tsmPenWidth05.Size = new System.Drawing.Size(160, 22);
			 this.tsmPenWidth05.Text = "0.5";
			 this.tsmPenWidth05.Click += new System.EventHandler(this.tsmPenWidth_Click);
			 // 
			 // tsmPenWidth10
			 // 
			 this.tsmPenWidth10.Name = "tsmPenWidth10";
			 this.tsmPenWidth10.Size = new System.Drawing.Size(160, 22);
			 this.tsmPenWidth10.Text = "1";
			 this.tsmPenWidth10.Click += new System.EventHandler(this.tsmPenWidth_Click);
			 // 
			 // tsmPenWidth15
			 // 
			 this.tsmPenWidth15.Name = "tsmPenWidth15";
			 this.tsmPenWidth15.Size = new System.Drawing.Size(160, 22);
			 this.tsmPenWidth15.Text = "1.5";
			 this.tsmPenWidth15.Click += new System.EventHandler(this.tsmPenWidth_Click);
			 // 
			 // tsmPenWidth20
			 // 
			 this.tsmPenWidth20.Name = "tsmPenWidth20";
			 this.tsmPenWidth20.Size = new System.Drawing.Size(160, 22);
			 this.tsmPenWidth20.Text = "2";
			 this.tsmPenWidth20.Click += new System.EventHandler(this.tsmPenWidth_Click);
			 // 
			 // tsmPenWidth30
			 // 
			 this.tsmPenWidth30.Name = "tsmPenWidth30";
			 this.tsmPenWidth30.Size = new System.Drawing.Size(160, 22);
			 this.tsmPenWidth30.Text = "3";
			 this.tsmPenWidth30.Click += new System.EventHandler(this.tsmPenWidth_Click);
			 // 
			 // tsmPenWidth40
			 // 
			 this.tsmPenWidth40.Name = "tsmPenWidth40";
			 this.tsmPenWidth40.Size = new System.Drawing.Size(160, 22);
			 this.tsmPenWidth40.Text = "4";
			 this.tsmPenWidth40.Click += new System.EventHandler(this.tsmPenWidth_Click);
			 // 
			 // tsmPenWidth50
			 // 
			 this.tsmPenWidth50.Name = "tsmPenWidth50";
			 this.tsmPenWidth50.Size = new System.Drawing.Size(160, 22);
			 this.tsmPenWidth50.Text = "5";
			 this.tsmPenWidth50.Click += new System.EventHandler(this.tsmPenWidth_Click);
			 // 
			 // tsmFill
			 // 
			 this.tsmFill.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmFillOn,
			this.tsmFillColor});
			 this.tsmFill.Name = "tsmFill";
			 this.tsmFill.Size = new System.Drawing.Size(120, 22);
			 this.tsmFill.Text = "Fill";
			 // 
			 // tsmFillOn
			 // 
			 this.tsmFillOn.CheckOnClick = true;
			 this.tsmFillOn.Name = "tsmFillOn";
			 this.tsmFillOn.Size = new System.Drawing.Size(103, 22);
			 this.tsmFillOn.Text = "ON";
			 this.tsmFillOn.Click += new System.EventHandler(this.tsmFillOn_Click);
			 // 
			 // tsmFillColor
			 // 
			 this.tsmFillColor.BackColor = System.Drawing.Color.Black;
			 this.tsmFillColor.Name = "tsmFillColor";
			 this.tsmFillColor.Size = new System.Drawing.Size(103, 22);
			 this.tsmFillColor.Text = "Color";
			 this.tsmFillColor.Click += new System.EventHandler(this.tsmFillColor_Click);
			 // 
			 // importToolStripMenuItem
			 // 
			 this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fromSplineToolStripMenuItem,
			this.fromPTToolStripMenuItem});
			 this.importToolStripMenuItem.Name = "importToolStripMenuItem";
			 this.importToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
			 this.importToolStripMenuItem.Text = "Import";
			 // 
			 // fromSplineToolStripMenuItem
			 // 
			 this.fromSplineToolStripMenuItem.Name = "fromSplineToolStripMenuItem";
			 this.fromSplineToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			 this.fromSplineToolStripMenuItem.Text = "From Spline";
			 // 
			 // fromPTToolStripMenuItem
			 // 
			 this.fromPTToolStripMenuItem.Name = "fromPTToolStripMenuItem";
			 this.fromPTToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			 this.fromPTToolStripMenuItem.Text = "From PT";
			 // 
			 // exportToolStripMenuItem
			 // 
			 this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toSplineToolStripMenuItem,
			this.toPTToolStripMenuItem});
			 this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			 this.exportToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
			 this.exportToolStripMenuItem.Text = "Export";
			 // 
			 // toSplineToolStripMenuItem
			 // 
			 this.toSplineToolStripMenuItem.Name = "toSplineToolStripMenuItem";
			 this.toSplineToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			 this.toSplineToolStripMenuItem.Text = "To Spline";
			 // 
			 // toPTToolStripMenuItem
			 // 
			 this.toPTToolStripMenuItem.Name = "toPTToolStripMenuItem";
			 this.toPTToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			 this.toPTToolStripMenuItem.Text = "To PT";
			 // 
			 // rbMenu
			 // 
			 this.rbMenu.BackColor = System.Drawing.Color.Black;
			 this.rbMenu.CaptionBarVisible = false;
			 this.rbMenu.Cursor = System.Windows.Forms.Cursors.Default;
			 this.rbMenu.Font = new System.Drawing.Font("맑은 고딕", 9F);
			 this.rbMenu.Location = new System.Drawing.Point(3, 3);
			 this.rbMenu.Minimized = false;
			 this.rbMenu.Name = "rbMenu";
			 // 
			 // 
			 // 
			 this.rbMenu.OrbDropDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			 this.rbMenu.OrbDropDown.BorderRoundness = 8;
			 this.rbMenu.OrbDropDown.Enabled = false;
			 this.rbMenu.OrbDropDown.Location = new System.Drawing.Point(0, 0);
			 this.rbMenu.OrbDropDown.Name = "orbSetup";
			 this.rbMenu.OrbDropDown.Size = new System.Drawing.Size(0, 72);
			 this.rbMenu.OrbDropDown.TabIndex = 0;
			 this.rbMenu.OrbImage = null;
			 this.rbMenu.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2013;
			 this.rbMenu.OrbText = "Setup";
			 this.rbMenu.PanelCaptionHeight = 0;
			 // 
			 // 
			 // 
			 this.rbMenu.QuickAcessToolbar.DropDownButtonVisible = false;
			 this.rbMenu.QuickAcessToolbar.Enabled = false;
			 this.rbMenu.QuickAcessToolbar.Visible = false;
			 this.rbMenu.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);
			 this.rbMenu.Size = new System.Drawing.Size(1140, 93);
			 this.rbMenu.TabIndex = 0;
			 this.rbMenu.Tabs.Add(this.rbTabFile);
			 this.rbMenu.Tabs.Add(this.rbTabEdit);
			 this.rbMenu.Tabs.Add(this.rbTabDraw);
			 this.rbMenu.Tabs.Add(this.rbTabFunction);
			 this.rbMenu.Tabs.Add(this.rbTabView);
			 this.rbMenu.TabsMargin = new System.Windows.Forms.Padding(30, 2, 30, 0);
			 this.rbMenu.TabSpacing = 15;
			 this.rbMenu.ThemeColor = System.Windows.Forms.RibbonTheme.JellyBelly;
			 // 
			 // rbTabFile
			 // 
			 this.rbTabFile.Panels.Add(this.rbPnlFile);
			 this.rbTabFile.Panels.Add(this.rbPnlInport);
			 this.rbTabFile.Panels.Add(this.rbPnlExport);
			 this.rbTabFile.Text = "File";
			 // 
			 // rbPnlFile
			 // 
			 this.rbPnlFile.ButtonMoreVisible = false;
			 this.rbPnlFile.Items.Add(this.rbBtnNewPjt);
			 this.rbPnlFile.Items.Add(this.rbBtnSave);
			 this.rbPnlFile.Items.Add(this.rbBtnLoad);
			 this.rbPnlFile.Items.Add(this.rbBtnSaveObj);
			 this.rbPnlFile.Items.Add(this.rbBtnLoadObj);
			 this.rbPnlFile.Text = "ribbonPanel1";
			 // 
			 // rbBtnNewPjt
			 // 
			 this.rbBtnNewPjt.Image = global::QualeRio.Properties.Resources.path_New;
			 this.rbBtnNewPjt.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnNewPjt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnNewPjt.SmallImage")));
			 this.rbBtnNewPjt.Text = "New";
			 this.rbBtnNewPjt.Click += new System.EventHandler(this.rbBtnNewPjt_Click);
			 // 
			 // rbBtnSave
			 // 
			 this.rbBtnSave.Image = global::QualeRio.Properties.Resources.path_SavePjt;
			 this.rbBtnSave.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSave.SmallImage")));
			 this.rbBtnSave.Text = "Save";
			 this.rbBtnSave.Click += new System.EventHandler(this.File_Click);
			 // 
			 // rbBtnLoad
			 // 
			 this.rbBtnLoad.Image = global::QualeRio.Properties.Resources.path_LoaPjt;
			 this.rbBtnLoad.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnLoad.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLoad.SmallImage")));
			 this.rbBtnLoad.Text = "Load";
			 this.rbBtnLoad.Click += new System.EventHandler(this.File_Click);
			 // 
			 // rbBtnSaveObj
			 // 
			 this.rbBtnSaveObj.Image = global::QualeRio.Properties.Resources.path_Save;
			 this.rbBtnSaveObj.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnSaveObj.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSaveObj.SmallImage")));
			 this.rbBtnSaveObj.Text = "SaveObj";
			 this.rbBtnSaveObj.Click += new System.EventHandler(this.File_Click);
			 // 
			 // rbBtnLoadObj
			 // 
			 this.rbBtnLoadObj.Image = global::QualeRio.Properties.Resources.path_Load;
			 this.rbBtnLoadObj.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnLoadObj.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLoadObj.SmallImage")));
			 this.rbBtnLoadObj.Text = "LoadObj";
			 this.rbBtnLoadObj.Click += new System.EventHandler(this.File_Click);
			 // 
			 // rbPnlInport
			 // 
			 this.rbPnlInport.ButtonMoreVisible = false;
			 this.rbPnlInport.Items.Add(this.rbBtnImport_Spline);
			 this.rbPnlInport.Items.Add(this.rbBtnImport_PT);
			 this.rbPnlInport.Text = "ribbonPanel1";
			 // 
			 // rbBtnImport_Spline
			 // 
			 this.rbBtnImport_Spline.Image = global::QualeRio.Properties.Resources.path_inport_spline;
			 this.rbBtnImport_Spline.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnImport_Spline.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnImport_Spline.SmallImage")));
			 this.rbBtnImport_Spline.Text = "F.Spline";
			 this.rbBtnImport_Spline.Click += new System.EventHandler(this.Import_Click);
			 // 
			 // rbBtnImport_PT
			 // 
			 this.rbBtnImport_PT.Image = global::QualeRio.Properties.Resources.path_inport_pt;
			 this.rbBtnImport_PT.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnImport_PT.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnImport_PT.SmallImage")));
			 this.rbBtnImport_PT.Text = "F.PT";
			 this.rbBtnImport_PT.Click += new System.EventHandler(this.Import_Click);
			 // 
			 // rbPnlExport
			 // 
			 this.rbPnlExport.ButtonMoreVisible = false;
			 this.rbPnlExport.Items.Add(this.rbBtnOutport_Spline);
			 this.rbPnlExport.Items.Add(this.rbBtnOutport_PT);
			 this.rbPnlExport.Text = "ribbonPanel1";
			 // 
			 // rbBtnOutport_Spline
			 // 
			 this.rbBtnOutport_Spline.Image = global::QualeRio.Properties.Resources.path_export_spline;
			 this.rbBtnOutport_Spline.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnOutport_Spline.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnOutport_Spline.SmallImage")));
			 this.rbBtnOutport_Spline.Text = "ToSpline";
			 this.rbBtnOutport_Spline.Click += new System.EventHandler(this.Export_Click);
			 // 
			 // rbBtnOutport_PT
			 // 
			 this.rbBtnOutport_PT.Image = global::QualeRio.Properties.Resources.path_export_pt;
			 this.rbBtnOutport_PT.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnOutport_PT.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnOutport_PT.SmallImage")));
			 this.rbBtnOutport_PT.Text = "ToPT";
			 this.rbBtnOutport_PT.Click += new System.EventHandler(this.Export_Click);
			 // 
			 // rbTabEdit
			 // 
			 this.rbTabEdit.Panels.Add(this.rbPnlHistory);
			 this.rbTabEdit.Panels.Add(this.rbPnlGroup);
			 this.rbTabEdit.Panels.Add(this.rbPnlMirror);
			 this.rbTabEdit.Panels.Add(this.rbPnlObject);
			 this.rbTabEdit.Text = "Edit";
			 // 
			 // rbPnlHistory
			 // 
			 this.rbPnlHistory.ButtonMoreVisible = false;
			 this.rbPnlHistory.Items.Add(this.rbBtnUnDo);
			 this.rbPnlHistory.Items.Add(this.rbBtnReDo);
			 this.rbPnlHistory.Text = "ribbonPanel1";
			 // 
			 // rbBtnUnDo
			 // 
			 this.rbBtnUnDo.Image = global::QualeRio.Properties.Resources.path_UnDo;
			 this.rbBtnUnDo.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnUnDo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnUnDo.SmallImage")));
			 this.rbBtnUnDo.Text = "UnDo";
			 this.rbBtnUnDo.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
			 this.rbBtnUnDo.Click += new System.EventHandler(this.btnUnDo_Click);
			 // 
			 // rbBtnReDo
			 // 
			 this.rbBtnReDo.Image = global::QualeRio.Properties.Resources.path_ReDo;
			 this.rbBtnReDo.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnReDo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnReDo.SmallImage")));
			 this.rbBtnReDo.Text = "ReDo";
			 this.rbBtnReDo.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
			 this.rbBtnReDo.Click += new System.EventHandler(this.btnReDo_Click);
			 // 
			 // rbPnlGroup
			 // 
			 this.rbPnlGroup.ButtonMoreVisible = false;
			 this.rbPnlGroup.Items.Add(this.rbBtnSelect);
			 this.rbPnlGroup.Items.Add(this.rbBtnMerge);
			 this.rbPnlGroup.Items.Add(this.rbBtnGroup);
			 this.rbPnlGroup.Items.Add(this.rbBtnUnGroup);
			 this.rbPnlGroup.Text = "ribbonPanel1";
			 // 
			 // rbBtnSelect
			 // 
			 this.rbBtnSelect.CheckedGroup = "poly";
			 this.rbBtnSelect.CheckOnClick = true;
			 this.rbBtnSelect.Image = global::QualeRio.Properties.Resources.path_Select;
			 this.rbBtnSelect.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnSelect.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSelect.SmallImage")));
			 this.rbBtnSelect.Text = "Select";
			 this.rbBtnSelect.Click += new System.EventHandler(this.Control_Click);
			 // 
			 // rbBtnMerge
			 // 
			 this.rbBtnMerge.Image = global::QualeRio.Properties.Resources.path_Merge;
			 this.rbBtnMerge.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnMerge.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMerge.SmallImage")));
			 this.rbBtnMerge.Text = "Merge";
			 this.rbBtnMerge.Click += new System.EventHandler(this.Object_Click);
			 // 
			 // rbBtnGroup
			 // 
			 this.rbBtnGroup.Image = global::QualeRio.Properties.Resources.path_group;
			 this.rbBtnGroup.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnGroup.SmallImage")));
			 this.rbBtnGroup.Text = "Group";
			 this.rbBtnGroup.Click += new System.EventHandler(this.Object_Click);
			 // 
			 // rbBtnUnGroup
			 // 
			 this.rbBtnUnGroup.Image = global::QualeRio.Properties.Resources.path_UnGroup;
			 this.rbBtnUnGroup.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnUnGroup.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnUnGroup.SmallImage")));
			 this.rbBtnUnGroup.Text = "UnGroup";
			 this.rbBtnUnGroup.Click += new System.EventHandler(this.Object_Click);
			 // 
			 // rbPnlMirror
			 // 
			 this.rbPnlMirror.ButtonMoreVisible = false;
			 this.rbPnlMirror.Items.Add(this.rbBtnX);
			 this.rbPnlMirror.Items.Add(this.rbBtnY);
			 this.rbPnlMirror.Items.Add(this.rbBtnXY);
			 this.rbPnlMirror.Text = "ribbonPanel1";
			 // 
			 // rbBtnX
			 // 
			 this.rbBtnX.Image = global::QualeRio.Properties.Resources.path_Mirror_X;
			 this.rbBtnX.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnX.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnX.SmallImage")));
			 this.rbBtnX.Text = "MirrorX";
			 this.rbBtnX.Click += new System.EventHandler(this.Object_Click);
			 // 
			 // rbBtnY
			 // 
			 this.rbBtnY.Image = global::QualeRio.Properties.Resources.path_Mirror_Y;
			 this.rbBtnY.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnY.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnY.SmallImage")));
			 this.rbBtnY.Text = "MirrorY";
			 this.rbBtnY.Click += new System.EventHandler(this.Object_Click);
			 // 
			 // rbBtnXY
			 // 
			 this.rbBtnXY.Image = global::QualeRio.Properties.Resources.path_Mirror_XY;
			 this.rbBtnXY.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnXY.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnXY.SmallImage")));
			 this.rbBtnXY.Text = "MirrorXY";
			 this.rbBtnXY.Click += new System.EventHandler(this.Object_Click);
			 // 
			 // rbPnlObject
			 // 
			 this.rbPnlObject.ButtonMoreVisible = false;
			 this.rbPnlObject.Items.Add(this.rbBtnCopy);
			 this.rbPnlObject.Items.Add(this.rbBtnDelete);
			 this.rbPnlObject.Items.Add(this.rbBtnToFront);
			 this.rbPnlObject.Items.Add(this.rbBtnToBack);
			 this.rbPnlObject.Text = "Object";
			 // 
			 // rbBtnCopy
			 // 
			 this.rbBtnCopy.Image = global::QualeRio.Properties.Resources.path_Copy;
			 this.rbBtnCopy.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnCopy.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCopy.SmallImage")));
			 this.rbBtnCopy.Text = "Copy";
			 this.rbBtnCopy.Click += new System.EventHandler(this.Object_Click);
			 // 
			 // rbBtnDelete
			 // 
			 this.rbBtnDelete.Image = global::QualeRio.Properties.Resources.path_Delete;
			 this.rbBtnDelete.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnDelete.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDelete.SmallImage")));
			 this.rbBtnDelete.Text = "Delete";
			 this.rbBtnDelete.Click += new System.EventHandler(this.Object_Click);
			 // 
			 // rbBtnToFront
			 // 
			 this.rbBtnToFront.Image = global::QualeRio.Properties.Resources.path_ToFront;
			 this.rbBtnToFront.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnToFront.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnToFront.SmallImage")));
			 this.rbBtnToFront.Text = "ToFront";
			 this.rbBtnToFront.Click += new System.EventHandler(this.Object_Click);
			 // 
			 // rbBtnToBack
			 // 
			 this.rbBtnToBack.Image = global::QualeRio.Properties.Resources.path_ToBack;
			 this.rbBtnToBack.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnToBack.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnToBack.SmallImage")));
			 this.rbBtnToBack.Text = "ToBack";
			 this.rbBtnToBack.Click += new System.EventHandler(this.Object_Click);
			 // 
			 // rbTabDraw
			 // 
			 this.rbTabDraw.Panels.Add(this.rbPnlPolygon);
			 this.rbTabDraw.Panels.Add(this.rbPnlShape);
			 this.rbTabDraw.Text = "Draw";
			 // 
			 // rbPnlPolygon
			 // 
			 this.rbPnlPolygon.ButtonMoreVisible = false;
			 this.rbPnlPolygon.Items.Add(this.rbBtnDrawPoly);
			 this.rbPnlPolygon.Items.Add(this.rbBtnPen);
			 this.rbPnlPolygon.Items.Add(this.rbBtnAddPoly);
			 this.rbPnlPolygon.Items.Add(this.rbBtnDelPoly);
			 this.rbPnlPolygon.Text = "ribbonPanel1";
			 // 
			 // rbBtnDrawPoly
			 // 
			 this.rbBtnDrawPoly.CheckedGroup = "poly";
			 this.rbBtnDrawPoly.CheckOnClick = true;
			 this.rbBtnDrawPoly.Image = global::QualeRio.Properties.Resources.path_Poly;
			 this.rbBtnDrawPoly.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnDrawPoly.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDrawPoly.SmallImage")));
			 this.rbBtnDrawPoly.Text = "Draw";
			 this.rbBtnDrawPoly.Click += new System.EventHandler(this.Control_Click);
			 // 
			 // rbBtnPen
			 // 
			 this.rbBtnPen.CheckedGroup = "poly";
			 this.rbBtnPen.CheckOnClick = true;
			 this.rbBtnPen.Image = global::QualeRio.Properties.Resources.path_Pen;
			 this.rbBtnPen.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnPen.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnPen.SmallImage")));
			 this.rbBtnPen.Text = "Pen";
			 this.rbBtnPen.Click += new System.EventHandler(this.Control_Click);
			 // 
			 // rbBtnAddPoly
			 // 
			 this.rbBtnAddPoly.CheckedGroup = "poly";
			 this.rbBtnAddPoly.CheckOnClick = true;
			 this.rbBtnAddPoly.Image = global::QualeRio.Properties.Resources.path_PolyAdd;
			 this.rbBtnAddPoly.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnAddPoly.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAddPoly.SmallImage")));
			 this.rbBtnAddPoly.Text = "Add";
			 this.rbBtnAddPoly.Click += new System.EventHandler(this.Object_Click);
			 // 
			 // rbBtnDelPoly
			 // 
			 this.rbBtnDelPoly.CheckedGroup = "poly";
			 this.rbBtnDelPoly.CheckOnClick = true;
			 this.rbBtnDelPoly.Image = global::QualeRio.Properties.Resources.path_PolyDel;
			 this.rbBtnDelPoly.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnDelPoly.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDelPoly.SmallImage")));
			 this.rbBtnDelPoly.Text = "Del";
			 this.rbBtnDelPoly.Click += new System.EventHandler(this.Object_Click);
			 // 
			 // rbPnlShape
			 // 
			 this.rbPnlShape.ButtonMoreVisible = false;
			 this.rbPnlShape.Items.Add(this.rbBtnLine);
			 this.rbPnlShape.Items.Add(this.rbBtnRect);
			 this.rbPnlShape.Items.Add(this.rbBtnRRect);
			 this.rbPnlShape.Items.Add(this.rbbtnCircle);
			 this.rbPnlShape.Items.Add(this.rbBtnArc);
			 this.rbPnlShape.Items.Add(this.rbGrpShape);
			 this.rbPnlShape.Items.Add(this.rbGrpColor);
			 this.rbPnlShape.Text = "ribbonPanel1";
			 // 
			 // rbBtnLine
			 // 
			 this.rbBtnLine.CheckedGroup = "poly";
			 this.rbBtnLine.CheckOnClick = true;
			 this.rbBtnLine.Image = global::QualeRio.Properties.Resources.path_Line;
			 this.rbBtnLine.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnLine.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLine.SmallImage")));
			 this.rbBtnLine.Text = "Line";
			 this.rbBtnLine.Click += new System.EventHandler(this.Control_Click);
			 // 
			 // rbBtnRect
			 // 
			 this.rbBtnRect.CheckedGroup = "poly";
			 this.rbBtnRect.CheckOnClick = true;
			 this.rbBtnRect.Image = global::QualeRio.Properties.Resources.path_Rect;
			 this.rbBtnRect.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnRect.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnRect.SmallImage")));
			 this.rbBtnRect.Text = "Rect";
			 this.rbBtnRect.Click += new System.EventHandler(this.Control_Click);
			 // 
			 // rbBtnRRect
			 // 
			 this.rbBtnRRect.CheckedGroup = "poly";
			 this.rbBtnRRect.CheckOnClick = true;
			 this.rbBtnRRect.Image = global::QualeRio.Properties.Resources.path_RRect;
			 this.rbBtnRRect.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnRRect.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnRRect.SmallImage")));
			 this.rbBtnRRect.Text = "RRect";
			 this.rbBtnRRect.Click += new System.EventHandler(this.Control_Click);
			 // 
			 // rbbtnCircle
			 // 
			 this.rbbtnCircle.CheckedGroup = "poly";
			 this.rbbtnCircle.CheckOnClick = true;
			 this.rbbtnCircle.Image = global::QualeRio.Properties.Resources.path_Circle;
			 this.rbbtnCircle.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbbtnCircle.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbtnCircle.SmallImage")));
			 this.rbbtnCircle.Text = "Circle";
			 this.rbbtnCircle.Click += new System.EventHandler(this.Control_Click);
			 // 
			 // rbBtnArc
			 // 
			 this.rbBtnArc.CheckedGroup = "poly";
			 this.rbBtnArc.CheckOnClick = true;
			 this.rbBtnArc.Image = global::QualeRio.Properties.Resources.path_Arc;
			 this.rbBtnArc.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnArc.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnArc.SmallImage")));
			 this.rbBtnArc.Text = "Arc";
			 this.rbBtnArc.Click += new System.EventHandler(this.Control_Click);
			 // 
			 // rbGrpShape
			 // 
			 this.rbGrpShape.Items.Add(this.ribbonLabel2);
			 this.rbGrpShape.Items.Add(this.rbTbxPenWidth);
			 // 
			 // ribbonLabel2
			 // 
			 this.ribbonLabel2.LabelWidth = 50;
			 this.ribbonLabel2.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
			 this.ribbonLabel2.Text = "Width";
			 this.ribbonLabel2.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
			 // 
			 // rbTbxPenWidth
			 // 
			 this.rbTbxPenWidth.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
			 this.rbTbxPenWidth.TextBoxText = "";
			 this.rbTbxPenWidth.TextBoxWidth = 60;
			 // 
			 // rbGrpColor
			 // 
			 this.rbGrpColor.Items.Add(this.rbLblColor);
			 this.rbGrpColor.Items.Add(this.rbColorChooser);
			 // 
			 // rbLblColor
			 // 
			 this.rbLblColor.LabelWidth = 50;
			 this.rbLblColor.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
			 this.rbLblColor.Text = "Color";
			 this.rbLblColor.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
			 // 
			 // rbColorChooser
			 // 
			 this.rbColorChooser.Color = System.Drawing.Color.Transparent;
			 this.rbColorChooser.Image = ((System.Drawing.Image)(resources.GetObject("rbColorChooser.Image")));
			 this.rbColorChooser.ImageColorHeight = 20;
			 this.rbColorChooser.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
			 this.rbColorChooser.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
			 this.rbColorChooser.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbColorChooser.SmallImage")));
			 this.rbColorChooser.SmallImageColorHeight = 20;
			 this.rbColorChooser.Text = "";
			 this.rbColorChooser.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
			 // 
			 // rbTabFunction
			 // 
			 this.rbTabFunction.Panels.Add(this.rbPnlOpt);
			 this.rbTabFunction.Text = "Function";
			 // 
			 // rbPnlOpt
			 // 
			 this.rbPnlOpt.Items.Add(this.rbBtnOpt);
			 this.rbPnlOpt.Text = "ribbonPanel1";
			 // 
			 // rbBtnOpt
			 // 
			 this.rbBtnOpt.Image = global::QualeRio.Properties.Resources.path_optimize;
			 this.rbBtnOpt.MinimumSize = new System.Drawing.Size(60, 0);
			 this.rbBtnOpt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnOpt.SmallImage")));
			 this.rbBtnOpt.Text = "Optimize";
			 this.rbBtnOpt.Click += new System.EventHandler(this.btnOpt_Click);
			 // 
			 // rbTabView
			 // 
			 this.rbTabView.Panels.Add(this.rbPnlPanel);
			 this.rbTabView.Text = "View";
			 // 
			 // rbPnlPanel
			 // 
			 this.rbPnlPanel.Items.Add(this.rbBtnProperty);
			 this.rbPnlPanel.Text = "ribbonPanel1";
			 // 
			 // rbBtnProperty
			 // 
			 this.rbBtnProperty.CheckOnClick = true;
			 this.rbBtnProperty.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnProperty.Image")));
			 this.rbBtnProperty.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnProperty.SmallImage")));
			 this.rbBtnProperty.Text = "Property";
			 this.rbBtnProperty.Click += new System.EventHandler(this.rbBtnProperty_Click);
			 // 
			 // dockPanel
			 // 
			 this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			 this.dockPanel.DockBackColor = System.Drawing.Color.White;
			 this.dockPanel.Location = new System.Drawing.Point(3, 96);
			 this.dockPanel.Name = "dockPanel";
			 this.dockPanel.Size = new System.Drawing.Size(1140, 585);
			 this.dockPanel.TabIndex = 12;
			 // 
			 // formMotionPath
			 // 
			 this.AllowDrop = true;
			 this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			 this.BackColor = System.Drawing.Color.White;
			 this.ClientSize = new System.Drawing.Size(1146, 684);
			 this.Controls.Add(this.dockPanel);
			 this.Controls.Add(this.rbMenu);
			 this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			 this.IsMdiContainer = true;
			 this.Name = "formMotionPath";
			 this.Padding = new System.Windows.Forms.Padding(3);
			 this.Text = "Motion Path";
			 this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMotionPath_FormClosing);
			 this.cmsObject.ResumeLayout(false);
			 this.ResumeLayout(false);

		}

		#endregion
	}
}

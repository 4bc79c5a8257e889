/*
 * Hosts a vectShapes drawing canvas in a dockable window and wires the toolbar buttons, context
 * menus, track bars and property grid to it. Most handlers either set the canvas's Option from a
 * control's Tag or call one canvas method, then click btnSelect so the canvas returns to selection
 * mode. The zoom field is kept in step with trbZoom (slider value / 1000), tbxZoom and vs.Zoom;
 * the slider, Ctrl+wheel, the exponent slider and the unit boxes all change it. Key presses travel
 * through static keyDownEvent/keyUpEvent events that vectShapes also has; SetVectShape subscribes
 * to them and FormClosing removes the subscriptions. Exponent, unit mode and unit distances are
 * stored in static MotionPathdata fields, so every instance shares them.
 */
using ElvaVia;
using WelredexControl;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace QualeRio.MotionControl
{
    [ComVisible(false)]
    public partial class formMotionPath : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Current zoom factor, held between 0.001 and 2, so trbZoom.Value (zoom * 1000) stays
        /// within the slider's 1..2000 range.
        /// </summary>
        float zoom = 1;
        /// <summary>
        /// Grid spacing passed to the canvas; trbGrid_Scroll sets it to the slider value times 5.
        /// </summary>
        int gridSize = 0;
        /// <summary>
        /// Set by both key handlers from e.Control and read by MouseWheelChanged, so the wheel
        /// zooms only while Ctrl is held.
        /// </summary>
        bool isCtrlKeyDown = false;

        public formMotionPath()
        {
            InitializeComponent();
            // Must run before the vs lines below, because it is what assigns vs.
            SetVectShape(this.vectShapes);
            pgItem.SetParent(this);
            vs.Zoom = zoom;
            vs.GridSize = gridSize;
            tbxGrid.Text = gridSize.ToString();
            tbxZoom.Text = string.Format("{0:0.000}", zoom);
            tbxExponent.Text = MotionPathdata.exponent.ToString();
            // The three progress bars are hidden at start; btnOpt_Click expands the optimizer's
            // panel when it runs.
            scLoad.Panel2Collapsed = true;
            scImport.Panel2Collapsed = true;
            scOptimize.Panel2Collapsed = true;
        }
        public void SetVectShape(vectShapes inS)
        {
            vs = inS;
            // The canvas reports mode changes and selection changes back to the form through these
            // two events.
            vs.optionChanged += new OptionChanged(OnOptionChange);
            vs.objectSelected += new ObjectSelected(OnObjectSelected);
            // The same handler is attached to both classes' static key events, so keys pressed on
            // the canvas or on the form both reach ToolBox_KeyDown and ToolBox_KeyUp.
            vectShapes.keyDownEvent += ToolBox_KeyDown;
            keyDownEvent += ToolBox_KeyDown;
            vectShapes.keyUpEvent += ToolBox_KeyUp;
            keyUpEvent += ToolBox_KeyUp;
            MouseWheel += MouseWheelChanged;
        }
        private void MouseWheelChanged(object sender, MouseEventArgs e)
        {
            if (isCtrlKeyDown)
            {
                // One wheel notch (Delta 120) adds 0.004 to the zoom, and a notch the other way
                // subtracts it; for example, 1.000 becomes 1.004.
                float x = e.Delta / 30000F;
                zoom += x;
                if (zoom < 0.001)
                    zoom = 0.001F;
                if (zoom > 2)
                    zoom = 2;
                vs.Zoom = zoom;
                trbZoom.Value = Convert.ToInt32(zoom * 1000);
                tbxZoom.Text = string.Format("{0:0.000}", zoom);
            }
        }
        private void OnObjectSelected(object sender, PropertyEventArgs e)
        {
            // With nothing selected, the grid shows the sender (the canvas itself) instead of an
            // element array.
            if (e.ele.Length == 0)
                pgItem.SelectedObject = sender;
            else pgItem.SelectedObjects = e.ele;
            btnReDo.Enabled = e.Redoable;
            btnUnDo.Enabled = e.Undoable;
            // The ordering, delete, copy and object-menu buttons are enabled only while at least
            // one element is selected.
            if (e.ele.Length >0)
            {
                btnToFront.Enabled = true;
                btnToBack.Enabled = true;
                btnDelete.Enabled = true;
                btnCopy.Enabled = true;
                btnObject.Enabled = true;
            }
            else
            {
                btnToFront.Enabled = false;
                btnToBack.Enabled = false;
                btnDelete.Enabled = false;
                btnCopy.Enabled = false;
                btnObject.Enabled = false;
            }
            // Grouping needs two or more selected elements.
            tsmGroup.Enabled = (e.ele.Length > 1);
        }
        private void OnOptionChange(object sender, OptionEventArgs e)
        {
            // When the canvas switches itself back to "Select", clicking the button moves the
            // toolbar highlight to match.
            if (e.option == "Select")
            {
                btnSelect.PerformClick();
            }
        }
        private void trbZoom_Scroll(object sender, EventArgs e)
        {
            // For example, a slider value of 250 gives zoom 0.25.
            zoom = (float)(Convert.ToDouble(trbZoom.Value) / 1000);
            vs.Zoom = zoom;
            tbxZoom.Text = zoom.ToString();
        }
        private void trbGrid_Scroll(object sender, EventArgs e)
        {
            // The slider keeps the TrackBar default maximum of 10, so the grid ranges from 0 to 50
            // in steps of 5.
            gridSize = Convert.ToInt16(trbGrid.Value)*5;
            vs.GridSize = gridSize;
            tbxGrid.Text = gridSize.ToString();
        }
        private void trbExponent_Scroll(object sender, EventArgs e)
        {
            // The slider runs 0..5, so the exponent is 1, 10, 100 … 100000.
            MotionPathdata.exponent = (int)Math.Pow(10, Convert.ToInt32(trbExponent.Value));
            tbxExponent.Text = string.Format("x{0}", MotionPathdata.exponent);
            // Integer division couples the zoom to the exponent; for example, exponent 100 gives a
            // slider value of 10 (zoom 0.01), and any exponent of 1000 or more gives a slider
            // value of 1 (zoom 0.001).
            trbZoom.Value = MotionPathdata.exponent < 1000 ? 1000 / MotionPathdata.exponent : 1;
            zoom = trbZoom.Value / 1000f;
            vs.Zoom = zoom;
            tbxZoom.Text = zoom.ToString();
            vs.Redraw(true);
        }
        private void formMotionPath_KeyDown(object sender, KeyEventArgs e)
        {
            // Raises the static event, which reaches ToolBox_KeyDown on every form subscribed to
            // it, including this one.
            keyDownEvent(sender,e);
        }
        public static event KeyEventHandler keyDownEvent;
        public static event KeyEventHandler keyUpEvent;

        private void formMotionPath_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The static events would otherwise keep referring to this form and running its
            // handlers after it has closed.
            vectShapes.keyDownEvent -= ToolBox_KeyDown;
            keyDownEvent -= ToolBox_KeyDown;
            vectShapes.keyUpEvent -= ToolBox_KeyUp;
            keyUpEvent -= ToolBox_KeyUp;
            MouseWheel -= MouseWheelChanged;
        }
        public void ToolBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl combinations handle editing shortcuts; plain keys handle only Delete and Space.
            isCtrlKeyDown = e.Control;
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Z:
                        if (e.Control)
                            btnUnDo.PerformClick();
                        break;
                    case Keys.Y:
                        if (e.Control)
                            btnReDo.PerformClick();
                        break;
                    case Keys.V:
                        if (e.Control)
                            btnCopy.PerformClick();
                        break;
                    case Keys.A:
                        // Ctrl+A selects everything: it enters select mode, then simulates a
                        // selection rectangle covering the whole canvas from (0,0) to
                        // (Width,Height) under the "selrect" status, and clears the status
                        // afterwards.
                        btnSelect.PerformClick();
                        vs.StartX = 0;
                        vs.StartY = 0;
                        vs.ChangeStatus("selrect");
                        vs.s.Click(vs.Width, vs.Height, vs.r);
                        vs.s.MultiSelect(0, 0, vs.Width, vs.Height, vs.r);
                        vs.ChangeStatus("");

                        if (vs.s.selEle != null)
                        {
                            // A single selected PointSet has its size recomputed and gets a
                            // SelPoly wrapper as its selection rectangle, which is then closed off
                            // like a finished move.
                            if (vs.s.selEle is PointSet)
                            {
                                ((PointSet)vs.s.selEle).SetupSize();
                                vs.s.sRec = new SelPoly(vs.s.selEle);
                            }
                            if (vs.s.sRec != null)
                            {
                                vs.s.sRec.EndMoveRedim();
                            }
                        }
                        // Builds the same event the canvas would raise, so the property grid and
                        // button states refresh to match the new selection.
                        PropertyEventArgs e1 = new PropertyEventArgs(vs.s.GetSelectedArray(), vs.s.RedoEnabled(), vs.s.UndoEnabled());
                        OnObjectSelected(vs, e1);
                        vs.Redraw(true);
                        break;
                    // Ctrl+W and Ctrl+X are caught here and do nothing.
                    case Keys.W:
                        break;
                    case Keys.X:
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        btnDelete.PerformClick();
                        break;
                    case Keys.Space:
                        // The flag stays set until ToolBox_KeyUp sees Space released.
                        vs.isSpaceKeyDown = true;
                        break;
                }
            }
        }
        private void formMotionPath_KeyUp(object sender, KeyEventArgs e)
        {
            keyUpEvent(sender,  e);
        }
        public void ToolBox_KeyUp(object sender, KeyEventArgs e)
        {
            isCtrlKeyDown = e.Control;
            switch (e.KeyCode)
            {
                case Keys.Space:
                    vs.isSpaceKeyDown = false;
                    break;
            }
        }
        private void Control_Click(object sender, EventArgs e)
        {
            // Resets every toolbar button's border to 1. btnFile sits inside scLoad rather than
            // directly in tlpMenu, so OfType does not reach it and its border is reset separately.
            foreach (MyButton btn in tlpMenu.Controls.OfType<MyButton>())
                btn.FlatAppearance.BorderSize = 1;
            btnFile.FlatAppearance.BorderSize = 1;
            if (sender is MyButton)
            {
                MyButton box = sender as MyButton;
                // The thicker border marks the active button, and a non-empty Tag becomes the
                // canvas mode.
                box.FlatAppearance.BorderSize = 2;
                if ((box.Tag != null) && (box.Tag.ToString() != string.Empty))
                    vs.Option = box.Tag.ToString();
                // Buttons that own a context menu open it at the mouse position.
                switch (box.Name)
                {
                    case "btnShape":
                        cmsShape.Show(new Point(MousePosition.X, MousePosition.Y));
                        break;
                    case "btnFile":
                        cmsFile.Show(new Point(MousePosition.X, MousePosition.Y));
                        break;
                    case "btnObject":
                        cmsObject.Show(new Point(MousePosition.X, MousePosition.Y));
                        break;
                    case "btnExport":
                        cmsExport.Show(new Point(MousePosition.X, MousePosition.Y));
                        break;
                    case "btnImport":
                        cmsImport.Show(new Point(MousePosition.X, MousePosition.Y));
                        break;
                    default:
                        break;
                }
            }
            else if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem box2 = sender as ToolStripMenuItem;
                // Shape menu items carry the shape name in Tag ("Line", "Rect", …), which becomes
                // the canvas mode.
                if (box2.Tag.ToString() != string.Empty)
                    vs.Option = box2.Tag.ToString();
            }
        }
        private void btnUnDo_Click(object sender, EventArgs e)
        {
            // Highlights the button and sets the canvas mode to "UnDo"; the btnSelect click at the
            // end puts the mode back to "Select".
            Control_Click(sender, e);
            vs.Undo();
            btnReDo.Enabled = vs.RedoEnabled();
            btnUnDo.Enabled = vs.UndoEnabled();
            btnSelect.PerformClick();
        }
        private void btnReDo_Click(object sender, EventArgs e)
        {
            Control_Click(sender, e);
            vs.Redo();
            btnReDo.Enabled = vs.RedoEnabled();
            btnUnDo.Enabled = vs.UndoEnabled();
            btnSelect.PerformClick();
        }
        private void Export_Click(object sender, EventArgs e)
        {
            // The sender is passed on so the canvas can tell which menu item was used.
            vs.ExtportPointList(sender, e);
            btnSelect.PerformClick();
        }
        private void Import_Click(object sender, EventArgs e)
        {
            vs.ImportPointList(sender, e);            
            btnSelect.PerformClick();
        }
        private void File_Click (object sender, EventArgs e)
        {
            // Menu items are told apart by control Name, so renaming one in the designer silently
            // disables its case.
            switch ((sender as ToolStripMenuItem).Name)
            {
                case "tsmSave":
                    vs.Saver();
                    break;
                case "tsmLoad":                    
                    vs.Loader();
                    break;
                case "tsmSaveObj":
                    vs.SaveObj();
                    break;
                case "tsmLoadObj":
                    vs.LoadObj();
                    break;
            }
            btnSelect.PerformClick();
        }
        private void Object_Click(object sender, EventArgs e)
        {
            switch ((sender as ToolStripMenuItem).Name)
            {
                case "tsmGroup":
                    vs.groupSelected(true);
                    break;
                case "tsmDeGroup":
                    vs.groupSelected(false);
                    break;
                case "tsmPolyMerge":
                    vs.mergePolygons();
                    break;
                case "tsmPolyDelPoint":
                    vs.delPoints();
                    break;
                case "tsmPolyExtPoint":
                    vs.extPoints();
                    break;
                case "tsmMirrorX":
                    vs.XMirror();
                    break;
                case "tsmMirrorY":
                    vs.YMirror();
                    break;
                case "tsmMirrorXY":
                    vs.Mirror();
                    break;
            }
            btnSelect.PerformClick();
        }
        private void Design_Click(object sender, EventArgs e)
        {
            switch ((sender as MyButton).Name)
            {
                case "btnCopy":
                    vs.Copy();
                    break;
                case "btnDelete":
                    vs.rmSelected();
                    break;
                case "btnToFront":
                    vs.primoPiano();
                    break;
                case "btnToBack":
                    vs.secondoPiano();
                    break;
            }
            btnSelect.PerformClick();
        }
        private void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            vs.propertyChanged();
            vs.Refresh();
        }
        private void tsmPenColor_Click(object sender, EventArgs e)
        {           
            // The menu item's BackColor stores the current pen color and seeds the dialog.
            dlgColor.Color = tsmPenColor.BackColor;
            dlgColor.ShowDialog(this);
            tsmPenColor.BackColor = dlgColor.Color;
            vs.setPenColor(tsmPenColor.BackColor);
            vs.Refresh();
        }
      
        private void tsmPenWidth_Click(object sender, EventArgs e)
        {
            // The menu text is the width, for example "1.5" gives 1.5f.
            vs.setPenWidth((float)Convert.ToDouble((sender as ToolStripMenuItem).Text));
        }
        private void tsmFillOn_Click(object sender, EventArgs e)
        {
            vs.setFilled(tsmFillOn.Checked);
        }

        private void tsmFillColor_Click(object sender, EventArgs e)
        {
            dlgColor.Color = tsmFillColor.BackColor;
            dlgColor.ShowDialog(this);
            tsmFillColor.BackColor = dlgColor.Color;
            vs.setFillColor(tsmFillColor.BackColor);
            vs.Refresh();
        }

        private void tsmPenWidth_TextChanged(object sender, EventArgs e)
        {
            // Only whole numbers are applied: char.IsNumber rejects '.', so "12" sets width 12
            // while "1.5" is ignored, as is empty text.
            if (tbxPenWidth.Text != string.Empty)
            {
                foreach (char chr in tbxPenWidth.Text)
                {
                    if (!char.IsNumber(chr))
                        return;
                }
                vs.setPenWidth((float)Convert.ToDouble(tbxPenWidth.Text));
                vs.Refresh();
            }
        }

        private void btnOpt_Click(object sender, EventArgs e)
        {
            // Shows pgbOptimize under the button while the optimizer runs.
            scOptimize.Panel2Collapsed = false;
            // The whole toolbar and side panel are disabled while the optimizer runs on a pool
            // thread. The controls that were enabled beforehand are turned back on once it ends.
            var toRestore = tlpMenu.Controls.Cast<Control>().Concat(tlpControl.Controls.Cast<Control>())
                .Concat(new Control[] { btnFile, btnOpt }).Where(c => c.Enabled).ToList();
            foreach (Control ctr in tlpMenu.Controls)
                ctr.Enabled = false;
            foreach (Control ctr in tlpControl.Controls)
                ctr.Enabled = false;
            btnFile.Enabled = false;
            btnOpt.Enabled = false;
            // QueueUserWorkItem with a single callback passes null as state, so Optimizer receives
            // null here.
            ThreadPool.QueueUserWorkItem(state =>
            {
                try { vs.Optimizer(state); }
                finally
                {
                    // The finally block re-enables the controls even if Optimizer throws.
                    // BeginInvoke moves that work to the UI thread, and it is skipped once the
                    // form has closed.
                    if (IsHandleCreated && !IsDisposed)
                        BeginInvoke(new MethodInvoker(() =>
                        {
                            foreach (Control ctr in toRestore)
                                ctr.Enabled = true;
                        }));
                }
            });
        }

        private void chkUnit_CheckedChanged(object sender, EventArgs e)
        {
            // The setter updates the shared flag and switches which input group is usable.
            IsUnit = chkUnit.Checked;
        }
        public bool IsUnit
        {
            get { return MotionPathdata.isUnit; }
            set
            {
                MotionPathdata.isUnit = value;
                // Exponent controls and unit-distance controls are mutually exclusive: exactly one
                // group is enabled.
                trbExponent.Enabled = !MotionPathdata.isUnit;
                tbxExponent.Enabled = !MotionPathdata.isUnit;
                lblUnitX.Enabled = MotionPathdata.isUnit;
                lblUnitY.Enabled = MotionPathdata.isUnit;
                tbxUnitX.Enabled = MotionPathdata.isUnit;
                tbxUnitY.Enabled = MotionPathdata.isUnit;
            }
        }

        private void tbxUnitX_TextChanged(object sender, EventArgs e)
        {
            // Unparsable text resets unitX to 1 and writes "1" back, which raises this handler
            // again with text that parses.
            if (!double.TryParse(tbxUnitX.Text, out MotionPathdata.unitX))
            {
                MotionPathdata.unitX = 1;
                tbxUnitX.Text = MotionPathdata.unitX.ToString();
            }
            // Zoom follows the unit distance and is clamped to the slider's range: unitX 4 gives
            // 250 (zoom 0.25), 0.5 gives 2000 (zoom 2), 0.1 gives 10000 clamped to 2000, 0 gives
            // infinity clamped to 2000, and 1000 or more gives 1 (zoom 0.001).
            double zoomValue = MotionPathdata.unitX < 1000 ? 1000 / MotionPathdata.unitX : 1;
            trbZoom.Value = (int)Math.Max(trbZoom.Minimum, Math.Min(trbZoom.Maximum, zoomValue));
            zoom = trbZoom.Value / 1000f;
            vs.Zoom = zoom;
            tbxZoom.Text = zoom.ToString();
        }

        private void tbxUnitY_TextChanged(object sender, EventArgs e)
        {
            // Same as the X handler: unitY falls back to 1 when it cannot be parsed.
            if (!double.TryParse(tbxUnitY.Text, out MotionPathdata.unitY))
            {
                MotionPathdata.unitY = 1;
                tbxUnitY.Text = MotionPathdata.unitY.ToString();
            }
            // Same mapping as for X; the last unit box edited sets the zoom, for example unitY 8
            // gives slider 125 and zoom 0.125.
            double zoomValue = MotionPathdata.unitY < 1000 ? 1000 / MotionPathdata.unitY : 1;
            trbZoom.Value = (int)Math.Max(trbZoom.Minimum, Math.Min(trbZoom.Maximum, zoomValue));
            zoom = trbZoom.Value / 1000f;
            vs.Zoom = zoom;
            tbxZoom.Text = zoom.ToString();
        }

        private void vectShapes_Resize(object sender, EventArgs e)
        {

        }
    }
}

/*
 * Shows the motion blocks of a GProject in up to four GViewer panes inside a dockable panel. The
 * constructor and the Load handler both call OpenProject, which publishes the project's block list
 * to the static GViewer.motionBlockList, sizes the break-point track bar and refits every pane.
 * The viewer field holds the pane that last got focus; the orientation menu, track bar, step
 * buttons, mode buttons and display check boxes act on that pane alone, while resizing, Shift+Fit
 * and layout changes touch all four. An editor change in the parent scripter form reloads the
 * project, and both event subscriptions are removed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QualeRio.Scripter;
using ElvaVia.GCode.GCodeViewer;
using ElvaVia.GCode;
using ElvaVia;

namespace QualeRio.Scripter.GCode
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formGCodeViewer : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// The parent scripter form given to the constructor; its EditorChangedEvent is subscribed
        /// in Load and unsubscribed in FormClosing.
        /// </summary>
        formScripter pf = null;
        /// <summary>
        /// Active pane: starts as viewer1 and is replaced by ViewportActivated whenever a pane gets
        /// focus.
        /// </summary>
        public GViewer viewer;
        /// <summary>
        /// Fixed order viewer1 to viewer4, used by every loop that refits or highlights all panes.
        /// </summary>
        public GViewer[] viewers;
        public GProject project;
        public GCompiler compiler;

        public formGCodeViewer(formScripter pf, GProject project)
        {
            InitializeComponent();

            this.pf = pf;
            this.project = project;

            viewers = new GViewer[] { viewer1, viewer2, viewer3, viewer4 };
            viewer = viewer1;
            // This first load runs before Load; Load loads again after subscribing to events and
            // setting the one-pane layout.
            OpenProject();
        }

        private void EditorChanged(object sender, EditorChangedEventArgs e)
        {
			// Reload only when there is an editor and its parent form has a non-empty file path.
			if (e.editor == null)
				return;

			if (string.IsNullOrEmpty((e.editor.Parent as formEditor).filePath))
				return;

            OpenProject();
        }

        private void formGCodeViewer_Load(object sender, EventArgs e)
        {
            // MouseLocation is a static event shared by every GViewer, so the handler must be
            // removed in FormClosing or the static delegate keeps this form alive.
            GViewer.MouseLocation += Viewer_MouseLocation;
            pf.EditorChangedEvent += EditorChanged;

            SetScreen_1();
            OpenProject();
            SetDefaultViews();
        }

        private void formGCodeViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The empty catch swallows any failure while unsubscribing, so closing goes ahead.
            try
            {
                GViewer.MouseLocation -= Viewer_MouseLocation;
                pf.EditorChangedEvent -= EditorChanged;
            }
            catch { }
        }

        public void OpenProject()
        {
            // Two tick readings that bracket viewer1.FindExtents to time it.
            long[] t = new long[2];

            ProcessFile();

            // Break point is the last block index so the whole path is drawn; an empty list gives
            // -1.
            viewer.BreakPoint = (GViewer.motionBlockList.Count - 1);
            viewer.Pitch = 315;
            viewer.Roll = 0;
            viewer.Yaw = 315;
            viewer.Init();

            t[0] = (DateTime.Now.Ticks);

            viewer1.FindExtents();

            t[1] = (DateTime.Now.Ticks);

            // A tick is 100 ns, so 2,000,000 ticks is 0.2 s; for example a 150 ms fit (1,500,000
            // ticks) keeps dynamic manipulation on for viewer1, while 0.2 s or more turns it off.
            viewer1.DynamicViewManipulation = (((t[1] - t[0]) < 2000000));
            viewer2.FindExtents();
            viewer3.FindExtents();
            viewer4.FindExtents();

            viewer.Redraw(true);
        }
        /// <summary>
        /// Clears the selection hits of all panes, then finds the first display item in the active
        /// pane whose lineIndex equals line and adds that same item to every pane before drawing
        /// its overlay; with no match the lists stay empty and no overlay is drawn.
        /// </summary>
        public void UpdateOverlay(int line)
        {
            GDisplayInfo hit;

            //Set the hit for the highlighted motion block
            for (int i = 0; i < viewers.Length; i++)
                viewers[i].selectionHitList.Clear();

            //Find the hit
            hit = viewer.displayList.Find((GDisplayInfo x) => x.lineIndex == line);

            if (hit != null)
            {
                for (int i = 0; i < viewers.Length; i++)
                {
                    viewers[i].selectionHitList.Add(hit);
                    viewers[i].DrawSelectionOverlay();
                }
            }
        }

        private void ProcessFile()
        {
			// With no project, the static block list, track bar and break point keep their
			// previous values.
			if (project == null)
				return;

            // The list is static, so this one assignment feeds all four panes.
            GViewer.motionBlockList = project.motionBlockList;

            // Track bar covers block indices, e.g. 120 blocks give a range of 0 to 119.
            trbBreakPoint.Maximum = GViewer.motionBlockList.Count - 1;

            // Clamps the active pane's break point when the new project has fewer blocks than
            // before.
            if (viewer.BreakPoint > GViewer.motionBlockList.Count - 1) { viewer.BreakPoint = GViewer.motionBlockList.Count - 1; }

            viewer.GatherTools();

            pgbProcess.Value = 0;
        }

        private void cmsViewOrient_Click(object sender, EventArgs e)
        {
            // Tags come from the menu items; the angle sets match SetDefaultViews, and an unknown
            // tag leaves the angles unchanged but still refits and redraws.
            switch ((sender as ToolStripMenuItem).Tag.ToString())
            {
                case "Top":
                    viewer.Pitch = 0;
                    viewer.Roll = 0;
                    viewer.Yaw = 0;
                    break;
                case "Front":
                    viewer.Pitch = 270;
                    viewer.Roll = 0;
                    viewer.Yaw = 360;
                    break;
                case "Right":
                    viewer.Pitch = 270;
                    viewer.Roll = 0;
                    viewer.Yaw = 270;
                    break;
                case "IsoMetric":
                    viewer.Pitch = 315;
                    viewer.Roll = 0;
                    viewer.Yaw = 315;
                    break;
            }

            viewer.FindExtents();
            viewer.Redraw(true);
        }

        private void Viewer_MouseLocation(float x, float y)
        {
        }
        private void ViewportActivated(object sender, EventArgs e)
        {
            // Only the four panes wire Enter to this handler, so the cast holds.
            viewer = (GViewer)sender;
        }
        /// <summary>
        /// Gives each pane a fixed view: viewer1 Top, viewer2 IsoMetric, viewer3 Front, viewer4
        /// Right; only the active pane is redrawn.
        /// </summary>
        private void SetDefaultViews()
        {
            viewer1.Pitch = 0;
            viewer1.Roll = 0;
            viewer1.Yaw = 0;
            viewer1.FindExtents();

            viewer3.Pitch = 270;
            viewer3.Roll = 0;
            viewer3.Yaw = 360;
            viewer3.FindExtents();

            viewer4.Pitch = 270;
            viewer4.Roll = 0;
            viewer4.Yaw = 270;
            viewer4.FindExtents();

            viewer2.Pitch = 315;
            viewer2.Roll = 0;
            viewer2.Yaw = 315;
            viewer2.FindExtents();

            viewer.Redraw(true);
        }
        /// <summary>
        /// Joins the code text of each hit, one per line, into the tooltip of the active pane; an
        /// empty list gives an empty tooltip.
        /// </summary>
        private void Viewer_OnSelection(List<GMotionBlock> hits)
        {
            string[] strs = new string[hits.Count];

            for (int i = 0; i <= hits.Count - 1; i++)
            {
                strs[i] = hits[i].CodeString;
            }

            codeTip.SetToolTip(viewer, string.Join(Environment.NewLine, strs));
        }
        private void Viewer_OnStatus(string msg, int index, int max)
        {
            // Maximum is set first so an index up to max is accepted as Value.
            pgbProcess.Maximum = max;
            pgbProcess.Value = index;
        }
        /// <summary>
        /// Rotary settings reach viewer1 only, yet every pane is refit.
        /// </summary>
        private void Setup_MachineActivated(MachineInfo m)
        {
            viewer1.RotaryDirection = m.rotaryDir;
            viewer1.RotaryPlane = m.rotaryAxis;
            viewer1.RotaryType = m.rotaryType;
            viewer1.ViewManipMode = ManipMode.SELECTION;

            for (int i = 0; i < viewers.Length; i++) viewers[i].FindExtents();
            viewer.Redraw(true);
        }
        private void trbBreakPoint_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value is cast to a block index; with SmallChange 1 it moves in whole
            // steps.
            viewer.BreakPoint = (int)trbBreakPoint.Value;
            viewer.Redraw(true);
        }
        private void btnFit_Click(object sender, EventArgs e)
        {
            // Only Shift on its own fits all panes; Shift with another modifier fits only the
            // active one.
            if (ModifierKeys == Keys.Shift)
                for (int i = 0; i < viewers.Length; i++) viewers[i].FindExtents();
            else
                viewer.FindExtents();
        }
        private void mode_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rdo = sender as RadioButton;
            // CheckedChanged fires for both the button turning off and the one turning on;
            // returning on the unchecked one applies the mode once, parsed from the Tag (SELECTION
            // or FENCE).
            if (rdo.Checked == false) return;

            viewer.ViewManipMode = EnumHelper.ToEnum<ManipMode>(rdo.Tag.ToString());
        }
        /// <summary>
        /// "2" collapses the second row but keeps two columns, "4" restores both rows and columns
        /// to 50%; every choice then resets the pane orientations.
        /// </summary>
        private void ScreensClicked(object sender, EventArgs e)
        {
            switch ((sender as ToolStripMenuItem).Tag.ToString())
            {
                case "1":
                    SetScreen_1();
                    break;
                case "2":
                    tlpMain.RowStyles[1].Height = 0;
                    tlpMain.ColumnStyles[1].Width = 50;

                    viewer2.Visible = true;
                    viewer3.Visible = false;
                    viewer4.Visible = false;
                    break;
                case "4":
                    tlpMain.RowStyles[1].Height = 50;
                    tlpMain.ColumnStyles[1].Width = 50;

                    viewer2.Visible = true;
                    viewer3.Visible = true;
                    viewer4.Visible = true;
                    break;
            }

            SetDefaultViews();
        }
        /// <summary>
        /// Collapsing the second row and column lets viewer1 fill the whole grid.
        /// </summary>
        private void SetScreen_1()
        {
            tlpMain.RowStyles[1].Height = 0;
            tlpMain.ColumnStyles[1].Width = 0;

            viewer2.Visible = false;
            viewer3.Visible = false;
            viewer4.Visible = false;
        }
        private void frmViewer_ResizeEnd(object sender, EventArgs e)
        {
            for (int i = 0; i < viewers.Length; i++) viewers[i].FindExtents();
            viewer.Redraw(true);
        }

        /// <summary>
        /// Reads all four check boxes, not just the sender, so the active pane gets the full
        /// display state; other panes keep their own.
        /// </summary>
        private void DisplayCheckChanged(object sender, EventArgs e)
        {
            if (viewer == null) return;

            viewer.DrawRapidLines = chkRapLine.Checked;
            viewer.DrawRapidPoints = chkRapPoint.Checked;

            viewer.DrawAxisLines = chkAxisLine.Checked;
            viewer.DrawAxisIndicator = chkAxisIndicator.Checked;

			viewer.Redraw(true);
		}

        private void btnToolsFilter_Click(object sender, EventArgs e)
        {
            // Lists each tool layer from the static GViewer.toolLayers with its colour, checked
            // when the layer is not hidden; the active pane is redrawn after the dialog closes.
            using (formToolLayer f = new formToolLayer())
            {
                f.tvwItem.Nodes.Clear();

                foreach (GToolLayer m in GViewer.toolLayers.Values)
                {
                    TreeNode n = f.tvwItem.Nodes.Add(string.Format("Tool {0}", m.number));
                    n.ForeColor = m.color;
                    n.Tag = m;
                    n.Checked = !m.hidden;
                }

                f.tvwItem.BackColor = viewer.BackColor;

                f.StartPosition = FormStartPosition.Manual;
                f.Location = MousePosition;
                f.ShowDialog();
            }

            viewer.Redraw(true);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            cmsView.Show(f.GetLocation<ContextMenuStrip>(cmsView, null));
        }

        private void btnScreen_Click(object sender, EventArgs e)
        {
            cmsScreen.Show(f.GetLocation<ContextMenuStrip>(cmsScreen, null));
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Stepping stops at the track bar's bounds so Value never leaves its range.
            if (trbBreakPoint.Value >= trbBreakPoint.Maximum) return;

            trbBreakPoint.Value++;
            viewer.BreakPoint = (int)trbBreakPoint.Value;
            viewer.Redraw(true);
        }

        private void btnPrv_Click(object sender, EventArgs e)
        {
            if (trbBreakPoint.Value <= trbBreakPoint.Minimum) return;

            trbBreakPoint.Value--;
            viewer.BreakPoint = (int)trbBreakPoint.Value;
            viewer.Redraw(true);
        }

        private void trbBreakPoint_Scroll(object sender, ScrollEventArgs e)
        {

        }
    }
}

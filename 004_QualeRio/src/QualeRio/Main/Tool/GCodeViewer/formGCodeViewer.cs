/*
 * Shows the project's motion blocks in up to four GViewer viewports inside a dockable form. The
 * constructor hooks the static GViewer mouse event and the machine-setup events, and FormClosing
 * unhooks them. OpenProject puts the project's blocks into the shared static
 * GViewer.motionBlockList, sets the break point to the last block and fits every viewport; it runs
 * from the constructor and again on Load. Most toolbar actions, the break-point slider and the
 * step buttons act only on the active viewport held in viewer, which changes whenever a viewport
 * gains focus. The screen menu shows one, two or four viewports by resizing tlpMain rows and
 * columns and then resets every viewport's orientation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WelredexEditor;
using ElvaVia;
using ElvaVia.GCode.GCodeViewer;
using WeifenLuo.WinFormsUI.Docking;
using ElvaVia.GCode;
using WelredexControl;

namespace QualeRio.Main.Tool.GCodeViewer
{
    public partial class formGCodeViewer : DockContent
    {
        /// <summary>
        /// Active viewport: starts as viewer1 and is replaced by ViewportActivated when any
        /// viewport gets focus; view, mode, display and break-point actions apply to it alone.
        /// </summary>
        public ElvaVia.GCode.GCodeViewer.GViewer viewer;

        /// <summary>
        /// All four viewports in fixed order, used where an action must reach every viewport, such
        /// as refitting or selection overlays.
        /// </summary>
        public ElvaVia.GCode.GCodeViewer.GViewer[] viewers;

        public GProject project;
        public GCompiler compiler;

        // Load File and Shows
        public formGCodeViewer(GProject project)
        {
            InitializeComponent();

            this.project = project;

            // Built after InitializeComponent, because the viewer fields are null until the
            // designer code creates them.
            viewers = new GViewer[] { viewer1, viewer2, viewer3, viewer4 };
            viewer = viewer1;

            // MouseLocation is static on GViewer, so this handler is added once for the whole
            // form; FormClosing removes it so the static event no longer holds the form.
            GViewer.MouseLocation += new GViewer.MouseLocationEventHandler(Viewer_MouseLocation);

            project.machineSetup.MachineActivated += Setup_MachineActivated;
            project.machineSetup.MachineAdded += Setup_MachineAdded;
            project.machineSetup.MachineDeleted += Setup_MachineDeleted;
            project.machineSetup.MachineLoaded += Setup_MachineLoaded;
            project.machineSetup.MachineMatched += Setup_MachineMatched;

            OpenProject();
        }

        private void formGCodeViewer_Load(object sender, EventArgs e)
        {
            // On first run the form is centred; otherwise the size and location saved by
            // FormClosing are restored, and the flag is cleared below so later loads restore them.
            if (QualeRio.Properties.Settings.Default.Virgin)
            {
                StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                this.Location = QualeRio.Properties.Settings.Default.ViewFormLocation;
                this.Size = QualeRio.Properties.Settings.Default.ViewFormSize;
            }

            // The machine view angles that OpenProject copies onto the active viewer are then
            // replaced by SetDefaultViews' fixed angles for all four viewports.
            SetScreen_1();
            OpenProject();
            SetDefaultViews();

            QualeRio.Properties.Settings.Default.Virgin = false;
        }

        private void formGCodeViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any exception while unhooking events or saving bounds is ignored so that closing
            // goes ahead.
            try
            {
                GViewer.MouseLocation -= new GViewer.MouseLocationEventHandler(Viewer_MouseLocation);

                project.machineSetup.MachineActivated -= Setup_MachineActivated;
                project.machineSetup.MachineAdded -= Setup_MachineAdded;
                project.machineSetup.MachineDeleted -= Setup_MachineDeleted;
                project.machineSetup.MachineLoaded -= Setup_MachineLoaded;
                project.machineSetup.MachineMatched -= Setup_MachineMatched;

                // Bounds are stored only in Normal state, so the bounds of a minimised or
                // maximised window are not saved.
                if (WindowState == FormWindowState.Normal)
                {
                    QualeRio.Properties.Settings.Default.ViewFormLocation = this.Location;
                    QualeRio.Properties.Settings.Default.ViewFormSize = this.Size;
                }
            }
            catch { }
        }

        public void OpenProject()
        {
            // Holds two tick readings taken around viewer1.FindExtents to time it.
            long[] x = new long[2];


            ProcessFile();
            // The last block index draws the whole program; with an empty block list this gives
            // -1.
            viewer.BreakPoint = GViewer.motionBlockList.Count - 1;

            viewer.Pitch = project.machineSetup.Machine.ViewAngles[0];
            viewer.Roll = project.machineSetup.Machine.ViewAngles[1];
            viewer.Yaw = project.machineSetup.Machine.ViewAngles[2];
            viewer.Init();

            x[0] = DateTime.Now.Ticks;
            viewer1.FindExtents();
            x[1] = DateTime.Now.Ticks;

            // Ticks are 100 ns, so 2,000,000 ticks is 0.2 s; if fitting viewer1 takes 0.2 s or
            // more, dynamic view manipulation is turned off on viewer1 only.
            viewer1.DynamicViewManipulation = x[1] - x[0] < 2000000;

            viewer2.FindExtents();
            viewer3.FindExtents();
            viewer4.FindExtents();
            viewer.Redraw(true);
        }

        /// <summary>
        /// Clears the selection on every viewport, then finds the active viewer's first display
        /// entry whose parentIndex equals line and adds that same entry to all four overlays; with
        /// no match the selections stay empty and no overlay is drawn.
        /// </summary>
        public void UpdateOverlay(int line)
        {
            GDisplayInfo hit;

            for (int i = 0; i < viewers.Length; i++)
                viewers[i].selectionHitList.Clear();

            hit = viewer.displayList.Find(x => x.parentIndex == line);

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
            if (project == null)
                return;

            GViewer.motionBlockList = project.motionBlockList;
            // Slider positions map onto block indices: 250 blocks give a range of 0 to 249.
            trbBreakPoint.Maximum = GViewer.motionBlockList.Count - 1;

            // Clamps a break point left over from a longer block list so it cannot point past the
            // last block.
            if (viewer.BreakPoint > GViewer.motionBlockList.Count - 1)
            {
                viewer.BreakPoint = GViewer.motionBlockList.Count - 1;
            }

            viewer.GatherTools();

            pgbProcess.Value = 0;
        }

        private void cmsViewOrient_Click(object sender, EventArgs e)
        {
            // Tags come from the designer menu items; an unknown tag leaves the angles as they are
            // but the view is still refitted and redrawn. These angles match SetDefaultViews:
            // Front as viewer3, Right as viewer4, IsoMetric as viewer2.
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

        // Viewer Event Functions
        private void Viewer_MouseLocation(float x, float y)
        {
        }

        private void Processor_OnAddBlock(int index, int totalSize)
        {
            try
            {
                // Maximum is set before Value so that the index is checked against the new total.
                pgbProcess.Maximum = totalSize;
                pgbProcess.Value = index;

                // For totals over 10000 the view is refitted every 1000th block: 25000 blocks
                // redraw at 0, 1000 and so on up to 24000. Any error, such as an index above the
                // total, is ignored.
                if (totalSize > 10000)
                    if (index % 1000 == 0)
                    {
                        viewer.FindExtents();
                        viewer.Redraw(true);
                    }
            }
            catch (Exception)
            {

            }
        }

        private void ViewportActivated(object sender, EventArgs e)
        {
            viewer = (GViewer)sender;
        }

        /// <summary>
        /// Fixed layout: viewer1 top, viewer2 isometric, viewer3 front and viewer4 right. All four
        /// are refitted, but only the active one is redrawn here.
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

        private void Viewer_OnSelection(List<GMotionBlock> hits)
        {
            string[] result = new string[hits.Count];

            for (int i = 0; i <= hits.Count - 1; i++)
            {
                result[i] = hits[i].CodeString;
            }

            // Each hit's source line goes on its own line of the tooltip; an empty hit list sets
            // empty tooltip text.
            codeTip.SetToolTip(viewer, string.Join(Environment.NewLine, result));
        }

        private void Viewer_OnStatus(string msg, int index, int max)
        {
            pgbProcess.Maximum = max;
            pgbProcess.Value = index;
        }

        private void Setup_MachineActivated(MachineInfo m)
        {
            // Rotary settings from the activated machine go to viewer1 only, and its mode is reset
            // to selection; all four viewports are then refitted.
            viewer1.RotaryDirection = m.rotaryDir;
            viewer1.RotaryPlane = m.rotaryAxis;
            viewer1.RotaryType = m.rotaryType;
            viewer1.ViewManipMode = ManipMode.SELECTION;

            for (int i = 0; i < viewers.Length; i++)
                viewers[i].FindExtents();


            viewer.Redraw(true);
        }

        private void Setup_MachineAdded(MachineInfo m)
        {

        }

        private void Setup_MachineDeleted(string name)
        {

        }

        private void Setup_MachineLoaded(MachineInfo m)
        {

        }

        private void Setup_MachineMatched(MachineInfo m)
        {
        }

        private void Setup_MachinesCleared()
        {

        }

        private void trbBreakPoint_ValueChanged(object sender, EventArgs e)
        {
            // Casting the decimal slider value to int drops any fraction.
            viewer.BreakPoint = (int)trbBreakPoint.Value;
            viewer.Redraw(true);
        }

        private void btnFit_Click(object sender, EventArgs e)
        {
            // Only Shift alone fits all viewports, because ModifierKeys must equal Shift exactly;
            // Shift+Ctrl fits only the active one.
            if (Control.ModifierKeys == Keys.Shift)
            {
                for (int i = 0; i < viewers.Length; i++)
                    viewers[i].FindExtents();
            }
            else
                viewer.FindExtents();
        }

        private void mode_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton btn = sender as RadioButton;
            // Switching modes raises CheckedChanged on both radio buttons, and the one being
            // unchecked is ignored here.
            if (!btn.Checked)
                return;

            // The Tag text ("SELECTION" or "FENCE") must match a ManipMode name, because
            // Enum.Parse is case-sensitive here.
            viewer.ViewManipMode = (ManipMode)Enum.Parse(typeof(ManipMode), btn.Tag.ToString());
        }

        private void ScreensClicked(object sender, EventArgs e)
        {
            switch ((sender as ToolStripMenuItem).Tag.ToString())
            {
                case "1":
                    SetScreen_1();
                    break;
                case "2":
                    // Two viewports side by side: the second row collapses and the second column
                    // takes 50 percent.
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

            // Every viewport's orientation is reset after a layout change, including the hidden
            // ones.
            SetDefaultViews();
        }

        private void SetScreen_1()
        {
            // Zero height and width for the second row and column leave viewer1 filling the panel.
            tlpMain.RowStyles[1].Height = 0;
            tlpMain.ColumnStyles[1].Width = 0;
            viewer2.Visible = false;
            viewer3.Visible = false;
            viewer4.Visible = false;
        }

        private void frmViewer_ResizeEnd(object sender, EventArgs e)
        {
            for (int i = 0; i < viewers.Length; i++)
                viewers[i].FindExtents();

            viewer.Redraw(true);
        }

        private void DisplayCheckChanged(object sender, EventArgs e)
        {
            if (viewer == null)
                return;

            // Reads all four toggles on each click but applies them to the active viewer only; the
            // other viewports keep their previous flags.
            viewer.DrawRapidLines = chkRapLine.Checked;
            viewer.DrawRapidPoints = chkRapPoint.Checked;
            viewer.DrawAxisLines = chkAxisLine.Checked;
            viewer.DrawAxisIndicator = chkAxisIndicator.Checked;
            viewer.Redraw(true);
        }

        // Filter Forms
        private void btnToolsFilter_Click(object sender, EventArgs e)
        {   
            TreeNode node = null;         

            using (formToolLayer frm = new formToolLayer())
            {
                frm.tvwItem.Nodes.Clear();

                foreach (GToolLayer g in GViewer.toolLayers.Values)
                {
                    // One node per tool layer, ticked when the layer is not hidden, with the layer
                    // in Tag; the active viewer is redrawn after the dialog closes.
                    node = frm.tvwItem.Nodes.Add(string.Format("Tool {0}", g.number));
                    node.ForeColor = g.color;
                    node.Tag = g;
                    node.Checked = !g.hidden;
                }

                frm.tvwItem.BackColor = viewer.BackColor;
                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = MousePosition;

                frm.ShowDialog();
            }

            viewer.Redraw(true);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            f.SetStripLocation(cmsView);
            // The menu opens at whatever location cmsView has after the call above.
            cmsView.Show(cmsView.Location);
        }

        private void btnScreen_Click(object sender, EventArgs e)
        {
            f.SetStripLocation(cmsScreen);
            cmsScreen.Show(cmsScreen.Location);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Steps one block forward and stops at the slider maximum, which is the last block
            // index.
            if (trbBreakPoint.Value >= trbBreakPoint.Maximum)
                return;

            trbBreakPoint.Value += 1;
            viewer.BreakPoint = (int)trbBreakPoint.Value;
            viewer.Redraw(true);
        }

        private void btnPrv_Click(object sender, EventArgs e)
        {
            // Steps one block back and stops at the slider minimum of 0.
            if (trbBreakPoint.Value <= trbBreakPoint.Minimum)
                return;

            trbBreakPoint.Value -= 1;
            viewer.BreakPoint = (int)trbBreakPoint.Value;
            viewer.Redraw(true);
        }
    }
}

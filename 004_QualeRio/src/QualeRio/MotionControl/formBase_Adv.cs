/*
 * Serves as a dockable base form for motion sequence editing: a list view holds sequence rows, and
 * a setup pane edits them through a property grid, a free-text note box, or a setup view. The
 * RegisterMode property is the single switch: its setter records the previous editing mode,
 * restyles the mode buttons and calls an empty virtual Mode_* hook for subclasses. Start launches
 * a BackgroundWorker whose virtual StateMonitor reports the current row index as progress.
 * StateProgressUpdate moves the list selection along, and StateComplete logs the outcome, restores
 * Idle and clears this form's bit in the shared running state.
 */
using WelredexControl;
using ElvaVia;
using static ElvaVia.Item;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.MotionControl
{
    [ComVisible(false)]
    public partial class formBase_Adv : DockContent
    {
        /// <summary>
        /// Created anew on each Start; subclasses' StateMonitor runs on it and reports row indices
        /// through ReportProgress.
        /// </summary>
        public BackgroundWorker worker = null;

        /// <summary>
        /// Copied into EventManager whenever the form is entered so other code knows which form is
        /// active.
        /// </summary>
        protected d.formType formType = d.formType.NONE;
        /// <summary>
        /// Bit flag of this form, ORed into v.isRun and v.runningState on Start and removed from
        /// v.runningState on completion.
        /// </summary>
        protected d.RunningState stateFlag = d.RunningState.NONE;

        #region Mode Variables
        ///<summary> Current Mode </summary>
        RunMode registerMode = RunMode.INIT;
        /// <summary>
        /// Last editing mode, restored when a run returns to Idle; the setter never stores Run or
        /// Idle here.
        /// </summary>
        protected RunMode registerMode_prv = RunMode.Idle;
        /// <summary>
        /// Mode buttons highlighted as a group by ModeChange and enabled as a group by
        /// ControlEnable.
        /// </summary>
        private Button[] setupButtons;
        #endregion

        #region Control Variables
        protected int errorCode = 0;
        /// <summary>
        /// Number of fields a note-box line must have for Register_TB to accept it.
        /// </summary>
        protected int columnCount = 0;
        protected bool isError = false;
        protected bool isRun = false;
        #endregion

        #region State Variables
        /// <summary>
        /// When true, the state panel under the list is shown during a run and hidden again at
        /// Idle.
        /// </summary>
        protected bool canReadState = false;
        /// <summary>
        /// Row count captured at Start, for use by subclass monitors.
        /// </summary>
        protected int targetCount = 0;
        /// <summary>
        /// Row last selected by StateProgressUpdate; rows from here up to the new index are
        /// deselected on the next report.
        /// </summary>
        int progressIndex = 0;
        #endregion

        public formBase_Adv()
        {
            InitializeComponent();
            // Hover handling and the property grid's parent link are set right after
            // InitializeComponent, since both need the created controls.
            f.SetMouseHoverEvent(this, this.Name);
            pgItem.SetParent(this);

            // The state panel and progress bar stay hidden until a run starts.
            scItem.Panel2Collapsed = true;
            pgbUpdate.Visible = false;

            // In Expert style the form may only float, not dock.
            if (AppSetup.t.style.StyleMode == d.StyleMode.Expert) DockAreas = DockAreas.Float;
            setupButtons = new Button[] { btnPoint_PG, btnPoint_TB, btnSetup };
        }

        /// <summary>
        /// Shared click handler of the three mode buttons.
        /// </summary>
        protected void ModeButton_Click(object sender, EventArgs e)
        {
            MyButton btn = sender as MyButton;

            // The button's TabIndex is cast straight to RunMode, so the designer TabIndex values
            // (Setup 1, Property 2, Note 3) must match the enum numbering.
            RegisterMode = (RunMode)btn.TabIndex;
        }

        /// <summary>
        /// Called by the setter after registerMode already holds the new value, so the panel choice
        /// below sees the new mode.
        /// </summary>
        protected void ModeChange(object sender, EventArgs e)
        {
            MyButton btn = sender as MyButton;
            btn.BackColor = Color.SlateGray;
            btn.ForeColor = Color.White;
            btn.FlatAppearance.BorderSize = 0;

            foreach (var other in setupButtons)
            {
                if (other != btn)
                {
                    other.BackColor = Color.White;
                    other.ForeColor = Color.Black;
                    other.FlatAppearance.BorderSize = 1;
                }
            }

            // The note mode shows only the text box; every other mode shows only the property
            // grid, and Modify is visible only in property-grid mode.
            scPoint.Panel1Collapsed = (registerMode == RunMode.PointRegister_TB);
            scPoint.Panel2Collapsed = !(registerMode == RunMode.PointRegister_TB);
            btnModify.Visible = (registerMode == RunMode.PointRegister_PG);
        }

        public RunMode RegisterMode
        {
            get { return registerMode; }
            set
            {
                // Run and Idle are transient, so only editing modes become the mode to return to.
                if (registerMode != RunMode.Run &&
                    registerMode != RunMode.Idle) registerMode_prv = registerMode;
                registerMode = value;

                switch (value)
                {
                    case RunMode.INIT: Mode_Init(); break;
                    case RunMode.Setup:
                        ModeChange(btnSetup, null);
                        btnRegister.Image = Properties.Resources.Point_Apply;
                        btnRegister.Tag = "Apply";
                        Mode_Setup();
                        break;
                    case RunMode.PointRegister_PG:
                        ModeChange(btnPoint_PG, null);
                        btnRegister.Image = Properties.Resources.Point_Add;
                        btnRegister.Tag = "Add";
                        Mode_Point_PG();
                        break;
                    case RunMode.PointRegister_TB:
                        ModeChange(btnPoint_TB, null);
                        btnRegister.Image = Properties.Resources.Point_Add;
                        btnRegister.Tag = "Add";
                        Mode_Point_TB();
                        break;
                    case RunMode.Func: Mode_Func(); break;
                    case RunMode.Mode1: Mode_Spiral(); break;

                    // Mode_Idle sets RegisterMode again to the saved mode; because the current
                    // mode is then Idle, the saved mode is not overwritten during that nested
                    // call.
                    case RunMode.Idle:
                        pgbUpdate.Visible = false;
                        if (canReadState) scItem.Panel2Collapsed = true;
                        Mode_Idle();
                        break;

                    case RunMode.Run:
                        pgbUpdate.Visible = true;
                        if (canReadState) scItem.Panel2Collapsed = false;
                        Mode_Run();
                        break;
                }
            }
        }

        /// <summary>
        /// Deselects all rows and disables every button except btnStop, plus the whole setup pane,
        /// leaving the list usable.
        /// </summary>
        private void Mode_Run()
        {
            foreach (ListViewItem lvi in lvwItem.Items) lvi.Selected = false;
            foreach (var btn in tlpControl.Controls.OfType<Button>()) if (!btn.Name.Equals("btnStop")) btn.Enabled = false;
            foreach (var radio in tlpControl.Controls.OfType<RadioButton>()) if (!radio.Name.Equals("btnStop")) radio.Enabled = false;
            foreach (var btn in tlpSetup.Controls.OfType<Button>()) btn.Enabled = false;
            foreach (var radio in tlpSetup.Controls.OfType<RadioButton>()) radio.Enabled = false;
            pgItem.Enabled = false;
            lvwItem.Enabled = true;

        }

        private void Mode_Idle()
        {
            foreach (ListViewItem lvi in lvwItem.Items) lvi.Selected = false;
            // ControlEnable must run before the mode switch so the restored mode's hook sees
            // enabled controls.
            ControlEnable(true);
            RegisterMode = registerMode_prv;
        }

        protected virtual void btnUp_Click(object sender, EventArgs e)
        {
            lvwItem.ItemUp();
        }

        protected virtual void btnDown_Click(object sender, EventArgs e)
        {
            lvwItem.ItemDown();
        }

        /// <summary>
        /// In note mode the matching text line is also removed, from the first character of the
        /// focused row's line up to the first character of the next line, which takes the line
        /// break with it.
        /// </summary>
        protected virtual void btnDelete_Click(object sender, EventArgs e)
        {
            lvwItem.ItemDelete();
            if (RegisterMode == RunMode.PointRegister_TB)
            {
                if (lvwItem.FocusedItem == null) return;
                int start = rtbPoint.GetFirstCharIndexFromLine(lvwItem.FocusedItem.Index);
                int length = rtbPoint.GetFirstCharIndexFromLine(lvwItem.FocusedItem.Index + 1) - start;
                rtbPoint.Text = rtbPoint.Text.Remove(start, length);
            }
        }

        #region Sequence Save & Load
        /// <summary>
        /// Writes one CSV line per row, skipping sub-item 0 (the row number). Example: sub-items
        /// "0","10","20" give the line "10,20" once the trailing comma is removed. Errors are
        /// logged, not thrown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog()
                {
                    Filter = "csv File|*.csv",
                    FileName = string.Format("MotionSeq_{0}", this.Text),
                    InitialDirectory = f.GetWorkDataPath(),
                    Title = string.Format("{0} Sequence List", this.Text)
                };
                if (sfd.ShowDialog() != DialogResult.OK) return;
                string filename = sfd.FileName.ToString();

                StringBuilder sb = new StringBuilder();
                using (StreamWriter sw = new StreamWriter(filename, false))
                {
                    foreach (ListViewItem lvi in lvwItem.Items)
                    {
                        for (int i = 1; i < lvi.SubItems.Count; i++) sb.AppendFormat("{0},", lvi.SubItems[i].Text);
                        sb.Remove(sb.Length - 1, 1);
                        sw.WriteLine(sb.ToString());
                        sb.Clear();
                    }
                }
            }
            catch (Exception ex) { Log.Add(new LogInfo(this.Text, "Save", ex)); }
            finally { }
        }

        /// <summary>
        /// Replaces the whole list with the chosen CSV, read as EUC-KR. Each line becomes a row
        /// whose first column is its index and whose other columns are the comma-split fields.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Filter = "csv File|*.csv",
                Title = string.Format(" Open The {0} Sequence List", this.Text),
                InitialDirectory = f.GetWorkDataPath()
            };
            if (ofd.ShowDialog() != DialogResult.OK) return;
            lvwItem.Items.Clear();
            using (StreamReader sr = new StreamReader(ofd.FileName, Encoding.GetEncoding("euc-kr")))
            {
                string[] linedata; int lvidx = 0;
                while (!sr.EndOfStream)
                {
                    linedata = sr.ReadLine().Split(new char[] { ',' });
                    foreach (var data in linedata) if (string.IsNullOrEmpty(data)) break;
                    lvidx = lvwItem.Items.Count;
                    lvwItem.Items.Add(lvidx.ToString());
                    foreach (var data in linedata) lvwItem.Items[lvidx].SubItems.Add(data);
                }
            }
        }
        #endregion

        #region Point_Note
        /// <summary>
        /// Rebuilds the note box from the list, one comma-joined line per row. Example: rows with
        /// fields 1,2 and 3,4 give "1,2\r\n3,4" after the last line break is cut.
        /// </summary>
        private void Mode_Point_TB()
        {
            rtbPoint.Clear();
            if (lvwItem.Items.Count == 0) return;
            StringBuilder sb = new StringBuilder();
            foreach (ListViewItem lvi in lvwItem.Items)
            {
                for (int i = 1; i < lvi.SubItems.Count; i++) sb.AppendFormat("{0},",
                    lvi.SubItems[i].Text);
                if (sb.Length > 0) sb.Remove(sb.Length - 1, 1);
                sb.Append("\r\n");
            }
            sb.Remove(sb.Length - 2, 2);
            rtbPoint.Text = sb.ToString();
        }

        /// <summary>
        /// Rebuilds the list from the note box text. The text is split at every CR and every LF.
        /// Parsing stops at the first empty piece or at the first line whose field count differs
        /// from columnCount, keeping rows already added. Example: columnCount 3 and "5,6,7" add row
        /// "0" with 5, 6, 7.
        /// </summary>
        protected void Register_TB()
        {
            lvwItem.Items.Clear();
            int lvidx = 0;
            string contents = rtbPoint.Text;
            string[] lines = contents.Split("\r\n".ToCharArray());
            foreach (var line in lines)
            {
                if (string.IsNullOrEmpty(line)) return;
                string[] linedata = line.Split(new char[] { ',' });
                if (columnCount != linedata.Length) return;
                lvidx = lvwItem.Items.Count;
                lvwItem.Items.Add(lvidx.ToString());
                for (int i = 0; i < linedata.Length; i++) lvwItem.Items[lvidx].SubItems.Add(linedata[i]);
            }
        }

        protected void LvwItemCopy_TB()
        {
            if (RegisterMode == RunMode.PointRegister_TB)
            {
                for (int i = 0; i < lvwItem.SelectedItems.Count; i++)
                {
                    // A line break is added only when the caret's line is not empty, so each
                    // copied row starts a line of its own.
                    if (rtbPoint.GetFirstCharIndexOfCurrentLine() != rtbPoint.Text.Length) rtbPoint.AppendText("\r\n");
                    for (int j = 1; j < lvwItem.SelectedItems[i].SubItems.Count; j++) rtbPoint.AppendText(string.Format("{0},",
                        lvwItem.SelectedItems[i].SubItems[j].Text));
                    // Drops the trailing comma left by the loop above.
                    if (rtbPoint.Text.Length > 0) rtbPoint.Text = rtbPoint.Text.Remove(rtbPoint.Text.Length - 1);
                }
            }
        }
        #endregion

        protected void btnRegister_Click(object sender, EventArgs e)
        {
            // With more than one row selected, Register copies those rows instead of registering;
            // note mode also appends them to the text box.
            if (RegisterMode == RunMode.PointRegister_PG && lvwItem.SelectedItems.Count > 1)
            {
                lvwItem.ItemCopy(); return;
            }
            else if (RegisterMode == RunMode.PointRegister_TB && lvwItem.SelectedItems.Count > 1)
            {
                lvwItem.ItemCopy(); LvwItemCopy_TB(); return;
            }

            switch (RegisterMode)
            {
                case RunMode.Setup:
                    Register_Setup();
                    // After applying setup, the form returns to the previous point mode, or to
                    // property-grid mode if the previous mode was neither point mode.
                    if (registerMode_prv == RunMode.PointRegister_PG || registerMode_prv == RunMode.PointRegister_TB) RegisterMode = registerMode_prv;
                    else RegisterMode = RunMode.PointRegister_PG;
                    break;
                case RunMode.PointRegister_PG: Register_PG(); break;
                case RunMode.PointRegister_TB: Register_TB(); break;
                case RunMode.Mode1: Register_Func1(); break;
                case RunMode.Mode2: Register_Func2(); break;
            }
            pgItem.Refresh();
            lvwItem.Refresh();
        }

        /// <summary>
        /// Bound to both Enter and MouseEnter, so hovering the form also makes it current.
        /// </summary>
        protected virtual void form_Enter(object sender, EventArgs e)
        {
            EventManager.T.CurrentFormType = formType;
        }

        /// <summary>
        /// Empty in the base; subclasses fill in the per-mode behaviour selected by the
        /// RegisterMode setter.
        /// </summary>
        protected virtual void Mode_Init() { }
        protected virtual void Mode_Setup() { }
        protected virtual void Mode_Point_PG() { }
        protected virtual void Mode_Func() { }
        protected virtual void Mode_Spiral() { }

        ///<summary> Setup mode에서 등록 </summary>
        protected virtual void Register_Setup() { }
        protected virtual void Register_PG() { }
        protected virtual void Register_Func1() { }
        protected virtual void Register_Func2() { }

        protected virtual void btnFunc1_Click(object sender, EventArgs e) { }
        protected virtual void btnClear_Click(object sender, EventArgs e) { }

        protected virtual void btnModify_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Does nothing while isError is set. The order matters: Run mode clears selection and
        /// disables controls, then the worker is wired and started, and ControlEnable(false) runs
        /// last.
        /// </summary>
        protected virtual void btnStart_Click(object sender, EventArgs e)
        {
            if (!isError)
            {
                RegisterMode = RunMode.Run;

                worker = new BackgroundWorker()
                {
                    WorkerReportsProgress = true,
                    WorkerSupportsCancellation = true
                };
                // This form's flag is ORed into both shared states: isRun lets StateMonitor run,
                // runningState marks the run until StateComplete removes the same bit.
                v.isRun |= stateFlag;
                v.runningState |= stateFlag;
                worker.DoWork += new DoWorkEventHandler(StateMonitor);
                worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressUpdate);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete);

                // The maximum equals the row count, so progress values are row indices, not
                // percentages.
                pgbUpdate.Maximum = lvwItem.Items.Count > 0 ? lvwItem.Items.Count : 0;
                isRun = true;
                lvwItem.Focus();

                progressIndex = 0;
                targetCount = lvwItem.Items.Count;
                worker.RunWorkerAsync();

                ControlEnable(false);
            }
        }

        /// <summary>
        /// SplitContainers are skipped so the list view inside scItem keeps working; the list and
        /// btnStop stay enabled whatever isEnable is.
        /// </summary>
        protected void ControlEnable(bool isEnable)
        {
            foreach (Control c in tlpControl.Controls)
            {
                if ((c as SplitContainer) != null) { }
                else c.Enabled = isEnable;
            }
            foreach (Control c in tlpSetup.Controls)
                c.Enabled = isEnable;
            foreach (Control c in setupButtons)
                c.Enabled = isEnable;
            pgItem.Enabled = isEnable;
            lvwItem.Enabled = true;
            btnStop.Enabled = true;
        }

        protected virtual void StateMonitor(object sender, DoWorkEventArgs e) { }

        /// <summary>
        /// ProgressPercentage carries a row index; values at or above Maximum are ignored. Example:
        /// progressIndex 2 and a report of 5 deselect rows 2 to 4 and select row 5.
        /// </summary>
        private void StateProgressUpdate(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage < pgbUpdate.Maximum)
            {
                pgbUpdate.Value = e.ProgressPercentage;
                for (int i = progressIndex; i < e.ProgressPercentage; i++)
                    lvwItem.Items[i].Selected = false;
                lvwItem.Items[e.ProgressPercentage].Selected = true;
                lvwItem.Items[e.ProgressPercentage].EnsureVisible();
                progressIndex = e.ProgressPercentage;
            }
        }

        /// <summary>
        /// Logs "Cancelled", the error message, or "Complete". When progress moved, the row before
        /// the bar value is deselected and the row at the bar value, clamped to the last row, is
        /// selected. Example: 10 rows and Value 4 deselect row 3 and select row 4.
        /// </summary>
        protected virtual void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                string s = e.Cancelled ? "Cancelled" : (e.Error != null) ? e.Error.Message : "Complete";
                Log.Add(new LogInfo(this.Text, "StateComplete", s));
                if (pgbUpdate.Value != 0)
                {
                    lvwItem.Items[pgbUpdate.Value - 1].EnsureVisible();
                    lvwItem.Items[pgbUpdate.Value - 1].Selected = false;
                    lvwItem.Items[pgbUpdate.Value >= lvwItem.Items.Count ? lvwItem.Items.Count - 1 : pgbUpdate.Value].Selected = true;
                }
            }
            catch (Exception ex) { Log.Add(new LogInfo(this.Text, "StateComplete", ex)); }
            finally
            {
                // Runs even after an exception: back to Idle, bar reset, controls enabled, and
                // only this form's bit cleared from v.runningState; v.isRun is left as it is.
                RegisterMode = RunMode.Idle;
                pgbUpdate.Value = 0;
                ControlEnable(true);
                v.runningState = v.runningState & ~stateFlag;
            }
        }

        /// <summary>
        /// In the base this only re-enables controls; it does not touch the worker.
        /// </summary>
        protected virtual void btnStop_Click(object sender, EventArgs e)
        {
            ControlEnable(true);
        }

        protected virtual void form_Load(object sender, EventArgs e) { }

        protected virtual void form_FormClosing(object sender, FormClosingEventArgs e) { }

        protected virtual void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e) { }

        protected virtual void chkMode1_CheckedChanged(object sender, EventArgs e) { }

        protected virtual void chkMode2_CheckedChanged(object sender, EventArgs e) { }

        ///<summary> lvwItem에서 마우스의 왼쪽 버튼을 누르면서 움직일 때 마우스 커서가 핸드 바뀌게 함</summary>
        private void lvwItem_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.Cursor = System.Windows.Forms.Cursors.Hand;
            }
        }

        protected virtual void lvwItem_Click(object sender, EventArgs e) { }

        protected virtual void lvwItem_MouseUp(object sender, MouseEventArgs e) { }
    }
}

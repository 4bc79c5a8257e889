/*
 * Hosts an embedded shape editor and turns the drawn path into a queued list of single-axis moves
 * on the active motion device. The Start button sets the shared static vectShapes.TimeUnit and
 * asks the editor to build its move list. ListMotionStart then either resumes a paused list or
 * clears the queue, opens a list on the axis chosen in cbxAxis and sends one speed pattern and
 * move per item. It records which sequence number maps to which move, writes C++ and C# listings
 * of the calls into the parent's text boxes, and hands progress tracking to the parent. Pause,
 * Stop and resume all use the same lmIndex, and IsPause decides whether Start resumes or rebuilds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using ElvaVia;
using ElvaVia.EtherCAT;

using System.Text;
using System.Collections.Generic;

namespace QualeRio.MotionControl
{
    public partial class formListedMotion_Draw : Form
    {
        /// <summary>
        /// List-motion index passed to every begin, resume, pause and stop call; nothing in this
        /// form changes it from 0.
        /// </summary>
        private int lmIndex = 0;
        private int errorCode = 0;
        /// <summary>
        /// ID of the axis chosen in cbxAxis, turned into a one-bit mask for list calls, e.g. axisID
        /// 2 gives mask 4.
        /// </summary>
        private int axisID = 0;

        /// <summary>
        /// Parent form; receives itemCount, dicSeqID, the generated code text and the progress bar
        /// when a run starts.
        /// </summary>
        private formListedMotion pf;
        private formVectShape f = new formVectShape(null, "");

        /// <summary>
        /// InitializeComponent must run before InitVectShape because that method adds the editor to
        /// pnl and checks btnDraw. The form is embedded as a child (TopLevel false) that fills its
        /// host.
        /// </summary>
        public formListedMotion_Draw(formListedMotion pf)
        {
            InitializeComponent();
            this.pf = pf;

            TopLevel = false;
            Dock = DockStyle.Fill;

            InitVectShape();
            cbxAxis.Items.Clear();
            // Without a motion device the axis combo stays empty, no speed mode is selected and
            // the progress bar stays visible.
            if (!WelredexSys.Device.HasMotion)
                return;
            foreach (var axis in WelredexSys.Device.Motion.axisList)
                cbxAxis.Items.Add(axis.AxisName);
            // Selecting index 0 raises cbxAxis_SelectedIndexChanged, which sets axisID for the
            // first axis.
            if (cbxAxis.Items.Count > 0)
                cbxAxis.SelectedIndex = 0;
            // Index 1 is "Trapzoidal" in the designer's item list; ListMotionStart and MakeCode
            // pass this index on as the speed mode.
            cbxSpeedMode.SelectedIndex = 1;
            pgb.Visible = false;
        }

        /// <summary>
        /// Shows the editor, embeds it in pnl in draw mode, and keeps the grid and zoom track bars
        /// in step with the GridSize and Zoom values set just after.
        /// </summary>
        private void InitVectShape()
        {
            f.Show();
            f.TopLevel = false;
            f.Dock = DockStyle.Fill;
            f.vs.Option = "Draw";
            // Setting Checked raises btnDraw_CheckedChanged, which also sets the Draw option and
            // highlights the button.
            btnDraw.Checked = true;
            f.vs.AlwaysSelected = true;
            pnl.Controls.Add(f);

            f.trbGrid.Value = 1;
            f.trbZoom.Value = 100;
            f.GridSize = 10;
            f.Zoom = 1f;
        }

        private void OnOptionChange(object sender, OptionEventArgs e)
        {
        }
        public void OnObjectSelected(object sender, PropertyEventArgs e)
        {
        }

        private void formListedMotion_Draw_FormClosing(object sender, FormClosingEventArgs e)
        {
            f.Close();
        }

        private void btnDraw_Click(object sender, EventArgs e)
        {
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Select and Draw act as a radio pair: unchecking one rechecks the other, so one mode is
        /// always active. For example, clicking a checked Select unchecks it, the else branch
        /// checks Draw, and Draw's handler sets the option to "Draw".
        /// </summary>
        private void btnSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (btnSelect.Checked)
            {
                f.vs.Option = "Select";
                btnSelect.BackColor = Color.SlateGray;
                if (btnDraw.Checked)
                {
                    btnDraw.Checked = false;
                    btnDraw.BackColor = Color.Transparent;
                }
            }
            else
                btnDraw.Checked = true;
        }

        private void btnDraw_CheckedChanged(object sender, EventArgs e)
        {
            if (btnDraw.Checked)
            {
                f.vs.Option = "Draw";
                btnDraw.BackColor = Color.SlateGray;
                if (btnSelect.Checked)
                {
                    btnSelect.Checked = false;
                    btnSelect.BackColor = Color.Transparent;
                }
            }
            else
                btnSelect.Checked = true;
        }

        /// <summary>
        /// The time unit falls back to 1 when the text is not an integer. It is stored before
        /// GetMoveList is called, and the list is built from the editor only after that.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            int timeUnit;
            if (!int.TryParse(tbxTimeUnit.Text , out timeUnit))
                timeUnit = 1;
            vectShapes.TimeUnit = timeUnit;
            f.vs.GetMoveList();
            ListMotionStart();
        }

        private bool CheckMovePossible()
        {
            if (f.vs.moveList == null || f.vs.moveList.Count == 0)
                return false;
            return true;
        }

        private bool IsPause { get; set; }

        /// <summary>
        /// Paused lists resume in place; otherwise the queue and parent counters are reset, the
        /// list is opened, items are queued, the code listing is generated and the parent starts
        /// tracking.
        /// </summary>
        private void ListMotionStart()
        {
            if (IsPause)
            {
                // Resume is only tried on iListMotionItem devices; on others a paused state falls
                // through to a full restart and IsPause stays true.
                if (WelredexSys.Device is iListMotionItem)
                {
                    (WelredexSys.Device as iListMotionItem).LmResume(lmIndex);
                    IsPause = false;
                    return;
                }
            }

            // EtherCAT devices get their pending queue cleared first, and dicSeqID is emptied so
            // it maps only this run.
            if (WelredexSys.Device.DeviceType == DevType.EtherCAT)
                SafeNativeMethods.ecmLmCtl_ClearQue(WelredexSys.Motion.ID, lmIndex, ref errorCode);
            pf.itemCount = 0;
            pf.dicSeqID.Clear();

            try
            {
                // Returning here leaves the whole method, so with no moves no listing is made and
                // the parent is not started.
                if (!CheckMovePossible())
                    return;
                int moveSAxis = (1 << axisID);
                if (WelredexSys.Device is iListMotion)
                    (WelredexSys.Device as iListMotion).LmBeginList(lmIndex, moveSAxis);
                else if (WelredexSys.Device is iListMotionEx)
                    (WelredexSys.Device as iListMotionEx).LmxStart(lmIndex, moveSAxis);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("ListMotion", "Start", ex));
            }

            // SelectedIndex is -1 when nothing is selected, and that value is sent as the speed
            // mode.
            int speedMode = cbxSpeedMode.SelectedIndex;
            for (int i = 0; i < f.vs.moveList.Count; i++)
            {
                try
                {
                    // The item ID is set before the move is queued so the device can report
                    // progress against move list index i.
                    if (WelredexSys.Device is iListMotionItem)
                        (WelredexSys.Device as iListMotionItem).LmxSetNextItemId(lmIndex, i);
                    vectShapes.MoveItem item = f.vs.moveList[i];
                    // Each item copies its speed values onto the axis object and applies them
                    // before SxMoveStart. Any exception, including one from an axis that is not
                    // found, is logged and the loop goes on to the next item.
                    Info_Axis axis = WelredexSys.Motion.axisList.Find(x => x.ID == axisID);
                    axis.axisSpeedMode = speedMode;
                    axis.WorkSpeed = item.work;
                    axis.Accel = item.acc;
                    axis.Decel = item.dec;
                    axis.InitSpeed = item.init;
                    axis.End = item.end;
                    axis.SetSpeedPattern();

                    axis.SxMoveStart(item.dist);
                    // itemCount only advances after a successful queue, so after a failure keys
                    // and indices drift apart: if item 1 fails, key 1 maps to index 2.
                    pf.dicSeqID.Add(pf.itemCount++, i);
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo("ListMotion", "Start", ex));
                }

                // RTEX devices get a 50 ms pause between queued items.
                if (WelredexSys.Device.DeviceType == DevType.RTEX)
                    Thread.Sleep(50);
            }

            // Only PCI_Pulse devices get an explicit end-of-list call here.
            if (WelredexSys.Device.DeviceType == DevType.PCI_Pulse)
                (WelredexSys.Device as iListMotion).LmEndList(lmIndex);
            MakeCode();
            pf.ListMotionStart(pgb);
        }

        /// <summary>
        /// Builds a text listing of the list calls from the current move list, with map index 0,
        /// trigger 0 and step IDs counting from 0. Three moves give two header lines, nine per-move
        /// lines and three closing lines.
        /// </summary>
        private void MakeCode()
        {
            int netID = WelredexSys.Device.ID;
            int lmMapIndex = 0;
            uint sAxis = (uint)(1 << axisID);
            uint trigger = 0;
            int speedMode = cbxSpeedMode.SelectedIndex;
            int stepID = 0;

            StringBuilder cppSb = new StringBuilder();
            cppSb.AppendLine(string.Format("ecmLmCtl_Begin({0}, {1}, {2}, {3}, &ErrCode);", netID, lmMapIndex, sAxis, trigger));
            cppSb.AppendLine(string.Format("ecmLmCtl_ClearQue({0}, {1}, &ErrCode);", netID, lmMapIndex));
            foreach (var move in f.vs.moveList)
            {
                cppSb.AppendLine(string.Format("ecmSxCfg_SetSpeedPatt({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, &ErrCode);", netID, axisID, speedMode, move.init, move.end, move.work, move.acc, move.dec));
                cppSb.AppendLine(string.Format("ecmLmCfg_SetStepId({0}, {1}, {2}, &ErrCode);", netID, lmMapIndex, stepID++));
                cppSb.AppendLine(string.Format("ecmSxMot_MoveStart({0}, {1}, {2}, &ErrCode);", netID, axisID, move.dist));
            }
            cppSb.AppendLine(string.Format("ecmLmCtl_Run({0}, {1}, &ErrCode);", netID, lmMapIndex));
            cppSb.AppendLine("완료 체크");
            cppSb.AppendLine(string.Format("ecmLmCtl_End({0}, {1}, &ErrCode);", netID, lmMapIndex));
            string cppCode = cppSb.ToString();

            StringBuilder csharp = new StringBuilder();
            csharp.AppendLine("Using ec = TelmeTro.SafeNativeMethod\r\n");
            csharp.AppendLine("namespace Test\r\n{");
            csharp.AppendLine("\tClass ListMotion\r\n\t{");
            csharp.AppendLine("\t\tpublic Void ListMotionTest()\r\n\t\t{");
            // Each C++ line gets an "ec." prefix and its &ErrCode argument turned into a ref
            // argument. Splitting on '\n' leaves a trailing '\r' on each piece and a final empty
            // piece.
            foreach (var item in cppSb.ToString().Split('\n'))
                csharp.AppendLine(item.Insert(0, "\t\t\tec.").Replace("&ErrCode", "ref errorCode") + "\r\n");
            // Trims the tail of the text appended for that final empty piece before the closing
            // braces are added.
            csharp.Remove(csharp.Length - 3, 3);
            csharp.AppendLine("\t\t}\r\n\t}\r\n}");
            pf.tbxCPP.Text = cppCode;
            pf.tbxCSharp.Text = csharp.ToString();
        }

        /// <summary>
        /// Sends the same call sequence directly through the EtherCAT native methods with speed
        /// mode fixed at 1. It builds the same listings and then polls completion on a background
        /// task.
        /// </summary>
        private void ListMove()
        {
            if (!CheckMovePossible())
                return;

            uint sAxis = 0, trigger = 0;
            int speedMode = 1;
            int stepID = 0;
            sAxis = (uint)(1 << axisID);
            int lmMapIndex = 0;
            int errorCode = 0;
            int netID = WelredexSys.Device.ID;

            StringBuilder cppSb = new StringBuilder();
            SafeNativeMethods.ecmLmCtl_Begin(netID, lmMapIndex, sAxis, trigger, ref errorCode);
            cppSb.AppendLine(string.Format("ecmLmCtl_Begin({0}, {1}, {2}, {3}, &ErrCode);", netID, lmMapIndex, sAxis, trigger));

            SafeNativeMethods.ecmLmCtl_ClearQue(netID, lmMapIndex, ref errorCode);
            cppSb.AppendLine(string.Format("ecmLmCtl_ClearQue({0}, {1}, &ErrCode);", netID, lmMapIndex));

            foreach (vectShapes.MoveItem item in f.vs.moveList)
            {
                SafeNativeMethods.ecmSxCfg_SetSpeedPatt(netID, axisID, speedMode, item.init, item.end, item.work, item.acc, item.dec, ref errorCode);
                cppSb.AppendLine(string.Format("ecmSxCfg_SetSpeedPatt({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, &ErrCode);", netID, axisID, speedMode, item.init, item.end, item.work, item.acc, item.dec));
                SafeNativeMethods.ecmLmCfg_SetStepId(netID, lmMapIndex, stepID++, ref errorCode);
                // stepID was already incremented by the call above, so subtracting 1 logs the ID
                // that was actually sent.
                cppSb.AppendLine(string.Format("ecmLmCfg_SetStepId({0}, {1}, {2}, &ErrCode);", netID, lmMapIndex, stepID - 1));
                SafeNativeMethods.ecmSxMot_MoveStart(netID, axisID, item.dist, ref errorCode);
                cppSb.AppendLine(string.Format("ecmSxMot_MoveStart({0}, {1}, {2}, &ErrCode);", netID, axisID, item.dist));
            }
            SafeNativeMethods.ecmLmCtl_Run(netID, lmMapIndex, ref errorCode);
            cppSb.AppendLine(string.Format("ecmLmCtl_Run({0}, {1}, &ErrCode);", netID, lmMapIndex));

            int runStepCount = 0;
            int runStepID = 0;
            int runStepState = 0;
            bool isSuccess = false;
            cppSb.AppendLine("완료 체크");
            cppSb.AppendLine(string.Format("ecmLmCtl_End({0}, {1}, &ErrCode);", netID, lmMapIndex));
            string cppCode = cppSb.ToString();

            StringBuilder csharp = new StringBuilder();
            csharp.AppendLine("Using ec = TelmeTro.SafeNativeMethod\r\n");
            csharp.AppendLine("namespace Test\r\n{");
            csharp.AppendLine("\tClass ListMotion\r\n\t{");
            csharp.AppendLine("\t\tpublic Void ListMotionTest()\r\n\t\t{");
            foreach (var item in cppSb.ToString().Split('\n'))
                csharp.AppendLine(item.Insert(0, "\t\t\tec.").Replace("&ErrCode", "ref errorCode") + "\r\n");
            csharp.Remove(csharp.Length - 3, 3);
            csharp.AppendLine("\t\t}\r\n\t}\r\n}");
            pf.tbxCPP.Text = cppCode;
            pf.tbxCSharp.Text = csharp.ToString();

            // The task captures the local step counters. Its loop has no timeout and leaves only
            // when the completion condition holds, then ends the list.
            Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    SafeNativeMethods.ecmLmSt_GetRunStepInfo(netID, lmMapIndex, ref runStepCount, ref runStepID, ref runStepState, ref errorCode);
                    // After the loop stepID equals the number of queued items, e.g. 4 moves wait
                    // for a run step count of 4 with state 3.
                    if (runStepCount == stepID && runStepState == 3)
                    {
                        isSuccess = true;
                        break;
                    }
                    Thread.Sleep(10);
                }
                if (!isSuccess)
                {
                    // 실패
                }

                SafeNativeMethods.ecmLmCtl_End(netID, lmMapIndex, ref errorCode);
            });

            if (!isSuccess)
            {
                // 실패
            }
        }

        private void cbxAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbxAxis.SelectedIndex;
            // The combo box index is used to look up the axis, so this assumes the combo lists
            // axes in the same order as WelredexSys.Motion.
            axisID = WelredexSys.Motion[index].ID;
        }

        /// <summary>
        /// Undo, redo, save, load, copy and remove all forward directly to the editor's vectShapes
        /// object.
        /// </summary>
        private void btnUnDO_Click(object sender, EventArgs e)
        {
            f.vs.Undo();
        }

        private void btnReDO_Click(object sender, EventArgs e)
        {
            f.vs.Redo();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            f.vs.SaveObj();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            f.vs.LoadObj();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            f.vs.Copy();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            f.vs.delPoints();
        }

        /// <summary>
        /// The flag is set even where no pause call is made, and then the next Start rebuilds the
        /// list because the resume branch requires iListMotionItem.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            IsPause = true;
            if (WelredexSys.Device is iListMotionItem)
                (WelredexSys.Device as iListMotionItem).LmPause(lmIndex);
        }

        /// <summary>
        /// Clearing the flag makes the next Start rebuild the list instead of resuming.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            IsPause = false;
            if (WelredexSys.Device is iListMotion)
                (WelredexSys.Device as iListMotion).LmStop(lmIndex);
            else if (WelredexSys.Device is iListMotionEx)
                (WelredexSys.Device as iListMotionEx).LmxEnd(lmIndex);
        }

        /// <summary>
        /// Non-integer text is ignored. Otherwise the distance goes to the editor with 0 as the
        /// second argument, and the drawing is redrawn.
        /// </summary>
        private void btnSyncDist_Click(object sender, EventArgs e)
        {
            int dist;
            if (!int.TryParse(tbxDist.Text , out dist))
                return;

            f.vs.SyncDistance(dist, 0);
            f.vs.Redraw(true);
        }

        /// <summary>
        /// Redraws live as the unit is typed; text that is not an integer leaves the previous
        /// TimeUnit in place.
        /// </summary>
        private void tbxTimeUnit_TextChanged(object sender, EventArgs e)
        {
            int timeUnit;
            if (int.TryParse(tbxTimeUnit.Text , out timeUnit))
            {
                vectShapes.TimeUnit = timeUnit;
                f.vs.Redraw(true);
            }
        }
    }
}

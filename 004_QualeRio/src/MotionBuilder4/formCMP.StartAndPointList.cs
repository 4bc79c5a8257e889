/*
 * Runs a position-compare job from the point list. btnStart_Click loads each axis's column of
 * positions into the device's compare hardware. PCI pulse boards use a queue, EtherCAT uses a
 * table or a single point, and DX boards use a data block. It then starts a BackgroundWorker.
 * StateMonitor polls the first axis's output count, StateProgressUpdate moves the progress bar and
 * row highlight, and StateComplete logs the result, resets EtherCAT output status and clears the
 * CMP running flag. The other handlers clear everything or edit one cell column through the shared
 * AxisList, axisToIndex, selectedRowIndex, selectedColumnIndex and cmpAxisNumber.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using CMotionElementStatusCore = MotionBuilder4.v;

namespace MotionBuilder4
{
    /// <summary>
    /// Order Compare UI
    /// </summary>
    public partial class formCMP : DockContent
    {
        /// <summary>
        /// Needs at least one configured axis and one row. Axis i's positions come from list column
        /// i + 1; column 0 holds the row number.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (AxisList.Count == 0)
            {
                ucLogView.sLog.Add("CMP", "btnStart_Click", "Setup First.", 100, 0);
                return;
            }
            else if (lvwItem.Items.Count == 0)
            {
                ucLogView.sLog.Add("CMP", "btnStart_Click", "register points, First.", 100, 0);
                return;
            }

            // Collects failures from every device call instead of stopping, so the remaining axes
            // and points are still loaded after an error.
            bool hasError = false;
            for (int i = 0; i < AxisList.Count; i++)
            {
                // Sized by this axis's own itemCount, so only rows 0 to itemCount-1 are read. For
                // example, if the list has 5 rows and this axis has 3 points, only rows 0–2 are
                // loaded for it.
                double[] buff = new double[AxisList[i].itemCount];

                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // PCI order is: size the queue to the point count, enqueue every point,
                        // then enable the queue.
                        errorCode = CMDLL.SafeNativeMethods.cmmCmpQue_SetQueSize(AxisList[i].axisID, AxisList[i].itemCount);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "cmmCmpQue_SetQueSize", string.Format("QueSize : {0}", AxisList[i].itemCount), errorCode, 1);
                        if (errorCode != 0)
                            hasError = true;

                        for (int j = 0; j < buff.Count(); j++)
                        {
                            buff[j] = Convert.ToDouble(lvwItem.Items[j].SubItems[i + 1].Text);
                            // The cast to Int32 truncates toward zero, so a cell of 12.7 is
                            // enqueued as 12.
                            errorCode = CMDLL.SafeNativeMethods.cmmCmpQue_Enque(AxisList[i].axisID, AxisList[i].source, AxisList[i].method, (Int32)buff[j]);
                            ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "cmmCmpQue_Enque", string.Format("source : {0}. method : {1}. cmpData : {2}", AxisList[i].source, AxisList[i].method, buff[j]), errorCode, 1);
                            if (errorCode != 0)
                                hasError = true;
                        }

                        errorCode = CMDLL.SafeNativeMethods.cmmCmpQue_SetEnable(AxisList[i].axisID, 1);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "cmmCmpQue_SetEnable", string.Format("Enable : true"), errorCode, 1);
                        if (errorCode != 0)
                            hasError = true;

                        break;
                    case d.DevType.EtherCAT:
                        // handlerType 0 selects the continuous table mode; every other value uses
                        // the one-point mode below.
                        if (AxisList[i].handlerType == 0)                                   // Continuous
                        {
                            // Registers the handler with zero arguments for continuous mode; any
                            // exception is swallowed so table setup still runs, and the errorCode
                            // it returns is overwritten by the next call.
                            try
                            {
                                TelmeTro.SafeNativeMethods.ecmSxCmpOne_SetHandler_MSG(Device.CurrentMotion.ID, AxisList[i].axisID, 0, Handle, 0, Handle, out errorCode);
                            }
                            catch
                            {
                            }

                            TelmeTro.SafeNativeMethods.ecmSxCmpCont_SetTableSize(Device.CurrentMotion.ID, AxisList[i].axisID, buff.Count(), out errorCode);
                            ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmSxCmpCont_SetTableSize", string.Format("netID = {0}. TableSize : {1}", Device.CurrentMotion.ID, buff.Count()), errorCode, 1);

                            for (int j = 0; j < buff.Count(); j++)
                            {
                                buff[j] = Convert.ToDouble(lvwItem.Items[j].SubItems[i + 1].Text);
                                // Table entry j matches list row j; positions go to the device as
                                // doubles, without the integer cast used on the PCI and DX paths.
                                TelmeTro.SafeNativeMethods.ecmSxCmpCont_SetTableData(Device.CurrentMotion.ID, AxisList[i].axisID, j, AxisList[i].source, AxisList[i].method, buff[j], AxisList[i].logic, AxisList[i].duration, out errorCode);
                                ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmSxCmpCont_SetTableData", string.Format("netID = {0}. CntrType : {1}. method : {2}. refPos : {3}. OutSignalLogic : {4}. Duration : {5}", Device.CurrentMotion.ID, AxisList[i].source, AxisList[i].method, buff[j], AxisList[i].logic, AxisList[i].duration), errorCode, 1);
                                if (errorCode != 0)
                                    hasError = true;
                            }

                            // Sets the active table index to 0 before enabling, so comparison
                            // starts from the first entry.
                            TelmeTro.SafeNativeMethods.ecmSxCmpCont_SetActTblIdx(Device.CurrentMotion.ID, AxisList[i].axisID, 0, out errorCode);
                            ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmSxCmpCont_SetActTblIdx", string.Format("TableIndex : 0"), errorCode, 1);
                            if (errorCode != 0)
                                hasError = true;

                            TelmeTro.SafeNativeMethods.ecmSxCmpCont_SetEnable(Device.CurrentMotion.ID, AxisList[i].axisID, true, AxisList[i].outChannel, out errorCode);
                            ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmSxCmpCont_SetEnable", string.Format("Enable : true. OutChannel : {0}", AxisList[i].outChannel), errorCode, 1);
                            if (errorCode != 0)
                                hasError = true;
                            
                        }
                        else                                                                // One Point
                        {
                            cmpCount = 0;
                            // Only handlerType 1 registers a window-message handler on the form's
                            // Handle; types 2 and 3 register nothing here.
                            switch (AxisList[i].handlerType)
                            {
                                case 1:     // CmpOne Status Type : Done
                                    TelmeTro.SafeNativeMethods.ecmSxCmpOne_SetHandler_MSG(Device.CurrentMotion.ID, AxisList[i].axisID, AxisList[i].handlerType, Handle, 32770u, Handle, out errorCode);
                                    break;
                                case 2:     // CmpOne Status Type : Complete
                                    break;
                                case 3:     // All
                                    break;
                            }
                            // One-point mode uses only row 0 of this axis's column, whatever
                            // itemCount is.
                            buff[0] = Convert.ToDouble(lvwItem.Items[0].SubItems[i + 1].Text);
                            TelmeTro.SafeNativeMethods.ecmSxCmpOne_SetEnv(Device.CurrentMotion.ID, AxisList[i].axisID, AxisList[i].source, AxisList[i].method, buff[0], AxisList[i].logic, AxisList[i].duration, out errorCode);
                            ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmSxCmpOne_SetEnv", string.Format("netID = {0}. CntrType : {1}. method : {2}. refPos : {3}. OutSignalLogic : {4}. Duration : {5}", Device.CurrentMotion.ID, AxisList[i].source, AxisList[i].method, buff[0], AxisList[i].logic, AxisList[i].duration), errorCode, 1);
                            if (errorCode != 0)
                                hasError = true;

                            TelmeTro.SafeNativeMethods.ecmSxCmpOne_SetEnable(Device.CurrentMotion.ID, AxisList[i].axisID, true, AxisList[i].outChannel, out errorCode);
                            ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmSxCmpOne_SetEnable", string.Format("Enable : true. OutChannel : {0}", AxisList[i].outChannel), errorCode, 1);
                            if (errorCode != 0)
                                hasError = true;
                        }
                        break;
                    case d.DevType.DAQ_DX:
                        // DX order is: configure, write the data block, then start.
                        WelredexDx.SafeNativeMethods.DX_CmpSetConfig(hDevice, AxisList[i].axisID, 1, AxisList[i].method, 0, AxisList[i].pulseWidth);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "DX_CmpSetConfig", string.Format("Mode : 1.  method : {0}. pulseWidth : {1}", AxisList[i].method, AxisList[i].pulseWidth), errorCode, 1);
                        if (errorCode != 0)
                            hasError = true;

                        List<Int32> iBuff = new List<Int32>();
                        for (int j = 0; j < buff.Count(); j++)
                        {
                            // DX positions are converted to double and cast to Int32, as on the
                            // PCI path, so any fraction is dropped.
                            iBuff.Add((Int32)Convert.ToDouble(lvwItem.Items[j].SubItems[i + 1].Text));
                        }
                        Int32[] data = iBuff.ToArray();
                        // The count passed is this axis's itemCount, the same length as the data
                        // array.
                        errorCode = WelredexDx.SafeNativeMethods.DX_CmpSetRandomData(hDevice, AxisList[i].axisID, buff.Count(), ref data);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "DX_CmpSetRandomData", string.Format("DataCount : {0}", buff.Count()), errorCode, 1);
                        if (errorCode != 0)
                            hasError = true;

                        errorCode = WelredexDx.SafeNativeMethods.DX_CmpStart(hDevice, AxisList[i].axisID);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "DX_CmpStart", "", errorCode, 1);
                        if (errorCode != 0)
                            hasError = true;

                        break;
                }

                // The monitor starts inside the axis loop, after the last axis has been loaded
                // with no error so far. hasError is never reset, though, so once it is set the
                // monitor will not start.
                if (hasError == false && i == AxisList.Count - 1)
                {
                    // A new worker is built for each start and its three handlers are wired before
                    // RunWorkerAsync.
                    worker = new BackgroundWorker();
                    worker.WorkerReportsProgress = true;
                    worker.WorkerSupportsCancellation = true;
                    worker.DoWork += new DoWorkEventHandler(StateMonitor);
                    worker.ProgressChanged += new ProgressChangedEventHandler(StateProgressUpdate);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete);
                    // Bar indices match row indices. For 10 rows the maximum is 9.
                    pgbUpdate.Maximum = lvwItem.Items.Count > 0 ? lvwItem.Items.Count - 1 : 0;
                    worker.RunWorkerAsync();
                    lvwItem.Focus();
                    // Reset after RunWorkerAsync is still in time, because ProgressChanged is
                    // raised through the UI thread's message loop and cannot run until this click
                    // handler returns.
                    progressIndex = 0;
                    // Ends the axis loop, which has already reached its last axis.
                    break;
                }
            }

            // Clears any user selection so the only highlighted row is the one the progress
            // updates pick.
            for (int i = 0; i < lvwItem.Items.Count; i++)
            {
                lvwItem.Items[i].Selected = false;
            }
            
            foreach (Control ctrl in tlpControl.Controls)
            {
                if (ctrl is Button || ctrl is RadioButton)
                    if(!ctrl.Name.Equals("btnStop"))                                        // 모든 버튼을 disable 처리, 단 Stop버튼은 항시 enable 상태 유지
                        ctrl.Enabled = false;
            }

            // The setup panel's buttons and the property grid below are disabled too, so axis
            // setup cannot change while the job runs.
            foreach (Control ctrl in tlpSetup.Controls)
            {
                if (ctrl is Button || ctrl is RadioButton)
                    ctrl.Enabled = false;
            }

            pgSetup.Enabled = false;
        }

        /// <summary>
        /// Runs on the worker thread and watches only the first axis in AxisList. The loop counter
        /// i is overwritten each pass by the device's output count. For example, with itemCount 5
        /// and a reported count of 4, progress 4 is sent and i++ makes 5, which ends the loop.
        /// </summary>
        private void StateMonitor(object sender, DoWorkEventArgs e)
        {
            // Sets the CMP bit in the shared running state; StateComplete clears it.
            CMotionElementStatusCore.runningState |= d.RunningState.CMP;
            int index = 0;
            double recentCompVal = 0;

            for (int i = 0; i < AxisList[0].itemCount; i++)
            {
                // Cancellation is checked once per pass, before polling the device.
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // For device types other than PCI and EtherCAT, nothing overwrites i, so the
                    // loop simply counts itemCount passes.
                    switch(Device.CurrentMotion.deviceType)
                    {
                        case d.DevType.PCI_Pulse:
                            CMDLL.SafeNativeMethods.cmmCmpQue_GetOutCnt(AxisList[0].axisID, out i);
                            break;
                        case d.DevType.EtherCAT:
                            TelmeTro.SafeNativeMethods.ecmSxCmpCont_GetOutSts(Device.CurrentMotion.ID, AxisList[0].axisID, out i, out recentCompVal, out errorCode);
                            break;
                    }
                    
                    // Any exception from reporting is swallowed so polling continues.
                    try
                    {
                        // Progress is reported only when the count changes and is still below
                        // itemCount. The value passed as a percentage is really a row index.
                        if (index != i)
                        {
                            if (i < AxisList[0].itemCount)
                            {
                                worker.ReportProgress(i, null);
                                index = i;
                            }
                        }
                    }
                    catch
                    { 
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. Values at or above the bar's maximum are ignored, so the last row
        /// is only reached in StateComplete.
        /// </summary>
        private void StateProgressUpdate(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage < pgbUpdate.Maximum)
            {
                pgbUpdate.Value = e.ProgressPercentage;

                // Deselects every row passed since the last update. For example, going from
                // progressIndex 2 to 5 deselects rows 2, 3 and 4, then selects and scrolls to row
                // 5.
                for (int i = progressIndex; i < e.ProgressPercentage; i++)
                    lvwItem.Items[i].Selected = false;
                    
                lvwItem.Items[e.ProgressPercentage].Selected = true;
                lvwItem.Items[e.ProgressPercentage].EnsureVisible();
                progressIndex = e.ProgressPercentage;
            }
        }

        /// <summary>
        /// Runs on the UI thread when the worker ends, whether it was cancelled, failed or
        /// finished.
        /// </summary>
        private void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled == true)
                ucLogView.sLog.Add("CMP", "StateComplete", "Cancelled", 100, 0);
            else if (e.Error != null)
                ucLogView.sLog.Add("CMP", "StateComplete", (e.Error.Message.ToString()), 100, 0);
            else
            {
                // On a normal finish it moves the highlight from the row before the bar value to
                // the bar's row; if the bar is still at 0, nothing is highlighted and no
                // completion is logged.
                if (pgbUpdate.Value != 0)
                {
                    lvwItem.Items[pgbUpdate.Value - 1].EnsureVisible();
                    lvwItem.Items[pgbUpdate.Value - 1].Selected = false;
                    lvwItem.Items[pgbUpdate.Value].Selected = true;
                    ucLogView.sLog.Add("CMP", "StateComplete", "Complete", 100, 1);
                }
            }

            // The EtherCAT output status of every axis is reset after each run, including
            // cancelled and failed runs.
            switch (deviceType)
            {
                case d.DevType.EtherCAT:
                    for (int i = 0; i < AxisList.Count; i++)
                    {
                        TelmeTro.SafeNativeMethods.ecmSxCmpCont_ResetOutSts(Device.CurrentMotion.ID, AxisList[i].axisID, out errorCode);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmSxCmpCont_ResetOutSts ", errorCode, 1);
                    }
                    break;
            }

            pgbUpdate.Value = 0;
            // Clears only the CMP bit and leaves any other running-state bits set.
            CMotionElementStatusCore.runningState &= (~d.RunningState.CMP);
        }


        /// <summary>
        /// Removes axis columns from right to left, from index AxisList.Count down to 1, so column
        /// 0 with the row numbers stays. For example, with 3 axes it removes columns 3, 2 and 1.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            int maxColoumn = AxisList.Count;
            for (int i = maxColoumn; i > 0; i--)
            {
                lvwItem.Columns.RemoveAt(i);
            }

            lvwItem.Items.Clear();

            // The per-device reset loops over AxisList, so it has to run before AxisList.Clear
            // below.
            switch (deviceType)
            {
                case d.DevType.PCI_Pulse:
                    for (int i = 0; i < AxisList.Count; i++)
                    {
                        errorCode = CMDLL.SafeNativeMethods.cmmCmpQue_SetOutCnt(AxisList[i].axisID, 0);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "cmmCmpQue_SetOutCnt", string.Format("OutCount : 0"), errorCode, 1);
                    }
                    break;
                case d.DevType.EtherCAT:
                    for (int i = 0; i < AxisList.Count; i++)
                    {
                        TelmeTro.SafeNativeMethods.ecmSxCmpCont_ResetOutSts(Device.CurrentMotion.ID, AxisList[i].axisID, out errorCode);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmSxCmpCont_ResetOutSts", "", errorCode, 1);
                    }
                    break;
                case d.DevType.DAQ_DX:
                    for (int i = 0; i < AxisList.Count; i++)
                    {
                        errorCode = WelredexDx.SafeNativeMethods.DX_CmpClear(hDevice, AxisList[i].axisID);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "DX_CmpClear", "", errorCode, 1);
                    }
                    break;
            }

            // axisToIndex is cleared with AxisList so no axis number keeps pointing at a removed
            // entry.
            AxisList.Clear();
            axisToIndex.Clear();

            pgbUpdate.Value = 0;
            rdoSetup.PerformClick();
            lvWidth = 30;
            lvHeight = 23;
        }
		
        /// <summary>
        /// Removes the selected cell from the selected axis column by copying each cell below it up
        /// one row, then shrinks that axis's itemCount.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            for (int i = selectedRowIndex; i < (AxisList[axisToIndex[cmpAxisNumber]].itemCount - 1); i++)
            {
                lvwItem.Items[i].SubItems[selectedColumnIndex].Text = lvwItem.Items[i + 1].SubItems[selectedColumnIndex].Text;
            }
            AxisList[axisToIndex[cmpAxisNumber]].itemCount--;

            // allClear stays true only if this axis, after the decrement, still has at least as
            // many points as every other axis. That means it was the longest column, so its last
            // row is now empty in every column.
            bool allClear = true;
            for (int i = 0; i < AxisList.Count; i++)
            {
                if (AxisList[axisToIndex[cmpAxisNumber]].itemCount < AxisList[i].itemCount)
                {
                    allClear = false;
                }
            }
            // For example, with counts 5 and 3, deleting from the first axis leaves 4, which is at
            // least 3, so row 4 is removed. If both had 5, then 4 is less than 5 and only the
            // freed cell is blanked.
            if (allClear)
            {
                // Rewrites the row numbers in column 0 from the deleted position down, before the
                // surplus last row is removed.
                for (int i = selectedRowIndex; i < AxisList[axisToIndex[cmpAxisNumber]].itemCount; i++)
                {
                    lvwItem.Items[i].SubItems[0].Text = i.ToString();
                }
                lvwItem.Items.RemoveAt(AxisList[axisToIndex[cmpAxisNumber]].itemCount);
            }
            else
            {
                lvwItem.Items[AxisList[axisToIndex[cmpAxisNumber]].itemCount].SubItems[selectedColumnIndex].Text = "";
            }
        }

        /// <summary>
        /// Swaps the selected cell's text with the cell above it in the same column and moves the
        /// highlight with it. Decrementing selectedRowIndex lets repeated clicks carry the same
        /// value further up; row 0 cannot move.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (selectedRowIndex > 0)
            {
                string textBuffer = lvwItem.Items[selectedRowIndex].SubItems[selectedColumnIndex].Text;
                lvwItem.Items[selectedRowIndex].SubItems[selectedColumnIndex].Text = lvwItem.Items[selectedRowIndex - 1].SubItems[selectedColumnIndex].Text;
                lvwItem.Items[selectedRowIndex - 1].SubItems[selectedColumnIndex].Text = textBuffer;
                lvwItem.FocusedItem.BackColor = System.Drawing.Color.Transparent;
                lvwItem.Items[selectedRowIndex - 1].SubItems[selectedColumnIndex].BackColor = System.Drawing.Color.Gainsboro;
                selectedRowIndex--;
                lvwItem.Update();
            }
        }

        /// <summary>
        /// Mirrors btnUp_Click going downward. The limit is this axis's itemCount - 1, not the
        /// list's row count, so a value never moves into rows beyond this axis's own points.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (selectedRowIndex < AxisList[axisToIndex[cmpAxisNumber]].itemCount - 1)
            {
                string textBuffer = lvwItem.Items[selectedRowIndex].SubItems[selectedColumnIndex].Text;
                lvwItem.Items[selectedRowIndex].SubItems[selectedColumnIndex].Text = lvwItem.Items[selectedRowIndex + 1].SubItems[selectedColumnIndex].Text;
                lvwItem.Items[selectedRowIndex + 1].SubItems[selectedColumnIndex].Text = textBuffer;
                lvwItem.FocusedItem.BackColor = System.Drawing.Color.Transparent;
                lvwItem.Items[selectedRowIndex + 1].SubItems[selectedColumnIndex].BackColor = System.Drawing.Color.Gainsboro;
                selectedRowIndex++;
                lvwItem.Update();
            }
        }
    }
}

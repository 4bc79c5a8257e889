/*
 * Stops compare output and saves or reloads compare setups and positions as an INI file. Stop
 * cancels the worker, turns compare output off for each axis in AxisList through the native
 * library that matches deviceType, logs each call, and re-enables the setup controls. Save writes
 * a Summary section and one Axis_i section per axis, taking positions from the list view grid.
 * Load rebuilds that state by replaying the UI: it fills the setup object and clicks the register
 * button, then clicks it again for each position, so the same handlers refill AxisList and the
 * grid. The point radio handler builds the fresh point object those clicks fill.
 */
#region << 사용 네임스페이스 >>

using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.IO.Ports;

using System.Management;

using System.IO;
using System.Collections.Concurrent;
using WeifenLuo.WinFormsUI.Docking;

using TelmeTro;
using WelredexDx;

#endregion

namespace MotionBuilder4
{
    public partial class formCMP : DockContent
    {
        #region << Stop >>
        /// <summary>
        /// Handles the Stop button. The worker is only asked to cancel; the axis loop below runs at
        /// once and does not wait for the worker to end.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (worker != null) worker.CancelAsync();
            // Axis i of AxisList is logged under the name of Device.CurrentMotion[i], so log names
            // follow list position, not the stored axis number.
            for (int i = 0; i < AxisList.Count; i++)
            {
                // Device types other than these three reach no native call, but the controls below
                // are still re-enabled.
                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // For PCI pulse boards, output is turned off by disabling the compare
                        // queue and then setting its output count to zero; each result lands in
                        // errorCode and is logged right after.
                        errorCode = CMDLL.SafeNativeMethods.cmmCmpQue_SetEnable(AxisList[i].axisID, 0);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "cmmCmpQue_SetEnable", String.Format("Enable : 0"), errorCode, 1);
                        errorCode = CMDLL.SafeNativeMethods.cmmCmpQue_SetOutCnt(AxisList[i].axisID, 0);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "cmmCmpQue_SetOutCnt", String.Format("OutCount : 0"), errorCode, 1);
                        break;
                    case d.DevType.EtherCAT:
                        // The EtherCAT call returns its error through an out parameter and takes
                        // the output channel stored for the axis, so the channel chosen at setup
                        // is the one disabled before its output status is reset.
                        TelmeTro.SafeNativeMethods.ecmSxCmpCont_SetEnable(Device.CurrentMotion.ID, AxisList[i].axisID, false, AxisList[i].outChannel, out errorCode);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmSxCmpCont_SetEnable", String.Format("Enable : false. OutChannel : {0}", AxisList[i].outChannel), errorCode, 1);
                        TelmeTro.SafeNativeMethods.ecmSxCmpCont_ResetOutSts(Device.CurrentMotion.ID, AxisList[i].axisID, out errorCode);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "ecmSxCmpCont_ResetOutSts", String.Format(""), errorCode, 1);
                        break;
                    case d.DevType.DAQ_DX:
                        // DX devices are stopped axis by axis through the hDevice handle.
                        errorCode = WelredexDx.SafeNativeMethods.DX_CmpStop(hDevice, AxisList[i].axisID);
                        ucLogView.sLog.Add(Device.CurrentMotion[i].AxisName, "DX_CmpStop", String.Format(""), errorCode, 1);
                        break;
                }
            }
            this.pgbUpdate.Value = 0;

            // Enable Setup
            foreach (Control c in tlpControl.Controls)
            {
                if (c is Button)
                    c.Enabled = true;
            }
            // In the setup panel both buttons and radio buttons come back, so the user can switch
            // between setup and point modes again.
            foreach (Control c in tlpSetup.Controls)
            {
                if (c is Button || c is RadioButton)
                    c.Enabled = true;
            }
            pgSetup.Enabled = true;
        }
        #endregion

        #region << Save/Load >>
        /// <summary>설정된 CMP Setup 내용과 CmpPosition 값을 저장한다.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A new dialog is built on each click, starting in the WorkData folder under the
            // program folder with a default file name; nothing is written if the user cancels.
            SaveFileDialog savedlg = new SaveFileDialog();
            savedlg.Filter = "ini File|*.ini";
            savedlg.FileName = "CmpPositionData.ini";
            savedlg.InitialDirectory = String.Format("{0}\\WorkData", Application.StartupPath);
            savedlg.Title = "CMP Position Data";
            if (savedlg.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
                string fileNameToSave = savedlg.FileName.ToString();
                ProjectInfoByIni ini = new ProjectInfoByIni(fileNameToSave);
                int i, j;
                // Load checks this Summary section first: Function must read CMP, and DeviceType
                // holds the enum name that Load parses back.
                ini.SetIniValue("Summary", "Function", "CMP");
                ini.SetIniValue("Summary", "DeviceType", deviceType.ToString());
                ini.SetIniValue("Summary", "AxisCount", AxisList.Count.ToString());
                // Only PCI pulse and EtherCAT get Axis_ sections; for any other device type the
                // file holds just the Summary.
                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        for (i = 0; i < AxisList.Count; i++)
                        {
                            // Each axis gets its own section, named after its index in the axis list.
                            ini.SetIniValue(String.Format("Axis_{0}", i), "AxisNumber", AxisList[i].axisNumber.ToString());
                            ini.SetIniValue(String.Format("Axis_{0}", i), "Method", AxisList[i].method.ToString());
                            ini.SetIniValue(String.Format("Axis_{0}", i), "Source", AxisList[i].source.ToString());
                            ini.SetIniValue(String.Format("Axis_{0}", i), "Logic", AxisList[i].logic.ToString());
                            ini.SetIniValue(String.Format("Axis_{0}", i), "PulseWidth", AxisList[i].pulseWidth.ToString());
                            // CmpAxisToIndex records the list position mapped to this axis number;
                            // Load does not read this key and rebuilds the map from AxisNumber and
                            // section order instead.
                            ini.SetIniValue(String.Format("Axis_{0}", i), "CmpAxisToIndex", axisToIndex[AxisList[i].axisNumber].ToString());
                            ini.SetIniValue(String.Format("Axis_{0}", i), "PositionCount", AxisList[i].itemCount.ToString());
                            for (j = 0; j < AxisList[i].itemCount; j++)
                            {
                                // Positions are read from the grid at row j, column i + 1, since
                                // the first column is not an axis column (Load strips every column
                                // but the first). For axis 1 with three points, rows 0 to 2 of
                                // column 2 become Position_0 to Position_2.
                                ini.SetIniValue(String.Format("Axis_{0}", i), String.Format("Position_{0}", j), lvwItem.Items[j].SubItems[i + 1].Text);
                            }
                        }
                        break;
                    case d.DevType.EtherCAT:
                        for (i = 0; i < AxisList.Count; i++)
                        {
                            ini.SetIniValue(String.Format("Axis_{0}", i), "AxisNumber", AxisList[i].axisNumber.ToString());
                            ini.SetIniValue(String.Format("Axis_{0}", i), "Method", AxisList[i].method.ToString());
                            ini.SetIniValue(String.Format("Axis_{0}", i), "Source", AxisList[i].source.ToString());
                            ini.SetIniValue(String.Format("Axis_{0}", i), "Logic", AxisList[i].logic.ToString());
                            // EtherCAT stores Duration and OutChannel where PCI stores PulseWidth;
                            // Load reads the keys by the same device split.
                            ini.SetIniValue(String.Format("Axis_{0}", i), "Duration", AxisList[i].duration.ToString());
                            ini.SetIniValue(String.Format("Axis_{0}", i), "OutChannel", AxisList[i].outChannel.ToString());
                            ini.SetIniValue(String.Format("Axis_{0}", i), "CmpAxisToIndex", axisToIndex[AxisList[i].axisNumber].ToString());
                            ini.SetIniValue(String.Format("Axis_{0}", i), "PositionCount", AxisList[i].itemCount.ToString());
                            for (j = 0; j < AxisList[i].itemCount; j++)
                            {
                                ini.SetIniValue(String.Format("Axis_{0}", i), String.Format("Position_{0}", j), lvwItem.Items[j].SubItems[i + 1].Text);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>Loading Cmp Position Data and Setup</summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Reuses the form's open dialog, starting in the same WorkData folder that Save uses.
            dlgOpenFile.Filter = "ini File |*.ini";
            dlgOpenFile.Title = " Open The CMP Position Data";
            dlgOpenFile.InitialDirectory = String.Format("{0}\\WorkData", Application.StartupPath);
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
                string fileNameToOpen = dlgOpenFile.FileName.ToString();
                ProjectInfoByIni ini = new ProjectInfoByIni(fileNameToOpen);

                // A file whose Function is not CMP changes nothing but adds a log entry; point
                // mode is still selected and the views redrawn below.
                if (ini.GetIniValue("Summary", "Function").Equals("CMP"))
                {
                    //previous column remove
                    int i = lvwItem.Columns.Count;
                    // Removes columns from the right down to index 1, leaving only the first. With
                    // four columns, indexes 3, 2 and 1 are removed in that order.
                    for (; i > 1; i--)
                        lvwItem.Columns.RemoveAt(i - 1);

                    // column add
                    int axisCount = 0;
                    // If AxisCount is missing or not a number, TryParse leaves 0 and no axis is
                    // loaded.
                    Int32.TryParse(ini.GetIniValue("Summary", "AxisCount"), out axisCount);
                    // Width is 30 plus 100 per axis; three axes give 30 + 300 = 330.
                    lvWidth = 30 + (axisCount * 100);

                    // clear
                    AxisList.Clear();
                    this.rdoSetup.PerformClick();

                    // Setup Apply
                    axisToIndex.Clear();
                    int CmpTotalPositionCount = 0;
                    d.DevType loadedDeviceType;
                    // On a failed parse loadedDeviceType holds the enum's default value; a type
                    // with no case below loads no axes, although the columns and AxisList were
                    // already cleared.
                    Enum.TryParse(ini.GetIniValue("Summary", "DeviceType"), out loadedDeviceType);
                    switch (loadedDeviceType)
                    {
                        case d.DevType.PCI_Pulse: // PCI
                            for (i = 0; i < axisCount; i++)
                            {
                                // Each axis's setup register ends in point mode, so the next axis
                                // goes back to setup mode before its values are assigned.
                                this.rdoSetup.PerformClick();
                                ((dynamic)cmpSetup).AxisNumber = Item.axisNumber[Convert.ToInt32(ini.GetIniValue(String.Format("Axis_{0}", i), "AxisNumber"))];
                                ((dynamic)cmpSetup).CmpLogic = Item.logic[Convert.ToInt32(ini.GetIniValue(String.Format("Axis_{0}", i), "Logic"))];
                                ((dynamic)cmpSetup).CmpMethod = CmpMethodItemList.item[Convert.ToInt32(ini.GetIniValue(String.Format("Axis_{0}", i), "Method"))];
                                ((dynamic)cmpSetup).CmpSource = CmpSourceItemList.item[Convert.ToInt32(ini.GetIniValue(String.Format("Axis_{0}", i), "Source"))];
                                ((dynamic)cmpSetup).CmpPulseWidth = ini.GetIniValue(String.Format("Axis_{0}", i), "PulseWidth");
                                // The dynamic casts above bind their properties at run time, and
                                // each stored number is used as an index into its item list, so it
                                // must be a valid index there. AxisNumber is read again here as
                                // the map key, and the axis gets index i, its section order in the
                                // file.
                                cmpAxisNumber = Convert.ToInt32(ini.GetIniValue(String.Format("Axis_{0}", i), "AxisNumber"));
                                axisToIndex.Add(cmpAxisNumber, i);
                                // The first register click stores the axis setup. The later clicks
                                // in point mode add that axis's positions one at a time, in file
                                // order.
                                btnRegister.PerformClick();
                                // These boards register points through the multi-point object, so a
                                // count of 1 makes each click add exactly one position.
                                cmpPoint_Multi.Count = "1";
                                // Set after the setup click: entering point mode makes
                                // rdoPoint_CheckedChanged build a fresh cmpPoint_Multi whose Count
                                // and Interval are empty.
                                cmpPoint_Multi.Interval = "0";
                                // A missing or non-numeric PositionCount leaves 0, so the axis
                                // keeps its setup but gets no points.
                                Int32.TryParse(ini.GetIniValue(String.Format("Axis_{0}", i), "PositionCount"), out CmpTotalPositionCount);
                                for (int j = 0; j < CmpTotalPositionCount; j++)
                                {
                                    // Each position is handed on as the text stored in the file.
                                    cmpPoint_Multi.Position = ini.GetIniValue(String.Format("Axis_{0}", i), "Position_" + j.ToString());
                                    btnRegister.PerformClick();
                                }
                            }
                            break;
                        case d.DevType.EtherCAT: // EtherCat
                            for (i = 0; i < axisCount; i++)
                            {
                                // Unlike the PCI case, Source indexes Item.source, and OutChannel
                                // is looked up in CmpOutChannelList by its stored number.
                                this.rdoSetup.PerformClick();
                                ((dynamic)cmpSetup).AxisNumber = Item.axisNumber[Convert.ToInt32(ini.GetIniValue(String.Format("Axis_{0}", i), "AxisNumber"))];
                                ((dynamic)cmpSetup).CmpLogic = Item.logic[Convert.ToInt32(ini.GetIniValue(String.Format("Axis_{0}", i), "Logic"))];
                                ((dynamic)cmpSetup).CmpMethod = CmpMethodItemList.item[Convert.ToInt32(ini.GetIniValue(String.Format("Axis_{0}", i), "Method"))];
                                ((dynamic)cmpSetup).CmpSource = Item.source[Convert.ToInt32(ini.GetIniValue(String.Format("Axis_{0}", i), "Source"))];
                                ((dynamic)cmpSetup).CmpSource = Item.source[Convert.ToInt32(ini.GetIniValue(String.Format("Axis_{0}", i), "Source"))];
                                ((dynamic)cmpSetup).Duration = ini.GetIniValue(String.Format("Axis_{0}", i), "Duration");
                                ((dynamic)cmpSetup).OutChannel = CmpOutChannelList.item[Convert.ToInt32(ini.GetIniValue(String.Format("Axis_{0}", i), "OutChannel"))];
                                // Same order as in the PCI case: map the axis, register its setup,
                                // then register each position as a single point.
                                cmpAxisNumber = Convert.ToInt32(ini.GetIniValue(String.Format("Axis_{0}", i), "AxisNumber"));
                                axisToIndex.Add(cmpAxisNumber, i);
                                btnRegister.PerformClick();
                                cmpPoint_Multi.Count = "1";
                                cmpPoint_Multi.Interval = "0";
                                Int32.TryParse(ini.GetIniValue(String.Format("Axis_{0}", i), "PositionCount"), out CmpTotalPositionCount);
                                for (int j = 0; j < CmpTotalPositionCount; j++)
                                {
                                    cmpPoint_Multi.Position = ini.GetIniValue(String.Format("Axis_{0}", i), String.Format("Position_{0}", j));
                                    btnRegister.PerformClick();
                                }
                            }
                            break;
                    }
                }
                else
                {
                    ucLogView.sLog.Add("CMP", "btnLoad_Click", "This file is not for CMP", 100, 0);
                }
                // Ends in point mode whether or not the file was a CMP file, then redraws the
                // property grid and list.
                rdoPoint.PerformClick();
                pgSetup.Refresh();
                lvwItem.Refresh();
            }
        }
        #endregion

        #region << Radio Button Value Changed Event >>
        /// <summary>
        /// Runs on both checking and unchecking, swapping the two colors so the checked state shows
        /// as a filled button.
        /// </summary>
        private void rdoPoint_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoPoint.Checked == true)
            {
                rdoPoint.BackColor = System.Drawing.Color.SlateGray;
                rdoPoint.ForeColor = System.Drawing.Color.White;

                // isOnePoint picks which point object the property grid edits. Each entry into
                // point mode builds a new object, so values typed in earlier are dropped.
                if (isOnePoint)
                {
                    cmpPoint_One = new CmpPoint_One();
                    // The one-point object uses register method item 0 and the multi-point object
                    // item 1.
                    cmpPoint_One.RegisterMethod = CmpRegisterMethodItemList.item[0];
                    cmpPoint_One.Position = "0";
                    pgSetup.SelectedObject = cmpPoint_One;
                }
                else
                {
                    cmpPoint_Multi = new CmpPoint_Multi();
                    cmpPoint_Multi.RegisterMethod = CmpRegisterMethodItemList.item[1];
                    cmpPoint_Multi.Position = "0";
                    // Interval and Count start empty and must be filled before registering; Load
                    // sets them to 0 and 1.
                    cmpPoint_Multi.Interval = "";
                    cmpPoint_Multi.Count = "";
                    pgSetup.SelectedObject = cmpPoint_Multi;
                }
            }
            else
            {
                rdoPoint.BackColor = System.Drawing.Color.White;
                rdoPoint.ForeColor = System.Drawing.Color.SlateGray;
            }
        }
        #endregion
    }
}

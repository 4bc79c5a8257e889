/*
 * Handles formCMP's Register button in two modes, chosen by rdoPoint. In point mode it writes
 * compare positions into lvwItem, where column 0 holds row numbers and each further column belongs
 * to one registered axis. Otherwise it reads the setup grid for the current device type, stores
 * the values in AxisList and gives a new axis its own column. Both modes share AxisList,
 * axisToIndex (axis number to column position minus one) and each axis's itemCount, the next free
 * row in its column. Point mode writes through axisToIndex, so an axis only gets positions after
 * setup mode has given it a column.
 */
using System;
using System.Windows.Forms;

using MotionBuilder4;
using WeifenLuo.WinFormsUI.Docking;
using Define = MotionBuilder4.d;


namespace MotionBuilder4
{
    public partial class formCMP : DockContent
    {
        /// <summary>
        /// Each row added here grows lvHeight by 20, and each column added grows lvWidth by 100.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // i holds the index of the row being appended; temp only receives TryParse output
            // during validation.
            int i = 0;
            double temp = 0;

            if (rdoPoint.Checked == true)
            {
                if (lvwItem.SelectedItems.Count > 0)
                {
                    // Each selected row is copied to a new row at the end. The copy gets its own
                    // new number as text, and its subitems are copied from index 1, so the old row
                    // number is not carried over. The new rows are not selected, so SelectedItems
                    // keeps its count while rows are appended.
                    for (int p = 0; p < lvwItem.SelectedItems.Count; p++)
                    {
                        i = lvwItem.Items.Count;
                        lvwItem.Items.Add(i.ToString());
                        for (int jj = 1; jj < lvwItem.SelectedItems[p].SubItems.Count; jj++)
                            lvwItem.Items[i].SubItems.Add(lvwItem.SelectedItems[p].SubItems[jj].Text);
                    }
                    // Scrolls to the last copied row; returning here skips the manual entry paths
                    // below.
                    if (lvwItem.Items.Count != 0) lvwItem.Items[lvwItem.Items.Count - 1].EnsureVisible();
                    return;
                }
                else
                {
                    // isOnePoint picks single-position entry; otherwise a start, count and
                    // interval generate a series.
                    if (isOnePoint)
                    {
                        // A value that is not a number is cleared from the grid and the grid is
                        // redrawn, so the user sees it rejected; nothing is registered.
                        if (double.TryParse(cmpPoint_One.Position, out temp) == false)
                        {
                            cmpPoint_One.Position = string.Empty;
                            pgSetup.Refresh();
                            return;
                        }
                        // itemCount is the next row to fill in this axis's column. When it reaches
                        // the row count, a blank row is appended with one empty subitem per
                        // remaining column, giving the write below a target. Example: with 2 rows
                        // and itemCount 2, row 2 is added and then filled.
                        if (AxisList[axisToIndex[cmpAxisNumber]].itemCount >= lvwItem.Items.Count)
                        {
                            lvwItem.Items.Add(new ListViewItem { Text = lvwItem.Items.Count.ToString(), UseItemStyleForSubItems = false });
                            for (int j = 1; j < lvwItem.Columns.Count; j++) lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(string.Empty);
                            lvHeight += 20;
                        }
                        // The +1 skips column 0, which holds the row number, because axisToIndex
                        // stores the column position minus one.
                        lvwItem.Items[AxisList[axisToIndex[cmpAxisNumber]].itemCount].SubItems[axisToIndex[cmpAxisNumber] + 1].Text = cmpPoint_One.Position;
                        AxisList[axisToIndex[cmpAxisNumber]].itemCount++;
                    }
                    else
                    {
                        // All three fields must parse as double before any row is touched, so a
                        // bad entry leaves the list unchanged.
                        if (double.TryParse(cmpPoint_Multi.Position, out temp) == false)
                        {
                            cmpPoint_Multi.Position = "";
                            pgSetup.Refresh();
                            return;
                        }
                        if (double.TryParse(cmpPoint_Multi.Count, out temp) == false)
                        {
                            cmpPoint_Multi.Count = "";
                            pgSetup.Refresh();
                            return;
                        }
                        if (double.TryParse(cmpPoint_Multi.Interval, out temp) == false)
                        {
                            cmpPoint_Multi.Interval = "";
                            pgSetup.Refresh();
                            return;
                        }

                        int pCount = 0;
                        int pStart = 0;
                        int pInterval = 0;

                        // The values are read again as int, and these int values are what the
                        // series uses.
                        int.TryParse(cmpPoint_Multi.Count, out pCount);
                        int.TryParse(cmpPoint_Multi.Position, out pStart);
                        int.TryParse(cmpPoint_Multi.Interval, out pInterval);

                        // Writes pCount positions down this axis's column, starting at itemCount,
                        // each with value pStart + pInterval * j. Example: start 100, interval 50
                        // and count 3 fill 100, 150 and 200 into the next three free rows,
                        // appending rows as needed. A count of 0 writes nothing.
                        for (int j = 0; j < pCount; j++)
                        {
                            // A null AxisList entry stops the loop, and positions already written
                            // for the series stay in place.
                            if (AxisList[axisToIndex[cmpAxisNumber]] == null) return;
                            if (AxisList[axisToIndex[cmpAxisNumber]].itemCount >= lvwItem.Items.Count)
                            {
                                lvwItem.Items.Add(new ListViewItem { Text = lvwItem.Items.Count.ToString(), UseItemStyleForSubItems = false });
                                for (int jj = 1; jj < lvwItem.Columns.Count; jj++) lvwItem.Items[lvwItem.Items.Count - 1].SubItems.Add(string.Empty);
                                lvHeight += 20;
                            }
                            lvwItem.Items[AxisList[axisToIndex[cmpAxisNumber]].itemCount].SubItems[axisToIndex[cmpAxisNumber] + 1].Text = (pStart + pInterval * j).ToString();
                            AxisList[axisToIndex[cmpAxisNumber]].itemCount++;
                        }
                    }
                }

                // Scrolls the newest row into view after either entry path.
                lvwItem.Items[lvwItem.Items.Count - 1].EnsureVisible();
            }
            else
            {
                // isExist tells whether the axis already has an AxisList entry; isError collects
                // failures from the device calls in the PCI_Pulse case.
                bool isExist = false;
                bool isError = false;

                switch (deviceType)
                {
                    case Define.DevType.PCI_Pulse:

                        // The axis number sits between the first character and the first ']'. For
                        // example, "[3]..." gives Substring(1, 1) = "3". A failed parse leaves
                        // cmpAxisNumber at 0.
                        int.TryParse(cmpSetup.AxisNumber.Substring(1, cmpSetup.AxisNumber.IndexOf("]") - 1), out cmpAxisNumber);
                        for (int i1 = 0; i1 < AxisList.Count; i1++)
                        {
                            if (cmpAxisNumber == AxisList[i1].axisNumber)
                            {
                                isExist = true;
                                break;
                            }
                        }
                        // ArrayFind turns each grid choice into an index into its item array;
                        // these indices are sent to the device and stored on the axis.
                        cmpMethod = Utils.ArrayFind(formCMP.CmpMethodItemList.item, cmpSetup.CmpMethod);
                        cmpSource = Utils.ArrayFind(formCMP.CmpSourceItemList.item, cmpSetup.CmpSource);
                        cmpLogic = Utils.ArrayFind(Item.logic, cmpSetup.CmpLogic);
                        int.TryParse(cmpSetup.CmpPulseWidth, out cmpPulseWidth);

                        // The three device calls run in order, and each is logged with the axis
                        // name and its result. Any nonzero errorCode marks the registration
                        // failed, but the later calls still run.
                        errorCode = CMDLL.SafeNativeMethods.cmmCmpTrgSetConfig(cmpAxisNumber, cmpSource, cmpMethod);
                        ucLogView.sLog.Add(Device.CurrentMotion[cmpAxisNumber].AxisName, "cmmCmpTrgSetConfig",
                            string.Format(" Source : {0}. Method : {1}", CmpSourceItemList.item[cmpSource], CmpMethodItemList.item[cmpMethod]), errorCode, 1);
                        if (errorCode != 0) isError = true;

                        errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(cmpAxisNumber, 2, cmpLogic);
                        ucLogView.sLog.Add(Device.CurrentMotion[cmpAxisNumber].AxisName, "cmmCfgSetMioProperty", string.Format("cmCMP_LOGIC : {0}", Item.logic[cmpLogic]), errorCode, 1);
                        if (errorCode != 0) isError = true;

                        errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(cmpAxisNumber, 23, cmpPulseWidth);
                        ucLogView.sLog.Add(Device.CurrentMotion[cmpAxisNumber].AxisName, "cmmCfgSetMioProperty", string.Format("cmCMP_PWIDTH : {0}", cmpPulseWidth), errorCode, 1);

                        if (errorCode != 0) isError = true;

                        // The setup is stored only when all three calls return 0: an existing
                        // entry is updated in place, while a new axis gets an entry and a column.
                        if (!isError)
                        {
                            if (isExist)
                            {
                                AxisList[axisToIndex[cmpAxisNumber]].logic = cmpLogic;
                                AxisList[axisToIndex[cmpAxisNumber]].source = cmpSource;
                                AxisList[axisToIndex[cmpAxisNumber]].method = cmpMethod;
                                AxisList[axisToIndex[cmpAxisNumber]].pulseWidth = cmpPulseWidth;
                            }
                            else
                            {
                                AxisList.Add(new CmpAxis(cmpAxisNumber) { logic = cmpLogic, source = cmpSource, method = cmpMethod, pulseWidth = cmpPulseWidth });
                                // The offset is recorded before the column is added, so it equals
                                // the new column's position minus one. With only the number column
                                // present, the axis gets 0 and its values go to subitem 1.
                                axisToIndex[cmpAxisNumber] = lvwItem.Columns.Count - 1;
                                lvwItem.Columns.Add(string.Format("Axis{0}", Device.CurrentMotion[cmpAxisNumber].ID), 100, HorizontalAlignment.Center);
                                lvWidth += 100;
                            }

                            // One empty subitem is appended to every row whenever the setup is
                            // stored, whether the axis is new or already existed.
                            for (int index = 0; index < lvwItem.Items.Count; index++)
                            {
                                lvwItem.Items[index].SubItems.Add("");
                            }
                        }

                        break;

                    case Define.DevType.EtherCAT:

                        // The axis number is parsed the same way as for PCI_Pulse, but no device
                        // calls are made here; the values are only stored in AxisList.
                        int.TryParse(cmpSetup.AxisNumber.Substring(1, cmpSetup.AxisNumber.IndexOf("]") - 1), out cmpAxisNumber);
                        for (int i1 = 0; i1 < AxisList.Count; i1++)
                            if (cmpAxisNumber == AxisList[i1].axisNumber)
                            {
                                isExist = true;
                                // On a match, cmpAxisNumber is reused to hold the list index for
                                // the updates below, then set back to the axis number taken from
                                // the entry.
                                cmpAxisNumber = i1;
                                break;
                            }
                        cmpMethod = Utils.ArrayFind(formCMP.CmpMethodItemList.item, cmpSetup.CmpMethod);
                        cmpSource = Utils.ArrayFind(Item.source, cmpSetup.CmpSource);
                        cmpLogic = Utils.ArrayFind(Item.logic, cmpSetup.CmpLogic);
                        cmpHandlerType = Utils.ArrayFind(formCMP.CmpHandlerTypeItemList.item, cmpSetup.CmpHandlerType);
                        // A duration that does not parse falls back to 10.
                        if (!int.TryParse(cmpSetup.Duration, out cmpDuration)) cmpDuration = 10;
                        // The output channel is the single character at position 8 of the grid
                        // text.
                        int.TryParse(cmpSetup.OutChannel.Substring(8, 1), out cmpOutChannel);

                        if (isExist)
                        {
                            AxisList[cmpAxisNumber].method = cmpMethod;
                            AxisList[cmpAxisNumber].source = cmpSource;
                            AxisList[cmpAxisNumber].logic = cmpLogic;
                            AxisList[cmpAxisNumber].duration = cmpDuration;
                            AxisList[cmpAxisNumber].outChannel = cmpOutChannel;
                            AxisList[cmpAxisNumber].handlerType = cmpHandlerType;
                            cmpAxisNumber = AxisList[cmpAxisNumber].axisNumber;
                        }
                        else
                        {
                            AxisList.Add(new CmpAxis(cmpAxisNumber) { method = cmpMethod, source = cmpSource, logic = cmpLogic, duration = cmpDuration, outChannel = cmpOutChannel, handlerType = cmpHandlerType });
                            // The indexer sets the mapping whether or not the key already exists;
                            // the header uses the axisID of the entry just added.
                            axisToIndex[cmpAxisNumber] = lvwItem.Columns.Count - 1;
                            lvwItem.Columns.Add(string.Format("Axis {0}", AxisList[axisToIndex[cmpAxisNumber]].axisID), 100, HorizontalAlignment.Center);
                            lvWidth += 100;
                        }

                        // As in the PCI_Pulse case every row gets an empty subitem, here without
                        // any error check.
                        for (int index = 0; index < lvwItem.Items.Count; index++)
                        {
                            lvwItem.Items[index].SubItems.Add("");
                        }

                        break;

                    case Define.DevType.DAQ_DX:

                        // The channel number is the single character at position 7 of the grid
                        // text.
                        int.TryParse(cmpSetup.AxisNumber.Substring(7, 1), out cmpAxisNumber);
                        for (int i1 = 0; i1 < AxisList.Count; i1++)
                            if (cmpAxisNumber == AxisList[i1].axisNumber)
                            {
                                isExist = true;
                                cmpAxisNumber = i1;
                                break;
                            }
                        cmpMethod = Utils.ArrayFind(formCMP.CmpMethodItemList.item, cmpSetup.CmpMethod);
                        // In this case the logic value comes from the edge list rather than the
                        // logic list.
                        cmpLogic = Utils.ArrayFind(Item.edge, cmpSetup.CmpEdge);
                        // A pulse width that does not parse falls back to 10.
                        if (!int.TryParse(cmpSetup.PulseWidth, out cmpPulseWidth)) cmpPulseWidth = 10;

                        // An existing channel keeps its stored logic; only the method and pulse
                        // width change.
                        if (isExist)
                        {
                            AxisList[cmpAxisNumber].method = cmpMethod;
                            AxisList[cmpAxisNumber].pulseWidth = cmpPulseWidth;
                            cmpAxisNumber = AxisList[cmpAxisNumber].axisNumber;
                        }
                        else
                        {
                            AxisList.Add(new CmpAxis(cmpAxisNumber) { method = cmpMethod, pulseWidth = cmpPulseWidth, logic = cmpLogic });
                            // Unlike the indexer used for the other device types, Add inserts a
                            // new key.
                            axisToIndex.Add(cmpAxisNumber, lvwItem.Columns.Count - 1);
                            lvwItem.Columns.Add(string.Format("Channel {0}", AxisList[axisToIndex[cmpAxisNumber]].axisID), 100, HorizontalAlignment.Center);
                            lvWidth += 100;
                        }

                        for (int index = 0; index < lvwItem.Items.Count; index++)
                        {
                            lvwItem.Items[index].SubItems.Add("");
                        }
                        break;

                }

                // Clicking rdoPoint switches the form back to point mode after setup.
                rdoPoint.PerformClick();
            }

            // Redraws the list so that added rows, columns and texts show.
            lvwItem.Refresh();
        }
    }
}

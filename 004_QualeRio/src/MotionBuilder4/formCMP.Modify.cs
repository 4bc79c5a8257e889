/*
 * Applies the settings of the form's compare panel when the Modify button is clicked. In setup
 * mode it reads the axis and the trigger settings from cmpSetup, in a way that depends on
 * deviceType. It then either updates the matching CmpAxis entry in AxisList or appends a new one
 * and records it in axisToIndex. Only the PCI_Pulse branch calls the native library, logs each
 * call to ucLogView and adds a list-view column. In the other mode, it writes a one-point position
 * into the list cell chosen by selectedRowIndex and selectedColumnIndex.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    public partial class formCMP : DockContent
    {
        private void btnModify_Click(object sender, EventArgs e)
        {
            // When rdoSetup is checked, the selected axis's trigger configuration is stored;
            // otherwise the selected cell of lvwItem is edited.
            if (rdoSetup.Checked == true)
            {
                // exist records whether AxisList already holds the axis, and error is set if any
                // native call returns nonzero; both are reset on every click.
                bool exist = false;
                bool error = false;

                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        // AxisNumber must start with a bracketed number: the text between index 1
                        // and the first "]" is parsed, so "[2]..." gives 2. If there is no "]",
                        // the length is negative and Substring throws; a failed parse leaves
                        // cmpAxisNumber at 0.
                        int.TryParse(cmpSetup.AxisNumber.Substring(1, cmpSetup.AxisNumber.IndexOf("]") - 1), out cmpAxisNumber);
                        int pulseIndex = 0;

                        for (int i = 0; i < AxisList.Count; i++)
                        {
                            if (cmpAxisNumber == AxisList[i].axisNumber)
                            {
                                // pulseIndex holds the AxisList index; cmpAxisNumber keeps the
                                // hardware axis number for the native calls and CurrentMotion
                                // lookups below.
                                pulseIndex = i;
                                exist = true;
                                break;
                            }
                        }

                        // These indices are used directly to index CmpSourceItemList.item,
                        // CmpMethodItemList.item and Item.logic in the log messages below.
                        cmpMethod = f.ArrayFind(CmpMethodItemList.item, cmpSetup.CmpMethod);
                        cmpSource = f.ArrayFind(CmpSourceItemList.item, cmpSetup.CmpSource);
                        cmpLogic = f.ArrayFind(Item.logic, cmpSetup.CmpLogic);

                        int.TryParse(cmpSetup.CmpPulseWidth, out cmpPulseWidth);

                        // All three native calls run even if an earlier one fails; only the error
                        // flag stops the results from being recorded.
                        errorCode = CMDLL.SafeNativeMethods.cmmCmpTrgSetConfig(cmpAxisNumber, cmpSource, cmpMethod);
                        ucLogView.sLog.Add(
                            Device.CurrentMotion[cmpAxisNumber].AxisName,
                            "cmmCmpTrgSetConfig",
                            string.Format(" Source : {0}. Method : {1}", CmpSourceItemList.item[cmpSource], CmpMethodItemList.item[cmpMethod]),
                            errorCode
                        );
                        if (errorCode != 0) error = true;

                        // The return value of this call is stored, so the log entry reports
                        // its own errorCode.
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(cmpAxisNumber, 2, cmpLogic);
                        ucLogView.sLog.Add(
                            Device.CurrentMotion[cmpAxisNumber].AxisName,
                            "cmmCfgSetMioProperty",
                            string.Format("cmCMP_LOGIC : {0}", Item.logic[cmpLogic]),
                            errorCode
                            );
                        if (errorCode != 0) error = true;

                        // The error check after this call sees the errorCode returned by this
                        // property call.
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgSetMioProperty(cmpAxisNumber, 23, cmpPulseWidth);
                        ucLogView.sLog.Add(
                            Device.CurrentMotion[cmpAxisNumber].AxisName,
                            "cmmCfgSetMioProperty",
                            string.Format("cmCMP_PWIDTH : {0}", cmpPulseWidth),
                            errorCode
                            );
                        if (errorCode != 0) error = true;

                        // AxisList and the list view change only if all three native calls
                        // returned 0, so a failed configuration leaves the stored settings as they
                        // were.
                        if (error == false)
                        {
                            // 기존 Item에 Overwrite
                            if (exist == true)
                            {
                                AxisList[pulseIndex].logic = cmpLogic;
                                AxisList[pulseIndex].source = cmpSource;
                                AxisList[pulseIndex].method = cmpMethod;
                                AxisList[pulseIndex].pulseWidth = cmpPulseWidth;
                            }
                            // 새 Item 추가
                            else
                            {
                                AxisList.Add(
                                    new CmpAxis(cmpAxisNumber)
                                    {
                                        logic = cmpLogic,
                                        source = cmpSource,
                                        method = cmpMethod,
                                        pulseWidth = cmpPulseWidth
                                    });
                                // Count - 1 is taken before the column is added, so the stored
                                // value is one less than the new column's index; with 2 existing
                                // columns, 1 is stored and the new column lands at index 2.
                                axisToIndex.Add(cmpAxisNumber, lvwItem.Columns.Count - 1);

                                lvwItem.Columns.Add(
                                        string.Format("Axis{0}", Device.CurrentMotion[cmpAxisNumber].ID),
                                        100,
                                        HorizontalAlignment.Center);

                                // This keeps lvWidth in step with the 100-pixel column just added.
                                lvWidth += 100;
                            }
                        }

                        break;

                    case d.DevType.EtherCAT:
                        // This branch makes no native calls and adds no list-view column; it only
                        // records the settings.
                        int.TryParse(cmpSetup.AxisNumber.Substring(1, cmpSetup.AxisNumber.IndexOf("]") - 1), out cmpAxisNumber);

                        // Current Axis가 cmpAxisNumber에 포함되어 있는지 체크한다.
                        for (int i = 0; i < AxisList.Count; i++)
                        {
                            if (cmpAxisNumber == AxisList[i].axisNumber)
                            {
                                exist = true;

                                // cmpAxisNumber is reused to hold the AxisList index while the
                                // entry is updated, and is set back to the hardware number further
                                // down.
                                cmpAxisNumber = i;

                                break;
                            }
                        }

                        // 선택 Method.
                        cmpMethod = f.ArrayFind(CmpMethodItemList.item, cmpSetup.CmpMethod);
                        // 선택 Source
                        cmpSource = f.ArrayFind(Item.source, cmpSetup.CmpSource);
                        // 선택 Logic
                        cmpLogic = f.ArrayFind(Item.logic, cmpSetup.CmpLogic);

                        // 선택 Duration
                        if (int.TryParse(cmpSetup.Duration, out cmpDuration) == false)
                            cmpDuration = 10;

                        // 선택 Out Channel
                        int.TryParse(cmpSetup.OutChannel.Substring(8, 1), out cmpOutChannel);

                        // 기존 Item에 Overwrite
                        if (exist == true)
                        {
                            AxisList[cmpAxisNumber].method = cmpMethod;
                            AxisList[cmpAxisNumber].source = cmpSource;
                            AxisList[cmpAxisNumber].logic = cmpLogic;
                            AxisList[cmpAxisNumber].duration = cmpDuration;
                            AxisList[cmpAxisNumber].outChannel = cmpOutChannel;
                            // This restores the hardware axis number from the entry, so the field
                            // holds an axis number again after the overwrite.
                            cmpAxisNumber = AxisList[cmpAxisNumber].axisNumber;
                        }
                        // 새 Item 추가
                        else
                        {
                            AxisList.Add(
                                new CmpAxis(cmpAxisNumber)
                                {
                                    method = cmpMethod,
                                    source = cmpSource,
                                    logic = cmpLogic,
                                    duration = cmpDuration,
                                    outChannel = cmpOutChannel
                                });

                            // When the axis is not found, cmpAxisNumber was never replaced by an
                            // index, so the new entry and its axisToIndex key both use the parsed
                            // hardware number.
                            axisToIndex.Add(cmpAxisNumber, lvwItem.Columns.Count - 1);
                        }
                        break;


                    case d.DevType.DAQ_DX:

                        // The axis number is the single digit at index 7 of AxisNumber; a shorter
                        // string throws, and a non-digit leaves 0.
                        int.TryParse(cmpSetup.AxisNumber.Substring(7, 1), out cmpAxisNumber);

                        for (int i = 0; i < AxisList.Count; i++)
                        {
                            if (cmpAxisNumber == AxisList[i].axisNumber)
                            {
                                exist = true;

                                cmpAxisNumber = i;

                                break;
                            }
                        }

                        cmpMethod = f.ArrayFind(CmpMethodItemList.item, cmpSetup.CmpMethod);
                        // On this device the edge selection is looked up in Item.edge and stored
                        // in the logic field.
                        cmpLogic = f.ArrayFind(Item.edge, cmpSetup.CmpEdge);

                        // A pulse width that cannot be parsed defaults to 10.
                        if (int.TryParse(cmpSetup.PulseWidth, out cmpPulseWidth) == false)
                            cmpPulseWidth = 10;

                        #region add list
                        if (exist == true)
                        {
                            AxisList[cmpAxisNumber].method = cmpMethod;
                            // The parsed pulse width and the edge index are stored for this axis.
                            AxisList[cmpAxisNumber].pulseWidth = cmpPulseWidth;
                            AxisList[cmpAxisNumber].logic = cmpLogic;
                            // As in the EtherCAT branch, this restores the hardware axis number
                            // after the list index was used.
                            cmpAxisNumber = AxisList[cmpAxisNumber].axisNumber;
                        }
                        else
                        {
                            AxisList.Add(
                                new CmpAxis(cmpAxisNumber)
                                {
                                    method = cmpMethod,
                                    pulseWidth = cmpPulseWidth,
                                    logic = cmpLogic
                                });

                            axisToIndex.Add(cmpAxisNumber, lvwItem.Columns.Count - 1);
                        }
                        #endregion
                        break;
                }
            }
            else
            {
                // Point editing needs at least one row and a focused row; otherwise the click does
                // nothing.
                if (lvwItem.Items.Count == 0) return;

                if (lvwItem.FocusedItem == null) return;

                // Only one-point mode is handled here; in any other point mode the click has no
                // effect.
                if (isOnePoint)
                {
                    double position = 0.0;

                    // An unparsable position clears the field in the property grid and returns, so
                    // the list cell keeps its old text.
                    if (double.TryParse(cmpPoint_One.Position, out position) == false)
                    {
                        cmpPoint_One.Position = "";

                        pgSetup.Refresh();

                        return;
                    }

                    // The text the user typed is written back as entered, not the parsed double,
                    // into the cell that selectedRowIndex and selectedColumnIndex hold from an
                    // earlier selection.
                    lvwItem.Items[selectedRowIndex].SubItems[selectedColumnIndex].Text = cmpPoint_One.Position;
                    lvwItem.Refresh();
                }
            }
        }
    }
}

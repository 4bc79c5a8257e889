/*
 * When the Setup radio button becomes checked, this handler builds a settings object for the
 * compare output of the selected axis or channel and shows it in the property grid; when it is
 * unchecked, it only restores the button colors. The device type picks one of three branches:
 * pulse card, EtherCAT or DX. Each branch reads the current settings through native calls into
 * form fields or AxisList entries, then turns the raw numbers into display items through the item
 * lists. It relies on cmpAxisNumber, axisToIndex, AxisList, errorCode and cmpSetup, which the
 * partial class shares.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;   

namespace MotionBuilder4
{
    public partial class formCMP : DockContent
    {

        /// <summary>
        /// Runs on both checking and unchecking, so Checked is tested first.
        /// </summary>
        private void rdoSetup_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSetup.Checked == true)
            {
                rdoSetup.BackColor = System.Drawing.Color.SlateGray;
                rdoSetup.ForeColor = System.Drawing.Color.White;

                // Receives the data value from the EtherCAT calls; nothing below puts it into the
                // grid object.
                double cmpData;

                switch (deviceType)
                {
                    case d.DevType.PCI_Pulse:

                        // A new object is made on each selection, so the grid never shows stale
                        // values from an earlier device type.
                        cmpSetup = new CmpSetup_Pulse();

                        // Source and method are read by ref into form fields; errorCode is
                        // overwritten by each later call, so only the last call's code remains.
                        errorCode = CMDLL.SafeNativeMethods.cmmCmpTrgGetConfig(
                                        cmpAxisNumber,
                                        ref cmpSource,
                                        ref cmpMethod);

                        // Overrides whatever method the device returned, so the grid always shows
                        // CmpMethodItemList.item[1] for this device type.
                        cmpMethod = 1;

                        // Property 2 is read into cmpLogic and property 23 into cmpPulseWidth.
                        errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(
                                        cmpAxisNumber,
                                        2,
                                        ref cmpLogic);

                        errorCode = CMDLL.SafeNativeMethods.cmmCfgGetMioProperty(
                                        cmpAxisNumber,
                                        23,
                                        ref cmpPulseWidth);

                        cmpSetup.AxisNumber = string.Format("[{0}] Axis {1}", cmpAxisNumber, cmpAxisNumber);
                        cmpSetup.CmpSource = CmpSourceItemList.item[cmpSource];
                        cmpSetup.CmpMethod = CmpMethodItemList.item[cmpMethod];
                        // Any nonzero logic maps to logic[1]: 0 gives logic[0], while 1 or 2 gives
                        // logic[1].
                        cmpSetup.CmpLogic = (cmpLogic == 0 ? Item.logic[0] : Item.logic[1]);
                        // The grid shows the literal "0" here, not the value read into
                        // cmpPulseWidth.
                        cmpSetup.CmpPulseWidth = "0";

                        break;

                    case d.DevType.EtherCAT:

                        cmpSetup = new CmpSetup_ECAT();

                        cmpData = 0.0d;

                        // With an empty AxisList, the else branch fills fixed defaults and makes
                        // no native call.
                        if (AxisList.Count != 0)
                        {
                            // handlerType 0 reads through ecmSxCmpCont_GetTableData with
                            // AxisList.Count - 1 as its third argument; any other value uses
                            // ecmSxCmpOne_GetEnv.
                            if (AxisList[axisToIndex[cmpAxisNumber]].handlerType == 0)
                            {
                                // Results go by ref straight into the AxisList entry, so the list
                                // keeps the device's values after the grid is filled.
                                TelmeTro.SafeNativeMethods.ecmSxCmpCont_GetTableData(
                                    Device.CurrentMotion.ID,
                                    AxisList[axisToIndex[cmpAxisNumber]].axisID,
                                    AxisList.Count - 1,
                                    ref AxisList[axisToIndex[cmpAxisNumber]].source,
                                    ref AxisList[axisToIndex[cmpAxisNumber]].method,
                                    ref cmpData,
                                    ref AxisList[axisToIndex[cmpAxisNumber]].logic,
                                    ref AxisList[axisToIndex[cmpAxisNumber]].duration,
                                    ref errorCode);
                            }
                            else
                            {
                                TelmeTro.SafeNativeMethods.ecmSxCmpOne_GetEnv(
                                    Device.CurrentMotion.ID,
                                    AxisList[axisToIndex[cmpAxisNumber]].axisID,
                                    ref AxisList[axisToIndex[cmpAxisNumber]].source,
                                    ref AxisList[axisToIndex[cmpAxisNumber]].method,
                                    ref cmpData,
                                    ref AxisList[axisToIndex[cmpAxisNumber]].logic,
                                    ref AxisList[axisToIndex[cmpAxisNumber]].duration,
                                    ref errorCode);
                            }

                            // Neither native call returns outChannel; it comes from the value
                            // already stored in the entry.
                            cmpSetup.OutChannel = CmpOutChannelList.item[AxisList[axisToIndex[cmpAxisNumber]].outChannel];
                            // The axis name comes from Device.CurrentMotion at the same list index
                            // as the AxisList entry.
                            cmpSetup.AxisNumber = string.Format("[{0}] {1}", cmpAxisNumber, Device.CurrentMotion[axisToIndex[cmpAxisNumber]].AxisName);
                            cmpSetup.CmpSource = CmpSourceItemList.item[AxisList[axisToIndex[cmpAxisNumber]].source];
                            cmpSetup.CmpMethod = CmpMethodItemList.item[AxisList[axisToIndex[cmpAxisNumber]].method];
                            cmpSetup.CmpLogic = (AxisList[axisToIndex[cmpAxisNumber]].logic == 0 ? Item.logic[0] : Item.logic[1]);
                            cmpSetup.Duration = AxisList[axisToIndex[cmpAxisNumber]].duration.ToString();
                            cmpSetup.CmpHandlerType = CmpHandlerTypeItemList.item[AxisList[axisToIndex[cmpAxisNumber]].handlerType];
                        }

                        else
                        {
                            // These defaults still read Device.CurrentMotion[0], so the current
                            // motion device needs at least one axis here.
                            cmpSetup.OutChannel = CmpOutChannelList.item[0];
                            cmpSetup.AxisNumber = string.Format("[{0}] {1}", cmpAxisNumber, Device.CurrentMotion[0].AxisName);
                            cmpSetup.CmpSource = CmpSourceItemList.item[0];
                            cmpSetup.CmpMethod = CmpMethodItemList.item[1];
                            cmpSetup.CmpLogic = Item.logic[0];
                            cmpSetup.Duration = "10";
                            cmpSetup.CmpHandlerType = CmpHandlerTypeItemList.item[0];
                        }
                           
                        break;

                    case d.DevType.DAQ_DX:

                        cmpSetup = new CmpSetup_DX();

                        // cmpAxisNumber holds the channel number; axisToIndex gives its list
                        // position.
                        if (AxisList.Count != 0)
                        {
                            // Source and logic are also written into the entry, but only method
                            // and pulse width reach the grid object.
                            WelredexDx.SafeNativeMethods.DX_CmpGetConfig(
                                hDevice,
                                cmpAxisNumber,
                                ref AxisList[axisToIndex[cmpAxisNumber]].source,
                                ref AxisList[axisToIndex[cmpAxisNumber]].method,
                                ref AxisList[axisToIndex[cmpAxisNumber]].logic,
                                ref AxisList[axisToIndex[cmpAxisNumber]].pulseWidth);

                            cmpSetup.CmpMethod = CmpMethodItemList.item[AxisList[axisToIndex[cmpAxisNumber]].method];
                            // For cmpAxisNumber 3 this gives "[3] Channel_3".
                            cmpSetup.AxisNumber = string.Format("[{0}] Channel_{1}", cmpAxisNumber, cmpAxisNumber);
                            cmpSetup.PulseWidth = AxisList[axisToIndex[cmpAxisNumber]].pulseWidth.ToString();
                        }

                        else
                        {
                            cmpSetup.CmpMethod = CmpMethodItemList.item[0];
                            cmpSetup.AxisNumber = "Channel 0";
                            cmpSetup.PulseWidth = "0";
                        }
                       
                        break;
                }

                // If deviceType matches no case, cmpSetup keeps the object from the previous
                // selection and the grid shows it again.
                pgSetup.SelectedObject = cmpSetup;
            }
            else
            {
                // Unchecking changes only the colors; the grid keeps its current object.
                rdoSetup.BackColor = System.Drawing.Color.White;
                rdoSetup.ForeColor = System.Drawing.Color.SlateGray;
            }
        }
    }
}

/*
 * Docks an object-dictionary view for the slave picked in an embedded formSlaveList, shown as a
 * tree grid of IndexItem and SubIdexItem rows. After Load, a background task loops every 500 ms.
 * On each pass it reads by SDO only the objects and subindexes whose isUpdate flag is set, which
 * happens when the grid reads a SubIdexItem's Value. It stores the results in the shared
 * ObjectItem and ObjectSubItem, then clears every flag. A timer repaints the grid while Auto
 * Update is checked, and the repaint sets the flags again, so only painted rows keep being read.
 * Closing the form clears isRun, which ends the loop.
 */
using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Threading;
using System.Threading.Tasks;

namespace QualeRio.Tool
{
    [ComVisible(false)]
    public partial class formDictionary : DockContent
    {
        /// <summary>
        /// Its netIndex and slaveIndex choose the slave in AppList.slaveInfoList, both for the grid
        /// model and for each polling pass.
        /// </summary>
        public formSlaveList slaveList;
        private ObjectListModel model;
        /// <summary>
        /// Stays false when no device was present at construction, so Load then starts no polling
        /// task.
        /// </summary>
        private bool isInit = false;
        int errorCode = 0;
        /// <summary>
        /// Static, so every instance shares it; it is only started on Load.
        /// </summary>
        public static Stopwatch sw = new Stopwatch();
        /// <summary>
        /// Read by the polling task on each pass and cleared on FormClosing.
        /// </summary>
        public bool isRun = false;
        private readonly SynchronizationContext uiContext;
        public formDictionary()
        {
            InitializeComponent();
            // Captured on the constructing thread so UpdateList can hand the new model to the grid
            // on that thread.
            uiContext = SynchronizationContext.Current;
            // Without a device, every control is disabled and no slave list, model or editor hooks
            // are set up.
            if (WelredexSys.Device == null)
            {
                ControlEnable.Enable(this.Controls, false);
                return;
            }
            slaveList = new formSlaveList();
            slaveList.SlaveChangeEvent += SlaveChange;
            slaveList.Show();
            scMain.Panel1.Controls.Add(slaveList);
            UpdateList();
            _value.EditorShowing += value_EditorShowing;
            _value_Hex.EditorShowing += value_EditorShowing;
            isInit = true;
            // Setting the text raises tbxUpdateInterval_TextChanged, which writes the same 200 ms
            // back to the timer.
            tbxUpdateInterval.Text = t_Dic.Interval.ToString();
        }

        private void UpdateList()
        {
            // The model is handed to the grid on the UI thread that owns it.
            uiContext.Post(_ => tgvObject.Model = new ObjectListModel(this), null);
        }

        private void value_EditorShowing(object sender, CancelEventArgs e)
        {
            // Level 1 rows carry an IndexItem and level 2 rows carry a SubIdexItem in their Tag.
            switch(tgvObject.CurrentNode.Level)
            {
                case 1:
                    IndexItem ii = tgvObject.CurrentNode.Tag as IndexItem;
                    // An object with subindexes is edited through its child rows, and an object
                    // whose access is "ro" cannot be edited.
                    if (ii.obj.subItems.Count > 0)
                    {
                        e.Cancel = true;
                        return;
                    }
                    else
                    {
                        if (ii.obj.access != null)
                            if (ii.obj.access.Equals("ro"))
                                e.Cancel = true;
                    }
                    break;
                case 2:
                    SubIdexItem sii = tgvObject.CurrentNode.Tag as SubIdexItem;
                    // Matches "ro" anywhere in the "access pdoMapping" text built by Flags.
                    if (sii.Flags.Contains("ro"))
                        e.Cancel = true;
                    break;
            }
        }

        private void btnConfig_Click(object sender, EventArgs e)
        {
            formObjectSelect form = new formObjectSelect(AppList.slaveInfoList[slaveList.netIndex][slaveList.slaveIndex]);
             form.Location = f.GetLocation(form, null);
            // The timer stays stopped while the modal dialog is open. A fresh model is then built,
            // so the grid reflects whatever the dialog changed in the slave info.
            t_Dic.Stop();
            form.ShowDialog();
            model = new ObjectListModel(this);
            tgvObject.Model = model;
            t_Dic.Start();
        }

        private void tgvObject_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter on a node runs the same read-only checks as value_EditorShowing, returning
            // early where editing would be refused.
            if (e.KeyCode == Keys.Return)
            {
                if (tgvObject.CurrentNode == null)
                    return;
                switch(tgvObject.CurrentNode.Level)
                {
                    case 1:
                        IndexItem ii = tgvObject.CurrentNode.Tag as IndexItem;
                        if (ii.obj.subItems.Count > 0)
                        {
                            return;
                        }
                        else
                        {
                            if (ii.obj.access != null)
                                if(ii.obj.access.Equals("ro"))
                                    return;
                         }
                        break;
                    case 2:
                        SubIdexItem sii = tgvObject.CurrentNode.Tag as SubIdexItem;
                        if (sii.Flags.Contains("ro"))
                            return;
                        break;
                }
            }
        }

        private void t_Dic_Tick(object sender, EventArgs e)
        {
            // A hidden form is not repainted, so its rows stop setting isUpdate and the polling
            // task stops reading them.
            if (!Visible)
                return;
            if (chkAutoUpdate.Checked)
                tgvObject.Invalidate();
        }

        private void formDictionary_Load(object sender, EventArgs e)
        {
            if (!isInit)
                return;
            sw.Start();
            isRun = true;
            // GetValue runs on a thread-pool task, so it never blocks the UI thread.
            Task.Factory.StartNew(() => GetValue());
        }

        public void GetValue()
        {
            try
            {
                Debug.WriteLine("Task Start");
                while (isRun)
                {
                    byte[] b;
                    // The slave is looked up again on each pass, so picking another slave in the
                    // list switches what is polled.
                    foreach (ObjectItem obj in AppList.slaveInfoList[slaveList.netIndex][slaveList.slaveIndex].objectList)
                    {
                        if (!obj.isUpdate)
                            continue;
                        // The top-level object is read at subindex 0, with a byte count of BitSize
                        // >> 3; for example, 32 bits gives 4 bytes.
                        switch (obj.Type.ToUpper())
                        {
                            case "SINT":
                            case "USINT":
                            case "INT":
                            case "UINT":
                            case "DINT":
                            case "UDINT":
                                EtherCAT_ref.ecSlv_ReadCoeSdo((int)obj.info.netID, obj.info.PhysAddr, obj.Index, 0, AppState.isComptAccess, obj.BitSize >> 3, ref obj.iVal, ref errorCode, LogLevel.CMD);
                                break;
                            case "REAL":
                                EtherCAT_ref.ecSlv_ReadCoeSdo_Float((int)obj.info.netID, obj.info.PhysAddr, obj.Index, 0, AppState.isComptAccess, obj.BitSize >> 3, ref obj.fVal, ref errorCode, LogLevel.CMD);
                                obj.value = string.Format("{0}", obj.fVal);
                                break;
                            default:
                                if (obj.Type.Contains("STRING"))
                                {
                                    b = new byte[obj.BitSize >> 3];
                                    EtherCAT_ref.ecSlv_ReadCoeSdo_Array((int)obj.info.netID, obj.info.PhysAddr, obj.Index, 0, AppState.isComptAccess, obj.BitSize >> 3,b, ref errorCode, LogLevel.CMD);
                                    // The bytes are decoded with the system default encoding, and
                                    // any unused bytes stay in the text as zero characters.
                                    obj.value = Encoding.Default.GetString(b);
                                }
                                break;
                        }
                        foreach (ObjectSubItem subObj in obj.subItems)
                        {

                            if (!subObj.isUpdate)
                                continue;
                            
                            // Subindex 0 is not read a second time; it takes the values just read
                            // for its parent object.
                            if (subObj.SubIndex == 0)
                            {
                                subObj.iVal = subObj.parentObject.iVal;
                                subObj.fVal = subObj.parentObject.fVal;
                                subObj.value = subObj.parentObject.value;
                            }
                            else
                            {
                                switch (subObj.Type.ToUpper())
                                {
                                    case "SINT":
                                    case "USINT":
                                    case "INT":
                                    case "UINT":
                                    case "DINT":
                                    case "UDINT":
                                        EtherCAT_ref.ecSlv_ReadCoeSdo((int)subObj.parentObject.info.netID, subObj.parentObject.info.PhysAddr, subObj.parentObject.Index, subObj.SubIndex, AppState.isComptAccess, subObj.BitSize >> 3, ref subObj.iVal, ref errorCode, LogLevel.CMD);

                                        break;
                                    case "REAL":
                                        EtherCAT_ref.ecSlv_ReadCoeSdo_Float((int)subObj.parentObject.info.netID, subObj.parentObject.info.PhysAddr, subObj.parentObject.Index, subObj.SubIndex, AppState.isComptAccess, subObj.BitSize >> 3, ref subObj.fVal, ref errorCode, LogLevel.CMD);
                                        subObj.value = string.Format("{0}", subObj.fVal);
                                        break;
                                    default:
                                        if (subObj.Type.Contains("STRING"))
                                        {
                                            b = new byte[subObj.BitSize >> 3];
                                            EtherCAT_ref.ecSlv_ReadCoeSdo_Array((int)subObj.parentObject.info.netID, subObj.parentObject.info.PhysAddr, subObj.parentObject.Index, subObj.SubIndex, AppState.isComptAccess, subObj.BitSize >> 3, b, ref errorCode, LogLevel.CMD);
                                            subObj.value = Encoding.Default.GetString(b);
                                        }
                                        break;
                                }
                            }
                        }
                    }
                    // Every flag is cleared after the pass. A row is read again only if the grid
                    // paints it before the next pass.
                    foreach (ObjectItem obj in AppList.slaveInfoList[slaveList.netIndex][slaveList.slaveIndex].objectList)
                    {
                        obj.isUpdate = false;
                        obj.subItems.ForEach(x => x.isUpdate = false);
                    }
                    // Fixes the polling period at 500 ms, separate from the repaint interval set
                    // in tbxUpdateInterval.
                    Thread.Sleep(500);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop; it is logged, and this form polls no more until it
                // is opened again.
                Log.Add(new LogInfo("Dictionary", "GetValue", ex));
            }
            finally
            {
                Debug.WriteLine("Task End");
            }
        }


        private void formDictionary_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The task notices this at its next while check, after finishing its current pass and
            // sleep.
            isRun = false;
            t_Dic.Enabled = false;
            if (slaveList != null)
                slaveList.SlaveChangeEvent -= SlaveChange;
        }

        private void SlaveChange(object sender, TreeNodeMouseClickEventArgs e)
        {
            UpdateList();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Repainting the form and its children makes the grid read Value again, which flags
            // the visible rows for the next polling pass.
            Invalidate(true);
        }

        private void tbxUpdateInterval_TextChanged(object sender, EventArgs e)
        {
            int val = 0;
            // Text that is not a positive number is replaced by 100. The write raises this handler
            // again, which then parses 100; for example, "abc" or "0" sets 100 ms.
            if (!int.TryParse(tbxUpdateInterval.Text, out val) || val <= 0)
            {
                val = 100;
                tbxUpdateInterval.Text = val.ToString();
            }
            t_Dic.Interval = val;
        }
    }
}

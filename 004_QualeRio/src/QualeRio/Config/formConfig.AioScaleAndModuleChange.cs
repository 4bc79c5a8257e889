/*
 * Handles part of the EtherCAT configuration form: it maps an analog I/O scale selection onto a
 * channel map, readdresses profile-402 slaves, switches the slave tree between address and index
 * ordering, and detects swapped modules. Rebuilding the tree always follows one sequence: clear
 * each slave's isScaned flag, empty the tree and both node lists, then call CreateList on
 * slaveInfoList. The module-change check runs on a worker task. For each slave, it compares the
 * value at EEPROM offset 4 with the configured PhysAddr. When they differ, and the vendor ID,
 * product code and user all agree, it writes the configured address and renews the EEPROM CRC.
 */
namespace QualeRio.Config
{
    #region using

    using System;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using ElvaVia;
    using ElvaVia.EtherCAT;

    using WeifenLuo.WinFormsUI.Docking;

    #endregion

    public partial class formConfig : DockContent
    {
        #region Methods

        /// <summary>
        /// Sets ScaleType, ScaleMin and ScaleMax from a selection index; the struct is passed by
        /// ref so the caller's copy is the one changed. For example, index 3 gives a range of 4 to
        /// 20 and index 11 gives -5 to 5. Indexes 4 and 7 set ScaleType to 1 and put the same
        /// factor (0.1 or 0.01) in both bounds instead of a range. An index outside 0–18 changes
        /// only ScaleType, leaving the bounds as they were.
        /// </summary>
        void SetAioScale(ref SafeNativeMethods.TEcAioChanMap chanMap, int scaleType)
        {
            // Reset first, so that a type-1 setting from an earlier call is not kept when a range
            // case is chosen.
            chanMap.ScaleType = 0;

            switch (scaleType)
            {
                case 0:
                    chanMap.ScaleMin = -10;
                    chanMap.ScaleMax = 10;
                    break;
                case 1:
                    chanMap.ScaleMin = 0;
                    chanMap.ScaleMax = 10;
                    break;
                case 2:
                    chanMap.ScaleMin = 0;
                    chanMap.ScaleMax = 20;
                    break;
                case 3:
                    chanMap.ScaleMin = 4;
                    chanMap.ScaleMax = 20;
                    break;
                case 4:

                    chanMap.ScaleType = 1;
                    chanMap.ScaleMin = 0.1f;
                    chanMap.ScaleMax = 0.1f;

                    break;
                case 5:
                    chanMap.ScaleMin = 0;
                    chanMap.ScaleMax = 10;
                    break;
                case 6:
                    chanMap.ScaleMin = 0;
                    chanMap.ScaleMax = 20;
                    break;
                case 7:
                    chanMap.ScaleType = 1;
                    chanMap.ScaleMin = 0.01f;
                    chanMap.ScaleMax = 0.01f;
                    break;
                case 8:
                    chanMap.ScaleMin = 0;
                    chanMap.ScaleMax = 5;
                    break;
                case 9:
                    chanMap.ScaleMin = 0;
                    chanMap.ScaleMax = 30;
                    break;
                case 10:
                    chanMap.ScaleMin = 0;
                    chanMap.ScaleMax = 50;
                    break;
                case 11:
                    chanMap.ScaleMin = -5;
                    chanMap.ScaleMax = 5;
                    break;
                case 12:
                    chanMap.ScaleMin = -2.5f;
                    chanMap.ScaleMax = 2.5f;
                    break;
                case 13:
                    chanMap.ScaleMin = -100;
                    chanMap.ScaleMax = 100;
                    break;
                case 14:
                    chanMap.ScaleMin = 0;
                    chanMap.ScaleMax = 5;
                    break;
                case 15:
                    chanMap.ScaleMin = 0;
                    chanMap.ScaleMax = 30;
                    break;
                case 16:
                    chanMap.ScaleMin = 0;
                    chanMap.ScaleMax = 50;
                    break;
                case 17:
                    chanMap.ScaleMin = -75;
                    chanMap.ScaleMax = 75;
                    break;
                case 18:
                    chanMap.ScaleMin = 0;
                    // Index 18 sets both bounds to zero.
                    chanMap.ScaleMax = 0;
                    break;
            }
        }

        /// <summary>
        /// When checked, numbers only the slaves with ProfileNo 402 consecutively from 1, in list
        /// order, and copies each alias into PhysAddr. For example, three such drives with other
        /// slaves between them still get 1, 2 and 3. When unchecked, restores each of those slaves
        /// from physAddr_prv. Slaves with any other profile are never touched.
        /// </summary>
        private void chkAutoAddrToServo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoAddrToServo.Checked)
            {
                var alias = 1;
                foreach (var slaveInfo in slaveInfoList)
                {
                    SlaveInfo si = slaveInfo;
                    if (si.ProfileNo != 402)
                        continue;

                    si.Alias = alias++;
                    // The cast to UInt16 keeps only the low 16 bits of the alias.
                    si.PhysAddr = (UInt16)si.Alias;
                }
            }
            else
            {
                foreach (var slaveInfo in slaveInfoList)
                {
                    SlaveInfo si = slaveInfo;
                    if (si.ProfileNo != 402)
                        continue;

                    si.Alias = si.physAddr_prv;
                    si.PhysAddr = (UInt16)si.Alias;
                }
            }

            // Every slave is marked unscanned and the tree and both node lists are emptied before
            // CreateList runs on the updated list.
            slaveInfoList.ForEach(x => x.isScaned = false);
            masterNodeList.Clear();
            nodeList.Clear();
            tvwSlave.Nodes.Clear();
            CreateList(slaveInfoList, null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only a real change of value triggers the rebuild; assigning the current value returns at
        /// once. Unlike the checkbox handler, this path also calls SetFmmu before CreateList and
        /// UpdateForm after it.
        /// </summary>
        public bool IsAddrSorting
        {
            get { return isAddrSorting; }
            set
            {
                if (isAddrSorting == value)
                    return;

                isAddrSorting = value;

                slaveInfoList.ForEach(x => x.isScaned = false);
                tvwSlave.Nodes.Clear();
                nodeList.Clear();
                masterNodeList.Clear();

                SetFmmu();
                CreateList(slaveInfoList, null);
                UpdateForm();
            }
        }

        /// <summary>
        /// Clicking the button for the ordering already in use does nothing, because of the
        /// equality check in the setter.
        /// </summary>
        private void btnAddr_Click(object sender, EventArgs e)
        {
            IsAddrSorting = true;
        }

        private void btnIndex_Click(object sender, EventArgs e)
        {
            IsAddrSorting = false;
        }

        /// <summary>
        /// Shows the setup form modally after positioning it.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            var config = new formConfig_Setup();
            f.SetFormLocation(config);
            config.ShowDialog();
        }

        /// <summary>
        /// The list is emptied and set to null before the scan button is clicked, so the scan does
        /// not start from the previous list.
        /// </summary>
        private void reScanALLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (slaveInfoList != null)
            {
                slaveInfoList.Clear();
                slaveInfoList = null;
            }

            btnScan.PerformClick();
        }

        /// <summary>
        /// The slave count comes from a scan on the UI thread and sizes the progress bar; the
        /// per-slave check then runs on a thread-pool task so the form stays responsive.
        /// </summary>
        private void btnSlaveChange_Click(object sender, EventArgs e)
        {
            pgbCheckChanged.Visible = true;
            var scannedCount = (int)SafeNativeMethods.ecNet_ScanSlaves(this.net, ref this.errorCode);
            pgbCheckChanged.Maximum = scannedCount;
            pgbCheckChanged.Value = 0;
            Task.Factory.StartNew(() => CheckModuleChange(scannedCount));
        }

        /// <summary>
        /// Runs on the worker task, so UI access goes through BeginInvoke, apart from the message
        /// boxes. Exceptions are caught here, because nothing observes the task.
        /// </summary>
        private void CheckModuleChange(int slaveCount)
        {
            // A single buffer serves every EEPROM read and write, so each call overwrites the
            // previous value.
            int pData = 0;

            try
            {
                // The network stays in INITIAL for the whole loop and is only requested back to OP
                // after it. A return from inside the loop leaves without that OP request.
                SafeNativeMethods.ecNet_SetAlState(net, SafeNativeMethods.EEcAlState.INITIAL, ref this.errorCode);
                Log.Add(new LogInfo("Config", "ecNet_SetAlState", string.Format("netID : {0}, alState : INITIAL", this.net), this.errorCode, LogLevel.CMD));
                System.Threading.Thread.Sleep(500);

                bool changed = false;

                for (int i = 0; i < slaveCount; i++)
                {
                    // Progress is set before slave i is handled, so the bar reaches at most
                    // slaveCount - 1 inside the loop.
                    UpdateProgress_CheckChanged(i);

                    var slaveConfig = new SafeNativeMethods.TEcSlaveCfg();
                    // The configured PhysAddr, VendId and ProdCode for index i are the reference
                    // values for every comparison below.
                    SafeNativeMethods.ecCfg_GetSlaveConfig(net, i, ref slaveConfig, ref this.errorCode);
                    Log.Add(new LogInfo("Config", "ecCfg_GetSlaveConfig", string.Format("netID : {0}, slaveIndex : {1}", this.net, i), this.errorCode, LogLevel.CMD));

                    // A reading of 0 or 0xCCCC counts as invalid, just like a nonzero error code.
                    // After one retry the slave is logged and skipped.
                    EtherCAT_ref.ecSlv_ReadEEPR_A(this.net, i, 4, 2, ref pData, ref this.errorCode, LogLevel.CMD);
                    if (errorCode != 0 || (pData == 0 || pData == 0xCCCC))
                    {
                        EtherCAT_ref.ecSlv_ReadEEPR_A(this.net, i, 4, 2, ref pData, ref this.errorCode, LogLevel.CMD); // retry
                        if (errorCode != 0 || (pData == 0 || pData == 0xCCCC))
                        {
                            Log.Add(new LogInfo("Config", "EEPROM Read failed",
                                string.Format("netID : {0}, slaveIndex : {1}, 0x4, pData : 0x{2:X4}", this.net, i, pData),
                                this.errorCode, LogLevel.ERROR));
                            continue;
                        }
                    }

                    // A matching value means the module at this position needs no change.
                    if (slaveConfig.PhysAddr == pData)
                    {
                        continue;
                    }

                    // change address
                    EtherCAT_ref.ecSlv_ReadEEPR_A(this.net, i, 8, 4, ref pData, ref this.errorCode, LogLevel.CMD);     // vendor id
                    // Both the vendor ID and the product code must match the configuration.
                    // Otherwise the slave is logged and skipped, so only an identical module type
                    // is readdressed.
                    if ((int)slaveConfig.VendId != pData)
                    {
                        Log.Add(new LogInfo("Config", "Changed slaves check", string.Format("SlaveIndex : {0}, Vendor ID not match (Scan : 0x{1:X4}, Cfg : 0x{2:X4}", i, pData, slaveConfig.VendId), LogLevel.ERROR));
                        continue;
                    }

                    EtherCAT_ref.ecSlv_ReadEEPR_A(this.net, i, 10, 4, ref pData, ref this.errorCode, LogLevel.CMD);    // product code
                    if ((int)slaveConfig.ProdCode != pData)
                    {
                        Log.Add(new LogInfo("Config", "Changed slaves check", string.Format("SlaveIndex : {0}, ProductCode not match (Scan : 0x{1:X4}, Cfg : 0x{2:X4}", i, pData, slaveConfig.ProdCode), LogLevel.ERROR));
                        continue;
                    }

                    // The user confirms each changed slave separately; No skips only that slave.
                    DialogResult dlgResult = MessageBox.Show(string.Format("Changed module found (SlaveIndex : {0})\r\nOK?", i), "Search", MessageBoxButtons.YesNo);
                    if (dlgResult == DialogResult.No)
                    {
                        continue;
                    }

                    // The configured address is written at offset 4 with size 4, while the earlier
                    // read used size 2. After one retry, a second failure logs, informs the user
                    // and stops the whole check.
                    pData = slaveConfig.PhysAddr;
                    EtherCAT_ref.ecSlv_WriteEEPR_A(this.net, i, 4, 4, ref pData, ref this.errorCode, LogLevel.CMD);
                    if (errorCode != 0)
                    {
                        EtherCAT_ref.ecSlv_WriteEEPR_A(this.net, i, 4, 4, ref pData, ref errorCode, LogLevel.CMD);
                        if (errorCode != 0)
                        {
                            Log.Add(new LogInfo("Config", "Alias Setup", string.Format(" Failed. slaveIndex : {0}", i), this.errorCode, LogLevel.ERROR));
                            MessageBox.Show(string.Format("Alias setup failed (slaveIndex : {0}), Try the SCAN-DOWNLOAD", i), "Search", MessageBoxButtons.OK);
                            return;
                        }
                    }

                    // The CRC is renewed after the write. It gets one retry, and a second failure
                    // ends the check the same way a failed write does.
                    SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(this.net, i, ref this.errorCode);
                    Log.Add(new LogInfo("Config", "ecSlv_RenewCrcOfEEPR_A", string.Format("netID : {0}, slaveIndex : {1}", this.net, i), this.errorCode, LogLevel.CMD));
                    if (errorCode != 0)
                    {
                        SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(this.net, i, ref this.errorCode);
                        Log.Add(new LogInfo("Config", "ecSlv_RenewCrcOfEEPR_A", string.Format("netID : {0}, slaveIndex : {1}", this.net, i), this.errorCode, LogLevel.CMD));
                        if (errorCode != 0)
                        {
                            Log.Add(new LogInfo("Config", "Alias Setup", string.Format(" Failed. slaveIndex : {0}", i), this.errorCode, LogLevel.ERROR));
                            MessageBox.Show(string.Format("Alias setup failed (slaveIndex : {0}), Try the SCAN-DOWNLOAD", i), "Search", MessageBoxButtons.OK);
                            return;
                        }
                    }

                    // Set only after both the write and the CRC renewal succeed; it decides
                    // whether the re-power prompt appears.
                    changed = true;
                    Log.Add(new LogInfo("Config", "Changed Slaves Check",
                        string.Format("slaveIndex : {0}, VendorID : 0x{1:X4}. ProductCode : 0x{2:X4}", i, slaveConfig.VendId, slaveConfig.ProdCode), LogLevel.INFO));
                    Log.Add(new LogInfo("Config", "Changed Slaves Check",
                        "Alias update successful", LogLevel.INFO));
                }

                // OP is requested even when no slave was changed.
                SafeNativeMethods.ecNet_SetAlState(this.net, SafeNativeMethods.EEcAlState.OP, ref this.errorCode);
                Log.Add(new LogInfo("Config", "ecNet_SetAlState", string.Format("netID : {0}, alState : OP", this.net), this.errorCode, LogLevel.CMD));

                if (changed)
                {
                    MessageBox.Show("Re-Power the changed module", "Search", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                // After an exception, the OP request and the re-power prompt are skipped; only the
                // log entry remains.
                Log.Add(new LogInfo("Config", "Changed Slaves Check", ex));
            }
            finally
            {
                // Runs on every exit, including early returns. The bar is hidden through
                // BeginInvoke because this code is off the UI thread.
                pgbCheckChanged.BeginInvoke(new Action(() => pgbCheckChanged.Visible = false));
            }
        }

        /// <summary>
        /// Off the UI thread the value is queued with BeginInvoke, which does not wait, so the
        /// check loop is never blocked by the form.
        /// </summary>
        private void UpdateProgress_CheckChanged(int progress)
        {
            if (pgbCheckChanged.InvokeRequired)
                pgbCheckChanged.BeginInvoke(new Action(() => pgbCheckChanged.Value = progress));
            else
                pgbCheckChanged.Value = progress;
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Designer components are disposed only when disposing is true; the base class is then
        /// disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

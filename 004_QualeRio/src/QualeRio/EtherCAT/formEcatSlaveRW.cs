/*
 * Gives a dockable window for reading and writing one EtherCAT slave's CoE SDO objects, ESC
 * registers and EEPROM words, plus an Update tab that compares nine fixed EEPROM configuration
 * words against values loaded through a dialog and writes back the differing ones. The target is
 * the netID and slaveIndex fields, set either by the constructor argument or by clicks in an
 * embedded slave list. Read and write buttons parse the text boxes (a "0x" prefix means hex), call
 * the native EtherCAT_ref, SoftEcat_ref or SafeNativeMethods functions and show results as hex
 * text. Each value box's TextChanged handler then mirrors the value into a decimal or binary
 * label. The native calls report status through the shared errorCode field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ElvaVia;
using ElvaVia.EtherCAT;
using WelredexControl;
using System.Runtime.InteropServices;
namespace QualeRio.EtherCAT
{
    [ComVisible(false)]
    public partial class formEcatSlaveRW : DockContent
    {
        /// <summary>
        /// Network and slave addressed by every native call; with a fixed slave passed to the
        /// constructor, netID keeps 0.
        /// </summary>
        private int netID = 0;
        private int slaveIndex = 0;
        public formSlaveList slaveList;
        /// <summary>
        /// index, subIndex and size are shared by the SDO handlers; the Digit display handlers also
        /// overwrite size with the size they parsed.
        /// </summary>
        private int index = 0;
        private int subIndex = 0;
        private int size = 0;

        /// <summary>
        /// The register read passes this field both as the address and as the output, so after a
        /// read it holds the value read, not the address.
        /// </summary>
        private int register = 0;
        private int registerSize = 0;
        private int registerValue = 0;

        private int eeprAddress = 0;
        private int eeprSize = 0;
        private int eeprValue = 0;

        /// <summary>
        /// Status out-parameter shared by most native calls; each caller tests it right after its
        /// own call, before the next call overwrites it.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// Index 0 holds the raw configuration string from the Load dialog; indices 1 to 9 hold the
        /// derived values for the nine Update rows, in row order.
        /// </summary>
        public string[] configData;

        /// <summary>
        /// Scratch values for SetItem, reassigned on each call.
        /// </summary>
        bool isSame;
        Color color;

        /// <summary>
        /// The default of -1 means no slave was given, so the slave list is embedded and picks the
        /// target.
        /// </summary>
        public formEcatSlaveRW(int slaveIndex = -1)
        {
            InitializeComponent();

            // An image list 25 pixels tall makes the details-view rows that tall; its 1-pixel
            // width adds almost no indent.
            lvwItem.SmallImageList = new ImageList() { ImageSize = new Size(1, 25) };

            // Without an open device every control is disabled, and the return also skips the
            // device-change subscription.
            if (ElvaVia.WelredexSys.Device == null)
            {
                ControlEnable.Enable(this.Controls, false);
                return;
            }

            if (slaveIndex != -1)
            {
                scMain.Panel1Collapsed = true;
                this.slaveIndex = slaveIndex;
            }
            else
            {
                slaveList = new formSlaveList();
                slaveList.tlpList.RowStyles[0].Height = 21;

                scMain.Panel1.Controls.Add(slaveList);
                slaveList.Show();

                // Selecting a slave retargets all tabs; the Update tab's Current column is reread
                // at once only while that tab is shown.
                slaveList.SlaveChangeEvent += delegate (object o, TreeNodeMouseClickEventArgs e)
                {
                    this.netID = slaveList.netID;
                    this.slaveIndex = slaveList.slaveIndex;
                    if (tabSlaveRW.SelectedTab.Equals(tabConfig)) ReadDevice();
                };
            }

            // Removed again in FormClosing, so a closed form is not kept alive by the static
            // event.
            WelredexSys.deviceNumberChangeEvent += DeviceTypeChangeEvent;

            if (WelredexSys.Device.DeviceType != DevType.Soft_EtherCAT)
            {
                // Choosing index 0 raises each SelectedIndexChanged handler, which fills the type
                // labels in decimal.
                cbxType_SDO.SelectedIndex = 0;
                cbxType_Reg.SelectedIndex = 0;
                cbxType_EEP.SelectedIndex = 0;
            }
            else
            {
                // A Soft_EtherCAT device keeps only the CoE SDO tab. Its type combo boxes get no
                // selection here, so the labels stay empty until the user picks a type.
                tabSlaveRW.SelectedIndex = 2;
                tabSlaveRW.TabPages.Remove(tabEEPROM);
                tabSlaveRW.TabPages.Remove(tabRegister);
                tabSlaveRW.TabPages.Remove(tabConfig);
                tabEEPROM.Hide();
                tabRegister.Hide();
                tabConfig.Hide();
            }
        }

        private void DeviceTypeChangeEvent(object sender, EventArgs e)
        {
            // Closes the window whenever the device is gone or its type is anything other than
            // DevType.EtherCAT.
            if (WelredexSys.Device == null || WelredexSys.Device.DeviceType != DevType.EtherCAT) this.Close();
        }

        private void formEcatSlaveRW_FormClosing(object sender, FormClosingEventArgs e)
        {
            WelredexSys.deviceNumberChangeEvent -= DeviceTypeChangeEvent;
        }

        private void Tbx_Click(object sender, EventArgs e)
        {
        }

        private void btnReadSDO_Click(object sender, EventArgs e)
        {
            try
            {
                // Reading needs index, sub-index and size; any empty box cancels the read without
                // a message.
                if (string.IsNullOrEmpty(tbxIndex_SDO.Text) ||
                    string.IsNullOrEmpty(tbxSubIndex_SDO.Text) ||
                    string.IsNullOrEmpty(tbxSize_SDO.Text))
                    return;

                // Clearing to "0" first raises tbxValue_TextChanged, so a failed read does not
                // leave the previous value and label showing.
                tbxValue_SDO.Text = "0";
                index = tbxIndex_SDO.Text.Contains("0x") ? Func.HexToHexInt(tbxIndex_SDO.Text) : int.Parse(tbxIndex_SDO.Text);
                subIndex = tbxSubIndex_SDO.Text.Contains("0x") ? Func.HexToHexInt(tbxSubIndex_SDO.Text) : int.Parse(tbxSubIndex_SDO.Text);
                // Unlike index and sub-index, a "0x" size goes through Func.DecToHexInt rather
                // than Func.HexToHexInt.
                size = tbxSize_SDO.Text.Contains("0x") ? Func.DecToHexInt(tbxSize_SDO.Text) : int.Parse(tbxSize_SDO.Text);

                IntPtr p = IntPtr.Zero;
                long lVal = 0;
                float fVal = 0;


                if (WelredexSys.Device.DeviceType == DevType.Soft_EtherCAT) SoftEcat_ref.ecSlv_ReadCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref lVal, ref errorCode);
                else EtherCAT_ref.ecSlv_ReadCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref lVal, ref errorCode);

                // The raw value is shown in hex, truncated to the size. A value equal to the
                // all-0xCC pattern for size 1 or 2 is shown as that pattern. Size 2 goes through a
                // signed Int16, and sizes other than 1 and 2 show the full 64-bit value. Setting
                // the text updates the Decimal or Digit label through the TextChanged handler.
                switch (size)
                {
                    case 1:
                        if (lVal == 0xCC) tbxValue_SDO.Text = "0xCC";
                        else tbxValue_SDO.Text = string.Format("0x{0:X}", (Byte)lVal);
                        break;
                    case 2:
                        if (lVal == 0xCCCC) tbxValue_SDO.Text = "0xCCCC";
                        else tbxValue_SDO.Text = string.Format("0x{0:X}", (Int16)lVal);
                        break;
                    default: tbxValue_SDO.Text = string.Format("0x{0:X}", lVal); break;
                }

                switch (cbxType_SDO.SelectedIndex)
                {
                    // Float and String need a second SDO read of the same object into a float or a
                    // byte buffer, because the first read returned only an integer.
                    case 2:
                        if (WelredexSys.Device.DeviceType == DevType.Soft_EtherCAT) SoftEcat_ref.ecSlv_ReadCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref fVal, ref errorCode);
                        else EtherCAT_ref.ecSlv_ReadCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref fVal, ref errorCode);
                        lblTypeVal_SDO.Text = fVal.ToString();
                        break;
                    case 3:
                        // The buffer length is the entered size, and the bytes are decoded with
                        // the system default code page, with no trimming at a zero byte.
                        byte[] bVal = new byte[size];
                        if (WelredexSys.Device.DeviceType == DevType.Soft_EtherCAT) SoftEcat_ref.ecSlv_ReadCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, bVal, ref errorCode);
                        else EtherCAT_ref.ecSlv_ReadCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, bVal, ref errorCode);
                        lblTypeVal_SDO.Text = Encoding.Default.GetString(bVal);
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                // Parse failures and native exceptions end up here and are only logged.
                Log.Add(new LogInfo(this.Text, "ReadSDO", ex));
            }
        }

        private void btnWriteSDO_Click(object sender, EventArgs e)
        {
            try
            {
                // No empty check here, so an empty index or sub-index makes int.Parse throw and
                // the write is only logged.
                index = tbxIndex_SDO.Text.Contains("0x") ? Func.HexToHexInt(tbxIndex_SDO.Text) : int.Parse(tbxIndex_SDO.Text);
                subIndex = tbxSubIndex_SDO.Text.Contains("0x") ? Func.HexToHexInt(tbxSubIndex_SDO.Text) : int.Parse(tbxSubIndex_SDO.Text);
                // The size is always parsed with Func.DecToHexInt, with or without a "0x" prefix.
                size = Func.DecToHexInt(tbxSize_SDO.Text);

                int iVal = 0;
                long lVal = 0;
                float fVal = 0;

                // Write status goes to this local, not the shared errorCode field, and is not
                // checked afterward.
                int error = 0;

                string temp = tbxValue_SDO.Text;
                // Text containing "X" is sent as a hex value in a long. Otherwise a whole number
                // is tried first, then a float; text matching neither sends nothing.
                if (temp.ContainsEx("X"))
                {
                    lVal = Func.HexToHexInt(temp);
                    if (WelredexSys.Device.DeviceType == DevType.Soft_EtherCAT) SoftEcat_ref.ecSlv_WriteCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref lVal, ref error);
                    else EtherCAT_ref.ecSlv_WriteCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref lVal, ref error);
                }
                else
                {
                    if (long.TryParse(temp, out lVal))
                    {
                        switch (size)
                        {
                            // Only size 8 passes the full long. Every other size truncates to int,
                            // for example "300000000000" with size 4 keeps only the low 32 bits.
                            case 8:
                                if (WelredexSys.Device.DeviceType == DevType.Soft_EtherCAT) SoftEcat_ref.ecSlv_WriteCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref lVal, ref error);
                                else EtherCAT_ref.ecSlv_WriteCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref lVal, ref error);
                                break;
                            default:
                                iVal = (int)lVal;
                                if (WelredexSys.Device.DeviceType == DevType.Soft_EtherCAT) SoftEcat_ref.ecSlv_WriteCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref iVal, ref error);
                                else EtherCAT_ref.ecSlv_WriteCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref iVal, ref error);
                                break;
                        }
                    }
                    else if (float.TryParse(temp, out fVal))
                    {
                        if (WelredexSys.Device.DeviceType == DevType.Soft_EtherCAT) SoftEcat_ref.ecSlv_WriteCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref fVal, ref error);
                        else EtherCAT_ref.ecSlv_WriteCoeSdo_A(netID, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref fVal, ref error);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnWriteSDO_Click", ex));
            }
        }

        private void btnReadRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // Both address and size are needed; the value box is ignored for reads.
                if (string.IsNullOrEmpty(tbxAddr_Reg.Text) ||
                    string.IsNullOrEmpty(tbxSize_Reg.Text))
                    return;

                tbxValue_Reg.Text = "0";
                register = tbxAddr_Reg.Text.Contains("0x") ? Func.HexToHexInt(tbxAddr_Reg.Text) : int.Parse(tbxAddr_Reg.Text);
                registerSize = tbxSize_Reg.Text.Contains("0x") ? Func.HexToHexInt(tbxSize_Reg.Text) : int.Parse(tbxSize_Reg.Text);

                // Register access uses EtherCAT_ref even on a Soft_EtherCAT device, where this tab
                // is removed anyway.
                EtherCAT_ref.ecSlv_ReadReg_A(netID, slaveIndex, register, registerSize, ref register, ref errorCode);

                // Size 1 keeps the low byte and size 2 goes through a signed Int16; other sizes
                // show the whole int.
                switch (registerSize)
                {
                    case 1: tbxValue_Reg.Text = string.Format("0x{0:X}", (Byte)register); break;
                    case 2: tbxValue_Reg.Text = string.Format("0x{0:X}", (Int16)register); break;
                    default: tbxValue_Reg.Text = string.Format("0x{0:X}", register); break;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnReadregister_Click", ex));
            }
        }

        private void btnWriteRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // All three boxes must parse; an empty value box throws in int.Parse and the write
                // is only logged.
                register = tbxAddr_Reg.Text.Contains("0x") ? Func.HexToHexInt(tbxAddr_Reg.Text) : int.Parse(tbxAddr_Reg.Text);
                registerSize = tbxSize_Reg.Text.Contains("0x") ? Func.HexToHexInt(tbxSize_Reg.Text) : int.Parse(tbxSize_Reg.Text);
                registerValue = tbxValue_Reg.Text.Contains("0x") ? Func.HexToHexInt(tbxValue_Reg.Text) : int.Parse(tbxValue_Reg.Text);

                // The value is passed by ref in an int, so at most 32 bits are written whatever
                // the entered size.
                EtherCAT_ref.ecSlv_WriteReg_A(netID, slaveIndex, register, registerSize, ref registerValue, ref errorCode);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnWriteregister_Click", ex));
            }
        }

        private void btnReadRom_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tbxAddr_EEP.Text) ||
                    string.IsNullOrEmpty(tbxSize_EEP.Text))
                    return;

                // Same pattern as the register read: clear, parse, read into eeprValue, then
                // format by size.
                tbxValue_EEP.Text = "0";
                eeprAddress = tbxAddr_EEP.Text.Contains("0x") ? Func.HexToHexInt(tbxAddr_EEP.Text) : int.Parse(tbxAddr_EEP.Text);
                eeprSize = tbxSize_EEP.Text.Contains("0x") ? Func.HexToHexInt(tbxSize_EEP.Text) : int.Parse(tbxSize_EEP.Text);

                EtherCAT_ref.ecSlv_ReadEEPR_A(netID, slaveIndex, eeprAddress, eeprSize, ref eeprValue, ref errorCode);

                switch (eeprSize)
                {
                    case 1: tbxValue_EEP.Text = string.Format("0x{0:X}", (Byte)eeprValue); break;
                    case 2: tbxValue_EEP.Text = string.Format("0x{0:X}", (Int16)eeprValue); break;
                    default: tbxValue_EEP.Text = string.Format("0x{0:X}", eeprValue); break;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnReadRom_Click", ex));
            }
        }

        private void btnWriteRom_Click(object sender, EventArgs e)
        {
            try
            {
                eeprAddress = tbxAddr_EEP.Text.Contains("0x") ? Func.HexToHexInt(tbxAddr_EEP.Text) : int.Parse(tbxAddr_EEP.Text);
                eeprSize = tbxSize_EEP.Text.Contains("0x") ? Func.HexToHexInt(tbxSize_EEP.Text) : int.Parse(tbxSize_EEP.Text);
                // Hex values go through Func.HexToHexInt and decimal text through int.Parse; the
                // result is written with the entered size.
                eeprValue = tbxValue_EEP.Text.Contains("0x") ? Func.HexToHexInt(tbxValue_EEP.Text) : int.Parse(tbxValue_EEP.Text);

                EtherCAT_ref.ecSlv_WriteEEPR_A(netID, slaveIndex, eeprAddress, eeprSize, ref eeprValue, ref errorCode);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnWriteRom_Click", ex));
            }
        }

        private void tbxCheck(object sender, EventArgs e)
        {
        }

        private void btnRenewCrc_Click(object sender, EventArgs e)
        {
            try
            {
                // Renews the checksum of the slave's EEPROM contents; the result is logged with
                // its error code, not shown.
                SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(netID, slaveIndex, ref errorCode);
                Log.Add(new LogInfo(this.Text, "ecSlv_RenewCrcOfEEPR_A", string.Format("NetID : {0}. SlaveIndex : {1}", netID, slaveIndex), errorCode));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(this.Text, "btnRenewCrc_Click", ex));
            }
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            // A fresh array each time, so values from a canceled or empty load are dropped.
            configData = new string[10];

            // The dialog receives this form and is expected to set configData[0] before closing
            // with OK.
            formConfig_SlaveList FormType = new formConfig_SlaveList(this, formConfig_SlaveList.Creator.formSlave);
            FormType.Location = DPIAwareStartPosition.GetLocation(FormType);

            if (FormType.ShowDialog() != DialogResult.OK) return;

            if (string.IsNullOrEmpty(configData[0])) return;

            // Each 16-bit word takes two byte-pairs in swapped order, so a string starting "1234"
            // gives "0x3412" for the first row.
            configData[1] = string.Format("0x{0}{1}", configData[0].Substring(2, 2), configData[0].Substring(0, 2));
            // The optional words 2 to 4 are taken only when the string is long enough and fall
            // back to "0x0000" otherwise. Word 4 needs at least 16 characters, so a length of 14
            // still gives "0x0000" there.
            if (configData[0].Length > 4)
                configData[2] = string.Format("0x{0}{1}", configData[0].Substring(6, 2), configData[0].Substring(4, 2));
            else
                configData[2] = "0x0000";
            if (configData[0].Length > 8)
                configData[3] = string.Format("0x{0}{1}", configData[0].Substring(10, 2), configData[0].Substring(8, 2));
            else
                configData[3] = "0x0000";
            if (configData[0].Length >= 16)
                configData[4] = string.Format("0x{0}{1}", configData[0].Substring(14, 2), configData[0].Substring(12, 2));
            else
                configData[4] = "0x0000";

            // Rows 0x5 and 0x6 always get "0x0000" from a load.
            configData[5] = "0x0000";
            configData[6] = "0x0000";

            // The three identity rows come from the static revision info of the dialog as 8-digit
            // hex.
            configData[7] = string.Format("0x{0:X8}", formConfig_SlaveList.revisionInfo.prodInfo.vendInfo.vendID);
            configData[8] = string.Format("0x{0:X8}", formConfig_SlaveList.revisionInfo.prodInfo.prodID);
            configData[9] = string.Format("0x{0:X8}", formConfig_SlaveList.revisionInfo.revisionNo);

            // configData starts at 1, so row k (0 to 8) takes configData[k + 1].
            int n = 1;
            foreach (ListViewItem it in lvwItem.Items)
            {
                it.SubItems[2].Text = configData[n++];

                // Rows are compared and colored only once the Current column holds a reading;
                // otherwise coloring waits for ReadDevice.
                if (string.IsNullOrEmpty(it.SubItems[3].Text)) continue;

                SetItem(it);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Nothing loaded means nothing to write.
            if (configData == null) return;

            SafeNativeMethods.EEcAlState state = SafeNativeMethods.ecNet_GetAlState(netID, ref errorCode);
            // The network is forced to INITIAL before writing the EEPROM. The 500 ms wait after
            // the change and the 100 ms wait before writing give the slaves time, in a blocking
            // UI-thread sleep.
            if (state != SafeNativeMethods.EEcAlState.INITIAL)
            {
                SafeNativeMethods.ecNet_SetAlState(netID, SafeNativeMethods.EEcAlState.INITIAL, ref errorCode);
                Log.Add(new LogInfo("Config", "ecNet_SetAlState", string.Format("netID : {0}, alState : INITIAL", netID), errorCode));
                System.Threading.Thread.Sleep(500);
            }

            System.Threading.Thread.Sleep(100);
            int iVal = 0;
            int eeprAddr = 0;
            bool isOK = true;

            try
            {
                bool changed = false;

                // Only checked rows are written. SetItem unchecks rows whose value already
                // matches, so after a read and a load just the red rows go out.
                for (int i = 0; i < lvwItem.Items.Count; i++)
                {
                    if (!lvwItem.Items[i].Checked) continue;

                    // Column 0 holds the EEPROM word address, and the value is taken from the
                    // matching configData slot.
                    eeprAddr = Func.HexToDecInt32(lvwItem.Items[i].SubItems[0].Text);
                    iVal = Func.HexToDecInt32(configData[i + 1]);

                    // Addresses below 8 are 16-bit words and the rest 32-bit, so row 0x6 writes 2
                    // bytes and row 0x8 (vendor ID) writes 4.
                    EtherCAT_ref.ecSlv_WriteEEPR_A(netID, slaveIndex, eeprAddr, eeprAddr < 8 ? 2 : 4, ref iVal, ref errorCode);
                    isOK = errorCode == 0;
                    // Each write gets one retry after 10 ms.
                    if (!isOK)
                    {
                        System.Threading.Thread.Sleep(10);
                        EtherCAT_ref.ecSlv_WriteEEPR_A(netID, slaveIndex, eeprAddr, eeprAddr < 8 ? 2 : 4, ref iVal, ref errorCode);
                        isOK = errorCode == 0;
                    }

                    // A second failure stops the update; the return still runs the finally block,
                    // which logs "Failed" and switches to OP.
                    if (!isOK)
                        return;

                    changed = true;
                    System.Threading.Thread.Sleep(10);
                }

                // The checksum is renewed only if at least one word was written, again with one
                // retry.
                if (changed)
                {
                    SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(netID, slaveIndex, ref errorCode);
                    Log.Add(new LogInfo(this.Text, "ecSlv_RenewCrcOfEEPR_A", string.Format("NetID : {0}. SlaveIndex : {1}", netID, slaveIndex), errorCode));
                    isOK = errorCode == 0;
                    if (!isOK)
                    {
                        System.Threading.Thread.Sleep(10);
                        SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(netID, slaveIndex, ref errorCode);
                        Log.Add(new LogInfo(this.Text, "ecSlv_RenewCrcOfEEPR_A", string.Format("NetID : {0}. SlaveIndex : {1}", netID, slaveIndex), errorCode));
                        isOK = errorCode == 0;
                        if (!isOK)
                            return;
                    }
                }

                MessageBox.Show("EEPROM Update Success");
            }
            catch (Exception ex)
            {
                isOK = false;
                Log.Add(new LogInfo(this.Text, "EepromUpload", ex));
            }
            finally
            {
                // Always runs: logs the outcome and requests OP for the network, even if the
                // network was not in OP before the update.
                Log.Add(new LogInfo(this.Text, "EepromUpload", isOK ? "Success" : "Failed"));

                SafeNativeMethods.ecNet_SetAlState(netID, SafeNativeMethods.EEcAlState.OP, ref errorCode);
                Log.Add(new LogInfo(this.Text, "ecNet_SetAlState", string.Format("NetID : {0}. OP", netID), errorCode));
            }
        }

        /// <summary>
        /// Reads a 4-byte EEPROM value up to three times. Reading stops when errorCode is -20210 or
        /// when the value is not the 0xCCCCCCCC pattern; the last value read is returned as uint.
        /// </summary>
        private uint GetEepr(int net, int slave, int eeprAddr)
        {
            for (int i = 0; i < 3; i++)
            {
                EtherCAT_ref.ecSlv_ReadEEPR_A(net, slave, eeprAddr, 4, ref eeprValue, ref errorCode);
                if (errorCode == -20210)
                    break;

                if (eeprValue != unchecked((int)0xCCCCCCCC))
                    break;
            }

            return (uint)eeprValue;
        }

        /// <summary>
        /// Mirrors the SDO value box into the type label, and is also called directly with a null
        /// EventArgs when the type changes.
        /// </summary>
        private void tbxValue_TextChanged(object sender, EventArgs e)
        {
            tbxCheck(sender, e);
            var textBox = sender as TextBox;
            long lVal = 0;

            // Convert.ToInt64 with base 16 accepts the "0x" prefix. A bare "0x" or bad hex leaves
            // the value at 0, and bad decimal text also gives 0.
            if (textBox.Text.Contains("0x"))
            {
                if (textBox.Text.Length > 2)
                    try { lVal = Convert.ToInt64(textBox.Text, 16); } catch (FormatException) { }
            }
            else
                long.TryParse(textBox.Text, out lVal);

            // Only Decimal and Digit are rendered here; with Float or String selected, the label
            // keeps what the last read wrote.
            switch (cbxType_SDO.SelectedIndex)
            {
                case 0: lblTypeVal_SDO.Text = lVal.ToString(); break;
                case 1:
                    int sizeVal;
                    // The bit width comes from the size box, defaulting to 2 bytes when that box
                    // is empty or not a number; this also overwrites the shared size field.
                    size = tbxSize_SDO.Text.Length > 0 ? (tbxSize_SDO.Text.Contains("0x") ? Func.DecToHexInt(tbxSize_SDO.Text) : (int.TryParse(tbxSize_SDO.Text, out sizeVal) ? sizeVal : 2)) : 2;
                    // Example: value "0x5" with size 1 gives "101", padded to 8 bits "00000101",
                    // and the loop inserts a space at index 4, giving "0000 0101".
                    string temp = Convert.ToString(lVal, 2).PadLeft(8 * size, '0');
                    // The loop walks downward so each insertion only shifts characters already
                    // grouped, and it stops before index 0 so no leading space is added.
                    for (int i = temp.Length - 1; i > 0; i--)
                    {
                        if (i % 4 == 0)
                            temp = temp.Insert(i, " ");
                    }
                    lblTypeVal_SDO.Text = temp;
                    break;
            }
        }

        /// <summary>
        /// Same display logic as the SDO version but parsed as a 32-bit int for the EEPROM tab.
        /// </summary>
        private void tbxValue_EEP_TextChanged(object sender, EventArgs e)
        {
            tbxCheck(sender, e);
            var textBox = sender as TextBox;
            int iVal = 0;

            if (textBox.Text.Contains("0x"))
            {
                if (textBox.Text.Length > 2)
                    try { iVal = Convert.ToInt32(textBox.Text, 16); } catch (FormatException) { }
            }
            else
                int.TryParse(textBox.Text, out iVal);

            switch (cbxType_EEP.SelectedIndex)
            {
                case 0: lblTypeVal_EEP.Text = iVal.ToString(); break;
                case 1:
                    int sizeVal;
                    size = tbxSize_EEP.Text.Length > 0 ? (tbxSize_EEP.Text.Contains("0x") ? Func.DecToHexInt(tbxSize_EEP.Text) : (int.TryParse(tbxSize_EEP.Text, out sizeVal) ? sizeVal : 2)) : 2;
                    string temp = Convert.ToString(iVal, 2).PadLeft(8 * size, '0');
                    for (int i = temp.Length - 1; i > 0; i--)
                    {
                        if (i % 4 == 0)
                            temp = temp.Insert(i, " ");
                    }
                    lblTypeVal_EEP.Text = temp;
                    break;
            }
        }

        /// <summary>
        /// Same display logic for the register tab, also parsed as a 32-bit int.
        /// </summary>
        private void tbxValue_Reg_TextChanged(object sender, EventArgs e)
        {
            tbxCheck(sender, e);
            var textBox = sender as TextBox;
            int iVal = 0;

            if (textBox.Text.Contains("0x"))
            {
                if (textBox.Text.Length > 2)
                    try { iVal = Convert.ToInt32(textBox.Text, 16); } catch (FormatException) { }
            }
            else
                int.TryParse(textBox.Text, out iVal);

            switch (cbxType_Reg.SelectedIndex)
            {
                case 0: lblTypeVal_Reg.Text = iVal.ToString(); break;
                case 1:
                    int sizeVal;
                    size = tbxSize_Reg.Text.Length > 0 ? (tbxSize_Reg.Text.Contains("0x") ? Func.DecToHexInt(tbxSize_Reg.Text) : (int.TryParse(tbxSize_Reg.Text, out sizeVal) ? sizeVal : 2)) : 2;
                    string temp = Convert.ToString(iVal, 2).PadLeft(8 * size, '0');
                    for (int i = temp.Length - 1; i > 0; i--)
                    {
                        if (i % 4 == 0)
                            temp = temp.Insert(i, " ");
                    }
                    lblTypeVal_Reg.Text = temp;
                    break;
            }
        }

        private void tbxRegisterValue_Click(object sender, EventArgs e)
        {
            tbxCheck(sender, e);

            // An empty box is left alone, since Convert.ToInt32 would throw on it.
            if ((sender as TextBox).Text == "") return;

            var textBox = sender as TextBox;
            if (textBox.Text.Contains("0x"))
            {
                // With a "0x" prefix the label shows the value in decimal.
                lblTypeVal_Reg.Text = Convert.ToInt32(textBox.Text, 16).ToString();
            }
            else
            {
                int n = Convert.ToInt32(textBox.Text, 16);
                lblTypeVal_Reg.Text = string.Format("0x{0}", n);
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadDevice();
        }

        /// <summary>
        /// Fills the Current column of all nine rows and then recolors the rows that have a loaded
        /// value.
        /// </summary>
        private void ReadDevice()
        {
            int val = 0;

            // A one-byte read of register 0 whose result is only logged; the loaded values are
            // then compared against what follows.
            EtherCAT_ref.ecSlv_ReadReg_A(netID, slaveIndex, 0, 1, ref val, ref errorCode);
            Log.Add(new LogInfo(this.Text, "ecSlv_ReadReg_A", string.Format("NetID : {0}. slaveIndex : {1}. data : {2}", netID, slaveIndex, val), errorCode));

            // Rows 0 to 3 come from ESC registers 0x140, 0x150, 0x982 and 0x152, two bytes each.
            // Their errors are not checked, so a failed read shows whatever val holds.
            EtherCAT_ref.ecSlv_ReadReg_A(netID, slaveIndex, 0x140, 0x2, ref val, ref errorCode);
            lvwItem.Items[0].SubItems[3].Text = string.Format("0x{0:X4}", val);

            EtherCAT_ref.ecSlv_ReadReg_A(netID, slaveIndex, 0x150, 0x2, ref val, ref errorCode);
            lvwItem.Items[1].SubItems[3].Text = string.Format("0x{0:X4}", val);

            EtherCAT_ref.ecSlv_ReadReg_A(netID, slaveIndex, 0x982, 0x2, ref val, ref errorCode);
            lvwItem.Items[2].SubItems[3].Text = string.Format("0x{0:X4}", val);

            EtherCAT_ref.ecSlv_ReadReg_A(netID, slaveIndex, 0x152, 0x2, ref val, ref errorCode);
            lvwItem.Items[3].SubItems[3].Text = string.Format("0x{0:X4}", val);

            // Rows 4 and 5 come from EEPROM words 0x5 and 0x6.
            EtherCAT_ref.ecSlv_ReadEEPR_A(netID, slaveIndex, 0x5, 0x2, ref val, ref errorCode);
            lvwItem.Items[4].SubItems[3].Text = string.Format("0x{0:X4}", val);

            EtherCAT_ref.ecSlv_ReadEEPR_A(netID, slaveIndex, 0x6, 0x2, ref val, ref errorCode);
            lvwItem.Items[5].SubItems[3].Text = string.Format("0x{0:X4}", val);

            // i runs 4 to 6, so 4-byte EEPROM reads at 8, 10 and 12 fill rows 6 to 8. For example
            // i = 5 reads address 0xA into row 7.
            for (int i = 0x4; i < 0x7; i++)
            {
                EtherCAT_ref.ecSlv_ReadEEPR_A(netID, slaveIndex, i * 2, 4, ref val, ref errorCode);
                // One retry after 10 ms; a second failure returns early, leaving later rows stale
                // and no row recolored.
                if (errorCode != 0)
                {
                    System.Threading.Thread.Sleep(10);
                    EtherCAT_ref.ecSlv_ReadEEPR_A(netID, slaveIndex, i * 2, 4, ref val, ref errorCode);
                    if (errorCode != 0)
                        return;
                }

                lvwItem.Items[i + 2].SubItems[3].Text = string.Format("0x{0:X8}", val);
            }

            // Rows without a loaded value stay uncolored and keep their check state.
            foreach (ListViewItem it in lvwItem.Items)
            {
                if (string.IsNullOrEmpty(it.SubItems[2].Text)) continue;

                SetItem(it);
            }
        }

        private void SetItem(ListViewItem it)
        {
            // The comparison is exact text. The loaded words copy the case of the source digits
            // while the reads use uppercase "X4"/"X8", so lowercase source hex counts as
            // different.
            isSame = it.SubItems[2].Text.Equals(it.SubItems[3].Text);
            color = isSame ? Color.Black : Color.Red;

            it.SubItems[2].ForeColor = color;
            it.SubItems[3].ForeColor = color;
            // Differing rows turn red and are checked so btnUpdate_Click writes them; matching
            // rows turn black and are unchecked.
            it.Checked = !isSame;
        }

        private void tabSlaveRW_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 4 triggers a reread of the Update tab here.
            switch (tabSlaveRW.SelectedIndex)
            {
                case 4: ReadDevice(); break;
            }
        }

        /// <summary>
        /// Passes the value box as sender so the shared display handler rerenders its label for the
        /// new type.
        /// </summary>
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbxValue_TextChanged(tbxValue_SDO, null);
        }

        private void cbxType_EEP_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbxValue_EEP_TextChanged(tbxValue_EEP, null);
        }

        private void cbxType_Reg_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbxValue_Reg_TextChanged(tbxValue_Reg, null);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
        }
    }

}

/*
 * Lets the user read and write one EtherCAT slave's CoE SDO objects, registers and EEPROM, watch
 * its port link status, and rewrite its first EEPROM configuration words from a chosen
 * configuration. The slave is set either by the constructor argument or by an embedded
 * formSlaveList, whose change event updates netIndex and slaveIndex; every button handler passes
 * those two fields to the EtherCAT_ref and SafeNativeMethods calls. Input boxes read text
 * containing "0x" as hex and anything else as decimal. Each value box's TextChanged handler
 * mirrors its value into a decimal or grouped-binary label, depending on that tab's type combo
 * box. A 50 ms timer polls the DL status register only while the Info tab is shown, and opening
 * the Update tab reads the slave's current EEPROM words into the list view.
 */
using System;
using System.Windows.Forms;
using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using QualeRio.Config.Ecat;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Tool
{
    /// <summary>
    /// 슬레이브 R/W를 수행하기 위한 클래스이다.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formEcatSlaveRW : DockContent
    {
        #region Ethercat 설정 파일에 사용되는 변수
        public formSlaveList slaveList;
        /// <summary>
        /// Index 0 receives the raw configuration string that formConfig_SlaveList writes back
        /// through the form reference it is given; indexes 1 to 7 hold the formatted values shown
        /// in rows 0 to 6 of the Update list.
        /// </summary>
        public string[] configData;                 //설정 파일에서 읽어온 db값중 슬레이브 정보 값으로 갱신하기 위한 변수
        #endregion

        #region FORM INTERACTION

        /// <summary>
        /// Stays 0 when the form is opened for a given slave index, because only the slave list's
        /// change event assigns it.
        /// </summary>
        private int netIndex = 0;
        private int slaveIndex = 0;
        private int index = 0;
        private int subIndex = 0;
        /// <summary>
        /// Shared scratch value: the SDO handlers set it, and the Digit-mode TextChanged handlers
        /// of all three tabs overwrite it with their own tab's size.
        /// </summary>
        private int size = 0;
        private int register = 0;
        private int registerSize = 0;
        private int registerValue = 0;
        private int eeprAddress = 0;
        private int eeprSize = 0;
        private int eeprValue = 0;
        /// <summary>
        /// Receives the status of each native call; handlers compare it with 0 to decide whether to
        /// retry or stop.
        /// </summary>
        private int errorCode = 0;

        /// <summary>
        /// Last value read from register 0x110, where bits 8 to 15 hold a loop bit and a
        /// communication bit for each of the four ports.
        /// </summary>
        private int dlStatus = 0;
        private List<Label> loopPortList;
        private List<Label> dcDelayList;
        private List<Label> commList;
        private bool isLoopPortOpen = false;
        private bool isCommEstablish = false;

        /// <summary>
        /// The default of -1 embeds a slave list for choosing the target; any other value fixes the
        /// slave and collapses the list panel.
        /// </summary>
        public formEcatSlaveRW(int slaveIndex = -1)
        {
            InitializeComponent();

            // A 1-pixel-wide, 25-pixel-high image list forces each list-view row to be 25 pixels
            // high.
            lvwItem.SmallImageList = new ImageList() { ImageSize = new Size(1, 25) };

            // With no device, every control is disabled and the label lists, event subscription
            // and combo defaults are skipped. The timer still ticks, but it returns at once
            // because slaveList is also null.
            if (WelredexSys.Device == null)
            {
                ControlEnable.Enable(Controls, false);
                return;
            }

            loopPortList = new List<Label>() { lblLoop0, lblLoop1, lblLoop2, lblLoop3 };
            dcDelayList = new List<Label>() { lblPortDelay0, lblPortDelay1, lblPortDelay2, lblPortDelay3 };
            commList = new List<Label>() { lblComm0, lblComm1, lblComm2, lblComm3 };

            // In this mode netIndex keeps its initial 0.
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

                // Copies the new selection into the form's fields. If the Update tab is open, it
                // re-reads the newly selected slave so the Current column does not show another
                // slave's data.
                slaveList.SlaveChangeEvent += (o, e) =>
                {
                    netIndex = slaveList.netIndex;
                    this.slaveIndex = slaveList.slaveIndex;

                    //Config 확인중 Slave Change할 경우, 해당 Slave Update로 갱싱
                    if (tabSlaveRW.SelectedTab.Equals(tabConfig)) ReadDevice();
                };
            }

            // Subscribes to the device change event, which closes the form once the device is no
            // longer EtherCAT; FormClosing removes this subscription.
            WelredexSys.deviceNumberChangeEvent += DeviceTypeChangeEvent;

            // Setting SelectedIndex raises each combo's handler, which runs the matching
            // TextChanged handler once so the type labels start filled.
            cbxType_SDO.SelectedIndex = 0;
            cbxType_Reg.SelectedIndex = 0;
            cbxType_EEP.SelectedIndex = 0;
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Closes the form when the device goes away or its type is no longer EtherCAT, because
        /// every call here is EtherCAT-specific.
        /// </summary>
        void DeviceTypeChangeEvent(object sender, EventArgs e)
        {
            if (WelredexSys.Device == null || !WelredexSys.Device.DeviceType.Equals(DevType.EtherCAT))
                this.Close();
        }

        /// <summary>
        /// Unsubscribes so a device change after closing no longer calls Close on this form.
        /// </summary>
        private void formEcatSlaveRW_FormClosing(object sender, FormClosingEventArgs e)
        {
            WelredexSys.deviceNumberChangeEvent -= DeviceTypeChangeEvent;
        }

        private void Tbx_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Button click
        /// <summary>
        /// Reads one SDO entry into the value box as hex. Empty index, subindex or size fields make
        /// the click do nothing.
        /// </summary>
        private void btnReadSDO_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tbxIndex_SDO.Text) ||
                    string.IsNullOrEmpty(tbxSubIndex_SDO.Text) ||
                    string.IsNullOrEmpty(tbxSize_SDO.Text))
                    return;

                // Resetting first means the box shows 0 if the read throws. Each assignment to
                // this box also raises tbxValue_TextChanged, which refreshes the Decimal or Digit
                // label.
                tbxValue_SDO.Text = "0";
                index = tbxIndex_SDO.Text.Contains("0x") ? Func.HexToHexInt(tbxIndex_SDO.Text) : int.Parse(tbxIndex_SDO.Text);
                subIndex = tbxSubIndex_SDO.Text.Contains("0x") ? Func.HexToHexInt(tbxSubIndex_SDO.Text) : int.Parse(tbxSubIndex_SDO.Text);
                // A size containing "0x" goes through DecToHexInt here, while index and subindex
                // use HexToHexInt.
                size = tbxSize_SDO.Text.Contains("0x") ? Func.DecToHexInt(tbxSize_SDO.Text) : int.Parse(tbxSize_SDO.Text);

                long lVal = 0;
                float lFloat = 0;

                // The integer read is always done first. The Float and String types below issue a
                // second read of the same entry.
                EtherCAT_ref.ecSlv_ReadCoeSdo_A_L(netIndex, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref lVal, ref errorCode, LogLevel.CMD);
                // Sizes 1 and 2 cast to byte and short, so only the low bytes are shown; for
                // example, lVal 0x1FF with size 1 shows "0xFF". Any other size prints the full
                // 64-bit value.
                switch (size)
                {
                    case 1:
                        if (lVal == 0xCC)
                            tbxValue_SDO.Text = "0xCC";
                        else
                            tbxValue_SDO.Text = string.Format("0x{0:X}", (byte)lVal); break;
                    case 2:
                        if (lVal == 0xCCCC)
                            tbxValue_SDO.Text = "0xCCCC";
                        else
                            tbxValue_SDO.Text = string.Format("0x{0:X}", (short)lVal); break;
                    default:
                        tbxValue_SDO.Text = string.Format("0x{0:X}", lVal); break;
                }

                // Decimal and Digit need no work here, because the TextChanged handler has already
                // updated lblTypeVal_SDO from the new text.
                switch (cbxType_SDO.SelectedIndex)
                {
                    case 0: break;
                    case 1:
                        break;
                    case 2:
                        EtherCAT_ref.ecSlv_ReadCoeSdo_A_Float(netIndex, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref lFloat, ref errorCode, LogLevel.CMD);
                        lblTypeVal_SDO.Text = lFloat.ToString();
                        break;
                    // String reads exactly size bytes and decodes them with the system default
                    // encoding, so trailing zero bytes appear in the label as characters.
                    case 3:
                        Byte[] bArr = new Byte[size];
                        EtherCAT_ref.ecSlv_ReadCoeSdo_A_Array(netIndex, slaveIndex, index, subIndex, AppState.isComptAccess, size, bArr, ref errorCode, LogLevel.CMD);
                        lblTypeVal_SDO.Text = System.Text.Encoding.Default.GetString(bArr);
                        break;
                }


            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "ReadSDO", ex));
            }
        }

        /// <summary>
        /// Writes the value box to the SDO entry. The text decides which native write is used: hex
        /// text is written as 64-bit; whole decimal numbers as 64-bit for size 8 and as int for
        /// other sizes; any other number as float.
        /// </summary>
        private void btnWriteSDO_Click(object sender, EventArgs e)
        {
            try
            {
                index = tbxIndex_SDO.Text.Contains("0x") ? Func.HexToHexInt(tbxIndex_SDO.Text) : int.Parse(tbxIndex_SDO.Text);
                subIndex = tbxSubIndex_SDO.Text.Contains("0x") ? Func.HexToHexInt(tbxSubIndex_SDO.Text) : int.Parse(tbxSubIndex_SDO.Text);
                // Unlike the read handler, the size is always converted by DecToHexInt, whether or
                // not it has a "0x" prefix.
                size = Func.DecToHexInt(tbxSize_SDO.Text);

                int iValue = 0;
                long lValue = 0;
                float fValue = 0;

                int errCode = 0;

                string text = tbxValue_SDO.Text;

                // Any X, in either case, selects the hex path, so "0x10" and "0X10" are both read
                // as hex.
                if (text.ToUpper().Contains("X"))
                {
                    lValue = Func.HexToHexInt(text);
                    EtherCAT_ref.ecSlv_WriteCoeSdo_A_L(netIndex, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref lValue, ref errCode, LogLevel.CMD);
                }
                else
                {
                    // Text that parses as neither a long nor a float, such as "abc", reaches no
                    // write call and is silently ignored.
                    if (long.TryParse(text, out lValue))
                    {
                        // For sizes other than 8 the long is cast to int, so bits above 32 are
                        // dropped; 4294967297 becomes 1.
                        switch (size)
                        {
                            case 8:
                                EtherCAT_ref.ecSlv_WriteCoeSdo_A_L(netIndex, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref lValue, ref errCode, LogLevel.CMD);
                                break;

                            default:
                                iValue = (int)lValue;
                                EtherCAT_ref.ecSlv_WriteCoeSdo_A(netIndex, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref iValue, ref errCode, LogLevel.CMD);
                                break;
                        }
                    }
                    else if (float.TryParse(text, out fValue))
                        EtherCAT_ref.ecSlv_WriteCoeSdo_A_Float(netIndex, slaveIndex, index, subIndex, AppState.isComptAccess, size, ref fValue, ref errCode, LogLevel.CMD);
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "btnWriteSDO_Click", ex));
            }
        }

        /// <summary>
        /// Reads registerSize bytes from a register address and shows them as hex. An empty address
        /// or size field aborts the click.
        /// </summary>
        private void btnReadRegister_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tbxAddr_Reg.Text) || string.IsNullOrEmpty(tbxSize_Reg.Text))
                    return;

                tbxValue_Reg.Text = "0";
                register = tbxAddr_Reg.Text.Contains("0x") ? Func.HexToHexInt(tbxAddr_Reg.Text) : int.Parse(tbxAddr_Reg.Text);
                registerSize = tbxSize_Reg.Text.Contains("0x") ? Func.HexToHexInt(tbxSize_Reg.Text) : int.Parse(tbxSize_Reg.Text);
                // The register field is passed both as the address and as the output, so after
                // this call it holds the data read, not the address.
                EtherCAT_ref.ecSlv_ReadReg_A(netIndex, slaveIndex, register, registerSize, ref register, ref errorCode, LogLevel.CMD);

                // Same truncation as the SDO read: size 1 shows the low byte, size 2 the low 16
                // bits, and other sizes the whole int.
                switch (registerSize)
                {
                    case 1:
                        tbxValue_Reg.Text = string.Format("0x{0:X}", (byte)register); break;
                    case 2:
                        tbxValue_Reg.Text = string.Format("0x{0:X}", (short)register); break;
                    default:
                        tbxValue_Reg.Text = string.Format("0x{0:X}", register); break;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "btnReadregister_Click", ex));
            }
        }

        /// <summary>
        /// Parses address, size and value with the same "0x" rule and writes them in one call. A
        /// parse failure is logged by the catch and nothing is written.
        /// </summary>
        private void btnWriteRegister_Click(object sender, EventArgs e)
        {
            try
            {
                register = tbxAddr_Reg.Text.Contains("0x") ? Func.HexToHexInt(tbxAddr_Reg.Text) : int.Parse(tbxAddr_Reg.Text);
                registerSize = tbxSize_Reg.Text.Contains("0x") ? Func.HexToHexInt(tbxSize_Reg.Text) : int.Parse(tbxSize_Reg.Text);
                registerValue = tbxValue_Reg.Text.Contains("0x") ? Func.HexToHexInt(tbxValue_Reg.Text) : int.Parse(tbxValue_Reg.Text);
                EtherCAT_ref.ecSlv_WriteReg_A(netIndex, slaveIndex, register, registerSize, ref registerValue, ref errorCode, LogLevel.CMD);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "btnWriteregister_Click", ex));
            }
        }

        /// <summary>
        /// Same flow as the register read, but it targets the EEPROM and stores its results in the
        /// eepr fields.
        /// </summary>
        private void btnReadRom_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tbxAddr_EEP.Text) || string.IsNullOrEmpty(tbxSize_EEP.Text))
                    return;

                tbxValue_EEP.Text = "0";
                eeprAddress = tbxAddr_EEP.Text.Contains("0x") ? Func.HexToHexInt(tbxAddr_EEP.Text) : int.Parse(tbxAddr_EEP.Text);
                eeprSize = tbxSize_EEP.Text.Contains("0x") ? Func.HexToHexInt(tbxSize_EEP.Text) : int.Parse(tbxSize_EEP.Text);
                EtherCAT_ref.ecSlv_ReadEEPR_A(netIndex, slaveIndex, eeprAddress, eeprSize, ref eeprValue, ref errorCode, LogLevel.CMD);

                switch (eeprSize)
                {
                    case 1:
                        tbxValue_EEP.Text = string.Format("0x{0:X}", (byte)eeprValue); break;
                    case 2:
                        tbxValue_EEP.Text = string.Format("0x{0:X}", (short)eeprValue); break;
                    default:
                        tbxValue_EEP.Text = string.Format("0x{0:X}", eeprValue); break;
                }
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "btnReadRom_Click", ex));
            }
        }

        /// <summary>
        /// Writes the value box to the EEPROM at the given address and size. It does not renew the
        /// CRC; the RenewCRC button does that separately.
        /// </summary>
        private void btnWriteRom_Click(object sender, EventArgs e)
        {
            try
            {
                eeprAddress = tbxAddr_EEP.Text.Contains("0x") ? Func.HexToHexInt(tbxAddr_EEP.Text) : int.Parse(tbxAddr_EEP.Text);
                eeprSize = tbxSize_EEP.Text.Contains("0x") ? Func.HexToHexInt(tbxSize_EEP.Text) : int.Parse(tbxSize_EEP.Text);
                eeprValue = tbxValue_EEP.Text.Contains("0x") ? Func.HexToHexInt(tbxValue_EEP.Text) : int.Parse(tbxValue_EEP.Text);
                EtherCAT_ref.ecSlv_WriteEEPR_A(netIndex, slaveIndex, eeprAddress, eeprSize, ref eeprValue, ref errorCode, LogLevel.CMD);
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "btnWriteRom_Click", ex));
            }
        }

        private void tbxCheck(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Asks the slave to recompute its EEPROM CRC. The result is always logged at ERROR level
        /// together with its error code.
        /// </summary>
        private void btnRenewCrc_Click(object sender, EventArgs e)
        {
            try
            {
                SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(netIndex, slaveIndex, ref errorCode);
                Log.Add(new LogInfo(Text, "ecSlv_RenewCrcOfEEPR_A", string.Format("NetID : {0}. SlaveIndex : {1}", netIndex, slaveIndex), errorCode, LogLevel.ERROR));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Text, "btnRenewCrc_Click", ex));
            }
        }

        /// <summary>
        /// Opens the configuration picker as a modal dialog, then splits the returned string into
        /// the Value column of the Update list. Cancelling, or an empty string, leaves the list
        /// unchanged.
        /// </summary>
        private void btnFile_Click(object sender, EventArgs e)
        {
            // A new array is made on every click, so values from an earlier load are not carried
            // over.
            configData = new string[8];
            formConfig_SlaveList formConfig = new formConfig_SlaveList(this, formConfig_SlaveList.Creator.formSlave);
            formConfig.Location = formConfig.GetLocation();
            DialogResult dlgResult = formConfig.ShowDialog();

            if (dlgResult == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(configData[0]))
                    return;

                // Each word is built from two hex byte pairs in swapped order. For example,
                // "34120000" gives word 1 "0x1234" and word 2 "0x0000". A string of 8 characters
                // or fewer leaves the words after it at "0x0000".
                configData[1] = string.Format("0x{0}{1}", configData[0].Substring(2, 2), configData[0].Substring(0, 2));
                if (configData[0].Length > 4) configData[2] = string.Format("0x{0}{1}", configData[0].Substring(6, 2), configData[0].Substring(4, 2));
                else configData[2] = "0x0000";
                if (configData[0].Length > 8) configData[3] = string.Format("0x{0}{1}", configData[0].Substring(10, 2), configData[0].Substring(8, 2));
                else configData[3] = "0x0000";
                // A string of 16 characters or more supplies the fourth word. Lengths 13 to 15 fall
                // back to 0x0000.
                if (configData[0].Length >= 16) configData[4] = string.Format("0x{0}{1}", configData[0].Substring(14, 2), configData[0].Substring(12, 2));
                else configData[4] = "0x0000";
                // Words 5 to 7 come from the selected revision's vendor ID, product ID and
                // revision number, printed as eight hex digits.
                configData[5] = string.Format("0x{0:X8}", formConfig.revisionInfo.prodInfo.vendInfo.vendID);
                configData[6] = string.Format("0x{0:X8}", formConfig.revisionInfo.prodInfo.prodID);
                configData[7] = string.Format("0x{0:X8}", formConfig.revisionInfo.revisionNo);

                // Row i shows configData[i + 1], so rows 0 to 6 line up with EEPROM words 0 to 3
                // and the three 32-bit entries.
                for (int i = 0; i < 7; i++)
                    lvwItem.Items[i].SubItems[2].Text = configData[i + 1];
            }
        }

        /// <summary>
        /// Writes the checked rows of configData to the slave's EEPROM and then puts the network in
        /// OP. It does nothing until a configuration has been loaded.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (configData == null) return;

            // The network is brought to INITIAL before the EEPROM writes, with a 500 ms wait after
            // the change. If it is already INITIAL, only the 100 ms wait below applies.
            SafeNativeMethods.EEcAlState state = SafeNativeMethods.ecNet_GetAlState(netIndex, ref errorCode);
            if (state != SafeNativeMethods.EEcAlState.INITIAL)
            {
                SafeNativeMethods.ecNet_SetAlState(netIndex, SafeNativeMethods.EEcAlState.INITIAL, ref errorCode);
                Log.Add(new LogInfo("Config", "ecNet_SetAlState", string.Format("netID : {0}, alState : INITIAL", netIndex), errorCode));
                System.Threading.Thread.Sleep(500);
            }

            System.Threading.Thread.Sleep(100);
            int data_32 = 0;

            bool errSend = true; //통신 에러 처리

            try
            {
                bool isWrited = false;
                // Rows 0 to 3 go to EEPROM word addresses 0 to 3, two bytes each. Unchecked rows
                // are skipped.
                for (int i = 0; i < 4; i++)
                {
                    if (!lvwItem.Items[i].Checked) continue;

                    data_32 = Func.HexToDecInt32(configData[i + 1]);
                    EtherCAT_ref.ecSlv_WriteEEPR_A(netIndex, slaveIndex, i, 2, ref data_32, ref errorCode);
                    errSend = errorCode == 0;

                    // One retry follows after 10 ms. A second failure returns at once; the finally
                    // block still logs "Failed" and sets OP, and the remaining rows are not
                    // written.
                    if (!errSend)
                    {
                        Thread.Sleep(10);

                        EtherCAT_ref.ecSlv_WriteEEPR_A(netIndex, slaveIndex, i, 2, ref data_32, ref errorCode);
                        errSend = errorCode == 0;

                        if (!errSend) return;
                    }

                    isWrited = true;

                    Thread.Sleep(10);
                }

                // The CRC is renewed only if at least one of words 0 to 3 was written, with the
                // same single retry.
                if (isWrited)
                {
                    SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(netIndex, slaveIndex, ref errorCode);
                    Log.Add(new LogInfo(Text, "ecSlv_RenewCrcOfEEPR_A", string.Format("NetID : {0}. SlaveIndex : {1}", netIndex, slaveIndex), errorCode, LogLevel.ERROR));
                    errSend = errorCode == 0;

                    if (!errSend)
                    {
                        Thread.Sleep(10);

                        SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(netIndex, slaveIndex, ref errorCode);
                        Log.Add(new LogInfo(Text, "ecSlv_RenewCrcOfEEPR_A", string.Format("NetID : {0}. SlaveIndex : {1}", netIndex, slaveIndex), errorCode, LogLevel.ERROR));
                        errSend = errorCode == 0;

                        if (!errSend) return;
                    }
                }

                Thread.Sleep(10);

                // Rows 4 to 6 are 32-bit values at word addresses i * 2, so they land at 8, 10 and
                // 12 with size 4. These writes do not renew the CRC a second time.
                for (int i = 4; i < 7; i++)
                {
                    if (!lvwItem.Items[i].Checked) continue;

                    data_32 = Func.HexToDecInt32(configData[i + 1]);
                    EtherCAT_ref.ecSlv_WriteEEPR_A(netIndex, slaveIndex, i * 2, 4, ref data_32, ref errorCode); //size 4가 4바이트임.. 반드시 4
                    errSend = errorCode == 0;

                    if (!errSend)
                    {
                        Thread.Sleep(10);

                        EtherCAT_ref.ecSlv_WriteEEPR_A(netIndex, slaveIndex, i * 2, 4, ref data_32, ref errorCode);
                        errSend = errorCode == 0;

                        if (!errSend) return;
                    }

                    Thread.Sleep(10);
                }
            }
            catch (Exception ex)
            {
                errSend = false;
                Log.Add(new LogInfo(Text, "EepromUpload", ex));
            }
            finally
            {
                // Runs on success, on early return and on exception. The network always goes back
                // to OP, whatever the outcome of the writes.
                Log.Add(new LogInfo(Text, "EepromUpload", errSend ? "Success" : "Failed"));

                //정상 작동을 위해서 OP 상태가 필요합니다.
                SafeNativeMethods.ecNet_SetAlState(netIndex, SafeNativeMethods.EEcAlState.OP, ref errorCode);
                Log.Add(new LogInfo(Text, "ecNet_SetAlState", string.Format("NetID : {0}. OP", netIndex), errorCode, LogLevel.CMD));
            }
        }

        /// <summary>
        /// Reads four bytes from an EEPROM address, trying at most three times. It stops early on
        /// error -20210 or when the value is anything other than 0xCCCCCCCC, and returns the last
        /// value read as unsigned.
        /// </summary>
        private uint GetEepr(int net, int slave, int eeprAddr)
        {
            for (int i = 0; i < 3; i++)
            {
                EtherCAT_ref.ecSlv_ReadEEPR_A(net, slave, eeprAddr, 4, ref eeprValue, ref errorCode, LogLevel.CMD);
                // Also sets the shared eeprValue field as a side effect.
                if (errorCode == -20210) break;                //SSC_WrongParameter
                if (eeprValue != unchecked((int)0xCCCCCCCC)) break;
            }

            return (uint)eeprValue;
        }

        /// <summary>
        /// Refreshes the SDO type label from the value box. Decimal shows the number; Digit shows
        /// it in binary, in groups of four bits, padded to the SDO size.
        /// </summary>
        private void tbxValue_TextChanged(object sender, EventArgs e)
        {
            tbxCheck(sender, e);

            System.Windows.Forms.TextBox tbx = sender as System.Windows.Forms.TextBox;
            Int64 iValue = 0;
            // Convert.ToInt64 with base 16 accepts the "0x" prefix. Requiring more than two
            // characters keeps a bare "0x" at 0, and malformed hex also falls back to 0.
            if (tbx.Text.Contains("0x"))
            {
                try { if (tbx.Text.Length > 2) iValue = Convert.ToInt64(tbx.Text, 16); }
                catch (FormatException) { iValue = 0; }
            }
            else Int64.TryParse(tbx.Text, out iValue);

            switch (cbxType_SDO.SelectedIndex)
            {
                case 0:
                    lblTypeVal_SDO.Text = iValue.ToString();
                    break;
                case 1:
                    // An empty size field, or a decimal size that does not parse, uses 2 bytes.
                    if (tbxSize_SDO.Text.Length > 0) size = tbxSize_SDO.Text.Contains("0x") ? Func.DecToHexInt(tbxSize_SDO.Text) : (int.TryParse(tbxSize_SDO.Text, out int sizeVal) ? sizeVal : 2);
                    else size = 2;

                    // Padding to 8 * size bits: value 0x12 with size 1 gives "00010010".
                    string strBin = Convert.ToString(iValue, 2).PadLeft(8 * size, '0');

                    // Walking backward inserts a space before every position divisible by 4, so
                    // "00010010" becomes "0001 0010". Positions are counted from the left, so a
                    // string whose length is not a multiple of 4 has a shorter last group.
                    for (int i = strBin.Length - 1; i > 0; i--)
                    {
                        if (i % 4 == 0)
                            strBin = strBin.Insert(i, " ");
                    }
                    lblTypeVal_SDO.Text = strBin; break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same conversion as the SDO handler, but for the EEPROM tab, using a 32-bit parse. It
        /// also overwrites the shared size field when in Digit mode.
        /// </summary>
        private void tbxValue_EEP_TextChanged(object sender, EventArgs e)
        {
            tbxCheck(sender, e);

            System.Windows.Forms.TextBox tbx = sender as System.Windows.Forms.TextBox;

            int iValue = 0;
            if (tbx.Text.Contains("0x"))
            {
                try { if (tbx.Text.Length > 2) iValue = Convert.ToInt32(tbx.Text, 16); }
                catch (FormatException) { iValue = 0; }
            }
            else int.TryParse(tbx.Text, out iValue);

            switch (cbxType_EEP.SelectedIndex)
            {
                case 0:
                    lblTypeVal_EEP.Text = iValue.ToString();
                    break;
                case 1:
                    if (tbxSize_EEP.Text.Length > 0) size = tbxSize_EEP.Text.Contains("0x") ? Func.DecToHexInt(tbxSize_EEP.Text) : (int.TryParse(tbxSize_EEP.Text, out int sizeVal) ? sizeVal : 2);
                    else size = 2;

                    string strBin = Convert.ToString(iValue, 2).PadLeft(8 * size, '0');

                    for (int i = strBin.Length - 1; i > 0; i--)
                    {
                        if (i % 4 == 0)
                            strBin = strBin.Insert(i, " ");
                    }
                    lblTypeVal_EEP.Text = strBin; break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Register-tab twin of the EEPROM handler, with the same 32-bit parse and the same size
        /// fallback of 2.
        /// </summary>
        private void tbxValue_Reg_TextChanged(object sender, EventArgs e)
        {
            tbxCheck(sender, e);

            System.Windows.Forms.TextBox tbx = sender as System.Windows.Forms.TextBox;

            int iValue = 0;
            if (tbx.Text.Contains("0x"))
            {
                try { if (tbx.Text.Length > 2) iValue = Convert.ToInt32(tbx.Text, 16); }
                catch (FormatException) { iValue = 0; }
            }
            else Int32.TryParse(tbx.Text, out iValue);

            switch (cbxType_Reg.SelectedIndex)
            {
                case 0:
                    lblTypeVal_Reg.Text = iValue.ToString();
                    break;
                case 1:
                    if (tbxSize_Reg.Text.Length > 0) size = tbxSize_Reg.Text.Contains("0x") ? Func.DecToHexInt(tbxSize_Reg.Text) : (int.TryParse(tbxSize_Reg.Text, out int sizeVal) ? sizeVal : 2);
                    else size = 2;

                    string strBin = Convert.ToString(iValue, 2).PadLeft(8 * size, '0');

                    for (int i = strBin.Length - 1; i > 0; i--)
                    {
                        if (i % 4 == 0)
                            strBin = strBin.Insert(i, " ");
                    }
                    lblTypeVal_Reg.Text = strBin; break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs when the register value box is clicked. Text with a "0x" prefix is shown as a
        /// decimal number; text without one is also parsed as hex, and its decimal value is shown
        /// after a "0x" prefix.
        /// </summary>
        private void tbxRegisterValue_Click(object sender, EventArgs e)
        {
            tbxCheck(sender, e);

            System.Windows.Forms.TextBox tbx = sender as System.Windows.Forms.TextBox;
            if (tbx.Text.Contains("0x")) lblTypeVal_Reg.Text = Convert.ToInt32(tbx.Text, 16).ToString();
            else
            {
                int iTxtVal = Convert.ToInt32(tbx.Text, 16);
                lblTypeVal_Reg.Text = string.Format("0x{0}", iTxtVal);
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadDevice();
        }
        /// <summary>
        /// Fills the Current column of the Update list from the slave, and shows the device type
        /// read from register 0.
        /// </summary>
        private void ReadDevice()
        {
            int data_32 = 0;

            //============================ Device Type 확인 ============================//
            //Device Type Reg (0x0000 1 Byte)
            EtherCAT_ref.ecSlv_ReadReg_A(netIndex, slaveIndex, 0, 1, ref data_32, ref errorCode);
            Log.Add(new LogInfo(Text, "ecSlv_ReadReg_A", string.Format("NetID : {0}. slaveIndex : {1}. data : {2}", netIndex, slaveIndex, data_32), errorCode, LogLevel.ERROR));

            // The first byte of register 0 is cast to RegisterType and its enum name is shown. A
            // value with no named member shows as its number.
            lblRegType.Text = ((SafeNativeMethods.RegisterType)data_32).ToString();

            // Words 0 to 3 are read two bytes each, with one retry after 10 ms. A second failure
            // returns and leaves the following rows with their old text.
            for (int i = 0; i < 4; i++)
            {
                EtherCAT_ref.ecSlv_ReadEEPR_A(netIndex, slaveIndex, i, 2, ref data_32, ref errorCode);
                if (errorCode != 0)
                {
                    System.Threading.Thread.Sleep(10);

                    EtherCAT_ref.ecSlv_ReadEEPR_A(netIndex, slaveIndex, i, 2, ref data_32, ref errorCode);
                    if (errorCode != 0) return;
                }
                lvwItem.Items[i].SubItems[3].Text = string.Format("0x{0:X4}", data_32);
            }

            // Entries 4 to 6 are read as four bytes from word addresses 8, 10 and 12, matching
            // where btnUpdate_Click writes them.
            for (int i = 4; i < 7; i++)
            {
                EtherCAT_ref.ecSlv_ReadEEPR_A(netIndex, slaveIndex, i * 2, 4, ref data_32, ref errorCode);
                if (errorCode != 0)
                {
                    System.Threading.Thread.Sleep(10);

                    EtherCAT_ref.ecSlv_ReadEEPR_A(netIndex, slaveIndex, i * 2, 4, ref data_32, ref errorCode);
                    if (errorCode != 0) return;
                }
                // X4 sets only a minimum width, so 32-bit values print all their significant hex
                // digits.
                lvwItem.Items[i].SubItems[3].Text = string.Format("0x{0:X4}", data_32);
            }
        }

        /// <summary>
        /// Index 0 is the Info tab and index 4 is the Update tab, following the order the tabs were
        /// added.
        /// </summary>
        private void tabSlaveRW_SelectedIndexChanged(object sender, EventArgs e)
        {
            t_DlControl.Enabled = tabSlaveRW.SelectedIndex == 0;
            switch (tabSlaveRW.SelectedIndex)
            {
                case 4:
                    ReadDevice(); break;
            }
        }

        /// <summary>
        /// Refreshes the port indicators on the Info tab. It does nothing when the form was opened
        /// for a fixed slave (no slaveList) or is hidden, and it stops if the status read fails.
        /// </summary>
        private void t_DlControl_Tick(object sender, EventArgs e)
        {
            //접속 정보 있어야 Config 읽기 가능
            if (slaveList == null) return;
            if (!Visible) return;

            // Reads two bytes of register 0x110 into dlStatus.
            SafeNativeMethods.ecSlv_ReadReg_A(netIndex, slaveIndex, 0x110, sizeof(short), ref dlStatus, ref errorCode);
            if (errorCode != 0) return;

            for (int i = 0; i < 4; i++)
            {
                // For port i, bit 8 + 2i clear means the loop is open and bit 9 + 2i set means
                // communication is established. For example, port 1 uses bits 10 and 11.
                isLoopPortOpen = (dlStatus >> ((i * 2) + 8) & 1) == 0;
                loopPortList[i].BackColor = isLoopPortOpen ? Color.DarkOrange : Color.Gainsboro;
                isCommEstablish = (dlStatus >> ((i * 2) + 9) & 1) == 1;
                commList[i].BackColor = isCommEstablish ? Color.Chocolate : Color.Gainsboro;
            }

            // The port delay labels are updated only when the device reports DcDelayCheck support,
            // and only when a delay array is stored for this slave.
            if (!WelredexSys.Device.supportedFunction.HasFlag(SupportedFunction.DcDelayCheck)) return;

            if (AppList.slaveInfoList[netIndex].Count > slaveIndex && AppList.slaveInfoList[netIndex][slaveIndex].dcDelayTime.PortDelay != null)
            {
                for (int i = 0; i < 4; i++)
                    dcDelayList[i].Text = AppList.slaveInfoList[netIndex][slaveIndex].dcDelayTime.PortDelay[i].ToString();
            }
        }
        #endregion

        /// <summary>
        /// Re-runs the SDO conversion with the current text, so changing the type updates the label
        /// without retyping.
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
    }
}

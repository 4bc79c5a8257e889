/*
 * A dockable tool window for reading and writing data on one slave of the current device: CoE SDO
 * entries, ESC registers and ESC EEPROM words, plus a command to renew the EEPROM CRC. On
 * construction, UpdateDevice fills the slave combo box from the device's configured slaves and
 * subscribes to Device.deviceNumberChangeEvent so the list is rebuilt when the device changes. The
 * combo selection sets slaveID, which every native call then uses. Each button handler parses its
 * text boxes, calls a SafeNativeMethods function with Device.CurrentDevice.ID and slaveID, and
 * logs the call and the shared errorCode field to ucLogView.sLog. Read handlers show the pBuf
 * result as hex, and any exception is logged under "EcatSlaveRW" with code 100 instead of being
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using TelmeTro;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public class formEcatSlaveRW : DockContent
    {
        /// <summary>
        /// Controls created in InitializeComponent; each tab holds a TableLayoutPanel of label and
        /// text box rows with Read/Write buttons in the last row.
        /// </summary>
        private System.Windows.Forms.TabControl tabSlaveRW;
        private System.Windows.Forms.TabPage tabSDO;
        private System.Windows.Forms.TableLayoutPanel tlpSDO;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.Label lblSubIndex;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox edtIndex;
        private System.Windows.Forms.TextBox edtSubIndex;
        private System.Windows.Forms.TextBox edtSize;
        private System.Windows.Forms.TextBox edtValue;
        private System.Windows.Forms.Button btnReadSDO;
        private System.Windows.Forms.Button btnWriteSDO;
        private System.Windows.Forms.TabPage tabRegister;
        private System.Windows.Forms.TabPage tabEEPROM;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpAxis;
        private System.Windows.Forms.Label lblSlave;
        private System.Windows.Forms.TableLayoutPanel tlpRegister;
        private System.Windows.Forms.Label lblRegister;
        private System.Windows.Forms.TextBox edtRegister;
        private System.Windows.Forms.Button btnReadRegister;
        private System.Windows.Forms.Button btnWriteRegister;
        private System.Windows.Forms.Label lblRegisterSize;
        private System.Windows.Forms.TextBox edtRegisterSize;
        private System.Windows.Forms.Label lblRegisterValue;
        private System.Windows.Forms.TextBox edtRegisterValue;
        private System.Windows.Forms.TableLayoutPanel tlpROM;
        private System.Windows.Forms.Label lblRomAddress;
        private System.Windows.Forms.TextBox edtRomAddress;
        private System.Windows.Forms.Button btnReadRom;
        private System.Windows.Forms.Button btnWriteRom;
        private System.Windows.Forms.Label lblRomSize;
        private System.Windows.Forms.TextBox edtRomSize;
        private System.Windows.Forms.Label lblRomValue;
        private System.Windows.Forms.TextBox edtRomValue;
        private System.Windows.Forms.Button btnRenewCrc;
        private System.Windows.Forms.ComboBox cmbSlave;

        /// <summary>
        /// Position of the selection in cmbSlave, passed as the slave argument to every native
        /// call; it stays 0 when nothing is selected.
        /// </summary>
        private int slaveID = 0;

        /// <summary>
        /// Parsed SDO inputs, overwritten on every SDO click before the native call.
        /// </summary>
        private int index = 0, subIndex = 0, size = 0, sdoValue = 0;
        /// <summary>
        /// Passed as 0 to both SDO calls; nothing in this class changes it.
        /// </summary>
        private int isComptAccess = 0;
        /// <summary>
        /// Receives the read result by ref from the SDO, register and EEPROM reads; the handlers
        /// print the pointer-sized value itself as hex, so it always holds the most recent read of
        /// any kind.
        /// </summary>
        private IntPtr pBuf = IntPtr.Zero;

        private int register = 0, registerSize = 0, registerValue = 0;

        private int romAddress = 0, romSize = 0, romValue = 0;

        /// <summary>
        /// Filled by ref by every native call and handed to the log; it is not reset between calls.
        /// </summary>
        private int errorCode = 0;

        private System.ComponentModel.IContainer components = null;

        public formEcatSlaveRW()
        {
            InitializeComponent();
            // The event is reached through the type, so it outlives this form; the subscription is
            // removed in formEcatSlaveRW_FormClosing.
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(UpdateDevice);

            // UpdateDevice ignores its arguments, so nulls are enough for the first fill.
            UpdateDevice(null, null);
            // Setting SelectedIndex on an empty ComboBox throws, hence the guard; selecting item 0
            // raises SelectedIndexChanged and sets slaveID to 0.
            if (cmbSlave.Items.Count != 0) cmbSlave.SelectedIndex = 0;
        }

        private void formEcatSlaveRW_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same method on the same instance compares equal, so this
            // removes the handler added in the constructor.
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(UpdateDevice);
        }

        // Refresh UI 
        private void UpdateDevice(object sender, EventArgs e)
        {
            // Any failure is logged with code 100, and the list keeps only the items added before
            // the throw.
            try
            {
                // Cleared first so a refresh replaces the list instead of appending to it.
                cmbSlave.Items.Clear();

                uint ecatSlaveCount, i;
                int j;
                TEcSlaveCfg slaveCfg;
                string[] idInfo;

                slaveCfg = new TEcSlaveCfg();

                //get current slave count
                ecatSlaveCount = SafeNativeMethods.ecNet_GetCfgSlaveCount(Device.CurrentDevice.ID, ref errorCode);
                ucLogView.sLog.Add(Device.CurrentDevice.ID.ToString(), "ecNet_GetCfgSlaveCount", string.Format("slaveCount = {0}", ecatSlaveCount), errorCode);

                // j counts only axis slaves, so the k-th axis slave takes its name from
                // Device.CurrentMotion[k]; slaves axis, I/O, axis get names from CurrentMotion[0]
                // and CurrentMotion[1].
                j = 0;

                for (i = 0; i < ecatSlaveCount; i++)
                {
                    SafeNativeMethods.ecCfg_GetSlaveConfig(Device.CurrentDevice.ID, (ushort)i, ref slaveCfg, ref errorCode);

                    // Only the low four bits decide: AxisType 0x21 gives 0x1 and counts as an
                    // axis, 0x12 gives 0x2 and does not.
                    if ((slaveCfg.AxisType & 0xf) == 0x1)// axis type is Axis
                    {
                        // Axis entries show PhysAddr in decimal padded to four digits, e.g. 5
                        // becomes "[0005] " plus the axis name.
                        cmbSlave.Items.Add(string.Format("[{0:0000}] {1}", slaveCfg.PhysAddr, Device.CurrentMotion[j++].AxisName));
                    }
                    else
                    {
                        // x is a string array, so LINQ Contains needs an element exactly equal to
                        // "0x" plus the product code in unpadded uppercase hex, e.g. ProdCode
                        // 0x1A2B must match "0x1A2B"; element 1 of the first match supplies the
                        // name.
                        idInfo = List.moduleList.Find(x => x.Contains(string.Format("0x{0}", slaveCfg.ProdCode.ToString("X"))));
                        // PhysAddr is already formatted as four hex digits here, e.g. 1001 gives
                        // "[03E9]", unlike the decimal form used for axes.
                        cmbSlave.Items.Add(string.Format("[{0:00}] {1}", slaveCfg.PhysAddr.ToString("X4"), (idInfo == null) ? "Undefined" : idInfo[1]));
                    }
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("EcatSlaveRW", "UpdateDevice", ex.Message.ToString(), 100);
            }
        }

        private void btnReadSDO_Click(object sender, EventArgs e)
        {
            try
            {
                // Text containing "0x" is parsed as hex and anything else as decimal; the same
                // rule is used for every field in this class except the SDO size.
                index = edtIndex.Text.Contains("0x") ? Func.HexToHexInt(edtIndex.Text) : Func.DecToHexInt(edtIndex.Text);
                subIndex = edtSubIndex.Text.Contains("0x") ? Func.HexToHexInt(edtSubIndex.Text) : Func.DecToHexInt(edtSubIndex.Text);

                // The SDO size always goes through the decimal parser, whatever the text holds.
                size = Func.DecToHexInt(edtSize.Text);
                SafeNativeMethods.ecSlv_ReadCoeSdo_A(Device.CurrentDevice.ID, slaveID, index, subIndex, isComptAccess, size, ref pBuf, ref errorCode);

                ucLogView.sLog.Add(slaveID.ToString(), "ecSlv_ReadCoeSdo_A", string.Format("index = {0}. subIndex = {1}. isComptAccess = {2}, dataSize = {3}. pBuf = {4}", index, subIndex, isComptAccess, size, pBuf), errorCode);
                // pBuf is shown as uppercase hex with a "0x" prefix, e.g. 4660 becomes "0x1234".
                edtValue.Text = string.Format("0x{0}", pBuf.ToString("X"));
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("EcatSlaveRW", "ReadSDO", ex.Message.ToString(), 100);
            }
        }

        private void btnWriteSDO_Click(object sender, EventArgs e)
        {
            try
            {
                index = edtIndex.Text.Contains("0x") ? Func.HexToHexInt(edtIndex.Text) : Func.DecToHexInt(edtIndex.Text);
                subIndex = edtSubIndex.Text.Contains("0x") ? Func.HexToHexInt(edtSubIndex.Text) : Func.DecToHexInt(edtSubIndex.Text);
                size = Func.DecToHexInt(edtSize.Text);
                // The value is passed by ref as a 32-bit int, and the log shows it under the label
                // pBuf.
                sdoValue = edtValue.Text.Contains("0x") ? Func.HexToHexInt(edtValue.Text) : Func.DecToHexInt(edtValue.Text);

                SafeNativeMethods.ecSlv_WriteCoeSdo_A(Device.CurrentDevice.ID, slaveID, index, subIndex, isComptAccess, size, ref sdoValue, ref errorCode);
                ucLogView.sLog.Add(slaveID.ToString(), "ecSlv_WriteCoeSdo_A", string.Format("index = {0}. subIndex = {1}. isComptAccess = {2}, dataSize = {3}. pBuf = {4}", index, subIndex, isComptAccess, size, sdoValue), errorCode);
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("EcatSlaveRW", "btnWriteSDO_Click", ex.Message.ToString(), 100);
            }
        }

        private void btnReadRegister_Click(object sender, EventArgs e)
        {
            try
            {
                register = edtRegister.Text.Contains("0x") ? Func.HexToHexInt(edtRegister.Text) : Func.DecToHexInt(edtRegister.Text);                
                // Unlike the SDO size, the register size accepts the "0x" hex form.
                registerSize = edtRegisterSize.Text.Contains("0x") ? Func.HexToHexInt(edtRegisterSize.Text) : Func.DecToHexInt(edtRegisterSize.Text);

                SafeNativeMethods.ecSlv_ReadReg_A(Device.CurrentDevice.ID, slaveID, register, registerSize, ref pBuf, ref errorCode);
                ucLogView.sLog.Add(slaveID.ToString(), "ecSlv_ReadReg_A", string.Format("registerAddr = {0}. registerSize = {1}. registerValue = {2}", register, registerSize, pBuf), errorCode);
                // Same display rule as the SDO read: the raw pBuf value in hex.
                edtRegisterValue.Text = string.Format("0x{0}",pBuf.ToString("X"));
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("EcatSlaveRW", "btnReadregister_Click", ex.Message.ToString(), 100);
            }
        }

        private void btnWriteRegister_Click(object sender, EventArgs e)
        {
            try
            {
                register = edtRegister.Text.Contains("0x") ? Func.HexToHexInt(edtRegister.Text) : Func.DecToHexInt(edtRegister.Text);
                registerSize = edtRegisterSize.Text.Contains("0x") ? Func.HexToHexInt(edtRegisterSize.Text) : Func.DecToHexInt(edtRegisterSize.Text);
                // The register value is sent by ref from this field after parsing.
                registerValue = edtRegisterValue.Text.Contains("0x") ? Func.HexToHexInt(edtRegisterValue.Text) : Func.DecToHexInt(edtRegisterValue.Text);

                SafeNativeMethods.ecSlv_WriteReg_A(Device.CurrentDevice.ID, slaveID, register, registerSize, ref registerValue, ref errorCode);
                ucLogView.sLog.Add(slaveID.ToString(), "ecSlv_WriteReg_A", string.Format("registerAddr = {0}. registerSize = {1}. registerValue = {2}", register, registerSize, registerValue), errorCode);
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("EcatSlaveRW", "btnWriteregister_Click", ex.Message.ToString(), 100);
            }
        }

        private void btnReadRom_Click(object sender, EventArgs e)
        {
            try
            {
                romAddress = edtRomAddress.Text.Contains("0x") ? Func.HexToHexInt(edtRomAddress.Text) : Func.DecToHexInt(edtRomAddress.Text);
                // Address and size follow the same hex-or-decimal rule as the other fields.
                romSize = edtRomSize.Text.Contains("0x") ? Func.HexToHexInt(edtRomSize.Text) : Func.DecToHexInt(edtRomSize.Text);

                SafeNativeMethods.ecSlv_ReadEEPR_A(Device.CurrentDevice.ID, slaveID, romAddress, romSize, ref pBuf, ref errorCode);
                ucLogView.sLog.Add(slaveID.ToString(), "ecSlv_ReadEEPR_A", string.Format("eepromAddr = {0}. eepRomSize = {1}. romValue = {2}", romAddress, romSize, pBuf), errorCode);
                // Shows the EEPROM read result taken from pBuf.
                edtRomValue.Text = string.Format("0x{0}", pBuf.ToString("X"));
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("EcatSlaveRW", "btnReadRom_Click", ex.Message.ToString(), 100);
            }
        }

        private void btnWriteRom_Click(object sender, EventArgs e)
        {
            try
            {
                romAddress = edtRomAddress.Text.Contains("0x") ? Func.HexToHexInt(edtRomAddress.Text) : Func.DecToHexInt(edtRomAddress.Text);
                romSize = edtRomSize.Text.Contains("0x") ? Func.HexToHexInt(edtRomSize.Text) : Func.DecToHexInt(edtRomSize.Text);
                // The value written to EEPROM is parsed like the register value and passed by ref.
                romValue = edtRomValue.Text.Contains("0x") ? Func.HexToHexInt(edtRomValue.Text) : Func.DecToHexInt(edtRomValue.Text);

                SafeNativeMethods.ecSlv_WriteEEPR_A(Device.CurrentDevice.ID, slaveID, romAddress, romSize, ref romValue, ref errorCode);
                ucLogView.sLog.Add(slaveID.ToString(), "ecSlv_WriteEEPR_A", string.Format("eepromAddr = {0}. eepRomSize = {1}. romValue = {2}", romAddress, romSize, romValue), errorCode);
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("EcatSlaveRW", "btnWriteRom_Click", ex.Message.ToString(), 100);
            }
        }

        /// <summary>
        /// Wired to TextChanged of every text box; it puts "0" into an emptied box, which raises
        /// TextChanged once more, but the length is then 1 so it stops there. Boxes that were never
        /// edited start with no text.
        /// </summary>
        private void edtBoxCheck(object sender, EventArgs e)
        {
            if (((TextBox)(sender)).Text.Length == 0)
                ((TextBox)(sender)).Text = "0";
        }

        /// <summary>
        /// Takes no input besides the selected slave; it is logged through the overload that has no
        /// message text.
        /// </summary>
        private void btnRenewCrc_Click(object sender, EventArgs e)
        {
            try
            {
                SafeNativeMethods.ecSlv_RenewCrcOfEEPR_A(Device.CurrentDevice.ID, slaveID, ref errorCode);
                ucLogView.sLog.Add(slaveID.ToString(), "ecSlv_RenewCrcOfEEPR_A", errorCode);
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("EcatSlaveRW", "btnRenewCrc_Click", ex.Message.ToString(), 100);
            }
        }

        private void cmbSlave_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index equals the loop index i used with ecCfg_GetSlaveConfig, because
            // UpdateDevice adds exactly one item per configured slave in order.
            slaveID = cmbSlave.SelectedIndex;
        }

        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds a horizontal split: the top panel holds the slave label and combo box, and the
        /// bottom holds the three-tab control. It wires each button to its click handler, each text
        /// box to edtBoxCheck, and FormClosing to the unsubscribe handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabSlaveRW = new System.Windows.Forms.TabControl();
            this.tabSDO = new System.Windows.Forms.TabPage();
            this.tlpSDO = new System.Windows.Forms.TableLayoutPanel();
            this.lblIndex = new System.Windows.Forms.Label();
            this.lblSubIndex = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.edtIndex = new System.Windows.Forms.TextBox();
            this.edtSubIndex = new System.Windows.Forms.TextBox();
            this.edtSize = new System.Windows.Forms.TextBox();
            this.edtValue = new System.Windows.Forms.TextBox();
            this.btnReadSDO = new System.Windows.Forms.Button();
            this.btnWriteSDO = new System.Windows.Forms.Button();
            this.tabRegister = new System.Windows.Forms.TabPage();
            this.tlpRegister = new System.Windows.Forms.TableLayoutPanel();
            this.lblRegister = new System.Windows.Forms.Label();
            this.edtRegister = new System.Windows.Forms.TextBox();
            this.btnReadRegister = new System.Windows.Forms.Button();
            this.btnWriteRegister = new System.Windows.Forms.Button();
            this.lblRegisterSize = new System.Windows.Forms.Label();
            this.edtRegisterSize = new System.Windows.Forms.TextBox();
            this.lblRegisterValue = new System.Windows.Forms.Label();
            this.edtRegisterValue = new System.Windows.Forms.TextBox();
            this.tabEEPROM = new System.Windows.Forms.TabPage();
            this.tlpROM = new System.Windows.Forms.TableLayoutPanel();
            this.lblRomAddress = new System.Windows.Forms.Label();
            this.edtRomAddress = new System.Windows.Forms.TextBox();
            this.lblRomSize = new System.Windows.Forms.Label();
            this.edtRomSize = new System.Windows.Forms.TextBox();
            this.lblRomValue = new System.Windows.Forms.Label();
            this.edtRomValue = new System.Windows.Forms.TextBox();
            this.btnWriteRom = new System.Windows.Forms.Button();
            this.btnReadRom = new System.Windows.Forms.Button();
            this.btnRenewCrc = new System.Windows.Forms.Button();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpAxis = new System.Windows.Forms.TableLayoutPanel();
            this.lblSlave = new System.Windows.Forms.Label();
            this.cmbSlave = new System.Windows.Forms.ComboBox();
            this.tabSlaveRW.SuspendLayout();
            this.tabSDO.SuspendLayout();
            this.tlpSDO.SuspendLayout();
            this.tabRegister.SuspendLayout();
            this.tlpRegister.SuspendLayout();
            this.tabEEPROM.SuspendLayout();
            this.tlpROM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpAxis.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSlaveRW
            // 
            this.tabSlaveRW.Controls.Add(this.tabSDO);
            this.tabSlaveRW.Controls.Add(this.tabRegister);
            this.tabSlaveRW.Controls.Add(this.tabEEPROM);
            this.tabSlaveRW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSlaveRW.Location = new System.Drawing.Point(0, 0);
            this.tabSlaveRW.Name = "tabSlaveRW";
            this.tabSlaveRW.SelectedIndex = 0;
            this.tabSlaveRW.Size = new System.Drawing.Size(273, 221);
            this.tabSlaveRW.TabIndex = 0;
            // 
            // tabSDO
            // 
            this.tabSDO.BackColor = System.Drawing.Color.White;
            this.tabSDO.Controls.Add(this.tlpSDO);
            this.tabSDO.Location = new System.Drawing.Point(4, 22);
            this.tabSDO.Name = "tabSDO";
            this.tabSDO.Padding = new System.Windows.Forms.Padding(3);
            this.tabSDO.Size = new System.Drawing.Size(265, 195);
            this.tabSDO.TabIndex = 0;
            this.tabSDO.Text = "CoE SDO";
            // 
            // tlpSDO
            // 
            this.tlpSDO.ColumnCount = 2;
            this.tlpSDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSDO.Controls.Add(this.lblIndex, 0, 1);
            this.tlpSDO.Controls.Add(this.lblSubIndex, 0, 2);
            this.tlpSDO.Controls.Add(this.lblSize, 0, 3);
            this.tlpSDO.Controls.Add(this.lblValue, 0, 4);
            this.tlpSDO.Controls.Add(this.edtIndex, 1, 1);
            this.tlpSDO.Controls.Add(this.edtSubIndex, 1, 2);
            this.tlpSDO.Controls.Add(this.edtSize, 1, 3);
            this.tlpSDO.Controls.Add(this.edtValue, 1, 4);
            this.tlpSDO.Controls.Add(this.btnReadSDO, 0, 5);
            this.tlpSDO.Controls.Add(this.btnWriteSDO, 1, 5);
            this.tlpSDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSDO.Location = new System.Drawing.Point(3, 3);
            this.tlpSDO.Name = "tlpSDO";
            this.tlpSDO.RowCount = 6;
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpSDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSDO.Size = new System.Drawing.Size(259, 189);
            this.tlpSDO.TabIndex = 0;
            // 
            // lblIndex
            // 
            this.lblIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(3, 25);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(123, 25);
            this.lblIndex.TabIndex = 0;
            this.lblIndex.Text = "   Index";
            this.lblIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubIndex
            // 
            this.lblSubIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubIndex.AutoSize = true;
            this.lblSubIndex.Location = new System.Drawing.Point(3, 50);
            this.lblSubIndex.Name = "lblSubIndex";
            this.lblSubIndex.Size = new System.Drawing.Size(123, 25);
            this.lblSubIndex.TabIndex = 0;
            this.lblSubIndex.Text = "   Sub Index";
            this.lblSubIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSize
            // 
            this.lblSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(3, 75);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(123, 25);
            this.lblSize.TabIndex = 0;
            this.lblSize.Text = "   Size";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblValue
            // 
            this.lblValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(3, 100);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(123, 25);
            this.lblValue.TabIndex = 0;
            this.lblValue.Text = "   Value";
            this.lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtIndex
            // 
            this.edtIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtIndex.Location = new System.Drawing.Point(132, 28);
            this.edtIndex.Name = "edtIndex";
            this.edtIndex.Size = new System.Drawing.Size(124, 21);
            this.edtIndex.TabIndex = 1;
            this.edtIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtIndex.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // edtSubIndex
            // 
            this.edtSubIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtSubIndex.Location = new System.Drawing.Point(132, 53);
            this.edtSubIndex.Name = "edtSubIndex";
            this.edtSubIndex.Size = new System.Drawing.Size(124, 21);
            this.edtSubIndex.TabIndex = 1;
            this.edtSubIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtSubIndex.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // edtSize
            // 
            this.edtSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtSize.Location = new System.Drawing.Point(132, 78);
            this.edtSize.Name = "edtSize";
            this.edtSize.Size = new System.Drawing.Size(124, 21);
            this.edtSize.TabIndex = 1;
            this.edtSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtSize.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // edtValue
            // 
            this.edtValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtValue.Location = new System.Drawing.Point(132, 103);
            this.edtValue.Name = "edtValue";
            this.edtValue.Size = new System.Drawing.Size(124, 21);
            this.edtValue.TabIndex = 1;
            this.edtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtValue.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // btnReadSDO
            // 
            this.btnReadSDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadSDO.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReadSDO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadSDO.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReadSDO.ForeColor = System.Drawing.Color.White;
            this.btnReadSDO.Location = new System.Drawing.Point(3, 128);
            this.btnReadSDO.Name = "btnReadSDO";
            this.btnReadSDO.Size = new System.Drawing.Size(123, 58);
            this.btnReadSDO.TabIndex = 2;
            this.btnReadSDO.Text = "Read";
            this.btnReadSDO.UseVisualStyleBackColor = false;
            this.btnReadSDO.Click += new System.EventHandler(this.btnReadSDO_Click);
            // 
            // btnWriteSDO
            // 
            this.btnWriteSDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteSDO.BackColor = System.Drawing.Color.SteelBlue;
            this.btnWriteSDO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWriteSDO.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnWriteSDO.ForeColor = System.Drawing.Color.White;
            this.btnWriteSDO.Location = new System.Drawing.Point(132, 128);
            this.btnWriteSDO.Name = "btnWriteSDO";
            this.btnWriteSDO.Size = new System.Drawing.Size(124, 58);
            this.btnWriteSDO.TabIndex = 2;
            this.btnWriteSDO.Text = "Write";
            this.btnWriteSDO.UseVisualStyleBackColor = false;
            this.btnWriteSDO.Click += new System.EventHandler(this.btnWriteSDO_Click);
            // 
            // tabRegister
            // 
            this.tabRegister.Controls.Add(this.tlpRegister);
            this.tabRegister.Location = new System.Drawing.Point(4, 22);
            this.tabRegister.Name = "tabRegister";
            this.tabRegister.Padding = new System.Windows.Forms.Padding(3);
            this.tabRegister.Size = new System.Drawing.Size(265, 195);
            this.tabRegister.TabIndex = 1;
            this.tabRegister.Text = "ESC Register";
            this.tabRegister.UseVisualStyleBackColor = true;
            // 
            // tlpRegister
            // 
            this.tlpRegister.BackColor = System.Drawing.Color.White;
            this.tlpRegister.ColumnCount = 2;
            this.tlpRegister.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRegister.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRegister.Controls.Add(this.lblRegister, 0, 1);
            this.tlpRegister.Controls.Add(this.edtRegister, 1, 1);
            this.tlpRegister.Controls.Add(this.btnReadRegister, 0, 5);
            this.tlpRegister.Controls.Add(this.btnWriteRegister, 1, 5);
            this.tlpRegister.Controls.Add(this.lblRegisterSize, 0, 2);
            this.tlpRegister.Controls.Add(this.edtRegisterSize, 1, 2);
            this.tlpRegister.Controls.Add(this.lblRegisterValue, 0, 3);
            this.tlpRegister.Controls.Add(this.edtRegisterValue, 1, 3);
            this.tlpRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRegister.Location = new System.Drawing.Point(3, 3);
            this.tlpRegister.Name = "tlpRegister";
            this.tlpRegister.RowCount = 6;
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRegister.Size = new System.Drawing.Size(259, 189);
            this.tlpRegister.TabIndex = 1;
            // 
            // lblRegister
            // 
            this.lblRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRegister.AutoSize = true;
            this.lblRegister.Location = new System.Drawing.Point(3, 25);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(123, 25);
            this.lblRegister.TabIndex = 0;
            this.lblRegister.Text = "   register";
            this.lblRegister.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtRegister
            // 
            this.edtRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtRegister.Location = new System.Drawing.Point(132, 28);
            this.edtRegister.Name = "edtRegister";
            this.edtRegister.Size = new System.Drawing.Size(124, 21);
            this.edtRegister.TabIndex = 1;
            this.edtRegister.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtRegister.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // btnReadRegister
            // 
            this.btnReadRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadRegister.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReadRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadRegister.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReadRegister.ForeColor = System.Drawing.Color.White;
            this.btnReadRegister.Location = new System.Drawing.Point(3, 128);
            this.btnReadRegister.Name = "btnReadRegister";
            this.btnReadRegister.Size = new System.Drawing.Size(123, 58);
            this.btnReadRegister.TabIndex = 2;
            this.btnReadRegister.Text = "Read";
            this.btnReadRegister.UseVisualStyleBackColor = false;
            this.btnReadRegister.Click += new System.EventHandler(this.btnReadRegister_Click);
            // 
            // btnWriteRegister
            // 
            this.btnWriteRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteRegister.BackColor = System.Drawing.Color.SteelBlue;
            this.btnWriteRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWriteRegister.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnWriteRegister.ForeColor = System.Drawing.Color.White;
            this.btnWriteRegister.Location = new System.Drawing.Point(132, 128);
            this.btnWriteRegister.Name = "btnWriteRegister";
            this.btnWriteRegister.Size = new System.Drawing.Size(124, 58);
            this.btnWriteRegister.TabIndex = 2;
            this.btnWriteRegister.Text = "Write";
            this.btnWriteRegister.UseVisualStyleBackColor = false;
            this.btnWriteRegister.Click += new System.EventHandler(this.btnWriteRegister_Click);
            // 
            // lblRegisterSize
            // 
            this.lblRegisterSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRegisterSize.AutoSize = true;
            this.lblRegisterSize.Location = new System.Drawing.Point(3, 50);
            this.lblRegisterSize.Name = "lblRegisterSize";
            this.lblRegisterSize.Size = new System.Drawing.Size(123, 25);
            this.lblRegisterSize.TabIndex = 0;
            this.lblRegisterSize.Text = "   Size";
            this.lblRegisterSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtRegisterSize
            // 
            this.edtRegisterSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtRegisterSize.Location = new System.Drawing.Point(132, 53);
            this.edtRegisterSize.Name = "edtRegisterSize";
            this.edtRegisterSize.Size = new System.Drawing.Size(124, 21);
            this.edtRegisterSize.TabIndex = 1;
            this.edtRegisterSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtRegisterSize.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // lblRegisterValue
            // 
            this.lblRegisterValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRegisterValue.AutoSize = true;
            this.lblRegisterValue.Location = new System.Drawing.Point(3, 75);
            this.lblRegisterValue.Name = "lblRegisterValue";
            this.lblRegisterValue.Size = new System.Drawing.Size(123, 25);
            this.lblRegisterValue.TabIndex = 0;
            this.lblRegisterValue.Text = "   Value";
            this.lblRegisterValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtRegisterValue
            // 
            this.edtRegisterValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtRegisterValue.Location = new System.Drawing.Point(132, 78);
            this.edtRegisterValue.Name = "edtRegisterValue";
            this.edtRegisterValue.Size = new System.Drawing.Size(124, 21);
            this.edtRegisterValue.TabIndex = 1;
            this.edtRegisterValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtRegisterValue.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // tabEEPROM
            // 
            this.tabEEPROM.BackColor = System.Drawing.Color.White;
            this.tabEEPROM.Controls.Add(this.tlpROM);
            this.tabEEPROM.Location = new System.Drawing.Point(4, 22);
            this.tabEEPROM.Name = "tabEEPROM";
            this.tabEEPROM.Padding = new System.Windows.Forms.Padding(3);
            this.tabEEPROM.Size = new System.Drawing.Size(265, 195);
            this.tabEEPROM.TabIndex = 2;
            this.tabEEPROM.Text = "ESC EEPROM";
            // 
            // tlpROM
            // 
            this.tlpROM.ColumnCount = 3;
            this.tlpROM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tlpROM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpROM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpROM.Controls.Add(this.lblRomAddress, 0, 1);
            this.tlpROM.Controls.Add(this.edtRomAddress, 1, 1);
            this.tlpROM.Controls.Add(this.lblRomSize, 0, 2);
            this.tlpROM.Controls.Add(this.edtRomSize, 1, 2);
            this.tlpROM.Controls.Add(this.lblRomValue, 0, 3);
            this.tlpROM.Controls.Add(this.edtRomValue, 1, 3);
            this.tlpROM.Controls.Add(this.btnWriteRom, 2, 5);
            this.tlpROM.Controls.Add(this.btnReadRom, 1, 5);
            this.tlpROM.Controls.Add(this.btnRenewCrc, 2, 1);
            this.tlpROM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpROM.Location = new System.Drawing.Point(3, 3);
            this.tlpROM.Name = "tlpROM";
            this.tlpROM.RowCount = 6;
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpROM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpROM.Size = new System.Drawing.Size(259, 189);
            this.tlpROM.TabIndex = 2;
            // 
            // lblRomAddress
            // 
            this.lblRomAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRomAddress.AutoSize = true;
            this.lblRomAddress.Location = new System.Drawing.Point(3, 25);
            this.lblRomAddress.Name = "lblRomAddress";
            this.lblRomAddress.Size = new System.Drawing.Size(71, 25);
            this.lblRomAddress.TabIndex = 0;
            this.lblRomAddress.Text = "   Address";
            this.lblRomAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtRomAddress
            // 
            this.edtRomAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtRomAddress.Location = new System.Drawing.Point(80, 28);
            this.edtRomAddress.Name = "edtRomAddress";
            this.edtRomAddress.Size = new System.Drawing.Size(84, 21);
            this.edtRomAddress.TabIndex = 1;
            this.edtRomAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtRomAddress.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // lblRomSize
            // 
            this.lblRomSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRomSize.AutoSize = true;
            this.lblRomSize.Location = new System.Drawing.Point(3, 50);
            this.lblRomSize.Name = "lblRomSize";
            this.lblRomSize.Size = new System.Drawing.Size(71, 25);
            this.lblRomSize.TabIndex = 0;
            this.lblRomSize.Text = "   Size";
            this.lblRomSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtRomSize
            // 
            this.edtRomSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtRomSize.Location = new System.Drawing.Point(80, 53);
            this.edtRomSize.Name = "edtRomSize";
            this.edtRomSize.Size = new System.Drawing.Size(84, 21);
            this.edtRomSize.TabIndex = 1;
            this.edtRomSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtRomSize.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // lblRomValue
            // 
            this.lblRomValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRomValue.AutoSize = true;
            this.lblRomValue.Location = new System.Drawing.Point(3, 75);
            this.lblRomValue.Name = "lblRomValue";
            this.lblRomValue.Size = new System.Drawing.Size(71, 25);
            this.lblRomValue.TabIndex = 0;
            this.lblRomValue.Text = "   Value";
            this.lblRomValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtRomValue
            // 
            this.edtRomValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtRomValue.Location = new System.Drawing.Point(80, 78);
            this.edtRomValue.Name = "edtRomValue";
            this.edtRomValue.Size = new System.Drawing.Size(84, 21);
            this.edtRomValue.TabIndex = 1;
            this.edtRomValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edtRomValue.TextChanged += new System.EventHandler(this.edtBoxCheck);
            // 
            // btnWriteRom
            // 
            this.btnWriteRom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWriteRom.BackColor = System.Drawing.Color.SteelBlue;
            this.btnWriteRom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWriteRom.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnWriteRom.ForeColor = System.Drawing.Color.White;
            this.btnWriteRom.Location = new System.Drawing.Point(170, 128);
            this.btnWriteRom.Name = "btnWriteRom";
            this.btnWriteRom.Size = new System.Drawing.Size(86, 58);
            this.btnWriteRom.TabIndex = 2;
            this.btnWriteRom.Text = "Write";
            this.btnWriteRom.UseVisualStyleBackColor = false;
            this.btnWriteRom.Click += new System.EventHandler(this.btnWriteRom_Click);
            // 
            // btnReadRom
            // 
            this.btnReadRom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadRom.BackColor = System.Drawing.Color.SteelBlue;
            this.btnReadRom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReadRom.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReadRom.ForeColor = System.Drawing.Color.White;
            this.btnReadRom.Location = new System.Drawing.Point(80, 128);
            this.btnReadRom.Name = "btnReadRom";
            this.btnReadRom.Size = new System.Drawing.Size(84, 58);
            this.btnReadRom.TabIndex = 2;
            this.btnReadRom.Text = "Read";
            this.btnReadRom.UseVisualStyleBackColor = false;
            this.btnReadRom.Click += new System.EventHandler(this.btnReadRom_Click);
            // 
            // btnRenewCrc
            // 
            this.btnRenewCrc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRenewCrc.BackColor = System.Drawing.Color.SlateGray;
            this.btnRenewCrc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRenewCrc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRenewCrc.ForeColor = System.Drawing.Color.White;
            this.btnRenewCrc.Location = new System.Drawing.Point(170, 28);
            this.btnRenewCrc.Name = "btnRenewCrc";
            this.tlpROM.SetRowSpan(this.btnRenewCrc, 3);
            this.btnRenewCrc.Size = new System.Drawing.Size(86, 69);
            this.btnRenewCrc.TabIndex = 2;
            this.btnRenewCrc.Text = "Renew CRC of EEPROM";
            this.btnRenewCrc.UseVisualStyleBackColor = false;
            this.btnRenewCrc.Click += new System.EventHandler(this.btnRenewCrc_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scMain.Panel1.Controls.Add(this.tlpAxis);
            this.scMain.Panel2.Controls.Add(this.tabSlaveRW);
            this.scMain.Size = new System.Drawing.Size(273, 259);
            this.scMain.SplitterDistance = 34;
            this.scMain.TabIndex = 1;
            // 
            // tlpAxis
            // 
            this.tlpAxis.ColumnCount = 2;
            this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAxis.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAxis.Controls.Add(this.lblSlave, 0, 0);
            this.tlpAxis.Controls.Add(this.cmbSlave, 1, 0);
            this.tlpAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAxis.Location = new System.Drawing.Point(0, 0);
            this.tlpAxis.Name = "tlpAxis";
            this.tlpAxis.RowCount = 1;
            this.tlpAxis.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAxis.Size = new System.Drawing.Size(273, 34);
            this.tlpAxis.TabIndex = 0;
            // 
            // lblSlave
            // 
            this.lblSlave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSlave.AutoSize = true;
            this.lblSlave.Location = new System.Drawing.Point(3, 8);
            this.lblSlave.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblSlave.Name = "lblSlave";
            this.lblSlave.Size = new System.Drawing.Size(130, 12);
            this.lblSlave.TabIndex = 0;
            this.lblSlave.Text = "Slave";
            this.lblSlave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbSlave
            // 
            this.cmbSlave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSlave.FormattingEnabled = true;
            this.cmbSlave.Location = new System.Drawing.Point(139, 3);
            this.cmbSlave.Name = "cmbSlave";
            this.cmbSlave.Size = new System.Drawing.Size(131, 20);
            this.cmbSlave.TabIndex = 2;
            this.cmbSlave.SelectedIndexChanged += new System.EventHandler(this.cmbSlave_SelectedIndexChanged);
            // 
            // formEcatSlaveRW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(273, 259);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formEcatSlaveRW";
            this.Text = " SDO R/W";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formEcatSlaveRW_FormClosing);
            this.tabSlaveRW.ResumeLayout(false);
            this.tabSDO.ResumeLayout(false);
            this.tlpSDO.ResumeLayout(false);
            this.tlpSDO.PerformLayout();
            this.tabRegister.ResumeLayout(false);
            this.tlpRegister.ResumeLayout(false);
            this.tlpRegister.PerformLayout();
            this.tabEEPROM.ResumeLayout(false);
            this.tlpROM.ResumeLayout(false);
            this.tlpROM.PerformLayout();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpAxis.ResumeLayout(false);
            this.tlpAxis.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

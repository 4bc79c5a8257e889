/*
 * Loads the scan and base-address settings from static AppSetup fields into the dialog's controls
 * when the dialog is built. On OK, it writes each value back to AppSetup and to the EtherCAT
 * section of ProjectData\InitialData.ini under the startup path. Flags are 1 when checked and 0
 * otherwise.
 */
using System;
using System.Windows.Forms;

namespace QualeRio.Config
{
    public partial class formConfig_Setup : Form
    {       
        ElvaVia.Ini init = new ElvaVia.Ini(string.Format("{0}\\ProjectData\\InitialData.ini", Application.StartupPath));

        public formConfig_Setup()
        {
            InitializeComponent();
            // UpdateForm must run after InitializeComponent, because it writes into the controls
            // that call creates.
            UpdateForm();
        }

        private void UpdateForm()
        {
            this.chkRescanOnlyFailed.Checked = (AppSetup.isRescanOnlyFailed == 1);
            this.chkReadF050.Checked = (AppSetup.isReadF050 == 1);
            this.chkRevisionNo.Checked = (AppSetup.isRevisionNoCheck == 1);
            this.chkSerialNo.Checked = (AppSetup.isSerialNoCheck == 1);
            // The address is shown in hex, so 512 appears as "0x200".
            this.tbxBaseAddress.Text = string.Format("0x{0:X}", AppSetup.slaveBaseAddress);
            this.chkForDramerix.Checked = (AppSetup.isBaseAddressForDramerix == 1);
            this.chkForOthers.Checked = (AppSetup.isBaseAddressForOthers == 1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            AppSetup.isReadF050 = chkReadF050.Checked ? 1 : 0;
            // Each setting updates AppSetup first and then the INI file, so the running program
            // and the next start see the same value.
            init.SetIniValue("EtherCAT", "ReadF050onMDP", AppSetup.isReadF050.ToString());

            AppSetup.isRevisionNoCheck = chkRevisionNo.Checked ? 1 : 0;
            init.SetIniValue("EtherCAT", "IsRevisionNoCheck", AppSetup.isRevisionNoCheck.ToString());

            AppSetup.isSerialNoCheck = chkSerialNo.Checked ? 1 : 0;   
            init.SetIniValue("EtherCAT", "IsSerialNoCheck", AppSetup.isSerialNoCheck.ToString());

            AppSetup.isRescanOnlyFailed = chkRescanOnlyFailed.Checked ? 1 : 0;
            init.SetIniValue("EtherCAT", "IsRescanOnlyFailed", AppSetup.isRescanOnlyFailed.ToString());

            // A "0x" prefix in any case selects hex parsing of the rest, so "0x1A0" gives 416; any
            // other text is read as decimal.
            string baseAddressText = (tbxBaseAddress.Text ?? string.Empty).Trim();
            bool isParsed = baseAddressText.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? int.TryParse(baseAddressText.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out AppSetup.slaveBaseAddress)
                : int.TryParse(baseAddressText, out AppSetup.slaveBaseAddress);
            // TryParse leaves 0 on failure, so the default 0x200 replaces it and the box is
            // rewritten to show the value that was kept.
            if (isParsed == false)
            {
                AppSetup.slaveBaseAddress = 0x200;
                tbxBaseAddress.Text = string.Format("0x{0:X}", AppSetup.slaveBaseAddress);
            }
            // The address is saved as decimal text, so 0x200 is written as "512".
            init.SetIniValue("EtherCAT", "SlaveBaseAddress", AppSetup.slaveBaseAddress.ToString());

            AppSetup.isBaseAddressForDramerix = chkForDramerix.Checked ? 1 : 0; 
            init.SetIniValue("EtherCAT", "IsBaseAddressForDramerix", AppSetup.isBaseAddressForDramerix.ToString());

            AppSetup.isBaseAddressForOthers = chkForOthers.Checked ? 1 : 0;
            init.SetIniValue("EtherCAT", "IsBaseAddressForOthers", AppSetup.isBaseAddressForOthers.ToString());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * A settings dialog that loads scan, error, download and base-address options from the static
 * AppSetup into check boxes and a text box, and on OK writes them back both to AppSetup and to the
 * EtherCAT section of InitialData.ini under the startup folder. The base address is also applied
 * to the slave list of the parent form's current network. Slaves without profile 402 are split
 * into two groups by vendor ID, and each group's aliases are moved from the old base to the new
 * one, or just stripped of the old base. Every slave's Alias and PhysAddr are then reset from its
 * alias, and the parent's tree and topology views are refreshed. Cancel only closes the dialog, so
 * AppSetup, the file and the slaves stay as they were.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QualeRio.Tool
{
    public class formConfig_Setup : Form
    {
        #region field
        /// <summary>
        /// Parent form that supplies the network key (net) into AppList.slaveInfoList, the slave
        /// tree view and the topology form that OK refreshes.
        /// </summary>
        formConfig_Main pf;
        /// <summary>
        /// Every SetIniValue call in btnOK_Click writes through this object to the same file and
        /// section.
        /// </summary>
        ElvaVia.Ini init = new ElvaVia.Ini(string.Format("{0}\\ProjectData\\InitialData.ini", Application.StartupPath));
        /// <summary>
        /// Base address in effect when the dialog opened. OK subtracts it from aliases before
        /// adding the new base, so it must match the base the slaves were last shifted by.
        /// </summary>
        int baseAddress_prv = 0;
        #endregion
        #region Control

        private TableLayoutPanel tlpBasicOption;
        private CheckBox chkProdCode;
        private CheckBox chkRevisionNo;
        private Label lblScanChecking;
        private CheckBox chkVendorID;
        private CheckBox chkSerialNo;
        private Label lblScanOption;
        private CheckBox chkRescanOnlyFailed;
        private CheckBox chkReadF050;
        private Label lblBaseAddress_T;
        private CheckBox chkForOthers;
        private CheckBox chkForDramerix;
        private TableLayoutPanel tlpCycleTime;
        private TextBox tbxBaseAddress;
        private Label lblBaseAddress;
        private SplitContainer scMain;
        private TableLayoutPanel tlpOk;
        private Button btnOK;
        private Button btnCancel;
        private CheckBox chkViewAsTree;
        private CheckBox chkRevisionNoNotMatchanError;
        private Label lblError;
        private CheckBox chkUnknownanError;
        private Label lblDcMeasure;
        private CheckBox chkDcMeasure;
        private CheckBox chkDownIfAliasChanged;
        #endregion

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so that the controls exist before UpdateForm fills
        /// them.
        /// </summary>
        public formConfig_Setup(formConfig_Main pf)
        {
            InitializeComponent();
            this.pf = pf;

            UpdateForm();
        }

        /// <summary>
        /// The base address is shown in hex, so a stored 512 appears as "0x200". It is also kept in
        /// baseAddress_prv for the alias shift on OK.
        /// </summary>
        private void UpdateForm()
        {
            chkRevisionNo.Checked = AppSetup.IsRevisionNoCheck;
            chkSerialNo.Checked = AppSetup.IsSerialNoCheck;
            chkViewAsTree.Checked = AppSetup.IsViewAsTree;
            chkReadF050.Checked = AppSetup.isReadF050;
            chkRescanOnlyFailed.Checked = AppSetup.IsRescanOnlyFailed;
            chkDownIfAliasChanged.Checked = AppSetup.IsDownIfAliasChanged;
            baseAddress_prv = AppSetup.slaveBaseAddress;
            tbxBaseAddress.Text = string.Format("0x{0:X}", baseAddress_prv);
            chkForDramerix.Checked = AppSetup.IsBaseAddressForDramerix;
            chkForOthers.Checked = AppSetup.IsBaseAddressForOthers;
            chkRevisionNoNotMatchanError.Checked = AppSetup.IsRevisionNoNotMatchanError;
            chkUnknownanError.Checked = AppSetup.IsUnknownanError;
            chkDcMeasure.Checked = AppSetup.IsDcMeasureOnDownloading;
        }

        #region Event Handler 함수
        /// <summary>
        /// The order matters: settings are stored first, then the new base is parsed, then aliases
        /// are shifted using both the old and new bases, and only then are the views rebuilt.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            AppSetup.IsRevisionNoCheck = chkRevisionNo.Checked;
            // Each flag is written as "1" or "0" right after AppSetup is updated.
            init.SetIniValue("EtherCAT", "IsRevisionNoCheck", AppSetup.IsRevisionNoCheck ? "1" : "0");
            AppSetup.IsSerialNoCheck = chkSerialNo.Checked;
            init.SetIniValue("EtherCAT", "IsSerialNoCheck", AppSetup.IsSerialNoCheck ? "1" : "0");
            AppSetup.IsViewAsTree = chkViewAsTree.Checked;
            init.SetIniValue("EtherCAT", "IsViewAsTree", AppSetup.IsViewAsTree ? "1" : "0");
            AppSetup.IsRescanOnlyFailed = chkRescanOnlyFailed.Checked;
            init.SetIniValue("EtherCAT", "IsRescanOnlyFailed", AppSetup.IsRescanOnlyFailed ? "1" : "0");
            AppSetup.isReadF050 = chkReadF050.Checked;
            init.SetIniValue("EtherCAT", "ReadF050onMDP", AppSetup.isReadF050 ? "1" : "0");
            AppSetup.IsDownIfAliasChanged = chkDownIfAliasChanged.Checked;
            init.SetIniValue("EtherCAT", "IsDownIfAliasChanged", AppSetup.IsDownIfAliasChanged ? "1" : "0");
            AppSetup.IsRevisionNoNotMatchanError = chkRevisionNoNotMatchanError.Checked;
            init.SetIniValue("EtherCAT", "IsRevisionNoNotMatchanError", AppSetup.IsRevisionNoNotMatchanError ? "1" : "0");
            AppSetup.IsUnknownanError = chkUnknownanError.Checked;
            init.SetIniValue("EtherCAT", "IsUnknownanError", AppSetup.IsUnknownanError ? "1" : "0");
            AppSetup.IsDcMeasureOnDownloading = chkDcMeasure.Checked;
            init.SetIniValue("EtherCAT", "IsDcMeasureOnDownloading", AppSetup.IsDcMeasureOnDownloading ? "1" : "0");

            // A "0x" or "0X" prefix selects hex and anything else is read as decimal. If parsing
            // fails, the base falls back to 512. For example, "0x100" gives 256 and "abc" gives
            // 512.
            string baseText = tbxBaseAddress.Text.Trim();
            if (baseText.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                if (!int.TryParse(baseText.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out AppSetup.slaveBaseAddress)) AppSetup.slaveBaseAddress = 512;
            }
            else if (!int.TryParse(baseText, out AppSetup.slaveBaseAddress)) AppSetup.slaveBaseAddress = 512;
            // The base is saved as decimal text, so "0x100" is stored as "256".
            init.SetIniValue("EtherCAT", "SlaveBaseAddress", AppSetup.slaveBaseAddress.ToString());
            AppSetup.IsBaseAddressForDramerix = chkForDramerix.Checked;
            init.SetIniValue("EtherCAT", "IsBaseAddressForDramerix", AppSetup.IsBaseAddressForDramerix ? "1" : "0");
            AppSetup.IsBaseAddressForOthers = chkForOthers.Checked;
            init.SetIniValue("EtherCAT", "IsBaseAddressForOthers", AppSetup.IsBaseAddressForOthers ? "1" : "0");
            // This group holds slaves whose vendor ID equals 0xaaaaaaaa, excluding profile 402.
            // Those profile-402 slaves get no base applied.
            List<SlaveInfo> dramerixList = AppList.slaveInfoList[pf.net].FindAll(x => x.VendorID == 0xaaaaaaaa && ((x.ProfileNo == 402) == false));
            if (AppSetup.IsBaseAddressForDramerix)
            {
                foreach (SlaveInfo a in dramerixList)
                {
                    // The old base is removed only from aliases at or above it. With an old base of 512
                    // and a new one of 256, alias 515 becomes 3 and then 259.
                    if (a.aliasInfo.Value >= baseAddress_prv) a.aliasInfo.Value -= (ushort)baseAddress_prv;
                    a.aliasInfo.Value += (ushort)AppSetup.slaveBaseAddress;
                }
            }
            else
            {
                // With the box cleared, the old base is subtracted from every alias at or above it in this
                // group. With an old base of 512, alias 515 becomes 3.
                foreach (SlaveInfo a in dramerixList) if (a.aliasInfo.Value >= baseAddress_prv) a.aliasInfo.Value -= (ushort)baseAddress_prv;
            }
            // The complementary group holds every other vendor, again excluding profile 402.
            List<SlaveInfo> othersList = AppList.slaveInfoList[pf.net].FindAll(x => x.VendorID != 0xaaaaaaaa && ((x.ProfileNo == 402) == false));
            if (AppSetup.IsBaseAddressForOthers)
            {
                foreach (SlaveInfo a in othersList)
                {
                    // This uses the same shift as the first group. Aliases below the old base keep
                    // their value and only gain the new base.
                    if (a.aliasInfo.Value >= baseAddress_prv) a.aliasInfo.Value -= (ushort)baseAddress_prv;
                    a.aliasInfo.Value += (ushort)AppSetup.slaveBaseAddress;
                }
            }
            else
            {
                foreach (SlaveInfo a in othersList) if (a.aliasInfo.Value >= baseAddress_prv) a.aliasInfo.Value -= (ushort)baseAddress_prv;
            }

            // This loop runs over all slaves, including profile 402 ones whose aliases were not
            // shifted. Each slave's Alias and PhysAddr are copied from aliasInfo.Value.
            foreach (SlaveInfo a in AppList.slaveInfoList[pf.net])
            {
                a.Alias = a.aliasInfo.Value;
                a.PhysAddr = (ushort)(a.Alias);
            }
            // The tree is rebuilt from the updated list before the topology form redraws and the
            // dialog closes.
            pf.MakeList(AppList.slaveInfoList[pf.net], pf.tvwSlave);
            pf.formTopology.UpdateForm();
            this.Close();
        }

        /// <summary>
        /// Control values are discarded here, with no write to AppSetup, the INI file or the
        /// slaves.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 소멸자
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose. The base class then
            // frees the form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer로 디자인된 components
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpBasicOption = new System.Windows.Forms.TableLayoutPanel();
            this.chkProdCode = new System.Windows.Forms.CheckBox();
            this.chkRevisionNo = new System.Windows.Forms.CheckBox();
            this.lblScanChecking = new System.Windows.Forms.Label();
            this.chkVendorID = new System.Windows.Forms.CheckBox();
            this.chkSerialNo = new System.Windows.Forms.CheckBox();
            this.lblScanOption = new System.Windows.Forms.Label();
            this.lblBaseAddress_T = new System.Windows.Forms.Label();
            this.chkForOthers = new System.Windows.Forms.CheckBox();
            this.chkForDramerix = new System.Windows.Forms.CheckBox();
            this.tlpCycleTime = new System.Windows.Forms.TableLayoutPanel();
            this.tbxBaseAddress = new System.Windows.Forms.TextBox();
            this.lblBaseAddress = new System.Windows.Forms.Label();
            this.chkViewAsTree = new System.Windows.Forms.CheckBox();
            this.chkRescanOnlyFailed = new System.Windows.Forms.CheckBox();
            this.chkReadF050 = new System.Windows.Forms.CheckBox();
            this.lblError = new System.Windows.Forms.Label();
            this.chkRevisionNoNotMatchanError = new System.Windows.Forms.CheckBox();
            this.chkUnknownanError = new System.Windows.Forms.CheckBox();
            this.lblDcMeasure = new System.Windows.Forms.Label();
            this.chkDcMeasure = new System.Windows.Forms.CheckBox();
            this.chkDownIfAliasChanged = new System.Windows.Forms.CheckBox();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpOk = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();

            this.tlpBasicOption.SuspendLayout();
            this.tlpCycleTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpOk.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpBasicOption
            // 
            this.tlpBasicOption.AutoScroll = true;
            this.tlpBasicOption.AutoScrollMargin = new System.Drawing.Size(6, 6);
            this.tlpBasicOption.BackColor = System.Drawing.Color.White;
            this.tlpBasicOption.ColumnCount = 1;
            this.tlpBasicOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBasicOption.Controls.Add(this.chkProdCode, 0, 3);
            this.tlpBasicOption.Controls.Add(this.chkRevisionNo, 0, 4);
            this.tlpBasicOption.Controls.Add(this.lblScanChecking, 0, 1);
            this.tlpBasicOption.Controls.Add(this.chkVendorID, 0, 2);
            this.tlpBasicOption.Controls.Add(this.chkSerialNo, 0, 5);
            this.tlpBasicOption.Controls.Add(this.lblScanOption, 0, 7);
            this.tlpBasicOption.Controls.Add(this.lblBaseAddress_T, 0, 17);
            this.tlpBasicOption.Controls.Add(this.chkForOthers, 0, 20);
            this.tlpBasicOption.Controls.Add(this.chkForDramerix, 0, 19);
            this.tlpBasicOption.Controls.Add(this.tlpCycleTime, 0, 18);
            this.tlpBasicOption.Controls.Add(this.chkViewAsTree, 0, 8);
            this.tlpBasicOption.Controls.Add(this.chkRescanOnlyFailed, 0, 9);
            this.tlpBasicOption.Controls.Add(this.chkReadF050, 0, 10);
            this.tlpBasicOption.Controls.Add(this.lblError, 0, 13);
            this.tlpBasicOption.Controls.Add(this.chkRevisionNoNotMatchanError, 0, 14);
            this.tlpBasicOption.Controls.Add(this.chkUnknownanError, 0, 15);
            this.tlpBasicOption.Controls.Add(this.lblDcMeasure, 0, 22);
            this.tlpBasicOption.Controls.Add(this.chkDcMeasure, 0, 23);
            this.tlpBasicOption.Controls.Add(this.chkDownIfAliasChanged, 0, 11);
            this.tlpBasicOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBasicOption.Location = new System.Drawing.Point(0, 0);
            this.tlpBasicOption.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBasicOption.Name = "tlpBasicOption";
            this.tlpBasicOption.RowCount = 25;
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.Size = new System.Drawing.Size(374, 611);
            this.tlpBasicOption.TabIndex = 2;
            // 
            // chkProdCode
            // 
            this.chkProdCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkProdCode.AutoSize = true;
            this.chkProdCode.Checked = true;
            this.chkProdCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkProdCode.Enabled = false;
            this.chkProdCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkProdCode.Location = new System.Drawing.Point(3, 59);
            this.chkProdCode.Name = "chkProdCode";
            this.chkProdCode.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkProdCode.Size = new System.Drawing.Size(368, 19);
            this.chkProdCode.TabIndex = 1;
            this.chkProdCode.Text = "Product Code";
            this.chkProdCode.UseVisualStyleBackColor = true;
            // 
            // chkRevisionNo
            // 
            this.chkRevisionNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRevisionNo.AutoSize = true;
            this.chkRevisionNo.BackColor = System.Drawing.Color.White;
            this.chkRevisionNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRevisionNo.Location = new System.Drawing.Point(3, 84);
            this.chkRevisionNo.Name = "chkRevisionNo";
            this.chkRevisionNo.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkRevisionNo.Size = new System.Drawing.Size(368, 19);
            this.chkRevisionNo.TabIndex = 1;
            this.chkRevisionNo.Text = "Revision Number";
            this.chkRevisionNo.UseVisualStyleBackColor = false;
            // 
            // lblScanChecking
            // 
            this.lblScanChecking.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScanChecking.AutoSize = true;
            this.lblScanChecking.BackColor = System.Drawing.Color.Gainsboro;
            this.lblScanChecking.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblScanChecking.Location = new System.Drawing.Point(6, 6);
            this.lblScanChecking.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblScanChecking.Name = "lblScanChecking";
            this.lblScanChecking.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblScanChecking.Size = new System.Drawing.Size(362, 25);
            this.lblScanChecking.TabIndex = 0;
            this.lblScanChecking.Text = "Scan Checking";
            this.lblScanChecking.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkVendorID
            // 
            this.chkVendorID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVendorID.AutoSize = true;
            this.chkVendorID.Checked = true;
            this.chkVendorID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVendorID.Enabled = false;
            this.chkVendorID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkVendorID.Location = new System.Drawing.Point(3, 34);
            this.chkVendorID.Name = "chkVendorID";
            this.chkVendorID.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkVendorID.Size = new System.Drawing.Size(368, 19);
            this.chkVendorID.TabIndex = 1;
            this.chkVendorID.Text = "Vendor ID";
            this.chkVendorID.UseVisualStyleBackColor = true;
            // 
            // chkSerialNo
            // 
            this.chkSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSerialNo.AutoSize = true;
            this.chkSerialNo.BackColor = System.Drawing.Color.White;
            this.chkSerialNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSerialNo.Location = new System.Drawing.Point(3, 109);
            this.chkSerialNo.Name = "chkSerialNo";
            this.chkSerialNo.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkSerialNo.Size = new System.Drawing.Size(368, 19);
            this.chkSerialNo.TabIndex = 1;
            this.chkSerialNo.Text = "Serial Number";
            this.chkSerialNo.UseVisualStyleBackColor = false;
            // 
            // lblScanOption
            // 
            this.lblScanOption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScanOption.AutoSize = true;
            this.lblScanOption.BackColor = System.Drawing.Color.Gainsboro;
            this.lblScanOption.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblScanOption.Location = new System.Drawing.Point(6, 156);
            this.lblScanOption.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblScanOption.Name = "lblScanOption";
            this.lblScanOption.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblScanOption.Size = new System.Drawing.Size(362, 25);
            this.lblScanOption.TabIndex = 0;
            this.lblScanOption.Text = "Scan Option";
            this.lblScanOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBaseAddress_T
            // 
            this.lblBaseAddress_T.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaseAddress_T.AutoSize = true;
            this.lblBaseAddress_T.BackColor = System.Drawing.Color.Gainsboro;
            this.lblBaseAddress_T.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBaseAddress_T.Location = new System.Drawing.Point(6, 406);
            this.lblBaseAddress_T.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblBaseAddress_T.Name = "lblBaseAddress_T";
            this.lblBaseAddress_T.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblBaseAddress_T.Size = new System.Drawing.Size(362, 25);
            this.lblBaseAddress_T.TabIndex = 0;
            this.lblBaseAddress_T.Text = "Base Address (Except for 402 profile)";
            this.lblBaseAddress_T.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkForOthers
            // 
            this.chkForOthers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkForOthers.AutoSize = true;
            this.chkForOthers.BackColor = System.Drawing.Color.White;
            this.chkForOthers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkForOthers.Location = new System.Drawing.Point(3, 484);
            this.chkForOthers.Name = "chkForOthers";
            this.chkForOthers.Padding = new System.Windows.Forms.Padding(36, 0, 0, 0);
            this.chkForOthers.Size = new System.Drawing.Size(368, 19);
            this.chkForOthers.TabIndex = 1;
            this.chkForOthers.Text = "For other slaves";
            this.chkForOthers.UseVisualStyleBackColor = false;
            // 
            // chkForDramerix
            // 
            this.chkForDramerix.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkForDramerix.AutoSize = true;
            this.chkForDramerix.BackColor = System.Drawing.Color.White;
            this.chkForDramerix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkForDramerix.Location = new System.Drawing.Point(3, 459);
            this.chkForDramerix.Name = "chkForDramerix";
            this.chkForDramerix.Padding = new System.Windows.Forms.Padding(36, 0, 0, 0);
            this.chkForDramerix.Size = new System.Drawing.Size(368, 19);
            this.chkForDramerix.TabIndex = 1;
            this.chkForDramerix.Text = "For DRAMERIX Slaves";
            this.chkForDramerix.UseVisualStyleBackColor = false;
            // 
            // tlpCycleTime
            // 
            this.tlpCycleTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tlpCycleTime.ColumnCount = 2;
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.tlpCycleTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCycleTime.Controls.Add(this.tbxBaseAddress, 1, 0);
            this.tlpCycleTime.Controls.Add(this.lblBaseAddress, 0, 0);
            this.tlpCycleTime.Location = new System.Drawing.Point(24, 431);
            this.tlpCycleTime.Margin = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.tlpCycleTime.Name = "tlpCycleTime";
            this.tlpCycleTime.RowCount = 1;
            this.tlpCycleTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCycleTime.Size = new System.Drawing.Size(218, 25);
            this.tlpCycleTime.TabIndex = 3;
            // 
            // tbxBaseAddress
            // 
            this.tbxBaseAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxBaseAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbxBaseAddress.Location = new System.Drawing.Point(103, 3);
            this.tbxBaseAddress.Name = "tbxBaseAddress";
            this.tbxBaseAddress.Size = new System.Drawing.Size(112, 21);
            this.tbxBaseAddress.TabIndex = 1;
            this.tbxBaseAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblBaseAddress
            // 
            this.lblBaseAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaseAddress.AutoSize = true;
            this.lblBaseAddress.Location = new System.Drawing.Point(3, 3);
            this.lblBaseAddress.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblBaseAddress.Name = "lblBaseAddress";
            this.lblBaseAddress.Size = new System.Drawing.Size(94, 22);
            this.lblBaseAddress.TabIndex = 0;
            this.lblBaseAddress.Text = "Base Address";
            this.lblBaseAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkViewAsTree
            // 
            this.chkViewAsTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkViewAsTree.AutoSize = true;
            this.chkViewAsTree.BackColor = System.Drawing.Color.White;
            this.chkViewAsTree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkViewAsTree.Location = new System.Drawing.Point(3, 184);
            this.chkViewAsTree.Name = "chkViewAsTree";
            this.chkViewAsTree.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkViewAsTree.Size = new System.Drawing.Size(368, 19);
            this.chkViewAsTree.TabIndex = 1;
            this.chkViewAsTree.Text = "Tree 로 보기";
            this.chkViewAsTree.UseVisualStyleBackColor = false;
            // 
            // chkRescanOnlyFailed
            // 
            this.chkRescanOnlyFailed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRescanOnlyFailed.AutoSize = true;
            this.chkRescanOnlyFailed.BackColor = System.Drawing.Color.White;
            this.chkRescanOnlyFailed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRescanOnlyFailed.Location = new System.Drawing.Point(3, 209);
            this.chkRescanOnlyFailed.Name = "chkRescanOnlyFailed";
            this.chkRescanOnlyFailed.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkRescanOnlyFailed.Size = new System.Drawing.Size(368, 19);
            this.chkRescanOnlyFailed.TabIndex = 1;
            this.chkRescanOnlyFailed.Text = "읽기 실패한 모듈만 재스캔";
            this.chkRescanOnlyFailed.UseVisualStyleBackColor = false;
            // 
            // chkReadF050
            // 
            this.chkReadF050.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkReadF050.AutoSize = true;
            this.chkReadF050.BackColor = System.Drawing.Color.White;
            this.chkReadF050.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReadF050.Location = new System.Drawing.Point(3, 234);
            this.chkReadF050.Name = "chkReadF050";
            this.chkReadF050.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkReadF050.Size = new System.Drawing.Size(368, 19);
            this.chkReadF050.TabIndex = 1;
            this.chkReadF050.Text = "Detect Modules";
            this.chkReadF050.UseVisualStyleBackColor = false;
            // 
            // lblError
            // 
            this.lblError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblError.AutoSize = true;
            this.lblError.BackColor = System.Drawing.Color.Gainsboro;
            this.lblError.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblError.Location = new System.Drawing.Point(6, 306);
            this.lblError.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblError.Name = "lblError";
            this.lblError.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblError.Size = new System.Drawing.Size(362, 25);
            this.lblError.TabIndex = 0;
            this.lblError.Text = "Error";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkRevisionNoNotMatchanError
            // 
            this.chkRevisionNoNotMatchanError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRevisionNoNotMatchanError.AutoSize = true;
            this.chkRevisionNoNotMatchanError.BackColor = System.Drawing.Color.White;
            this.chkRevisionNoNotMatchanError.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRevisionNoNotMatchanError.Location = new System.Drawing.Point(3, 334);
            this.chkRevisionNoNotMatchanError.Name = "chkRevisionNoNotMatchanError";
            this.chkRevisionNoNotMatchanError.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkRevisionNoNotMatchanError.Size = new System.Drawing.Size(368, 19);
            this.chkRevisionNoNotMatchanError.TabIndex = 1;
            this.chkRevisionNoNotMatchanError.Text = "RevisionNo 가 다를 시 에러로 처리";
            this.chkRevisionNoNotMatchanError.UseVisualStyleBackColor = false;
            // 
            // chkUnknownanError
            // 
            this.chkUnknownanError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUnknownanError.AutoSize = true;
            this.chkUnknownanError.BackColor = System.Drawing.Color.White;
            this.chkUnknownanError.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUnknownanError.Location = new System.Drawing.Point(3, 359);
            this.chkUnknownanError.Name = "chkUnknownanError";
            this.chkUnknownanError.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkUnknownanError.Size = new System.Drawing.Size(368, 19);
            this.chkUnknownanError.TabIndex = 1;
            this.chkUnknownanError.Text = "Unknown Slave 에러로 처리";
            this.chkUnknownanError.UseVisualStyleBackColor = false;
            // 
            // lblDcMeasure
            // 
            this.lblDcMeasure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDcMeasure.AutoSize = true;
            this.lblDcMeasure.BackColor = System.Drawing.Color.Gainsboro;
            this.lblDcMeasure.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDcMeasure.Location = new System.Drawing.Point(6, 531);
            this.lblDcMeasure.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblDcMeasure.Name = "lblDcMeasure";
            this.lblDcMeasure.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblDcMeasure.Size = new System.Drawing.Size(362, 25);
            this.lblDcMeasure.TabIndex = 0;
            this.lblDcMeasure.Text = "DC Measure";
            this.lblDcMeasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDcMeasure
            // 
            this.chkDcMeasure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDcMeasure.AutoSize = true;
            this.chkDcMeasure.BackColor = System.Drawing.Color.White;
            this.chkDcMeasure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDcMeasure.Location = new System.Drawing.Point(3, 559);
            this.chkDcMeasure.Name = "chkDcMeasure";
            this.chkDcMeasure.Padding = new System.Windows.Forms.Padding(36, 0, 0, 0);
            this.chkDcMeasure.Size = new System.Drawing.Size(368, 19);
            this.chkDcMeasure.TabIndex = 1;
            this.chkDcMeasure.Text = "Dc Measure on downloading";
            this.chkDcMeasure.UseVisualStyleBackColor = false;
            // 
            // chkDownIfAliasChanged
            // 
            this.chkDownIfAliasChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDownIfAliasChanged.AutoSize = true;
            this.chkDownIfAliasChanged.BackColor = System.Drawing.Color.White;
            this.chkDownIfAliasChanged.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDownIfAliasChanged.Location = new System.Drawing.Point(3, 259);
            this.chkDownIfAliasChanged.Name = "chkDownIfAliasChanged";
            this.chkDownIfAliasChanged.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkDownIfAliasChanged.Size = new System.Drawing.Size(368, 19);
            this.chkDownIfAliasChanged.TabIndex = 1;
            this.chkDownIfAliasChanged.Text = "Alias 가 바뀐 경우에만 EEPROM에 Download";
            this.chkDownIfAliasChanged.UseVisualStyleBackColor = false;
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.AutoScrollMargin = new System.Drawing.Size(6, 6);
            this.scMain.Panel1.Controls.Add(this.tlpBasicOption);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpOk);
            this.scMain.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.scMain.Size = new System.Drawing.Size(374, 681);
            this.scMain.SplitterDistance = 611;
            this.scMain.TabIndex = 3;
            // 
            // tlpOk
            // 
            this.tlpOk.ColumnCount = 3;
            this.tlpOk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpOk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpOk.Controls.Add(this.btnOK, 1, 0);
            this.tlpOk.Controls.Add(this.btnCancel, 2, 0);
            this.tlpOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOk.Location = new System.Drawing.Point(3, 3);
            this.tlpOk.Name = "tlpOk";
            this.tlpOk.RowCount = 1;
            this.tlpOk.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpOk.Size = new System.Drawing.Size(368, 60);
            this.tlpOk.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOK.Image = global::QualeRio.Properties.Resources.Check;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Location = new System.Drawing.Point(131, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(114, 54);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.Image = global::QualeRio.Properties.Resources.UnCheck;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCancel.Location = new System.Drawing.Point(251, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 54);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // formConfig_Setup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScrollMargin = new System.Drawing.Size(6, 6);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(374, 681);
            this.ControlBox = false;
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formConfig_Setup";
            this.Text = " Config Setup";
            this.tlpBasicOption.ResumeLayout(false);
            this.tlpBasicOption.PerformLayout();
            this.tlpCycleTime.ResumeLayout(false);
            this.tlpCycleTime.PerformLayout();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpOk.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * A settings dialog for EtherCAT configuration. The constructor binds each option checkbox two-way
 * to the shared AppSetup.t.platforms.EtherCAT settings and shows the current base address in hex.
 * Pressing OK parses the typed base address and moves the aliases of the selected slave groups
 * from the old base to the new one. It then copies every alias into Alias and PhysAddr and has the
 * parent form rebuild its slave tree and topology view. The old base is captured once, when the
 * form opens, and is what gets removed from aliases at OK.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Drawing;

namespace QualeRio.EtherCAT
{
	public class formConfig_Setup : Form
	{
		#region Private Variable 

		/// <summary>
		/// Owning form. Its net selects the slave list in SlaveManager, and its tree and topology
		/// views are refreshed after OK.
		/// </summary>
		formConfig_Main pf;
		private System.ComponentModel.IContainer components = null;
        #endregion

        #region Creator

        /// <summary>
        /// InitializeComponent must run first so the checkboxes exist before they are bound, and
        /// UpdateForm records the base that OK later subtracts.
        /// </summary>
        public formConfig_Setup(formConfig_Main pf)
        {
            InitializeComponent();

            this.pf = pf;
			SetDataBinding();
			UpdateForm();
		}
        #endregion

        #region
		/// <summary>
		/// These data bindings push checkbox changes into the shared settings objects by
		/// themselves, so Cancel does not undo a toggled option.
		/// </summary>
		void SetDataBinding()
		{
			ControlBindingsCollection bindings;
			var b = AppSetup.t.platforms.EtherCAT.Config;

			bindings = chkNetID.DataBindings;
			bindings.Add("Checked", b, "SetAsNetID");
			bindings = chkChangeNotification.DataBindings;
			bindings.Add("Checked", b, "ChangeNotification");

			bindings = chkRevisionNo.DataBindings;
			bindings.Add("Checked", b, "IsRevisionNoCheck");

			bindings = chkSerialNo.DataBindings;
			bindings.Add("Checked", b, "IsSerialNoCheck");

			bindings = chkViewAsTree.DataBindings;
			bindings.Add("Checked", b, "IsViewAsTree");

			bindings = chkCheckBootCompt.DataBindings;
			bindings.Add("Checked", b, "IsCheckBootCompt");

			bindings = chkModuleDetection.DataBindings;
			bindings.Add("Checked", b, "IsDetectModule");

			bindings = chkDownIfAliasChanged.DataBindings;
			bindings.Add("Checked", b, "IsDownIfAliasChanged");

			bindings = chkRealAsAnalog.DataBindings;
			bindings.Add("Checked", b, "IsRealAsAnalog");

			bindings = chkForDramerix.DataBindings;
			bindings.Add("Checked", AppSetup.t.platforms.EtherCAT.BaseAddress, "Dramerix");

			bindings = chkForOthers.DataBindings;
			bindings.Add("Checked", AppSetup.t.platforms.EtherCAT.BaseAddress, "Other");

			bindings = chkRevisionNoNotMatchanError.DataBindings;
			bindings.Add("Checked", b, "IsRevisionNoNotMatchanError");

			bindings = chkUnknownError.DataBindings;
			bindings.Add("Checked", b, "IsUnknownanError");

			bindings = chkDcMeasure.DataBindings;
			bindings.Add("Checked", AppSetup.t.platforms.EtherCAT.Config, "IsDcMeasureOnDownloading");
		}
		#endregion

		void UpdateForm()
		{
			// For example, an address of 512 is shown as 0x200.
			baseAddress_prv = AppSetup.t.platforms.EtherCAT.BaseAddress.address;
			tbxBaseAddress.Text = string.Format("0x{0:X}", baseAddress_prv);
		}

		/// <summary>
		/// Base in effect when the dialog opened. OK subtracts this from aliases before adding the
		/// new base.
		/// </summary>
		int baseAddress_prv = 0;

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Decimal is tried first, then hex after a leading 0x, and anything else falls back to
			// 512. For example, 0x200 fails as decimal and parses as hex 200, giving 512.
			if (!int.TryParse(tbxBaseAddress.Text, out AppSetup.t.platforms.EtherCAT.BaseAddress.address))
			{
				if (!tbxBaseAddress.Text.Contains("0x") || !int.TryParse(tbxBaseAddress.Text.Remove(0, 2), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out AppSetup.t.platforms.EtherCAT.BaseAddress.address))
					AppSetup.t.platforms.EtherCAT.BaseAddress.address = 512;
			}

			
			// These are devices with this vendor ID, excluding profile 402 and this one product
			// code. They get the base only when the Dramerix box is ticked.
			var slist = LazySingleTone<SlaveManager>.t[pf.net].FindAll(x=>x.VendorID==0xAAAAAAAA && x.ProfileNo!=402 && x.ProductCode!=0x5132AA00);
			List<SlaveInfo> l;
			if (AppSetup.t.platforms.EtherCAT.BaseAddress.Dramerix)
			{
				foreach(var s in slist)
				{
					// Only aliases at or above the old base have it removed. The new base is then added
					// to every alias in the group. For example, with an old base of 0x200 and a
					// new base of 0x300, alias 0x205 becomes 5 and then 0x305. The ushort
					// arithmetic wraps past 0xFFFF.
					if (s.aliasInfo.Value >= baseAddress_prv)
						s.aliasInfo.Value -= (ushort)baseAddress_prv;
					s.aliasInfo.Value += (ushort)AppSetup.t.platforms.EtherCAT.BaseAddress.address;
				}
				
			}

			// Unlike the group above, this one keeps every product code. Slaves of vendor
			// 0xAAAAAAAA with product 0x5132AA00 fall in neither group and keep their alias.
			l = LazySingleTone<SlaveManager>.t[pf.net].FindAll(x => x.VendorID != 0xAAAAAAAA && x.ProfileNo!=402 );
			if (AppSetup.t.platforms.EtherCAT.BaseAddress.Other)
			{
				foreach(var s in l)
				{
					// An alias below the old base is not reduced but still gets the new base
					// added. With both bases at 0x200, alias 5 becomes 0x205.
					if (s.aliasInfo.Value >= baseAddress_prv)
						s.aliasInfo.Value -= (ushort)baseAddress_prv;
					s.aliasInfo.Value += (ushort)AppSetup.t.platforms.EtherCAT.BaseAddress.address;
				}
				
			}
			
			// Runs for every slave, profile 402 included, so aliases changed above reach Alias and
			// PhysAddr.
			foreach(var s in LazySingleTone<SlaveManager>.t[pf.net])
			{
				s.Alias = s.aliasInfo.Value;
				s.PhysAddr = (ushort)s.Alias;
			}

			// The views are rebuilt after the aliases change so the tree and topology show the new
			// addresses.
			pf.MakeList(LazySingleTone<SlaveManager>.t[pf.net], pf.tvwSlave);
			pf.formTopology.UpdateForm();
			this.Close();

        }

		/// <summary>
		/// Closes without applying the typed base address or moving any alias.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
            this.lblError = new System.Windows.Forms.Label();
            this.chkRevisionNoNotMatchanError = new System.Windows.Forms.CheckBox();
            this.chkUnknownError = new System.Windows.Forms.CheckBox();
            this.lblDcMeasure = new System.Windows.Forms.Label();
            this.chkDcMeasure = new System.Windows.Forms.CheckBox();
            this.chkModuleDetection = new System.Windows.Forms.CheckBox();
            this.chkCheckBootCompt = new System.Windows.Forms.CheckBox();
            this.chkViewAsTree = new System.Windows.Forms.CheckBox();
            this.lblGeneral = new System.Windows.Forms.Label();
            this.chkNetID = new System.Windows.Forms.CheckBox();
            this.chkDownIfAliasChanged = new System.Windows.Forms.CheckBox();
            this.chkRealAsAnalog = new System.Windows.Forms.CheckBox();
            this.chkChangeNotification = new System.Windows.Forms.CheckBox();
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
            this.tlpBasicOption.Controls.Add(this.chkProdCode, 0, 8);
            this.tlpBasicOption.Controls.Add(this.chkRevisionNo, 0, 9);
            this.tlpBasicOption.Controls.Add(this.lblScanChecking, 0, 6);
            this.tlpBasicOption.Controls.Add(this.chkVendorID, 0, 7);
            this.tlpBasicOption.Controls.Add(this.chkSerialNo, 0, 10);
            this.tlpBasicOption.Controls.Add(this.lblScanOption, 0, 12);
            this.tlpBasicOption.Controls.Add(this.lblBaseAddress_T, 0, 23);
            this.tlpBasicOption.Controls.Add(this.chkForOthers, 0, 26);
            this.tlpBasicOption.Controls.Add(this.chkForDramerix, 0, 25);
            this.tlpBasicOption.Controls.Add(this.tlpCycleTime, 0, 24);
            this.tlpBasicOption.Controls.Add(this.lblError, 0, 19);
            this.tlpBasicOption.Controls.Add(this.chkRevisionNoNotMatchanError, 0, 20);
            this.tlpBasicOption.Controls.Add(this.chkUnknownError, 0, 21);
            this.tlpBasicOption.Controls.Add(this.lblDcMeasure, 0, 28);
            this.tlpBasicOption.Controls.Add(this.chkDcMeasure, 0, 29);
            this.tlpBasicOption.Controls.Add(this.chkModuleDetection, 0, 14);
            this.tlpBasicOption.Controls.Add(this.chkCheckBootCompt, 0, 13);
            this.tlpBasicOption.Controls.Add(this.chkViewAsTree, 0, 15);
            this.tlpBasicOption.Controls.Add(this.lblGeneral, 0, 1);
            this.tlpBasicOption.Controls.Add(this.chkNetID, 0, 2);
            this.tlpBasicOption.Controls.Add(this.chkDownIfAliasChanged, 0, 16);
            this.tlpBasicOption.Controls.Add(this.chkRealAsAnalog, 0, 17);
            this.tlpBasicOption.Controls.Add(this.chkChangeNotification, 0, 3);
            this.tlpBasicOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBasicOption.Location = new System.Drawing.Point(0, 0);
            this.tlpBasicOption.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBasicOption.Name = "tlpBasicOption";
            this.tlpBasicOption.RowCount = 31;
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBasicOption.Size = new System.Drawing.Size(374, 623);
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
            this.chkProdCode.Location = new System.Drawing.Point(3, 150);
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
            this.chkRevisionNo.Location = new System.Drawing.Point(3, 175);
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
            this.lblScanChecking.Location = new System.Drawing.Point(6, 97);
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
            this.chkVendorID.Location = new System.Drawing.Point(3, 125);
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
            this.chkSerialNo.Location = new System.Drawing.Point(3, 200);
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
            this.lblScanOption.Location = new System.Drawing.Point(6, 232);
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
            this.lblBaseAddress_T.Location = new System.Drawing.Point(6, 477);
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
            this.chkForOthers.Location = new System.Drawing.Point(3, 555);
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
            this.chkForDramerix.Location = new System.Drawing.Point(3, 530);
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
            this.tlpCycleTime.Location = new System.Drawing.Point(24, 502);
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
            // lblError
            // 
            this.lblError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblError.AutoSize = true;
            this.lblError.BackColor = System.Drawing.Color.Gainsboro;
            this.lblError.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblError.Location = new System.Drawing.Point(6, 392);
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
            this.chkRevisionNoNotMatchanError.Location = new System.Drawing.Point(3, 420);
            this.chkRevisionNoNotMatchanError.Name = "chkRevisionNoNotMatchanError";
            this.chkRevisionNoNotMatchanError.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkRevisionNoNotMatchanError.Size = new System.Drawing.Size(368, 19);
            this.chkRevisionNoNotMatchanError.TabIndex = 1;
            this.chkRevisionNoNotMatchanError.Text = "RevisionNo 가 다를 시 에러로 처리";
            this.chkRevisionNoNotMatchanError.UseVisualStyleBackColor = false;
            // 
            // chkUnknownError
            // 
            this.chkUnknownError.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUnknownError.AutoSize = true;
            this.chkUnknownError.BackColor = System.Drawing.Color.White;
            this.chkUnknownError.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUnknownError.Location = new System.Drawing.Point(3, 445);
            this.chkUnknownError.Name = "chkUnknownError";
            this.chkUnknownError.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkUnknownError.Size = new System.Drawing.Size(368, 19);
            this.chkUnknownError.TabIndex = 1;
            this.chkUnknownError.Text = "Unknown Slave 에러로 처리";
            this.chkUnknownError.UseVisualStyleBackColor = false;
            // 
            // lblDcMeasure
            // 
            this.lblDcMeasure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDcMeasure.AutoSize = true;
            this.lblDcMeasure.BackColor = System.Drawing.Color.Gainsboro;
            this.lblDcMeasure.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDcMeasure.Location = new System.Drawing.Point(6, 587);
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
            this.chkDcMeasure.Location = new System.Drawing.Point(3, 615);
            this.chkDcMeasure.Name = "chkDcMeasure";
            this.chkDcMeasure.Padding = new System.Windows.Forms.Padding(36, 0, 0, 0);
            this.chkDcMeasure.Size = new System.Drawing.Size(368, 19);
            this.chkDcMeasure.TabIndex = 1;
            this.chkDcMeasure.Text = "Dc Measure on downloading";
            this.chkDcMeasure.UseVisualStyleBackColor = false;
            // 
            // chkModuleDetection
            // 
            this.chkModuleDetection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkModuleDetection.AutoSize = true;
            this.chkModuleDetection.BackColor = System.Drawing.Color.White;
            this.chkModuleDetection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkModuleDetection.Location = new System.Drawing.Point(3, 285);
            this.chkModuleDetection.Name = "chkModuleDetection";
            this.chkModuleDetection.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkModuleDetection.Size = new System.Drawing.Size(368, 19);
            this.chkModuleDetection.TabIndex = 1;
            this.chkModuleDetection.Text = "Automatic Module Detection";
            this.chkModuleDetection.UseVisualStyleBackColor = false;
            // 
            // chkCheckBootCompt
            // 
            this.chkCheckBootCompt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCheckBootCompt.AutoSize = true;
            this.chkCheckBootCompt.BackColor = System.Drawing.Color.White;
            this.chkCheckBootCompt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCheckBootCompt.Location = new System.Drawing.Point(3, 260);
            this.chkCheckBootCompt.Name = "chkCheckBootCompt";
            this.chkCheckBootCompt.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkCheckBootCompt.Size = new System.Drawing.Size(368, 19);
            this.chkCheckBootCompt.TabIndex = 1;
            this.chkCheckBootCompt.Text = "Check BootCompt";
            this.chkCheckBootCompt.UseVisualStyleBackColor = false;
            // 
            // chkViewAsTree
            // 
            this.chkViewAsTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkViewAsTree.AutoSize = true;
            this.chkViewAsTree.BackColor = System.Drawing.Color.White;
            this.chkViewAsTree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkViewAsTree.Location = new System.Drawing.Point(3, 310);
            this.chkViewAsTree.Name = "chkViewAsTree";
            this.chkViewAsTree.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkViewAsTree.Size = new System.Drawing.Size(368, 19);
            this.chkViewAsTree.TabIndex = 1;
            this.chkViewAsTree.Text = "Tree 로 보기";
            this.chkViewAsTree.UseVisualStyleBackColor = false;
            // 
            // lblGeneral
            // 
            this.lblGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGeneral.AutoSize = true;
            this.lblGeneral.BackColor = System.Drawing.Color.Gainsboro;
            this.lblGeneral.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblGeneral.Location = new System.Drawing.Point(6, 6);
            this.lblGeneral.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblGeneral.Name = "lblGeneral";
            this.lblGeneral.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lblGeneral.Size = new System.Drawing.Size(362, 25);
            this.lblGeneral.TabIndex = 0;
            this.lblGeneral.Text = "General";
            this.lblGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkNetID
            // 
            this.chkNetID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNetID.AutoSize = true;
            this.chkNetID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkNetID.Location = new System.Drawing.Point(3, 34);
            this.chkNetID.Name = "chkNetID";
            this.chkNetID.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkNetID.Size = new System.Drawing.Size(368, 19);
            this.chkNetID.TabIndex = 2;
            this.chkNetID.Text = "Set as NetID";
            this.chkNetID.UseVisualStyleBackColor = true;
            // 
            // chkDownIfAliasChanged
            // 
            this.chkDownIfAliasChanged.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDownIfAliasChanged.AutoSize = true;
            this.chkDownIfAliasChanged.BackColor = System.Drawing.Color.White;
            this.chkDownIfAliasChanged.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDownIfAliasChanged.Location = new System.Drawing.Point(3, 335);
            this.chkDownIfAliasChanged.Name = "chkDownIfAliasChanged";
            this.chkDownIfAliasChanged.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkDownIfAliasChanged.Size = new System.Drawing.Size(368, 19);
            this.chkDownIfAliasChanged.TabIndex = 1;
            this.chkDownIfAliasChanged.Text = "Alias 가 바뀐 경우에만 EEPROM에 Download";
            this.chkDownIfAliasChanged.UseVisualStyleBackColor = false;
            // 
            // chkRealAsAnalog
            // 
            this.chkRealAsAnalog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRealAsAnalog.AutoSize = true;
            this.chkRealAsAnalog.BackColor = System.Drawing.Color.White;
            this.chkRealAsAnalog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRealAsAnalog.Location = new System.Drawing.Point(3, 360);
            this.chkRealAsAnalog.Name = "chkRealAsAnalog";
            this.chkRealAsAnalog.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkRealAsAnalog.Size = new System.Drawing.Size(368, 19);
            this.chkRealAsAnalog.TabIndex = 1;
            this.chkRealAsAnalog.Text = "\"Real\" 항목을 \"Analog\"로 간주";
            this.chkRealAsAnalog.UseVisualStyleBackColor = false;
            // 
            // chkChangeNotification
            // 
            this.chkChangeNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkChangeNotification.AutoSize = true;
            this.chkChangeNotification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkChangeNotification.Location = new System.Drawing.Point(3, 59);
            this.chkChangeNotification.Name = "chkChangeNotification";
            this.chkChangeNotification.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkChangeNotification.Size = new System.Drawing.Size(368, 19);
            this.chkChangeNotification.TabIndex = 2;
            this.chkChangeNotification.Text = "Download 시 변경 사항 알림";
            this.chkChangeNotification.UseVisualStyleBackColor = true;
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
            this.scMain.Size = new System.Drawing.Size(374, 693);
            this.scMain.SplitterDistance = 623;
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
            this.ClientSize = new System.Drawing.Size(374, 693);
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
		private TableLayoutPanel tlpBasicOption;
		private CheckBox chkProdCode;
		private CheckBox chkRevisionNo;
		private Label lblScanChecking;
		private CheckBox chkVendorID;
		private CheckBox chkSerialNo;
		private Label lblScanOption;
		private CheckBox chkModuleDetection;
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
		private CheckBox chkUnknownError;
		private Label lblDcMeasure;
		private CheckBox chkDcMeasure;
		private CheckBox chkDownIfAliasChanged;
		private CheckBox chkCheckBootCompt;
		private Label lblGeneral;
		private CheckBox chkNetID;
		private CheckBox chkRealAsAnalog;
		private CheckBox chkChangeNotification;
	}
}

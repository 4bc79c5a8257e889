/*
 * Hosts the platform settings page inside the parent setup form, with each check box and text box
 * data-bound to a property of AppSetup.t.platforms or one of its per-platform objects. No event
 * handlers or save code appear here: edits reach those shared settings objects through the
 * bindings. The constructor must build the controls before binding them and before the form is
 * embedded.
 */
using WelredexControl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QualeRio.Main.Setup
{
    /// <summary>
    /// Platform 환경설정 폼
    /// - 환경설정에서 Platform 의 설정을 위한 폼
    /// - 스캔, 온라인 동작 등 설정 가능
    /// </summary>
    public class formSetup_Platform : Form
    {
        /// <summary>
        /// Parent setup form, stored by the constructor.
        /// </summary>
        formSetup pf;
        private TableLayoutPanel tlpPlatform;
        private Label lblPlatformSetup;
        private CheckBox chkcEIP;
        private CheckBox chkPciPulse;
        private CheckBox chkRTEX;
        private CheckBox chkMLink2;
        private CheckBox chkMLink3;
        private CheckBox chkSSCNET3;
        private CheckBox chkEterhCAT;
        private CheckBox chkSoftEtherCAT;
        private CheckBox chkDaqSd;
        private CheckBox chkDaqLx;
        private CheckBox chkDaqDx;
        private CheckBox chkCNet;
        private TableLayoutPanel tlpcEIP;
        private TextBox tbxNodeCount;
        private Label lblTimeOut;
        private TextBox tbxNodeScanTimeOut;
        private Label lblNodeCount;
        private CheckBox chkReSetOnLoad;
        private CheckBox chkIsDioDevLoadOnPulse;
        private MyCheckBox chkAutoScan;
        private Label label1;
        private MyCheckBox chkDriverCheck;
        private CheckBox chkIsAllNet;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Called by the parent setup form, which passes itself in and then hosts this page as a
        /// child control.
        /// </summary>
        public formSetup_Platform(formSetup pf)
        {
            // Must run first: SetDataBinding dereferences the controls created here and would
            // throw NullReferenceException if they were still null.
            InitializeComponent();
            this.pf = pf;
            // A form with TopLevel true cannot be added to another control's Controls collection,
            // so this is required before the parent embeds it.
            TopLevel = false;
            this.Dock = DockStyle.Fill;

            SetDataBinding();
        }

        /// <summary>
        /// Each Add ties a control property ("Checked" or "Text") to a member named by string. The
        /// member name must match a public property of the source object exactly, or the binding
        /// fails when it is resolved.
        /// </summary>
        private void SetDataBinding()
        {
            // These two flags live on the platforms object itself. The check boxes below bind to
            // the Scan flag of each platform's own object.
            chkAutoScan.DataBindings.Add("Checked", AppSetup.t.platforms, "AutoScan");
            chkDriverCheck.DataBindings.Add("Checked", AppSetup.t.platforms, "DriverCheck");

            chkPciPulse.DataBindings.Add("Checked", AppSetup.t.platforms.PCI_Pulse, "Scan");
            chkcEIP.DataBindings.Add("Checked", AppSetup.t.platforms.cEIP, "Scan");
            chkRTEX.DataBindings.Add("Checked", AppSetup.t.platforms.RTEX, "Scan");
            chkMLink2.DataBindings.Add("Checked", AppSetup.t.platforms.MLink2, "Scan");
            chkMLink3.DataBindings.Add("Checked", AppSetup.t.platforms.MLink3, "Scan");
            chkSSCNET3.DataBindings.Add("Checked", AppSetup.t.platforms.SSCNET3, "Scan");
            chkEterhCAT.DataBindings.Add("Checked", AppSetup.t.platforms.EtherCAT, "Scan");
            chkSoftEtherCAT.DataBindings.Add("Checked", AppSetup.t.platforms.Soft_EtherCAT, "Scan");
            chkDaqSd.DataBindings.Add("Checked", AppSetup.t.platforms.DAQ_SD, "Scan");
            chkDaqLx.DataBindings.Add("Checked", AppSetup.t.platforms.DAQ_LX, "Scan");
            chkDaqDx.DataBindings.Add("Checked", AppSetup.t.platforms.DAQ_DX, "Scan");
            chkCNet.DataBindings.Add("Checked", AppSetup.t.platforms.CNET, "Scan");

            // Both options are stored on the PCI_Pulse object, so they travel with that platform's
            // settings rather than the general ones.
            chkReSetOnLoad.DataBindings.Add("Checked", AppSetup.t.platforms.PCI_Pulse, "DeviceResetOnLoad");
            chkIsDioDevLoadOnPulse.DataBindings.Add("Checked", AppSetup.t.platforms.PCI_Pulse, "IsDioDevLoadOnPulse");

            // Text bindings convert between the string in the box and the property's type on the
            // cEIP object.
            tbxNodeCount.DataBindings.Add("Text", AppSetup.t.platforms.cEIP, "NodeCountforScan");
            tbxNodeScanTimeOut.DataBindings.Add("Text", AppSetup.t.platforms.cEIP, "NodeScanTimeOut");
            chkIsAllNet.DataBindings.Add("Checked", AppSetup.t.platforms.cEIP, "IsAllNet");
        }

        #region 

        /// <summary>
        /// Releases the designer's component container, then lets the base form dispose its child
        /// controls.
        /// </summary>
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
            this.tlpPlatform = new System.Windows.Forms.TableLayoutPanel();
            this.chkcEIP = new System.Windows.Forms.CheckBox();
            this.chkPciPulse = new System.Windows.Forms.CheckBox();
            this.chkRTEX = new System.Windows.Forms.CheckBox();
            this.chkMLink2 = new System.Windows.Forms.CheckBox();
            this.chkMLink3 = new System.Windows.Forms.CheckBox();
            this.chkSSCNET3 = new System.Windows.Forms.CheckBox();
            this.chkEterhCAT = new System.Windows.Forms.CheckBox();
            this.chkSoftEtherCAT = new System.Windows.Forms.CheckBox();
            this.chkDaqSd = new System.Windows.Forms.CheckBox();
            this.chkDaqLx = new System.Windows.Forms.CheckBox();
            this.chkDaqDx = new System.Windows.Forms.CheckBox();
            this.chkCNet = new System.Windows.Forms.CheckBox();
            this.tlpcEIP = new System.Windows.Forms.TableLayoutPanel();
            this.tbxNodeCount = new System.Windows.Forms.TextBox();
            this.lblTimeOut = new System.Windows.Forms.Label();
            this.tbxNodeScanTimeOut = new System.Windows.Forms.TextBox();
            this.lblNodeCount = new System.Windows.Forms.Label();
            this.chkReSetOnLoad = new System.Windows.Forms.CheckBox();
            this.chkIsDioDevLoadOnPulse = new System.Windows.Forms.CheckBox();
            this.lblPlatformSetup = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkAutoScan = new WelredexControl.MyCheckBox();
            this.chkDriverCheck = new WelredexControl.MyCheckBox();
            this.chkIsAllNet = new System.Windows.Forms.CheckBox();
            this.tlpPlatform.SuspendLayout();
            this.tlpcEIP.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPlatform
            // 
            this.tlpPlatform.AutoScroll = true;
            this.tlpPlatform.BackColor = System.Drawing.Color.White;
            this.tlpPlatform.ColumnCount = 1;
            this.tlpPlatform.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPlatform.Controls.Add(this.chkcEIP, 0, 6);
            this.tlpPlatform.Controls.Add(this.chkPciPulse, 0, 9);
            this.tlpPlatform.Controls.Add(this.chkRTEX, 0, 12);
            this.tlpPlatform.Controls.Add(this.chkMLink2, 0, 13);
            this.tlpPlatform.Controls.Add(this.chkMLink3, 0, 14);
            this.tlpPlatform.Controls.Add(this.chkSSCNET3, 0, 15);
            this.tlpPlatform.Controls.Add(this.chkEterhCAT, 0, 16);
            this.tlpPlatform.Controls.Add(this.chkSoftEtherCAT, 0, 17);
            this.tlpPlatform.Controls.Add(this.chkDaqSd, 0, 18);
            this.tlpPlatform.Controls.Add(this.chkDaqLx, 0, 19);
            this.tlpPlatform.Controls.Add(this.chkDaqDx, 0, 20);
            this.tlpPlatform.Controls.Add(this.chkCNet, 0, 21);
            this.tlpPlatform.Controls.Add(this.tlpcEIP, 0, 7);
            this.tlpPlatform.Controls.Add(this.chkReSetOnLoad, 0, 10);
            this.tlpPlatform.Controls.Add(this.chkIsDioDevLoadOnPulse, 0, 11);
            this.tlpPlatform.Controls.Add(this.lblPlatformSetup, 0, 1);
            this.tlpPlatform.Controls.Add(this.label1, 0, 5);
            this.tlpPlatform.Controls.Add(this.chkAutoScan, 0, 2);
            this.tlpPlatform.Controls.Add(this.chkDriverCheck, 0, 3);
            this.tlpPlatform.Controls.Add(this.chkIsAllNet, 0, 8);
            this.tlpPlatform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPlatform.Location = new System.Drawing.Point(0, 0);
            this.tlpPlatform.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPlatform.Name = "tlpPlatform";
            this.tlpPlatform.RowCount = 23;
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpPlatform.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPlatform.Size = new System.Drawing.Size(545, 547);
            this.tlpPlatform.TabIndex = 2;
            // 
            // chkcEIP
            // 
            this.chkcEIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkcEIP.AutoSize = true;
            this.chkcEIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkcEIP.Location = new System.Drawing.Point(3, 134);
            this.chkcEIP.Name = "chkcEIP";
            this.chkcEIP.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkcEIP.Size = new System.Drawing.Size(539, 19);
            this.chkcEIP.TabIndex = 0;
            this.chkcEIP.Text = "cEIP";
            this.chkcEIP.UseVisualStyleBackColor = true;
            // 
            // chkPciPulse
            // 
            this.chkPciPulse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPciPulse.AutoSize = true;
            this.chkPciPulse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPciPulse.Location = new System.Drawing.Point(3, 209);
            this.chkPciPulse.Name = "chkPciPulse";
            this.chkPciPulse.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkPciPulse.Size = new System.Drawing.Size(539, 19);
            this.chkPciPulse.TabIndex = 1;
            this.chkPciPulse.Text = "PCI_Pulse";
            this.chkPciPulse.UseVisualStyleBackColor = true;
            // 
            // chkRTEX
            // 
            this.chkRTEX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRTEX.AutoSize = true;
            this.chkRTEX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkRTEX.Location = new System.Drawing.Point(3, 284);
            this.chkRTEX.Name = "chkRTEX";
            this.chkRTEX.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkRTEX.Size = new System.Drawing.Size(539, 19);
            this.chkRTEX.TabIndex = 2;
            this.chkRTEX.Text = "RTEX";
            this.chkRTEX.UseVisualStyleBackColor = true;
            // 
            // chkMLink2
            // 
            this.chkMLink2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMLink2.AutoSize = true;
            this.chkMLink2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMLink2.Location = new System.Drawing.Point(3, 309);
            this.chkMLink2.Name = "chkMLink2";
            this.chkMLink2.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkMLink2.Size = new System.Drawing.Size(539, 19);
            this.chkMLink2.TabIndex = 3;
            this.chkMLink2.Text = "MLink2";
            this.chkMLink2.UseVisualStyleBackColor = true;
            // 
            // chkMLink3
            // 
            this.chkMLink3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMLink3.AutoSize = true;
            this.chkMLink3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkMLink3.Location = new System.Drawing.Point(3, 334);
            this.chkMLink3.Name = "chkMLink3";
            this.chkMLink3.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkMLink3.Size = new System.Drawing.Size(539, 19);
            this.chkMLink3.TabIndex = 4;
            this.chkMLink3.Text = "MLink3";
            this.chkMLink3.UseVisualStyleBackColor = true;
            // 
            // chkSSCNET3
            // 
            this.chkSSCNET3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSSCNET3.AutoSize = true;
            this.chkSSCNET3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSSCNET3.Location = new System.Drawing.Point(3, 359);
            this.chkSSCNET3.Name = "chkSSCNET3";
            this.chkSSCNET3.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkSSCNET3.Size = new System.Drawing.Size(539, 19);
            this.chkSSCNET3.TabIndex = 5;
            this.chkSSCNET3.Text = "SSCNET3";
            this.chkSSCNET3.UseVisualStyleBackColor = true;
            // 
            // chkEterhCAT
            // 
            this.chkEterhCAT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkEterhCAT.AutoSize = true;
            this.chkEterhCAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkEterhCAT.Location = new System.Drawing.Point(3, 384);
            this.chkEterhCAT.Name = "chkEterhCAT";
            this.chkEterhCAT.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkEterhCAT.Size = new System.Drawing.Size(539, 19);
            this.chkEterhCAT.TabIndex = 6;
            this.chkEterhCAT.Text = "EtherCAT";
            this.chkEterhCAT.UseVisualStyleBackColor = true;
            // 
            // chkSoftEtherCAT
            // 
            this.chkSoftEtherCAT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSoftEtherCAT.AutoSize = true;
            this.chkSoftEtherCAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSoftEtherCAT.Location = new System.Drawing.Point(3, 409);
            this.chkSoftEtherCAT.Name = "chkSoftEtherCAT";
            this.chkSoftEtherCAT.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkSoftEtherCAT.Size = new System.Drawing.Size(539, 19);
            this.chkSoftEtherCAT.TabIndex = 7;
            this.chkSoftEtherCAT.Text = "Soft_EtherCAT";
            this.chkSoftEtherCAT.UseVisualStyleBackColor = true;
            // 
            // chkDaqSd
            // 
            this.chkDaqSd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDaqSd.AutoSize = true;
            this.chkDaqSd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDaqSd.Location = new System.Drawing.Point(3, 434);
            this.chkDaqSd.Name = "chkDaqSd";
            this.chkDaqSd.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkDaqSd.Size = new System.Drawing.Size(539, 19);
            this.chkDaqSd.TabIndex = 8;
            this.chkDaqSd.Text = "DAQ_SD";
            this.chkDaqSd.UseVisualStyleBackColor = true;
            // 
            // chkDaqLx
            // 
            this.chkDaqLx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDaqLx.AutoSize = true;
            this.chkDaqLx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDaqLx.Location = new System.Drawing.Point(3, 459);
            this.chkDaqLx.Name = "chkDaqLx";
            this.chkDaqLx.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkDaqLx.Size = new System.Drawing.Size(539, 19);
            this.chkDaqLx.TabIndex = 9;
            this.chkDaqLx.Text = "DAQ_LX";
            this.chkDaqLx.UseVisualStyleBackColor = true;
            // 
            // chkDaqDx
            // 
            this.chkDaqDx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDaqDx.AutoSize = true;
            this.chkDaqDx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDaqDx.Location = new System.Drawing.Point(3, 484);
            this.chkDaqDx.Name = "chkDaqDx";
            this.chkDaqDx.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkDaqDx.Size = new System.Drawing.Size(539, 19);
            this.chkDaqDx.TabIndex = 10;
            this.chkDaqDx.Text = "DAQ_DX";
            this.chkDaqDx.UseVisualStyleBackColor = true;
            // 
            // chkCNet
            // 
            this.chkCNet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCNet.AutoSize = true;
            this.chkCNet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCNet.Location = new System.Drawing.Point(3, 509);
            this.chkCNet.Name = "chkCNet";
            this.chkCNet.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkCNet.Size = new System.Drawing.Size(539, 19);
            this.chkCNet.TabIndex = 11;
            this.chkCNet.Text = "CNet";
            this.chkCNet.UseVisualStyleBackColor = true;
            // 
            // tlpcEIP
            // 
            this.tlpcEIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpcEIP.ColumnCount = 6;
            this.tlpcEIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpcEIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpcEIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpcEIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpcEIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpcEIP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpcEIP.Controls.Add(this.tbxNodeCount, 1, 0);
            this.tlpcEIP.Controls.Add(this.lblTimeOut, 3, 0);
            this.tlpcEIP.Controls.Add(this.tbxNodeScanTimeOut, 4, 0);
            this.tlpcEIP.Controls.Add(this.lblNodeCount, 0, 0);
            this.tlpcEIP.Location = new System.Drawing.Point(48, 156);
            this.tlpcEIP.Margin = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.tlpcEIP.Name = "tlpcEIP";
            this.tlpcEIP.RowCount = 1;
            this.tlpcEIP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpcEIP.Size = new System.Drawing.Size(497, 25);
            this.tlpcEIP.TabIndex = 2;
            // 
            // tbxNodeCount
            // 
            this.tbxNodeCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxNodeCount.Location = new System.Drawing.Point(83, 3);
            this.tbxNodeCount.Name = "tbxNodeCount";
            this.tbxNodeCount.Size = new System.Drawing.Size(54, 21);
            this.tbxNodeCount.TabIndex = 1;
            this.tbxNodeCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTimeOut
            // 
            this.lblTimeOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimeOut.AutoSize = true;
            this.lblTimeOut.Location = new System.Drawing.Point(183, 3);
            this.lblTimeOut.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblTimeOut.Name = "lblTimeOut";
            this.lblTimeOut.Size = new System.Drawing.Size(54, 22);
            this.lblTimeOut.TabIndex = 0;
            this.lblTimeOut.Text = "TimeOut";
            this.lblTimeOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxNodeScanTimeOut
            // 
            this.tbxNodeScanTimeOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxNodeScanTimeOut.Location = new System.Drawing.Point(243, 3);
            this.tbxNodeScanTimeOut.Name = "tbxNodeScanTimeOut";
            this.tbxNodeScanTimeOut.Size = new System.Drawing.Size(54, 21);
            this.tbxNodeScanTimeOut.TabIndex = 1;
            this.tbxNodeScanTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNodeCount
            // 
            this.lblNodeCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNodeCount.AutoSize = true;
            this.lblNodeCount.Location = new System.Drawing.Point(3, 3);
            this.lblNodeCount.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblNodeCount.Name = "lblNodeCount";
            this.lblNodeCount.Size = new System.Drawing.Size(74, 22);
            this.lblNodeCount.TabIndex = 0;
            this.lblNodeCount.Text = "검색노드 수";
            this.lblNodeCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkReSetOnLoad
            // 
            this.chkReSetOnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkReSetOnLoad.AutoSize = true;
            this.chkReSetOnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkReSetOnLoad.Location = new System.Drawing.Point(3, 234);
            this.chkReSetOnLoad.Name = "chkReSetOnLoad";
            this.chkReSetOnLoad.Padding = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.chkReSetOnLoad.Size = new System.Drawing.Size(539, 19);
            this.chkReSetOnLoad.TabIndex = 1;
            this.chkReSetOnLoad.TabStop = false;
            this.chkReSetOnLoad.Text = " 로딩 시 디바이스 초기화";
            this.chkReSetOnLoad.UseVisualStyleBackColor = true;
            // 
            // chkIsDioDevLoadOnPulse
            // 
            this.chkIsDioDevLoadOnPulse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsDioDevLoadOnPulse.AutoSize = true;
            this.chkIsDioDevLoadOnPulse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsDioDevLoadOnPulse.Location = new System.Drawing.Point(3, 259);
            this.chkIsDioDevLoadOnPulse.Name = "chkIsDioDevLoadOnPulse";
            this.chkIsDioDevLoadOnPulse.Padding = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.chkIsDioDevLoadOnPulse.Size = new System.Drawing.Size(539, 19);
            this.chkIsDioDevLoadOnPulse.TabIndex = 1;
            this.chkIsDioDevLoadOnPulse.TabStop = false;
            this.chkIsDioDevLoadOnPulse.Text = " 로딩 시 Dio Device 함께 로드 (SD / CP 4xx)";
            this.chkIsDioDevLoadOnPulse.UseVisualStyleBackColor = true;
            // 
            // lblPlatformSetup
            // 
            this.lblPlatformSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPlatformSetup.AutoSize = true;
            this.lblPlatformSetup.BackColor = System.Drawing.Color.Gainsboro;
            this.lblPlatformSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPlatformSetup.Location = new System.Drawing.Point(6, 6);
            this.lblPlatformSetup.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblPlatformSetup.Name = "lblPlatformSetup";
            this.lblPlatformSetup.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblPlatformSetup.Size = new System.Drawing.Size(533, 25);
            this.lblPlatformSetup.TabIndex = 0;
            this.lblPlatformSetup.Text = "Platform Setup";
            this.lblPlatformSetup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(6, 106);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.label1.Size = new System.Drawing.Size(533, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Platform";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAutoScan
            // 
            this.chkAutoScan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoScan.AutoSize = true;
            this.chkAutoScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAutoScan.Location = new System.Drawing.Point(3, 34);
            this.chkAutoScan.Name = "chkAutoScan";
            this.chkAutoScan.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.chkAutoScan.Size = new System.Drawing.Size(539, 19);
            this.chkAutoScan.TabIndex = 0;
            this.chkAutoScan.TabStop = false;
            this.chkAutoScan.Text = "디바이스 자동 검색";
            this.chkAutoScan.UseVisualStyleBackColor = true;
            // 
            // chkDriverCheck
            // 
            this.chkDriverCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDriverCheck.AutoSize = true;
            this.chkDriverCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkDriverCheck.Location = new System.Drawing.Point(3, 59);
            this.chkDriverCheck.Name = "chkDriverCheck";
            this.chkDriverCheck.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.chkDriverCheck.Size = new System.Drawing.Size(539, 19);
            this.chkDriverCheck.TabIndex = 0;
            this.chkDriverCheck.TabStop = false;
            this.chkDriverCheck.Text = "드라이버 설치 확인";
            this.chkDriverCheck.UseVisualStyleBackColor = true;
            // 
            // chkIsAllNet
            // 
            this.chkIsAllNet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsAllNet.AutoSize = true;
            this.chkIsAllNet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsAllNet.Location = new System.Drawing.Point(3, 184);
            this.chkIsAllNet.Name = "chkIsAllNet";
            this.chkIsAllNet.Padding = new System.Windows.Forms.Padding(48, 0, 0, 0);
            this.chkIsAllNet.Size = new System.Drawing.Size(539, 19);
            this.chkIsAllNet.TabIndex = 0;
            this.chkIsAllNet.Text = "IsAllNet";
            this.chkIsAllNet.UseVisualStyleBackColor = true;
            // 
            // formSetup_Platform
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 547);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(545, 547);
            this.Controls.Add(this.tlpPlatform);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formSetup_Platform";
            this.Text = "Setup_Basic";
            this.tlpPlatform.ResumeLayout(false);
            this.tlpPlatform.PerformLayout();
            this.tlpcEIP.ResumeLayout(false);
            this.tlpcEIP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        #endregion
    }
}

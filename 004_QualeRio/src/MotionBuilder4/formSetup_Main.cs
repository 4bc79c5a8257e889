/*
 * A docked setup window in which a column of button-style radio buttons chooses which settings
 * panel fills the right side of a split container. The OK button writes static AppSetup fields,
 * and the level of ucLogView.sLog, to ProjectData\InitialData.ini under the application's startup
 * folder, then closes the window. The Load handler clicks Basic, so a panel and the selected
 * button exist before OK can be pressed. When the EtherCAT panel is left, or OK is pressed while
 * it is shown, its SetupDoInitial runs before the panel is replaced or the EtherCAT sections are
 * written.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Runtime.InteropServices;
using CMDLL;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public class formSetup_Main : DockContent
    {
        private SplitContainer scMain;
        private TableLayoutPanel tlpMenu;
        public Button btnOK;
        private TableLayoutPanel tableLayoutPanel1;
        private RadioButton rdoDevice;
        public RadioButton rdoBasic;
        private RadioButton rdoEtherCAT;
        private RadioButton rdoForm;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// rdo follows the radio button that raised the latest CheckedChanged, and uc is the panel
        /// hosted in scMain.Panel2; both are null until the first mode change, and btnOK_Click
        /// reads rdo.Text.
        /// </summary>
        private RadioButton rdo = null;
        UserControl uc = null;

        public formSetup_Main()
        {
            InitializeComponent();
      
        }

        private void formSetup_Main_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// CheckedChanged fires for the button being unchecked as well as for the one being
        /// checked; the first kind only gives the EtherCAT panel its SetupDoInitial call, and the
        /// second kind rebuilds the right-hand panel.
        /// </summary>
        private void ChageMode(object sender, EventArgs e)
        {
            // The EtherCAT panel is found by its Name string, so the cast only runs when that name
            // matches.
            if (uc != null && !((RadioButton)sender).Checked)
                if (uc.Name.Equals("ucSetup_EtherCAT")) ((ucSetup_EtherCAT)uc).SetupDoInitial();

            // rdo is assigned before the Checked test, so it follows unchecked senders too.
            rdo = (RadioButton)sender;

            if (!rdo.Checked) return;

            // The foreach cast requires every control in tlpMenu to be a RadioButton.
            foreach (RadioButton item in tlpMenu.Controls)
            {
                item.BackColor = Color.White;
                item.ForeColor = Color.SlateGray;
            }

            // A new panel instance is created on every switch, so panel state is rebuilt each time
            // a mode is chosen.
            scMain.Panel2.Controls.Clear();

            // The button's Text selects the panel; any other caption leaves uc as the previous
            // panel, which is then re-added.
            switch (rdo.Text)
            {
                case "Basic":
                    uc = new ucSetup_Basic();
                    break;
                case "Device":
                    uc = new ucSetup_Motion();
                    break;
                case "EtherCAT":
                    uc = new ucSetup_EtherCAT();
                    break;
                case "Form":
                    uc = new ucForm();
                    break;
            }

            uc.Dock = DockStyle.None;
            scMain.Panel2.Controls.Add(uc);

            rdo.BackColor = Color.SlateGray;
            rdo.ForeColor = Color.White;


        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Booleans are written as "1" or "0"; numbers and enums are written with ToString.
            ProjectInfoByIni SetupIni = new ProjectInfoByIni(string.Format("{0}\\ProjectData\\InitialData.ini",Application.StartupPath));

            SetupIni.SetIniValue("Init Data", "IsDeviceInstall", AppSetup.isDeviceInstall ? "1" : "0");
            SetupIni.SetIniValue("Init Data", "AutoSaveEnable", AppSetup.isAutoSaveEnable ? "1" : "0");

            SetupIni.SetIniValue("Init Data", "ColorMode", AppSetup.ColorMode.ToString());
            SetupIni.SetIniValue("Init Data", "CanServoOffOnRun", AppSetup.canServoOffOnRun ? "1" : "0");
            SetupIni.SetIniValue("Init Data", "IsServoOffOnEMG", AppSetup.isServoOffOnEMG ? "1" : "0");
            SetupIni.SetIniValue("Init Data", "SetAccelOnWorkSpeedChanged", AppSetup.setAccelOnWorkSpeedChanged ? "1" : "0");
            SetupIni.SetIniValue("Init Data", "AccelRatioOnWorkSpeedChanged", AppSetup.AccelRatioOnWorkSpeedChanged.ToString());
            SetupIni.SetIniValue("Init Data", "SetDecelOnAccelChanged", AppSetup.setDecelOnAccelChanged ? "1" : "0");
            SetupIni.SetIniValue("Default Folder", "EtherCAT_Application_FolderLevel", AppSetup.eCatAppFolderLevel.ToString());
            SetupIni.SetIniValue("cEIP", "NodeCountforScan", AppSetup.nodeCountForScan.ToString());
            SetupIni.SetIniValue("cEIP", "NodeScanTimeOut", AppSetup.nodeScanTimeOut.ToString());
            SetupIni.SetIniValue("cEIP", "IsAllNet", AppSetup.isAllNet ? "1" : "0");
            SetupIni.SetIniValue("PCI_Pulse", "DeviceResetOnLoad", AppSetup.deviceResetOnLoad.ToString());
          

            SetupIni.SetIniValue("Init Data", "ApplySpeedChangeBy", AppSetup.applySpeedChangeBy? "1" : "0");
            SetupIni.SetIniValue("Init Data", "SpeedOverrideEnable", AppSetup.applySpeedChangeBy ? "1" : "0");

            SetupIni.SetIniValue("Init Data", "LogLevel", ucLogView.sLog.logLevel.ToString());
            SetupIni.SetIniValue("Form", "LogFileSize", AppSetup.logFileSize.ToString());
            SetupIni.SetIniValue("Form", "LogBufferSize", AppSetup.logBufferSize.ToString());
            SetupIni.SetIniValue("Form", "GraphBufferSize", AppSetup.graphBufferSize.ToString());

            // Entry i of isDeviceLoad is keyed by the name of the d.DevType member whose value is
            // i; for example, index 0 uses the name of DevType value 0.
            for (int i = 0; i < AppSetup.isDeviceLoad.Count(); i++)
                SetupIni.SetIniValue("Flatform", ((d.DevType)i).ToString(), AppSetup.isDeviceLoad[i] ? "1" : "0");


            // Runs the EtherCAT panel's SetupDoInitial before AppSetup.eCatDoInit is written
            // below.
            if (rdo.Text.Equals("EtherCAT"))
                ((ucSetup_EtherCAT)uc).SetupDoInitial();

            // These null calls on the EtherCAT section and the DoInit sections 0, 1 and 2 come
            // before the net count and the per-net entries are written.
            SetupIni.SetIniValue("EtherCAT", null, null);
            SetupIni.SetIniValue("EtherCAT_DoInit_0", null, null);
            SetupIni.SetIniValue("EtherCAT_DoInit_1", null, null);
            SetupIni.SetIniValue("EtherCAT_DoInit_2", null, null);
            SetupIni.SetIniValue("EtherCAT", "ECatNetCountToinit", AppSetup.eCatDoInit.Count.ToString());
            foreach (ECatDoinit item in AppSetup.eCatDoInit)
            {
                SetupIni.SetIniValue("EtherCAT", string.Format("IsDoInitial_{0}", item.netID), item.isInitial ? "1" : "0");
                SetupIni.SetIniValue("EtherCAT", string.Format("DoCount_{0}", item.netID), item.InitVal.Count.ToString());

                foreach (var axis in item.InitVal)
                {
                    // axis[0] is parsed as a decimal integer and written as a four-digit uppercase
                    // hex key; for example, "4096" becomes "1000". Non-numeric text throws here,
                    // after earlier keys are already written.
                    SetupIni.SetIniValue(string.Format("EtherCAT_DoInit_{0}", item.netID), int.Parse(axis[0]).ToString("X4"), axis[1]);
                }
            }
            this.Close();
        }

        private void formSetup_Main_Load(object sender, EventArgs e)
        {
            // Checking Basic raises CheckedChanged, so ChageMode sets rdo and uc and shows the
            // Basic panel.
            rdoBasic.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.scMain = new SplitContainer();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnOK = new Button();
            this.tlpMenu = new TableLayoutPanel();
            this.rdoDevice = new RadioButton();
            this.rdoBasic = new RadioButton();
            this.rdoEtherCAT = new RadioButton();
            this.rdoForm = new RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            this.scMain.BorderStyle = BorderStyle.FixedSingle;
            this.scMain.Dock = DockStyle.Fill;
            this.scMain.FixedPanel = FixedPanel.Panel1;
            this.scMain.Location = new Point(8, 8);
            this.scMain.Margin = new Padding(12);
            this.scMain.Name = "scMain";
            this.scMain.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.scMain.Panel2.AutoScroll = true;
            this.scMain.Size = new Size(753, 511);
            this.scMain.SplitterDistance = 174;
            this.scMain.SplitterWidth = 8;
            this.scMain.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tlpMenu, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new Size(172, 509);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnOK.BackColor = Color.SteelBlue;
            this.btnOK.FlatAppearance.MouseOverBackColor = Color.LightGray;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new Point(3, 462);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(166, 44);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // tlpMenu
            // 
            this.tlpMenu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tlpMenu.BackColor = Color.White;
            this.tlpMenu.ColumnCount = 1;
            this.tlpMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpMenu.Controls.Add(this.rdoDevice, 0, 1);
            this.tlpMenu.Controls.Add(this.rdoBasic, 0, 0);
            this.tlpMenu.Controls.Add(this.rdoEtherCAT, 0, 2);
            this.tlpMenu.Controls.Add(this.rdoForm, 0, 4);
            this.tlpMenu.Location = new Point(3, 3);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.Padding = new Padding(3);
            this.tlpMenu.RowCount = 7;
            this.tlpMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlpMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tlpMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpMenu.Size = new Size(166, 453);
            this.tlpMenu.TabIndex = 0;
            // 
            // rdoDevice
            // 
            this.rdoDevice.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rdoDevice.Appearance = Appearance.Button;
            this.rdoDevice.AutoSize = true;
            this.rdoDevice.FlatAppearance.BorderColor = Color.LightSlateGray;
            this.rdoDevice.FlatStyle = FlatStyle.Flat;
            this.rdoDevice.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.rdoDevice.ForeColor = Color.Black;
            this.rdoDevice.Location = new Point(6, 56);
            this.rdoDevice.Name = "rdoDevice";
            this.rdoDevice.Size = new Size(154, 44);
            this.rdoDevice.TabIndex = 3;
            this.rdoDevice.Text = "Device";
            this.rdoDevice.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoDevice.UseVisualStyleBackColor = true;
            this.rdoDevice.CheckedChanged += new EventHandler(this.ChageMode);
            // 
            // rdoBasic
            // 
            this.rdoBasic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rdoBasic.Appearance = Appearance.Button;
            this.rdoBasic.AutoSize = true;
            this.rdoBasic.FlatAppearance.BorderColor = Color.LightSlateGray;
            this.rdoBasic.FlatStyle = FlatStyle.Flat;
            this.rdoBasic.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.rdoBasic.ForeColor = Color.Black;
            this.rdoBasic.Location = new Point(6, 6);
            this.rdoBasic.Name = "rdoBasic";
            this.rdoBasic.Size = new Size(154, 44);
            this.rdoBasic.TabIndex = 2;
            this.rdoBasic.Text = "Basic";
            this.rdoBasic.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoBasic.UseVisualStyleBackColor = true;
            this.rdoBasic.CheckedChanged += new EventHandler(this.ChageMode);
            // 
            // rdoEtherCAT
            // 
            this.rdoEtherCAT.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rdoEtherCAT.Appearance = Appearance.Button;
            this.rdoEtherCAT.AutoSize = true;
            this.rdoEtherCAT.FlatAppearance.BorderColor = Color.LightSlateGray;
            this.rdoEtherCAT.FlatStyle = FlatStyle.Flat;
            this.rdoEtherCAT.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.rdoEtherCAT.ForeColor = Color.Black;
            this.rdoEtherCAT.Location = new Point(45, 106);
            this.rdoEtherCAT.Margin = new Padding(42, 3, 12, 3);
            this.rdoEtherCAT.Name = "rdoEtherCAT";
            this.rdoEtherCAT.Size = new Size(106, 34);
            this.rdoEtherCAT.TabIndex = 3;
            this.rdoEtherCAT.Text = "EtherCAT";
            this.rdoEtherCAT.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoEtherCAT.UseVisualStyleBackColor = true;
            this.rdoEtherCAT.CheckedChanged += new EventHandler(this.ChageMode);
            // 
            // rdoForm
            // 
            this.rdoForm.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rdoForm.Appearance = Appearance.Button;
            this.rdoForm.AutoSize = true;
            this.rdoForm.FlatAppearance.BorderColor = Color.LightSlateGray;
            this.rdoForm.FlatStyle = FlatStyle.Flat;
            this.rdoForm.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.rdoForm.ForeColor = Color.Black;
            this.rdoForm.Location = new Point(6, 196);
            this.rdoForm.Name = "rdoForm";
            this.rdoForm.Size = new Size(154, 44);
            this.rdoForm.TabIndex = 3;
            this.rdoForm.Text = "Form";
            this.rdoForm.TextAlign = ContentAlignment.MiddleCenter;
            this.rdoForm.UseVisualStyleBackColor = true;
            this.rdoForm.CheckedChanged += new EventHandler(this.ChageMode);
            // 
            // formSetup_Main
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(769, 527);
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.ControlBox = false;
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "formSetup_Main";
            this.Padding = new Padding(8);
            this.Text = " Setup";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.formSetup_Main_FormClosing);
            this.Load += new EventHandler(this.formSetup_Main_Load);
            this.scMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

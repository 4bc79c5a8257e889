using System.ComponentModel;
using System.IO.Ports;
using ElvaVia;

namespace QualeRio.IO
{
    partial class formSerial
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scSetup = new System.Windows.Forms.SplitContainer();
            this.tlpSetupMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnState = new System.Windows.Forms.Button();
            this.btnClose2 = new System.Windows.Forms.Button();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.pgSetup = new WelredexControl.MyPropertyGrid();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scState = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSetup = new System.Windows.Forms.Button();
            this.chkWrite = new System.Windows.Forms.CheckBox();
            this.scState_Main = new System.Windows.Forms.SplitContainer();
            this.rtbReceive = new System.Windows.Forms.RichTextBox();
            this.tlpWrite = new System.Windows.Forms.TableLayoutPanel();
            this.rtbSend = new System.Windows.Forms.RichTextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.scSetup)).BeginInit();
            this.scSetup.Panel1.SuspendLayout();
            this.scSetup.Panel2.SuspendLayout();
            this.scSetup.SuspendLayout();
            this.tlpSetupMenu.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scState)).BeginInit();
            this.scState.Panel1.SuspendLayout();
            this.scState.Panel2.SuspendLayout();
            this.scState.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scState_Main)).BeginInit();
            this.scState_Main.Panel1.SuspendLayout();
            this.scState_Main.Panel2.SuspendLayout();
            this.scState_Main.SuspendLayout();
            this.tlpWrite.SuspendLayout();
            this.cmsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // scSetup
            // 
            this.scSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSetup.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scSetup.Location = new System.Drawing.Point(0, 0);
            this.scSetup.MinimumSize = new System.Drawing.Size(240, 0);
            this.scSetup.Name = "scSetup";
            this.scSetup.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scSetup.Panel1
            // 
            this.scSetup.Panel1.Controls.Add(this.tlpSetupMenu);
            this.scSetup.Panel1MinSize = 50;
            // 
            // scSetup.Panel2
            // 
            this.scSetup.Panel2.Controls.Add(this.tlpSetup);
            this.scSetup.Size = new System.Drawing.Size(386, 370);
            this.scSetup.SplitterDistance = 70;
            this.scSetup.TabIndex = 1;
            // 
            // tlpSetupMenu
            // 
            this.tlpSetupMenu.BackColor = System.Drawing.Color.White;
            this.tlpSetupMenu.ColumnCount = 4;
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.Controls.Add(this.btnState, 0, 0);
            this.tlpSetupMenu.Controls.Add(this.btnClose2, 3, 0);
            this.tlpSetupMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetupMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpSetupMenu.Name = "tlpSetupMenu";
            this.tlpSetupMenu.RowCount = 1;
            this.tlpSetupMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetupMenu.Size = new System.Drawing.Size(386, 70);
            this.tlpSetupMenu.TabIndex = 1;
            // 
            // btnState
            // 
            this.btnState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnState.BackColor = System.Drawing.Color.White;
            this.btnState.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnState.ForeColor = System.Drawing.Color.Black;
            this.btnState.Image = global::QualeRio.Properties.Resources.AI;
            this.btnState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnState.Location = new System.Drawing.Point(3, 3);
            this.btnState.Name = "btnState";
            this.btnState.Size = new System.Drawing.Size(90, 64);
            this.btnState.TabIndex = 0;
            this.btnState.Text = "State";
            this.btnState.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnState.UseVisualStyleBackColor = false;
            this.btnState.Click += new System.EventHandler(this.btnState_Click);
            // 
            // btnClose2
            // 
            this.btnClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose2.BackColor = System.Drawing.Color.White;
            this.btnClose2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose2.ForeColor = System.Drawing.Color.Black;
            this.btnClose2.Image = global::QualeRio.Properties.Resources.Close;
            this.btnClose2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose2.Location = new System.Drawing.Point(291, 3);
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Size = new System.Drawing.Size(92, 64);
            this.btnClose2.TabIndex = 0;
            this.btnClose2.Text = "Exit";
            this.btnClose2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose2.UseVisualStyleBackColor = false;
            this.btnClose2.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tlpSetup
            // 
            this.tlpSetup.BackColor = System.Drawing.Color.White;
            this.tlpSetup.ColumnCount = 4;
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.Controls.Add(this.pgSetup, 0, 0);
            this.tlpSetup.Controls.Add(this.btnDisconnect, 3, 1);
            this.tlpSetup.Controls.Add(this.btnConnect, 2, 1);
            this.tlpSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetup.Location = new System.Drawing.Point(0, 0);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 2;
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpSetup.Size = new System.Drawing.Size(386, 296);
            this.tlpSetup.TabIndex = 1;
            // 
            // pgSetup
            // 
            this.pgSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSetup.SetColumnSpan(this.pgSetup, 4);
            this.pgSetup.HelpBackColor = System.Drawing.Color.White;
            this.pgSetup.LineColor = System.Drawing.SystemColors.Control;
            this.pgSetup.Location = new System.Drawing.Point(3, 3);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.Size = new System.Drawing.Size(380, 220);
            this.pgSetup.TabIndex = 0;
            this.pgSetup.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgSetup_PropertyValueChanged);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDisconnect.BackColor = System.Drawing.Color.White;
            this.btnDisconnect.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnDisconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDisconnect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDisconnect.ForeColor = System.Drawing.Color.Black;
            this.btnDisconnect.Image = global::QualeRio.Properties.Resources.DisConnect;
            this.btnDisconnect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDisconnect.Location = new System.Drawing.Point(291, 229);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(92, 64);
            this.btnDisconnect.TabIndex = 1;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDisconnect.UseVisualStyleBackColor = false;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.BackColor = System.Drawing.Color.White;
            this.btnConnect.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConnect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnConnect.ForeColor = System.Drawing.Color.Black;
            this.btnConnect.Image = global::QualeRio.Properties.Resources.Connect;
            this.btnConnect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnConnect.Location = new System.Drawing.Point(195, 229);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(90, 64);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.Text = "Connect";
            this.btnConnect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnConnect.UseVisualStyleBackColor = false;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.scState);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scSetup);
            this.scMain.Size = new System.Drawing.Size(741, 370);
            this.scMain.SplitterDistance = 351;
            this.scMain.TabIndex = 2;
            // 
            // scState
            // 
            this.scState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scState.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scState.Location = new System.Drawing.Point(0, 0);
            this.scState.MinimumSize = new System.Drawing.Size(240, 0);
            this.scState.Name = "scState";
            this.scState.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scState.Panel1
            // 
            this.scState.Panel1.Controls.Add(this.tlpMenu);
            this.scState.Panel1MinSize = 50;
            // 
            // scState.Panel2
            // 
            this.scState.Panel2.Controls.Add(this.scState_Main);
            this.scState.Size = new System.Drawing.Size(351, 370);
            this.scState.SplitterDistance = 70;
            this.scState.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.White;
            this.tlpMenu.ColumnCount = 4;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.Controls.Add(this.btnClose, 3, 0);
            this.tlpMenu.Controls.Add(this.btnSetup, 0, 0);
            this.tlpMenu.Controls.Add(this.chkWrite, 1, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Size = new System.Drawing.Size(351, 70);
            this.tlpMenu.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::QualeRio.Properties.Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(264, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 64);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Exit";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.BackColor = System.Drawing.Color.White;
            this.btnSetup.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.Black;
            this.btnSetup.Image = global::QualeRio.Properties.Resources.Tool_Setup;
            this.btnSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSetup.Location = new System.Drawing.Point(3, 3);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(81, 64);
            this.btnSetup.TabIndex = 0;
            this.btnSetup.Text = "Setup";
            this.btnSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // chkWrite
            // 
            this.chkWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkWrite.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWrite.AutoSize = true;
            this.chkWrite.BackColor = System.Drawing.Color.White;
            this.chkWrite.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.chkWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkWrite.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkWrite.ForeColor = System.Drawing.Color.Black;
            this.chkWrite.Image = global::QualeRio.Properties.Resources.Tool_Installer;
            this.chkWrite.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkWrite.Location = new System.Drawing.Point(90, 3);
            this.chkWrite.Name = "chkWrite";
            this.chkWrite.Size = new System.Drawing.Size(81, 64);
            this.chkWrite.TabIndex = 1;
            this.chkWrite.Text = "Write";
            this.chkWrite.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkWrite.UseVisualStyleBackColor = false;
            this.chkWrite.CheckedChanged += new System.EventHandler(this.chkWrite_CheckedChanged);
            // 
            // scState_Main
            // 
            this.scState_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scState_Main.Location = new System.Drawing.Point(0, 0);
            this.scState_Main.Name = "scState_Main";
            this.scState_Main.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scState_Main.Panel1
            // 
            this.scState_Main.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.scState_Main.Panel1.Controls.Add(this.rtbReceive);
            // 
            // scState_Main.Panel2
            // 
            this.scState_Main.Panel2.Controls.Add(this.tlpWrite);
            this.scState_Main.Size = new System.Drawing.Size(351, 296);
            this.scState_Main.SplitterDistance = 240;
            this.scState_Main.TabIndex = 1;
            // 
            // rtbReceive
            // 
            this.rtbReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbReceive.BackColor = System.Drawing.Color.White;
            this.rtbReceive.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbReceive.ContextMenuStrip = this.cmsMenu;
            this.rtbReceive.DetectUrls = false;
            this.rtbReceive.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rtbReceive.Location = new System.Drawing.Point(3, 3);
            this.rtbReceive.Name = "rtbReceive";
            this.rtbReceive.ReadOnly = true;
            this.rtbReceive.Size = new System.Drawing.Size(348, 234);
            this.rtbReceive.TabIndex = 0;
            this.rtbReceive.Text = "";
            this.rtbReceive.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.rtbReceive_MouseDoubleClick);
            // 
            // tlpWrite
            // 
            this.tlpWrite.BackColor = System.Drawing.SystemColors.Control;
            this.tlpWrite.ColumnCount = 2;
            this.tlpWrite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWrite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpWrite.Controls.Add(this.rtbSend, 0, 0);
            this.tlpWrite.Controls.Add(this.btnSend, 1, 0);
            this.tlpWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpWrite.Location = new System.Drawing.Point(0, 0);
            this.tlpWrite.Name = "tlpWrite";
            this.tlpWrite.RowCount = 1;
            this.tlpWrite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWrite.Size = new System.Drawing.Size(351, 52);
            this.tlpWrite.TabIndex = 0;
            // 
            // rtbSend
            // 
            this.rtbSend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbSend.BackColor = System.Drawing.Color.White;
            this.rtbSend.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbSend.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rtbSend.Location = new System.Drawing.Point(3, 3);
            this.rtbSend.Name = "rtbSend";
            this.rtbSend.Size = new System.Drawing.Size(285, 46);
            this.rtbSend.TabIndex = 0;
            this.rtbSend.Text = "";
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSend.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSend.ForeColor = System.Drawing.Color.White;
            this.btnSend.Location = new System.Drawing.Point(294, 3);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(54, 46);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem,
            this.saveToFileToolStripMenuItem});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(137, 48);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // saveToFileToolStripMenuItem
            // 
            this.saveToFileToolStripMenuItem.Name = "saveToFileToolStripMenuItem";
            this.saveToFileToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.saveToFileToolStripMenuItem.Text = "Save to File";
            this.saveToFileToolStripMenuItem.Click += new System.EventHandler(this.saveToFileToolStripMenuItem_Click);
            // 
            // formSerial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(753, 382);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formSerial";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.Text = " Serial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSerialPort_FormClosing);
            this.Load += new System.EventHandler(this.formSerial_Load);
            this.scSetup.Panel1.ResumeLayout(false);
            this.scSetup.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSetup)).EndInit();
            this.scSetup.ResumeLayout(false);
            this.tlpSetupMenu.ResumeLayout(false);
            this.tlpSetup.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.scState.Panel1.ResumeLayout(false);
            this.scState.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scState)).EndInit();
            this.scState.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.scState_Main.Panel1.ResumeLayout(false);
            this.scState_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scState_Main)).EndInit();
            this.scState_Main.ResumeLayout(false);
            this.tlpWrite.ResumeLayout(false);
            this.cmsMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker worker;
        private string formName;
        private SerialPort port;
        private System.Windows.Forms.SplitContainer scSetup;
        private System.Windows.Forms.TableLayoutPanel tlpSetupMenu;
        private System.Windows.Forms.Button btnState;
        private System.Windows.Forms.Button btnClose2;
        private System.Windows.Forms.TableLayoutPanel tlpSetup;
        private WelredexControl.MyPropertyGrid pgSetup;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scState;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.CheckBox chkWrite;
        private System.Windows.Forms.SplitContainer scState_Main;
        private System.Windows.Forms.RichTextBox rtbReceive;
        private System.Windows.Forms.TableLayoutPanel tlpWrite;
        private System.Windows.Forms.RichTextBox rtbSend;
        private System.Windows.Forms.Button btnSend;
        public System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToFileToolStripMenuItem;

        private class SerialInfo
        {
            [ReadOnly(true)]
            [Category("Form")]
            [DisplayName("Form Name")]
            [Description("Form 의 이름을 변경합니다.")]
            public string FormName { get; set; }

            [Category("Form")]
            [DisplayName("TextZoom")]
            [Description("TextZoom을 설정합니다.")]
            public string TextZoom { get; set; }

            [Category("Port")]
            [DisplayName("\t\t\tComPort")]
            [Description("ComPort를 설정합니다.")]
            [TypeConverter(typeof(ComPortConverter))]
            public string ComPort { get; set; }

            [Category("Port")]
            [DisplayName("\t\tSerialType")]
            [Description("SerialType을 설정합니다.")]
            public SerialType SerialType { get; set; }

            [Category("Port")]
            [DisplayName("\tBaud Rate")]
            [Description("Baud Rate를 설정합니다.")]
            public Item.BaudRate BaudRate { get; set; }

            [Category("Port")]
            [DisplayName("Data Bit")]
            [Description("Data Bit를 설정합니다.")]
            public Item.DataBit DataBit { get; set; }

            [Category("Port")]
            [DisplayName("Stop Bit")]
            [Description("Stop Bit를 설정합니다.")]
            public StopBits StopBit { get; set; }

            [Category("Port")]
            [DisplayName("Parity Bit")]
            [Description("Parity Bit를 설정합니다.")]
            public Parity ParityBit { get; set; }

            [Category("Port")]
            [DisplayName("HandShake")]
            [Description("HandShake를 설정합니다.")]
            public Handshake HandShake { get; set; }
        }
    }
}

using System.Windows.Forms;
using log4net;
using System.IO.Ports;
using System.Threading;
using System.Management;

namespace QualeRio.Main.Setup
{
    public class formSetup_Basic : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public formSetup_Basic(formSetup pf) : base()
        {
            InitializeComponent();

            TopLevel = false;
            Dock = DockStyle.Fill;

            SetDataBinding();
        }

        void SetDataBinding()
        {
            chkAutoUpdate.DataBindings.Add(new Binding("Checked", AppSetup.t.update, "AutoUpdate"));

            chkAutoLoadEnable.DataBindings.Add(new Binding("Checked", AppSetup.t.Data, "LastDataLoad"));
            chkUsingKeyPad.DataBindings.Add(new Binding("Checked", AppSetup.t.Data, "UsingKeyPad"));
            chkWriteLogToFile.DataBindings.Add(new Binding("Checked", AppSetup.t.Data.Log, "WriteToFile"));
            chkCommState.DataBindings.Add(new Binding("Checked", AppSetup.t.monitor, "CheckCommState"));
            chkErrorCount.DataBindings.Add(new Binding("Checked", AppSetup.t.monitor, "CheckErrorCount"));
            chkSystemLog.DataBindings.Add(new Binding("Checked", AppSetup.t.monitor, "CheckSystemResource"));
            tbxSystemResourceLogInterval.DataBindings.Add(new Binding("Text", AppSetup.t.monitor, "SystemResourceLogInterval"));

            rdoNameOnly.DataBindings.Add(new Binding("Checked", AppSetup.t.Data, "LastDataLoad_NameOnly"));
            rdoAll.DataBindings.Add(new Binding("Checked", AppSetup.t.Data, "LastDataLoad_All"));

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
            this.lblBasicOption = new System.Windows.Forms.Label();
            this.chkAutoUpdate = new System.Windows.Forms.CheckBox();
            this.lblMonitor = new System.Windows.Forms.Label();
            this.chkWriteLogToFile = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkInfoListUpdate = new System.Windows.Forms.CheckBox();
            this.chkErrorCount = new System.Windows.Forms.CheckBox();
            this.chkSystemLog = new System.Windows.Forms.CheckBox();
            this.tlpInterval = new System.Windows.Forms.TableLayoutPanel();
            this.lblRatio = new System.Windows.Forms.Label();
            this.tbxSystemResourceLogInterval = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkCommState = new System.Windows.Forms.CheckBox();
            this.chkAutoLoadEnable = new System.Windows.Forms.CheckBox();
            this.lblLoadOption = new System.Windows.Forms.Label();
            this.rdoNameOnly = new System.Windows.Forms.RadioButton();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.chkUsingKeyPad = new System.Windows.Forms.CheckBox();
            this.tlpBasicOption.SuspendLayout();
            this.tlpInterval.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpBasicOption
            // 
            this.tlpBasicOption.BackColor = System.Drawing.Color.White;
            this.tlpBasicOption.ColumnCount = 1;
            this.tlpBasicOption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBasicOption.Controls.Add(this.lblBasicOption, 0, 1);
            this.tlpBasicOption.Controls.Add(this.chkAutoUpdate, 0, 2);
            this.tlpBasicOption.Controls.Add(this.lblMonitor, 0, 9);
            this.tlpBasicOption.Controls.Add(this.chkWriteLogToFile, 0, 10);
            this.tlpBasicOption.Controls.Add(this.label1, 0, 16);
            this.tlpBasicOption.Controls.Add(this.chkInfoListUpdate, 0, 17);
            this.tlpBasicOption.Controls.Add(this.chkErrorCount, 0, 11);
            this.tlpBasicOption.Controls.Add(this.chkSystemLog, 0, 12);
            this.tlpBasicOption.Controls.Add(this.tlpInterval, 0, 13);
            this.tlpBasicOption.Controls.Add(this.chkCommState, 0, 14);
            this.tlpBasicOption.Controls.Add(this.chkAutoLoadEnable, 0, 3);
            this.tlpBasicOption.Controls.Add(this.lblLoadOption, 0, 4);
            this.tlpBasicOption.Controls.Add(this.rdoNameOnly, 0, 5);
            this.tlpBasicOption.Controls.Add(this.rdoAll, 0, 6);
            this.tlpBasicOption.Controls.Add(this.chkUsingKeyPad, 0, 7);
            this.tlpBasicOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBasicOption.Location = new System.Drawing.Point(0, 0);
            this.tlpBasicOption.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBasicOption.Name = "tlpBasicOption";
            this.tlpBasicOption.RowCount = 19;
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
            this.tlpBasicOption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBasicOption.Size = new System.Drawing.Size(545, 608);
            this.tlpBasicOption.TabIndex = 1;
            // 
            // lblBasicOption
            // 
            this.lblBasicOption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBasicOption.AutoSize = true;
            this.lblBasicOption.BackColor = System.Drawing.Color.Gainsboro;
            this.lblBasicOption.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBasicOption.Location = new System.Drawing.Point(6, 6);
            this.lblBasicOption.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblBasicOption.Name = "lblBasicOption";
            this.lblBasicOption.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblBasicOption.Size = new System.Drawing.Size(533, 25);
            this.lblBasicOption.TabIndex = 0;
            this.lblBasicOption.Text = "Basic Option";
            this.lblBasicOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAutoUpdate
            // 
            this.chkAutoUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoUpdate.AutoSize = true;
            this.chkAutoUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAutoUpdate.Location = new System.Drawing.Point(3, 34);
            this.chkAutoUpdate.Name = "chkAutoUpdate";
            this.chkAutoUpdate.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkAutoUpdate.Size = new System.Drawing.Size(539, 19);
            this.chkAutoUpdate.TabIndex = 1;
            this.chkAutoUpdate.Text = " 새로운 버전 감지 시 자동 업데이트";
            this.chkAutoUpdate.UseVisualStyleBackColor = true;
            // 
            // lblMonitor
            // 
            this.lblMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMonitor.AutoSize = true;
            this.lblMonitor.BackColor = System.Drawing.Color.Gainsboro;
            this.lblMonitor.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMonitor.Location = new System.Drawing.Point(6, 206);
            this.lblMonitor.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblMonitor.Name = "lblMonitor";
            this.lblMonitor.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.lblMonitor.Size = new System.Drawing.Size(533, 25);
            this.lblMonitor.TabIndex = 0;
            this.lblMonitor.Text = "Monitor";
            this.lblMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkWriteLogToFile
            // 
            this.chkWriteLogToFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkWriteLogToFile.AutoSize = true;
            this.chkWriteLogToFile.BackColor = System.Drawing.Color.White;
            this.chkWriteLogToFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkWriteLogToFile.Location = new System.Drawing.Point(3, 234);
            this.chkWriteLogToFile.Name = "chkWriteLogToFile";
            this.chkWriteLogToFile.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkWriteLogToFile.Size = new System.Drawing.Size(539, 19);
            this.chkWriteLogToFile.TabIndex = 1;
            this.chkWriteLogToFile.Text = "Log를 파일로 기록";
            this.chkWriteLogToFile.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(6, 381);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(12, 6, 6, 6);
            this.label1.Size = new System.Drawing.Size(533, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Expert Option";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkInfoListUpdate
            // 
            this.chkInfoListUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInfoListUpdate.AutoSize = true;
            this.chkInfoListUpdate.BackColor = System.Drawing.Color.White;
            this.chkInfoListUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkInfoListUpdate.Location = new System.Drawing.Point(3, 409);
            this.chkInfoListUpdate.Name = "chkInfoListUpdate";
            this.chkInfoListUpdate.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkInfoListUpdate.Size = new System.Drawing.Size(539, 19);
            this.chkInfoListUpdate.TabIndex = 1;
            this.chkInfoListUpdate.Text = " 실행 시 InfoList Update";
            this.chkInfoListUpdate.UseVisualStyleBackColor = false;
            // 
            // chkErrorCount
            // 
            this.chkErrorCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkErrorCount.AutoSize = true;
            this.chkErrorCount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkErrorCount.Location = new System.Drawing.Point(3, 259);
            this.chkErrorCount.Name = "chkErrorCount";
            this.chkErrorCount.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkErrorCount.Size = new System.Drawing.Size(539, 19);
            this.chkErrorCount.TabIndex = 9;
            this.chkErrorCount.Text = "Error Count Log";
            this.chkErrorCount.UseVisualStyleBackColor = true;
            // 
            // chkSystemLog
            // 
            this.chkSystemLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSystemLog.AutoSize = true;
            this.chkSystemLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSystemLog.Location = new System.Drawing.Point(3, 284);
            this.chkSystemLog.Name = "chkSystemLog";
            this.chkSystemLog.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkSystemLog.Size = new System.Drawing.Size(539, 19);
            this.chkSystemLog.TabIndex = 9;
            this.chkSystemLog.Text = "System Resources Log";
            this.chkSystemLog.UseVisualStyleBackColor = true;
            // 
            // tlpInterval
            // 
            this.tlpInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tlpInterval.ColumnCount = 3;
            this.tlpInterval.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpInterval.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpInterval.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpInterval.Controls.Add(this.lblRatio, 0, 0);
            this.tlpInterval.Controls.Add(this.tbxSystemResourceLogInterval, 1, 0);
            this.tlpInterval.Controls.Add(this.label2, 2, 0);
            this.tlpInterval.Location = new System.Drawing.Point(36, 306);
            this.tlpInterval.Margin = new System.Windows.Forms.Padding(36, 0, 0, 0);
            this.tlpInterval.Name = "tlpInterval";
            this.tlpInterval.RowCount = 1;
            this.tlpInterval.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInterval.Size = new System.Drawing.Size(176, 25);
            this.tlpInterval.TabIndex = 10;
            // 
            // lblRatio
            // 
            this.lblRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRatio.AutoSize = true;
            this.lblRatio.Location = new System.Drawing.Point(3, 0);
            this.lblRatio.Name = "lblRatio";
            this.lblRatio.Size = new System.Drawing.Size(62, 25);
            this.lblRatio.TabIndex = 2;
            this.lblRatio.Text = "Interval :";
            this.lblRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxSystemResourceLogInterval
            // 
            this.tbxSystemResourceLogInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSystemResourceLogInterval.Location = new System.Drawing.Point(71, 3);
            this.tbxSystemResourceLogInterval.Name = "tbxSystemResourceLogInterval";
            this.tbxSystemResourceLogInterval.Size = new System.Drawing.Size(62, 21);
            this.tbxSystemResourceLogInterval.TabIndex = 3;
            this.tbxSystemResourceLogInterval.Text = "60";
            this.tbxSystemResourceLogInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(139, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 25);
            this.label2.TabIndex = 2;
            this.label2.Text = "sec";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCommState
            // 
            this.chkCommState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCommState.AutoSize = true;
            this.chkCommState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCommState.Location = new System.Drawing.Point(3, 334);
            this.chkCommState.Name = "chkCommState";
            this.chkCommState.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkCommState.Size = new System.Drawing.Size(539, 19);
            this.chkCommState.TabIndex = 11;
            this.chkCommState.Text = "CommState 감시";
            this.chkCommState.UseVisualStyleBackColor = true;
            // 
            // chkAutoLoadEnable
            // 
            this.chkAutoLoadEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoLoadEnable.AutoSize = true;
            this.chkAutoLoadEnable.BackColor = System.Drawing.Color.White;
            this.chkAutoLoadEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAutoLoadEnable.Location = new System.Drawing.Point(3, 59);
            this.chkAutoLoadEnable.Name = "chkAutoLoadEnable";
            this.chkAutoLoadEnable.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkAutoLoadEnable.Size = new System.Drawing.Size(539, 19);
            this.chkAutoLoadEnable.TabIndex = 1;
            this.chkAutoLoadEnable.Text = " 프로그램 실행 시 마지막 설정 값 적용";
            this.chkAutoLoadEnable.UseVisualStyleBackColor = false;
            // 
            // lblLoadOption
            // 
            this.lblLoadOption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoadOption.AutoSize = true;
            this.lblLoadOption.Location = new System.Drawing.Point(45, 81);
            this.lblLoadOption.Margin = new System.Windows.Forms.Padding(45, 0, 3, 0);
            this.lblLoadOption.Name = "lblLoadOption";
            this.lblLoadOption.Size = new System.Drawing.Size(497, 25);
            this.lblLoadOption.TabIndex = 3;
            this.lblLoadOption.Text = "설정 업데이트 항목";
            this.lblLoadOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoNameOnly
            // 
            this.rdoNameOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoNameOnly.AutoSize = true;
            this.rdoNameOnly.Location = new System.Drawing.Point(60, 109);
            this.rdoNameOnly.Margin = new System.Windows.Forms.Padding(60, 3, 3, 3);
            this.rdoNameOnly.Name = "rdoNameOnly";
            this.rdoNameOnly.Size = new System.Drawing.Size(482, 19);
            this.rdoNameOnly.TabIndex = 2;
            this.rdoNameOnly.TabStop = true;
            this.rdoNameOnly.Text = "Name Only";
            this.rdoNameOnly.UseVisualStyleBackColor = true;
            // 
            // rdoAll
            // 
            this.rdoAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoAll.AutoSize = true;
            this.rdoAll.Location = new System.Drawing.Point(60, 134);
            this.rdoAll.Margin = new System.Windows.Forms.Padding(60, 3, 3, 3);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(482, 19);
            this.rdoAll.TabIndex = 2;
            this.rdoAll.TabStop = true;
            this.rdoAll.Text = "All Info";
            this.rdoAll.UseVisualStyleBackColor = true;
            // 
            // chkUsingKeyPad
            // 
            this.chkUsingKeyPad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUsingKeyPad.AutoSize = true;
            this.chkUsingKeyPad.BackColor = System.Drawing.Color.White;
            this.chkUsingKeyPad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUsingKeyPad.Location = new System.Drawing.Point(3, 159);
            this.chkUsingKeyPad.Name = "chkUsingKeyPad";
            this.chkUsingKeyPad.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.chkUsingKeyPad.Size = new System.Drawing.Size(539, 19);
            this.chkUsingKeyPad.TabIndex = 1;
            this.chkUsingKeyPad.Text = " KeyPad 사용";
            this.chkUsingKeyPad.UseVisualStyleBackColor = false;
            // 
            // formSetup_Basic
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(0, 500);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(545, 608);
            this.Controls.Add(this.tlpBasicOption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formSetup_Basic";
            this.Text = "Setup_Basic";
            this.tlpBasicOption.ResumeLayout(false);
            this.tlpBasicOption.PerformLayout();
            this.tlpInterval.ResumeLayout(false);
            this.tlpInterval.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpBasicOption;
        private System.Windows.Forms.Label lblBasicOption;
        private System.Windows.Forms.CheckBox chkAutoLoadEnable;
        private System.Windows.Forms.RadioButton rdoNameOnly;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.CheckBox chkAutoUpdate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkInfoListUpdate;
        private System.Windows.Forms.CheckBox chkWriteLogToFile;
        private System.Windows.Forms.Label lblLoadOption;
        private System.Windows.Forms.Label lblMonitor;
        private System.Windows.Forms.CheckBox chkErrorCount;
        private System.Windows.Forms.CheckBox chkSystemLog;
        private System.Windows.Forms.Label lblRatio;
        private System.Windows.Forms.TextBox tbxSystemResourceLogInterval;
        private System.Windows.Forms.TableLayoutPanel tlpInterval;
        private System.Windows.Forms.Label label2;
        private CheckBox chkCommState;
        private CheckBox chkUsingKeyPad;
    }
}

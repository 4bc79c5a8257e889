/*
 * A log panel that shows entries raised through the static Log.OnOccurredLogHandler event in a
 * five-column ListView. It also lets the user pick the log level, clear the list, and turn a typed
 * error code into a log entry. The constructor creates the static sLog instance, shows its level
 * in the combo box and subscribes AddLog; Dispose removes that subscription. Events raised off the
 * UI thread are posted back to it with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CMDLL;

namespace MotionBuilder4
{
    public partial class ucLogView : UserControl
    {
        private ColumnHeader Time;
        private ColumnHeader Channel;
        private ColumnHeader Code;
        private SplitContainer scLogView;
        private Button btnClear;
        private Label lblLogLevel;
        public ListView lvLogView;
        private Button btnErrorFind;
        private TextBox edtErrorCode;
        private ColumnHeader Cmd;
        public ComboBox cmbLogLevel;
        private IContainer components = null;

        public ucLogView()
        {
            InitializeComponent();
            sLog = new Log();

            // sLog must exist before this line, because setting SelectedIndex raises
            // SelectedIndexChanged, which writes to sLog.logLevel. A level outside 0 to 4 makes
            // the ComboBox throw ArgumentOutOfRangeException.
            cmbLogLevel.SelectedIndex = sLog.logLevel;
            
            Log.OnOccurredLogHandler += new LogEventHandler(AddLog);
        }

        /// <summary>
        /// The field is static, so each new ucLogView replaces the Log instance that other code
        /// reads through ucLogView.sLog.
        /// </summary>
        public static Log sLog = null;
        
        private int errorCode = 0;
        private delegate void SetTextCallback(Object sender, LogEventArgs e);

        private  void LogView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A newly created delegate still removes the subscription, because delegate equality
            // compares the target and the method.
            Log.OnOccurredLogHandler -= new LogEventHandler(AddLog);
        }

        public  void AddLog(Object sender, LogEventArgs e)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (lvLogView.InvokeRequired)
            {
                SetTextCallback callback = new SetTextCallback(AddLog);
                // BeginInvoke posts the call without waiting, so the raising thread continues
                // while AddLog runs again on the UI thread.
                this.BeginInvoke(callback, new object[] { sender, e });

            }
            else
            {
                if (sLog != null)
                {
                    // Subitems follow the column order Time, Channel, Code, Command, Info;
                    // EnsureVisible scrolls to the newest row.
                    lvLogView.Items.Add(DateTime.Now.ToString("HH:mm:ss.fff"));
                    lvLogView.Items[lvLogView.Items.Count - 1].SubItems.Add(e.LogAxis);
                    lvLogView.Items[lvLogView.Items.Count - 1].SubItems.Add(e.ErrorCode);
                    lvLogView.Items[lvLogView.Items.Count - 1].SubItems.Add(e.Command);
                    lvLogView.Items[lvLogView.Items.Count - 1].SubItems.Add(e.LogMessage);
                    lvLogView.Items[lvLogView.Items.Count - 1].EnsureVisible();
                }
                else
                {
                }
            }
        }

        

        private void cmbLogLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
             // Combo items are listed in level order, so the index equals the level number.
             sLog.logLevel= cmbLogLevel.SelectedIndex;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lvLogView.Items.Clear();
        }

        #region // Line change

        private void formLogView_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate(this.Name);
        }

        #endregion

        private void btnErrorFind_Click(object sender, EventArgs e)
        {
            try
            {
                // If parsing fails, errorCode becomes 0 and that value is still looked up.
                int.TryParse(edtErrorCode.Text, out errorCode);

                // For PCI_Pulse, the code is split into an axis and a reason by the native parse
                // calls. The other listed types log the raw code with "?" as the channel, and any
                // unlisted device type logs nothing.
                switch (Device.CurrentMotion.deviceType)
                {
                    case d.DevType.PCI_Pulse:
                        short axis = SafeNativeMethods.cmmErrParseAxis(errorCode);
                        short reason = SafeNativeMethods.cmmErrParseReason(errorCode);
                        sLog.Add(axis.ToString(), "Input Command", reason, 0);
                        break;
                    case d.DevType.RTEX:
                    case d.DevType.MLink3:
                    case d.DevType.MLink2:
                    case d.DevType.SSCNET3:
                    case d.DevType.EtherCAT:
                    case d.DevType.RTEX_Pulse:
                    case d.DevType.ML2_Pulse:
                    case d.DevType.ML3_Pulse:
                        sLog.Add("?", "Command", "", errorCode, 0);
                        break;
                }
            }
            catch (Exception err)
            {
                // Any exception, including one from the native calls, is logged under code 100.
                sLog.Add(v.deviceName, "GetErrorCode", err.Message.ToString(),100,0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing stops the static event from keeping this control alive and calling
                // it after disposal.
                Log.OnOccurredLogHandler -= new LogEventHandler(AddLog);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lvLogView = new ListView();
            this.Time = new ColumnHeader();
            this.Channel = new ColumnHeader();
            this.Code = new ColumnHeader();
            this.Cmd = new ColumnHeader();
            this.scLogView = new SplitContainer();
            this.btnErrorFind = new Button();
            this.edtErrorCode = new TextBox();
            this.btnClear = new Button();
            this.cmbLogLevel = new ComboBox();
            this.lblLogLevel = new Label();
            ColumnHeader Info = new ColumnHeader();
            ((ISupportInitialize)(this.scLogView)).BeginInit();
            this.scLogView.Panel1.SuspendLayout();
            this.scLogView.Panel2.SuspendLayout();
            this.scLogView.SuspendLayout();
            this.SuspendLayout();
            // 
            // Info
            // 
            Info.Text = "Info";
            Info.Width = 351;
            // 
            // lvLogView
            // 
            this.lvLogView.Columns.AddRange(new ColumnHeader[] {
            this.Time,
            this.Channel,
            this.Code,
            this.Cmd,
            Info});
            this.lvLogView.Dock = DockStyle.Fill;
            this.lvLogView.GridLines = true;
            this.lvLogView.Location = new Point(0, 0);
            this.lvLogView.Name = "lvLogView";
            this.lvLogView.Size = new Size(736, 557);
            this.lvLogView.TabIndex = 0;
            this.lvLogView.UseCompatibleStateImageBehavior = false;
            this.lvLogView.View = View.Details;
            this.lvLogView.MouseHover += new EventHandler(this.formLogView_MouseHover);
            // 
            // Time
            // 
            this.Time.Text = "Time";
            this.Time.Width = 100;
            // 
            // Channel
            // 
            this.Channel.Text = "Channel";
            this.Channel.TextAlign = HorizontalAlignment.Center;
            this.Channel.Width = 80;
            // 
            // Code
            // 
            this.Code.Text = "Code";
            this.Code.TextAlign = HorizontalAlignment.Center;
            // 
            // Cmd
            // 
            this.Cmd.Text = "Command";
            this.Cmd.TextAlign = HorizontalAlignment.Center;
            this.Cmd.Width = 120;
            // 
            // scLogView
            // 
            this.scLogView.BackColor = Color.White;
            this.scLogView.Dock = DockStyle.Fill;
            this.scLogView.FixedPanel = FixedPanel.Panel1;
            this.scLogView.Location = new Point(0, 0);
            this.scLogView.Name = "scLogView";
            this.scLogView.Orientation = Orientation.Horizontal;
            this.scLogView.Panel1.Controls.Add(this.btnErrorFind);
            this.scLogView.Panel1.Controls.Add(this.edtErrorCode);
            this.scLogView.Panel1.Controls.Add(this.btnClear);
            this.scLogView.Panel1.Controls.Add(this.cmbLogLevel);
            this.scLogView.Panel1.Controls.Add(this.lblLogLevel);
            this.scLogView.Panel2.Controls.Add(this.lvLogView);
            this.scLogView.Size = new Size(736, 586);
            this.scLogView.SplitterDistance = 25;
            this.scLogView.TabIndex = 2;
            // 
            // btnErrorFind
            // 
            this.btnErrorFind.BackColor = Color.SteelBlue;
            this.btnErrorFind.FlatAppearance.BorderSize = 0;
            this.btnErrorFind.FlatStyle = FlatStyle.Flat;
            this.btnErrorFind.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnErrorFind.ForeColor = Color.White;
            this.btnErrorFind.Location = new Point(531, 3);
            this.btnErrorFind.Name = "btnErrorFind";
            this.btnErrorFind.Size = new Size(54, 20);
            this.btnErrorFind.TabIndex = 4;
            this.btnErrorFind.Text = "Find";
            this.btnErrorFind.UseVisualStyleBackColor = false;
            this.btnErrorFind.Click += new EventHandler(this.btnErrorFind_Click);
            // 
            // edtErrorCode
            // 
            this.edtErrorCode.BorderStyle = BorderStyle.FixedSingle;
            this.edtErrorCode.Location = new Point(448, 2);
            this.edtErrorCode.Name = "edtErrorCode";
            this.edtErrorCode.Size = new Size(77, 21);
            this.edtErrorCode.TabIndex = 3;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = Color.SteelBlue;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = Color.White;
            this.btnClear.Location = new Point(3, 3);
            this.btnClear.Margin = new Padding(3, 0, 3, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(100, 20);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // cmbLogLevel
            // 
            this.cmbLogLevel.BackColor = Color.Gainsboro;
            this.cmbLogLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLogLevel.FlatStyle = FlatStyle.Flat;
            this.cmbLogLevel.FormattingEnabled = true;
            this.cmbLogLevel.Items.AddRange(new object[] {
            "0 : NONE",
            "1 : Log only when error occured",
            "2 : Log when command function applied",
            "3 : Log when Setup changed",
            "4 : Log ALL Include monitoring"});
            this.cmbLogLevel.Location = new Point(182, 3);
            this.cmbLogLevel.Name = "cmbLogLevel";
            this.cmbLogLevel.Size = new Size(260, 20);
            this.cmbLogLevel.TabIndex = 1;
            this.cmbLogLevel.SelectedIndexChanged += new EventHandler(this.cmbLogLevel_SelectedIndexChanged);
            // 
            // lblLogLevel
            // 
            this.lblLogLevel.AutoSize = true;
            this.lblLogLevel.Location = new Point(113, 9);
            this.lblLogLevel.Name = "lblLogLevel";
            this.lblLogLevel.Size = new Size(60, 12);
            this.lblLogLevel.TabIndex = 0;
            this.lblLogLevel.Text = "Log Level";
            // 
            // ucLogView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.scLogView);
            this.Name = "ucLogView";
            this.Size = new Size(736, 586);
            this.scLogView.Panel1.ResumeLayout(false);
            this.scLogView.Panel1.PerformLayout();
            this.scLogView.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.scLogView)).EndInit();
            this.scLogView.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

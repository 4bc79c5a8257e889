/*
 * Loads a motion board and switches on its axes when the settings file loads and the axis counts
 * match. It then drives one chosen axis in repeated moves whose sign alternates each pass. When
 * file logging is on, it writes error and position lines to a dated file and to an on-screen list.
 * On load, a 10 ms timer starts showing the selected axis's position. A Move button copies the
 * form's values into fields, sets the speed pattern and starts a worker thread on ThSxMove; STOP
 * and closing only set a flag that the worker checks at the top of each pass. The worker hands its
 * log lines to the timer through g_sLogMsg1, g_sLogMsg2 and g_bNewLog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading; //스레드 클래스가 존재하는 네임스페이스
using System.IO;
using Shared;

namespace Logging
{
    public class Logging : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts true, so no worker runs before a Move. A Move button clears it; STOP, form
        /// closing, or the worker itself when repeat is off set it again.
        /// </summary>
        bool g_bThreadStop = true;
        Thread g_thMove = null; // the current run's worker; an older one leaves at its next loop check
        int g_nDir = 0; // 0 Negative Dir, 1 Positive Dir
        /// <summary>
        /// Captured from the axis list by SetMotionValues at Move time and used by the worker. The
        /// timer and Reset Position read the list directly, so changing the selection mid-run
        /// changes what is shown but not what moves.
        /// </summary>
        int g_nAxis = 0;
        int g_nSpeedMode = 0; // 0 Constant, 1 TRAPEZOIDAL, 2 S-CURVE
        /// <summary>
        /// Interval in milliseconds from the Interval box; it must parse as a whole number, so a
        /// value like 500.5 makes SetMotionValues fail.
        /// </summary>
        int g_uIntv = 0;

        /// <summary>
        /// Latest error line and latest position line built by the worker; the timer copies both
        /// into the list whenever g_bNewLog is set.
        /// </summary>
        string g_sLogMsg1 = "";
        string g_sLogMsg2 = "";
        /// <summary>
        /// Number of passes since the last Move click; its parity picks the sign of the next move.
        /// </summary>
        int g_nRunCount = 0;
        /// <summary>
        /// Set by the worker after queuing a log line and cleared by the timer once it has shown
        /// the messages.
        /// </summary>
        bool g_bNewLog = false;

        /// <summary>
        /// Work speed, acceleration, deceleration and distance parsed from the text boxes by
        /// SetMotionValues.
        /// </summary>
        double g_fWork = 0.0;
        double g_fAcc = 0.0;
        double g_fDec = 0.0;
        double g_fDist = 0.0;

        int ERR_BUF_SIZE = 100; //Error string을 cmmErrGetString() 함수로부터 읽을때 사용되는 버퍼크기
        int MAX_HISTORY_NUM = 256; // 텍스트 리스트 박스에 보관할 최대 히스토리 개수

        public Logging()
        {
            InitializeComponent();
        }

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
        /// Designer 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkRepeat = new System.Windows.Forms.CheckBox();
            this.txtIntv = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnMoveP = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnMoveN = new System.Windows.Forms.Button();
            this.btnResetPos = new System.Windows.Forms.Button();
            this.cmbSpeedMode = new System.Windows.Forms.ComboBox();
            this.txtDec = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAcc = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDist = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCurPos = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtWork = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAxis = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.lstScreenLog = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkFileLogging = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLogPath = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkPosLogging = new System.Windows.Forms.CheckBox();
            this.chkErrLogging = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkRepeat);
            this.groupBox1.Controls.Add(this.txtIntv);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.btnMoveP);
            this.groupBox1.Controls.Add(this.btnStop);
            this.groupBox1.Controls.Add(this.btnMoveN);
            this.groupBox1.Controls.Add(this.btnResetPos);
            this.groupBox1.Controls.Add(this.cmbSpeedMode);
            this.groupBox1.Controls.Add(this.txtDec);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtAcc);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtDist);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtCurPos);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtWork);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbAxis);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(529, 222);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PCI Motion Board";
            // 
            // chkRepeat
            // 
            this.chkRepeat.AutoSize = true;
            this.chkRepeat.Checked = true;
            this.chkRepeat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRepeat.Location = new System.Drawing.Point(331, 190);
            this.chkRepeat.Name = "chkRepeat";
            this.chkRepeat.Size = new System.Drawing.Size(104, 16);
            this.chkRepeat.TabIndex = 8;
            this.chkRepeat.Text = "반복 왕복 이송";
            this.chkRepeat.UseVisualStyleBackColor = true;
            // 
            // txtIntv
            // 
            this.txtIntv.Location = new System.Drawing.Point(418, 163);
            this.txtIntv.Name = "txtIntv";
            this.txtIntv.Size = new System.Drawing.Size(80, 21);
            this.txtIntv.TabIndex = 7;
            this.txtIntv.Text = "500";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(331, 166);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "Interval(ms) :";
            // 
            // btnMoveP
            // 
            this.btnMoveP.Location = new System.Drawing.Point(220, 166);
            this.btnMoveP.Name = "btnMoveP";
            this.btnMoveP.Size = new System.Drawing.Size(92, 40);
            this.btnMoveP.TabIndex = 5;
            this.btnMoveP.Text = "Move(+)";
            this.btnMoveP.UseVisualStyleBackColor = true;
            this.btnMoveP.Click += new System.EventHandler(this.btnMoveP_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(122, 166);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(92, 40);
            this.btnStop.TabIndex = 5;
            this.btnStop.Text = "STOP";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnMoveN
            // 
            this.btnMoveN.Location = new System.Drawing.Point(24, 166);
            this.btnMoveN.Name = "btnMoveN";
            this.btnMoveN.Size = new System.Drawing.Size(92, 40);
            this.btnMoveN.TabIndex = 5;
            this.btnMoveN.Text = "Move(-)";
            this.btnMoveN.UseVisualStyleBackColor = true;
            this.btnMoveN.Click += new System.EventHandler(this.btnMoveN_Click);
            // 
            // btnResetPos
            // 
            this.btnResetPos.Location = new System.Drawing.Point(358, 26);
            this.btnResetPos.Name = "btnResetPos";
            this.btnResetPos.Size = new System.Drawing.Size(140, 35);
            this.btnResetPos.TabIndex = 5;
            this.btnResetPos.Text = "Reset Position";
            this.btnResetPos.UseVisualStyleBackColor = true;
            this.btnResetPos.Click += new System.EventHandler(this.btnResetPos_Click);
            // 
            // cmbSpeedMode
            // 
            this.cmbSpeedMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeedMode.FormattingEnabled = true;
            this.cmbSpeedMode.Items.AddRange(new object[] {
            "CONSTANT",
            "TRAPEZOIDAL",
            "S-CURVE"});
            this.cmbSpeedMode.Location = new System.Drawing.Point(358, 94);
            this.cmbSpeedMode.Name = "cmbSpeedMode";
            this.cmbSpeedMode.Size = new System.Drawing.Size(140, 20);
            this.cmbSpeedMode.TabIndex = 4;
            // 
            // txtDec
            // 
            this.txtDec.Location = new System.Drawing.Point(88, 121);
            this.txtDec.Name = "txtDec";
            this.txtDec.Size = new System.Drawing.Size(140, 21);
            this.txtDec.TabIndex = 3;
            this.txtDec.Text = "1000000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "감속도";
            // 
            // txtAcc
            // 
            this.txtAcc.Location = new System.Drawing.Point(88, 94);
            this.txtAcc.Name = "txtAcc";
            this.txtAcc.Size = new System.Drawing.Size(140, 21);
            this.txtAcc.TabIndex = 3;
            this.txtAcc.Text = "1000000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "가속도";
            // 
            // txtDist
            // 
            this.txtDist.Location = new System.Drawing.Point(358, 121);
            this.txtDist.Name = "txtDist";
            this.txtDist.Size = new System.Drawing.Size(140, 21);
            this.txtDist.TabIndex = 3;
            this.txtDist.Text = "10000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(292, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "속도모드";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(292, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "이송거리";
            // 
            // txtCurPos
            // 
            this.txtCurPos.Enabled = false;
            this.txtCurPos.Location = new System.Drawing.Point(358, 67);
            this.txtCurPos.Name = "txtCurPos";
            this.txtCurPos.Size = new System.Drawing.Size(140, 21);
            this.txtCurPos.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(292, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "현재위치";
            // 
            // txtWork
            // 
            this.txtWork.Location = new System.Drawing.Point(88, 67);
            this.txtWork.Name = "txtWork";
            this.txtWork.Size = new System.Drawing.Size(140, 21);
            this.txtWork.TabIndex = 3;
            this.txtWork.Text = "100000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "작업속도";
            // 
            // cmbAxis
            // 
            this.cmbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxis.FormattingEnabled = true;
            this.cmbAxis.Location = new System.Drawing.Point(88, 26);
            this.cmbAxis.Name = "cmbAxis";
            this.cmbAxis.Size = new System.Drawing.Size(140, 20);
            this.cmbAxis.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "사용축";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnClear);
            this.groupBox2.Controls.Add(this.lstScreenLog);
            this.groupBox2.Location = new System.Drawing.Point(12, 240);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(529, 124);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Screen Log";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(454, 82);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 27);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lstScreenLog
            // 
            this.lstScreenLog.FormattingEnabled = true;
            this.lstScreenLog.ItemHeight = 12;
            this.lstScreenLog.Location = new System.Drawing.Point(14, 21);
            this.lstScreenLog.Name = "lstScreenLog";
            this.lstScreenLog.Size = new System.Drawing.Size(429, 88);
            this.lstScreenLog.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkFileLogging);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtLogPath);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.chkPosLogging);
            this.groupBox3.Controls.Add(this.chkErrLogging);
            this.groupBox3.Location = new System.Drawing.Point(12, 370);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(529, 170);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Log Settings";
            // 
            // chkFileLogging
            // 
            this.chkFileLogging.AutoSize = true;
            this.chkFileLogging.Checked = true;
            this.chkFileLogging.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFileLogging.Location = new System.Drawing.Point(394, 134);
            this.chkFileLogging.Name = "chkFileLogging";
            this.chkFileLogging.Size = new System.Drawing.Size(104, 16);
            this.chkFileLogging.TabIndex = 5;
            this.chkFileLogging.Text = "파일 로깅 여부";
            this.chkFileLogging.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(22, 126);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(290, 32);
            this.label10.TabIndex = 4;
            this.label10.Text = "로그파일의 끝에 로깅 날짜가 자동으로 붙여 집니다. (예: COMILOG_0429.TXT)";
            // 
            // txtLogPath
            // 
            this.txtLogPath.Enabled = false;
            this.txtLogPath.Location = new System.Drawing.Point(24, 102);
            this.txtLogPath.Name = "txtLogPath";
            this.txtLogPath.Size = new System.Drawing.Size(474, 21);
            this.txtLogPath.TabIndex = 3;
            this.txtLogPath.Text = "C:\\COMILOG.txt";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 87);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "로그경로";
            // 
            // chkPosLogging
            // 
            this.chkPosLogging.AutoSize = true;
            this.chkPosLogging.Checked = true;
            this.chkPosLogging.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPosLogging.Location = new System.Drawing.Point(24, 54);
            this.chkPosLogging.Name = "chkPosLogging";
            this.chkPosLogging.Size = new System.Drawing.Size(88, 16);
            this.chkPosLogging.TabIndex = 1;
            this.chkPosLogging.Text = "위치값 로깅";
            this.chkPosLogging.UseVisualStyleBackColor = true;
            // 
            // chkErrLogging
            // 
            this.chkErrLogging.AutoSize = true;
            this.chkErrLogging.Checked = true;
            this.chkErrLogging.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkErrLogging.Location = new System.Drawing.Point(24, 28);
            this.chkErrLogging.Name = "chkErrLogging";
            this.chkErrLogging.Size = new System.Drawing.Size(104, 16);
            this.chkErrLogging.TabIndex = 0;
            this.chkErrLogging.Text = "에러 발생 로깅";
            this.chkErrLogging.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Logging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 552);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Logging";
            this.Text = "Logging";
            this.Load += new System.EventHandler(this.Logging_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Logging_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtDec;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAcc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCurPos;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtWork;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbAxis;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDist;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnMoveP;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnMoveN;
        private System.Windows.Forms.Button btnResetPos;
        private System.Windows.Forms.ComboBox cmbSpeedMode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtIntv;
        private System.Windows.Forms.CheckBox chkRepeat;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox lstScreenLog;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkPosLogging;
        private System.Windows.Forms.CheckBox chkErrLogging;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtLogPath;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkFileLogging;
        private System.Windows.Forms.Timer timer1;


        // Motion Device들을 초기화함
        // Default.cme2 파일이 시스템 디렉터리에 존재해야 함
        void InitMotionDevices()
        {
            string strDefaultPath;
            // The settings path is the Windows system directory followed by \Default.cme2.
            string dir = System.Environment.SystemDirectory;
            strDefaultPath = dir + "\\Default.cme2";

            // 환경파일 로딩
            if (CMDLL.cmmGnInitFromFile(strDefaultPath) != 0)
            {
                // 오류 메시지 박스 출력
                CMDLL.cmmErrShowLast(IntPtr.Zero);
                // Returning here leaves every servo off, but Logging_Load still goes on to
                // InitializeUI and the timer, since this method reports nothing back.
                return;
            }
            else
            {
                // 장착된 축 수와 환경파일에 정의된 축 수를 비교
                int nAvailAxes = 0;
                int nDefAxes = 0;

                CMDLL.cmmAdvGetNumAvailAxes(ref nAvailAxes);
                CMDLL.cmmAdvGetNumDefinedAxes(ref nDefAxes);

                // On a mismatch the warning is shown and no servo is switched on.
                if (nAvailAxes != nDefAxes)
                {
                    MessageBox.Show("현재 장착되어 있는 모션 축 수가 정의된 축 수와 일치하지 않습니다", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }

            
            // This runs only after a good load with matching counts; the count is read again
            // because the earlier reading sits inside the success branch.
            int nDefinedAxes = 0;
            CMDLL.cmmAdvGetNumDefinedAxes(ref nDefinedAxes);

            // 미리 정의된 축 모두 Servo On 상태로
            for (int i = 0; i < nDefinedAxes; ++i)
            {
                // Servo is switched on for axes 0 up to the defined count minus one, and the
                // return values are not checked.
                CMDLL.cmmGnSetServoOn(i, 1);
            }
        }
    
        // Logging Form Load 이벤트
        private void Logging_Load(object sender, EventArgs e)
        {
            int nTotCnt = 0;

            // A nonzero return means the load failed: the error is shown against this window and
            // nothing else starts, so the timer never runs and the axis list stays empty.
            if (CMDLL.cmmGnDeviceLoad(1, ref nTotCnt) != 0)
            {
                CMDLL.cmmErrShowLast(this.Handle);
                return;
            }

            // 선언된 Motion Device를 기반으로 초기화 구성
            InitMotionDevices();

            // UI 초기화
            InitializeUI();

            // 0.01초 간격으로 위치 업데이트
            timer1.Start();
        }

        // UI 초기값 설정
        private void InitializeUI()
        {
            int nAvailAxes = 0;
            CMDLL.cmmAdvGetNumAvailAxes(ref nAvailAxes);
            // One entry is added per available axis, so a list index equals the axis number passed
            // to every CMDLL call.
            for (int i = 0, iCount = nAvailAxes; i < iCount; i++)
            { 
                this.cmbAxis.Items.Insert(i, "Axis"+i.ToString());
            }
            this.cmbAxis.SelectedIndex = 0;

            // Index 2 is S-CURVE in the speed-mode list.
            this.cmbSpeedMode.SelectedIndex = 2;
            this.chkRepeat.Checked = true;

            this.txtWork.Text = "100000";
            this.txtAcc.Text = "1000000";
            this.txtDec.Text = "1000000";
            this.txtDist.Text = "10000";
            this.txtIntv.Text = "500";

            this.chkErrLogging.Checked = true;
            this.chkPosLogging.Checked = true;
            this.txtLogPath.Text = "C:\\COMILOG.txt";
            this.chkFileLogging.Checked = true;
        }

        // 0.01초 간격
        private void timer1_Tick(object sender, EventArgs e)
        {
            int nAxis = this.cmbAxis.SelectedIndex;

            String sCurPos;
            double dCurPos = 0.0;

            // 리턴값은 체크하지 않고, 현재 위치만 읽어옴.
            CMDLL.cmmStGetPosition(nAxis, 0, ref dCurPos);
            sCurPos = Convert.ToString(dCurPos);
            
            this.txtCurPos.Text = sCurPos;

            if (g_bNewLog)
            {
                g_bNewLog = false;
                // A list holding 256 lines is emptied before the new pair, so it keeps at most
                // 256 lines and always shows the latest.
                if (lstScreenLog.Items.Count >= MAX_HISTORY_NUM)
                    lstScreenLog.Items.Clear();

                // Both messages are added together every time, so when only one kind of logging is
                // on, the other line repeats its last value or stays empty.
                this.lstScreenLog.Items.Add(g_sLogMsg1);
                this.lstScreenLog.Items.Add(g_sLogMsg2);
                // Selecting the last item scrolls the list to the newest line.
                this.lstScreenLog.SelectedIndex = this.lstScreenLog.Items.Count - 1;

            }

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.lstScreenLog.Items.Clear();
        }

        private void btnResetPos_Click(object sender, EventArgs e)
        {
            int nAxis = this.cmbAxis.SelectedIndex;

            // Writes 0.0 as the selected axis's position; the timer shows the new value on its
            // next tick.
            CMDLL.cmmStSetPosition(nAxis, 0, 0.0);
        }

        private void btnMoveN_Click(object sender, EventArgs e)
        {
            // An empty or non-numeric box starts nothing and leaves both Move buttons usable.
            if (!SetMotionValues())
                return;
            // Both Move buttons are disabled so a second worker is not started while one runs;
            // only STOP enables them again, even after a single pass with repeat off.
            this.btnMoveN.Enabled = false;
            this.btnMoveP.Enabled = false;

            this.g_nDir = 0;
            this.g_bThreadStop = false;

            this.g_nRunCount = 0;

            // Storing the new thread in g_thMove before Start makes any earlier worker fail its
            // loop check and stop counting passes.
            Thread th = g_thMove = new Thread(ThSxMove);
            th.Start();
        }

        /// <summary>
        /// Only signals the worker: a pass already under way still finishes its sleeps and logging
        /// before the loop ends, while the buttons are usable at once.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            this.btnMoveN.Enabled = true;
            this.btnMoveP.Enabled = true;
            g_bThreadStop = true;
        }

        /// <summary>
        /// Same as Move(-) except that the first move goes in the positive direction.
        /// </summary>
        private void btnMoveP_Click(object sender, EventArgs e)
        {
            if (!SetMotionValues())
                return;
            this.btnMoveN.Enabled = false;
            this.btnMoveP.Enabled = false;
            g_nDir = 1;
            g_bThreadStop = false;

            g_nRunCount = 0;

            Thread th = g_thMove = new Thread(ThSxMove);
            th.Start();
        }

        // 축 이송
        private void ThSxMove()
        {
            double cmd_pos = 0.0;
            double cur_pos = 0.0;
            StringBuilder errString = new StringBuilder(ERR_BUF_SIZE);

            // Each pass re-checks both the stop flag and that this thread is still the current
            // worker, so a stopped or replaced worker leaves at the top of its next pass.
            while (!g_bThreadStop && g_thMove == Thread.CurrentThread)
            {
                // 양방향 이송값 계산
                cmd_pos = g_fDist * (g_nDir == 1 ? 1 : -1);

                // 이송값 부호 역 부여
                if (g_nRunCount % 2 == 1)
                {
                    // With distance 10000 and direction 1, pass 0 sends +10000, pass 1 (odd) flips
                    // it to -10000, and pass 2 sends +10000 again.
                    cmd_pos *= -1;
                }

                // 축 단속이송
                int nErrCode = CMDLL.cmmSxMove(g_nAxis, cmd_pos, 1);

                // The position logged below is therefore read one interval after the move command
                // was issued.
                Thread.Sleep(g_uIntv);

                // One more pass: an odd count sends the next move back.
                if (g_thMove == Thread.CurrentThread)
                    g_nRunCount++;

                // 파일로 로깅
                if (this.chkFileLogging.Checked)
                {
                    // A drive that cannot be written or a file that another program holds skips this
                    // pass's file (and screen) log instead of ending the program from this thread.
                    try
                    {
                        // One timestamp serves both the file name and the position line.
                        DateTime dt = DateTime.Now;
                        string strFileName = "";
                        FileStream fs = null; // 쓸 파일에 대한 파일 스트림
                    
                        // 일자별 파일로 로깅
                        strFileName = "C:\\COMILOG_" + dt.ToString("MM") + dt.ToString("dd") + ".txt";

                        // The name comes from the date and not from the log-path box: MM and dd
                        // give a four-digit month-day suffix, so there is one file per calendar
                        // day, reused for that day in any year.
                        if (File.Exists(strFileName) == false) // 파일이 존재 하지 않으면
                        {
                            fs = new FileStream(strFileName, FileMode.Create); // 파일을 생성 한다.
                        }
                        else // 파일이 있으 면
                        {
                            // 파일을 읽을 수 있도록 파일 스트림을 만든다.
                            fs = new FileStream(strFileName, FileMode.Open);
                        }

                        // Reader and writer share one stream; the ReadToEnd calls below move it to
                        // the end, so WriteLine appends after the existing lines instead of
                        // writing from the start.
                        StreamReader Sr = new StreamReader(fs); // 파일을 읽기위한 StreamReader를 만든다.
                        StreamWriter Sw = new StreamWriter(fs, Encoding.Unicode); // 유니코드로 파일을 쓰기위한 StreamWriter를 만든다.

                        if (this.chkErrLogging.Checked)
                        {
                            // Error code (of the move above) to string
                            CMDLL.cmmErrGetString(nErrCode, errString, this.ERR_BUF_SIZE);
                            g_sLogMsg1 = "Axis" + g_nAxis + " 에러스트링 : " + errString;

                            string strReaded = Sr.ReadToEnd(); // 파일 끝까지 읽음
                            Sw.WriteLine(g_sLogMsg1); // 파일 쓰기
                            g_bNewLog = true;
                        }

                        if (this.chkPosLogging.Checked)
                        {
                            // 지령펄스 값 조회
                            CMDLL.cmmStGetPosition(g_nAxis, 0, ref cur_pos);

                            // Builds a line of the form "MM월dd일 HH:mm:ss => Axis0 지령펄스 위치 : 10000"
                            // using the position just read.
                            g_sLogMsg2 = dt.ToString("MM") + "월" + dt.ToString("dd") + "일 " + dt.ToString("HH:mm:ss") + " => Axis" + g_nAxis + " 지령펄스 위치 : " + cur_pos.ToString();

                            string strReaded = Sr.ReadToEnd(); // 파일 끝까지 읽음
                            Sw.WriteLine(g_sLogMsg2); // 파일 쓰기
                            g_bNewLog = true;
                        }

                        // Closing the writer flushes the queued lines and also closes the shared
                        // file stream, releasing the file for the next pass.
                        Sw.Close();
                    }
                    catch (IOException) { }
                    catch (UnauthorizedAccessException) { }
                }   // if(this.chkFileLogging.Checked)

                
                // With repeat off, the loop ends after one pass, right after the first interval
                // and the logging.
                if (!this.chkRepeat.Checked)
                {
                    g_bThreadStop = true;
                    break;
                }

                // This is the second wait of each pass; together with the first, a 500 ms interval
                // gives roughly one second between move commands.
                Thread.Sleep(g_uIntv);
            }// while
        }

        
        /// <summary>
        /// Reads every motion input into the g_ fields and programs the axis's speed. It returns
        /// false at the first box that fails to parse, before any speed is set. Fields parsed
        /// before that box already hold their new values, and the failing one is 0.
        /// </summary>
        private bool SetMotionValues()
        {
            this.g_nAxis = this.cmbAxis.SelectedIndex;
            if (!double.TryParse(this.txtWork.Text, out this.g_fWork) || !double.TryParse(this.txtAcc.Text, out this.g_fAcc)
                || !double.TryParse(this.txtDec.Text, out this.g_fDec) || !double.TryParse(this.txtDist.Text, out this.g_fDist)
                || !int.TryParse(this.txtIntv.Text, out this.g_uIntv))
                return false;
            // SelectedIndex maps straight to the pattern codes listed below.
            this.g_nSpeedMode = this.cmbSpeedMode.SelectedIndex;

            // Pulse 출력 Maximum Rate 설정
            CMDLL.cmmCfgSetSpeedRange(g_nAxis, 6553500);

            // Motion 속도 패턴 설정
            // 0 : CONSTANT, 1 : TRAPEZOIDAL, 2 : S-CURVE
            CMDLL.cmmCfgSetSpeedPattern(g_nAxis, g_nSpeedMode, g_fWork, g_fAcc, g_fDec);
            return true;
        }

        // 프로그램 종료
        private void Logging_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped and the move thread told to end before unloading, so no tick
            // queries a position after the device is gone and the thread ends after its pass.
            this.timer1.Stop();
            g_bThreadStop = true;

            CMDLL.cmmGnDeviceUnload();
        }

    }
}

namespace PositionLatchQueue
{
    partial class PositionLatchQueue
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
        /// 이 메서드의 내용은 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkLtcMask = new System.Windows.Forms.CheckBox();
            this.chkLtcQEnable = new System.Windows.Forms.CheckBox();
            this.cmbLtcLogic = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbLtcSource = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAxis = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkIsReadLatched = new System.Windows.Forms.CheckBox();
            this.chkIsIntLatched = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnLatchQueueReset = new System.Windows.Forms.Button();
            this.cmbQIndex = new System.Windows.Forms.ComboBox();
            this.btnPeekAt = new System.Windows.Forms.Button();
            this.btnDeque = new System.Windows.Forms.Button();
            this.btnGetItemCount = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDequeValue = new System.Windows.Forms.TextBox();
            this.txtPeekAtValue = new System.Windows.Forms.TextBox();
            this.txtItemCount = new System.Windows.Forms.TextBox();
            this.lstLatchQueue = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkLtcMask);
            this.groupBox1.Controls.Add(this.chkLtcQEnable);
            this.groupBox1.Controls.Add(this.cmbLtcLogic);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbLtcSource);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbAxis);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 158);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Settings";
            // 
            // chkLtcMask
            // 
            this.chkLtcMask.AutoSize = true;
            this.chkLtcMask.Location = new System.Drawing.Point(24, 124);
            this.chkLtcMask.Name = "chkLtcMask";
            this.chkLtcMask.Size = new System.Drawing.Size(384, 16);
            this.chkLtcMask.TabIndex = 4;
            this.chkLtcMask.Text = "LTC 신호에 대한 인터럽트 마스크 설정 및 인터럽트 이벤트 활성화";
            this.chkLtcMask.UseVisualStyleBackColor = true;
            this.chkLtcMask.CheckedChanged += new System.EventHandler(this.chkLtcMask_CheckedChanged);
            // 
            // chkLtcQEnable
            // 
            this.chkLtcQEnable.AutoSize = true;
            this.chkLtcQEnable.Location = new System.Drawing.Point(24, 102);
            this.chkLtcQEnable.Name = "chkLtcQEnable";
            this.chkLtcQEnable.Size = new System.Drawing.Size(128, 16);
            this.chkLtcQEnable.TabIndex = 4;
            this.chkLtcQEnable.Text = "래치큐 기능 활성화";
            this.chkLtcQEnable.UseVisualStyleBackColor = true;
            this.chkLtcQEnable.CheckedChanged += new System.EventHandler(this.chkLtcQEnable_CheckedChanged);
            // 
            // cmbLtcLogic
            // 
            this.cmbLtcLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLtcLogic.FormattingEnabled = true;
            this.cmbLtcLogic.Items.AddRange(new object[] {
            "Normal Open (A접점)",
            "Normal Close (B접점)"});
            this.cmbLtcLogic.Location = new System.Drawing.Point(294, 56);
            this.cmbLtcLogic.Name = "cmbLtcLogic";
            this.cmbLtcLogic.Size = new System.Drawing.Size(185, 20);
            this.cmbLtcLogic.TabIndex = 3;
            this.cmbLtcLogic.SelectedIndexChanged += new System.EventHandler(this.cmbLtcLogic_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "LTC Logic";
            // 
            // cmbLtcSource
            // 
            this.cmbLtcSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLtcSource.FormattingEnabled = true;
            this.cmbLtcSource.Items.AddRange(new object[] {
            "0 : COMMAND COUNTER",
            "1 : FEEDBACK COUNTER"});
            this.cmbLtcSource.Location = new System.Drawing.Point(294, 30);
            this.cmbLtcSource.Name = "cmbLtcSource";
            this.cmbLtcSource.Size = new System.Drawing.Size(185, 20);
            this.cmbLtcSource.TabIndex = 3;
            this.cmbLtcSource.SelectedIndexChanged += new System.EventHandler(this.cmbLtcSource_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "LTC 소스";
            // 
            // cmbAxis
            // 
            this.cmbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxis.FormattingEnabled = true;
            this.cmbAxis.Location = new System.Drawing.Point(58, 30);
            this.cmbAxis.Name = "cmbAxis";
            this.cmbAxis.Size = new System.Drawing.Size(121, 20);
            this.cmbAxis.TabIndex = 1;
            this.cmbAxis.SelectedIndexChanged += new System.EventHandler(this.cmbAxis_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Axis";
            // 
            // chkIsReadLatched
            // 
            this.chkIsReadLatched.AutoSize = true;
            this.chkIsReadLatched.Enabled = false;
            this.chkIsReadLatched.Location = new System.Drawing.Point(24, 63);
            this.chkIsReadLatched.Name = "chkIsReadLatched";
            this.chkIsReadLatched.Size = new System.Drawing.Size(299, 16);
            this.chkIsReadLatched.TabIndex = 4;
            this.chkIsReadLatched.Text = "cmmLtcIsLatched() 함수로 확인된 래치 발생 여부";
            this.chkIsReadLatched.UseVisualStyleBackColor = true;
            // 
            // chkIsIntLatched
            // 
            this.chkIsIntLatched.AutoSize = true;
            this.chkIsIntLatched.Enabled = false;
            this.chkIsIntLatched.Location = new System.Drawing.Point(24, 41);
            this.chkIsIntLatched.Name = "chkIsIntLatched";
            this.chkIsIntLatched.Size = new System.Drawing.Size(248, 16);
            this.chkIsIntLatched.TabIndex = 4;
            this.chkIsIntLatched.Text = "인터럽트 이벤트로 확인된 래치 발생 여부";
            this.chkIsIntLatched.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnLatchQueueReset);
            this.groupBox2.Controls.Add(this.cmbQIndex);
            this.groupBox2.Controls.Add(this.btnPeekAt);
            this.groupBox2.Controls.Add(this.btnDeque);
            this.groupBox2.Controls.Add(this.btnGetItemCount);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtDequeValue);
            this.groupBox2.Controls.Add(this.txtPeekAtValue);
            this.groupBox2.Controls.Add(this.txtItemCount);
            this.groupBox2.Controls.Add(this.lstLatchQueue);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.chkIsReadLatched);
            this.groupBox2.Controls.Add(this.chkIsIntLatched);
            this.groupBox2.Location = new System.Drawing.Point(12, 178);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(505, 309);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Status";
            // 
            // btnLatchQueueReset
            // 
            this.btnLatchQueueReset.Location = new System.Drawing.Point(172, 227);
            this.btnLatchQueueReset.Name = "btnLatchQueueReset";
            this.btnLatchQueueReset.Size = new System.Drawing.Size(307, 70);
            this.btnLatchQueueReset.TabIndex = 11;
            this.btnLatchQueueReset.Text = "래치큐 RESET";
            this.btnLatchQueueReset.UseVisualStyleBackColor = true;
            this.btnLatchQueueReset.Click += new System.EventHandler(this.btnLatchQueueReset_Click);
            // 
            // cmbQIndex
            // 
            this.cmbQIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQIndex.FormattingEnabled = true;
            this.cmbQIndex.Location = new System.Drawing.Point(271, 141);
            this.cmbQIndex.Name = "cmbQIndex";
            this.cmbQIndex.Size = new System.Drawing.Size(90, 20);
            this.cmbQIndex.TabIndex = 10;
            // 
            // btnPeekAt
            // 
            this.btnPeekAt.Location = new System.Drawing.Point(172, 140);
            this.btnPeekAt.Name = "btnPeekAt";
            this.btnPeekAt.Size = new System.Drawing.Size(90, 21);
            this.btnPeekAt.TabIndex = 9;
            this.btnPeekAt.Text = "PEEK AT";
            this.btnPeekAt.UseVisualStyleBackColor = true;
            this.btnPeekAt.Click += new System.EventHandler(this.btnPeekAt_Click);
            // 
            // btnDeque
            // 
            this.btnDeque.Location = new System.Drawing.Point(172, 166);
            this.btnDeque.Name = "btnDeque";
            this.btnDeque.Size = new System.Drawing.Size(189, 21);
            this.btnDeque.TabIndex = 9;
            this.btnDeque.Text = "DEQUE";
            this.btnDeque.UseVisualStyleBackColor = true;
            this.btnDeque.Click += new System.EventHandler(this.btnDeque_Click);
            // 
            // btnGetItemCount
            // 
            this.btnGetItemCount.Location = new System.Drawing.Point(172, 113);
            this.btnGetItemCount.Name = "btnGetItemCount";
            this.btnGetItemCount.Size = new System.Drawing.Size(189, 21);
            this.btnGetItemCount.TabIndex = 9;
            this.btnGetItemCount.Text = "Get Item Count";
            this.btnGetItemCount.UseVisualStyleBackColor = true;            
            this.btnGetItemCount.Click += new System.EventHandler(this.btnGetItemCount_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(482, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "개";
            // 
            // txtDequeValue
            // 
            this.txtDequeValue.Enabled = false;
            this.txtDequeValue.Location = new System.Drawing.Point(379, 167);
            this.txtDequeValue.Name = "txtDequeValue";
            this.txtDequeValue.Size = new System.Drawing.Size(100, 21);
            this.txtDequeValue.TabIndex = 7;
            // 
            // txtPeekAtValue
            // 
            this.txtPeekAtValue.Enabled = false;
            this.txtPeekAtValue.Location = new System.Drawing.Point(379, 140);
            this.txtPeekAtValue.Name = "txtPeekAtValue";
            this.txtPeekAtValue.Size = new System.Drawing.Size(100, 21);
            this.txtPeekAtValue.TabIndex = 7;
            // 
            // txtItemCount
            // 
            this.txtItemCount.Enabled = false;
            this.txtItemCount.Location = new System.Drawing.Point(379, 113);
            this.txtItemCount.Name = "txtItemCount";
            this.txtItemCount.Size = new System.Drawing.Size(100, 21);
            this.txtItemCount.TabIndex = 7;
            // 
            // lstLatchQueue
            // 
            this.lstLatchQueue.FormattingEnabled = true;
            this.lstLatchQueue.ItemHeight = 12;
            this.lstLatchQueue.Location = new System.Drawing.Point(24, 113);
            this.lstLatchQueue.Name = "lstLatchQueue";
            this.lstLatchQueue.Size = new System.Drawing.Size(128, 184);
            this.lstLatchQueue.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "래치큐 카운터 값 리스트";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PositionLatchQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 499);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "PositionLatchQueue";
            this.Text = "PositionLatchQueue";
            this.Load += new System.EventHandler(this.PositionLatchQueue_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkLtcMask;
        private System.Windows.Forms.CheckBox chkLtcQEnable;
        private System.Windows.Forms.ComboBox cmbLtcLogic;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbLtcSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbAxis;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkIsReadLatched;
        private System.Windows.Forms.CheckBox chkIsIntLatched;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox lstLatchQueue;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDequeValue;
        private System.Windows.Forms.TextBox txtPeekAtValue;
        private System.Windows.Forms.TextBox txtItemCount;
        private System.Windows.Forms.Button btnGetItemCount;
        private System.Windows.Forms.Button btnDeque;
        private System.Windows.Forms.Button btnPeekAt;
        private System.Windows.Forms.ComboBox cmbQIndex;
        private System.Windows.Forms.Button btnLatchQueueReset;
    }
}

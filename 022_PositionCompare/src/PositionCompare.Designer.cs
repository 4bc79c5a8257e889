namespace PositionCompare
{
    partial class PositionCompare
    {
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbCmpSource = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAxis = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblVoluntary = new System.Windows.Forms.Label();
            this.lstVoluntary = new System.Windows.Forms.ListBox();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.cmbMethod3 = new System.Windows.Forms.ComboBox();
            this.lblMethod3 = new System.Windows.Forms.Label();
            this.txtNumPoint = new System.Windows.Forms.TextBox();
            this.lblNumPoint = new System.Windows.Forms.Label();
            this.txtPointInt = new System.Windows.Forms.TextBox();
            this.lblPointInt = new System.Windows.Forms.Label();
            this.txtStartPoint = new System.Windows.Forms.TextBox();
            this.lblStartPoint = new System.Windows.Forms.Label();
            this.cmbMethod2 = new System.Windows.Forms.ComboBox();
            this.lblMethod2 = new System.Windows.Forms.Label();
            this.txtCmpPoint = new System.Windows.Forms.TextBox();
            this.lblCmpPoint = new System.Windows.Forms.Label();
            this.cmbMethod1 = new System.Windows.Forms.ComboBox();
            this.lblMethod1 = new System.Windows.Forms.Label();
            this.rdoVoluntaryPoint = new System.Windows.Forms.RadioButton();
            this.rdoRegularPoint = new System.Windows.Forms.RadioButton();
            this.rdoOnePoint = new System.Windows.Forms.RadioButton();
            this.btnSetCmp = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbCmpSource);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbAxis);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(577, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Target Channel";
            // 
            // cmbCmpSource
            // 
            this.cmbCmpSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCmpSource.FormattingEnabled = true;
            this.cmbCmpSource.Items.AddRange(new object[] {
            "COMMAND Counter",
            "Feedback Counter",
            "Deviation Counter",
            "General Counter"});
            this.cmbCmpSource.Location = new System.Drawing.Point(389, 30);
            this.cmbCmpSource.Name = "cmbCmpSource";
            this.cmbCmpSource.Size = new System.Drawing.Size(150, 20);
            this.cmbCmpSource.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(282, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Compare Source";
            // 
            // cmbAxis
            // 
            this.cmbAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAxis.FormattingEnabled = true;
            this.cmbAxis.Location = new System.Drawing.Point(75, 30);
            this.cmbAxis.Name = "cmbAxis";
            this.cmbAxis.Size = new System.Drawing.Size(150, 20);
            this.cmbAxis.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Axis";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblVoluntary);
            this.groupBox2.Controls.Add(this.lstVoluntary);
            this.groupBox2.Controls.Add(this.btnAddItem);
            this.groupBox2.Controls.Add(this.txtPosition);
            this.groupBox2.Controls.Add(this.lblPosition);
            this.groupBox2.Controls.Add(this.cmbMethod3);
            this.groupBox2.Controls.Add(this.lblMethod3);
            this.groupBox2.Controls.Add(this.txtNumPoint);
            this.groupBox2.Controls.Add(this.lblNumPoint);
            this.groupBox2.Controls.Add(this.txtPointInt);
            this.groupBox2.Controls.Add(this.lblPointInt);
            this.groupBox2.Controls.Add(this.txtStartPoint);
            this.groupBox2.Controls.Add(this.lblStartPoint);
            this.groupBox2.Controls.Add(this.cmbMethod2);
            this.groupBox2.Controls.Add(this.lblMethod2);
            this.groupBox2.Controls.Add(this.txtCmpPoint);
            this.groupBox2.Controls.Add(this.lblCmpPoint);
            this.groupBox2.Controls.Add(this.cmbMethod1);
            this.groupBox2.Controls.Add(this.lblMethod1);
            this.groupBox2.Controls.Add(this.rdoVoluntaryPoint);
            this.groupBox2.Controls.Add(this.rdoRegularPoint);
            this.groupBox2.Controls.Add(this.rdoOnePoint);
            this.groupBox2.Location = new System.Drawing.Point(12, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(577, 495);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Position Compare Configure";
            // 
            // lblVoluntary
            // 
            this.lblVoluntary.AutoSize = true;
            this.lblVoluntary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoluntary.Location = new System.Drawing.Point(297, 470);
            this.lblVoluntary.Name = "lblVoluntary";
            this.lblVoluntary.Size = new System.Drawing.Size(263, 13);
            this.lblVoluntary.TabIndex = 21;
            this.lblVoluntary.Text = "If you want to delete current item, use to DBL_CLICK";
            // 
            // lstVoluntary
            // 
            this.lstVoluntary.FormattingEnabled = true;
            this.lstVoluntary.ItemHeight = 12;
            this.lstVoluntary.Location = new System.Drawing.Point(278, 331);
            this.lstVoluntary.Name = "lstVoluntary";
            this.lstVoluntary.Size = new System.Drawing.Size(282, 136);
            this.lstVoluntary.TabIndex = 20;
            this.lstVoluntary.DoubleClick += new System.EventHandler(this.lstVoluntary_DoubleClick);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(473, 303);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(87, 21);
            this.btnAddItem.TabIndex = 19;
            this.btnAddItem.Text = "Add Item";
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // txtPosition
            // 
            this.txtPosition.Location = new System.Drawing.Point(331, 304);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(100, 21);
            this.txtPosition.TabIndex = 18;
            this.txtPosition.Text = "1000";
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new System.Drawing.Point(275, 307);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(50, 12);
            this.lblPosition.TabIndex = 17;
            this.lblPosition.Text = "Position";
            // 
            // cmbMethod3
            // 
            this.cmbMethod3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMethod3.FormattingEnabled = true;
            this.cmbMethod3.Items.AddRange(new object[] {
            "Disable",
            "CMP == COUNTER (No direction)",
            "CMP == COUNTER (Only when counting up)",
            "CMP == COUNTER (Only when counting down)",
            "CMP > COUNTER",
            "CMP < COUNTER"});
            this.cmbMethod3.Location = new System.Drawing.Point(278, 278);
            this.cmbMethod3.Name = "cmbMethod3";
            this.cmbMethod3.Size = new System.Drawing.Size(282, 20);
            this.cmbMethod3.TabIndex = 16;
            // 
            // lblMethod3
            // 
            this.lblMethod3.AutoSize = true;
            this.lblMethod3.Location = new System.Drawing.Point(169, 281);
            this.lblMethod3.Name = "lblMethod3";
            this.lblMethod3.Size = new System.Drawing.Size(103, 12);
            this.lblMethod3.TabIndex = 15;
            this.lblMethod3.Text = "Compare Method";
            // 
            // txtNumPoint
            // 
            this.txtNumPoint.Location = new System.Drawing.Point(278, 217);
            this.txtNumPoint.Name = "txtNumPoint";
            this.txtNumPoint.Size = new System.Drawing.Size(100, 21);
            this.txtNumPoint.TabIndex = 14;
            this.txtNumPoint.Text = "50";
            // 
            // lblNumPoint
            // 
            this.lblNumPoint.AutoSize = true;
            this.lblNumPoint.Location = new System.Drawing.Point(169, 220);
            this.lblNumPoint.Name = "lblNumPoint";
            this.lblNumPoint.Size = new System.Drawing.Size(96, 12);
            this.lblNumPoint.TabIndex = 13;
            this.lblNumPoint.Text = "Number of Point";
            // 
            // txtPointInt
            // 
            this.txtPointInt.Location = new System.Drawing.Point(278, 190);
            this.txtPointInt.Name = "txtPointInt";
            this.txtPointInt.Size = new System.Drawing.Size(100, 21);
            this.txtPointInt.TabIndex = 12;
            this.txtPointInt.Text = "1000";
            // 
            // lblPointInt
            // 
            this.lblPointInt.AutoSize = true;
            this.lblPointInt.Location = new System.Drawing.Point(169, 193);
            this.lblPointInt.Name = "lblPointInt";
            this.lblPointInt.Size = new System.Drawing.Size(77, 12);
            this.lblPointInt.TabIndex = 11;
            this.lblPointInt.Text = "Point Interval";
            // 
            // txtStartPoint
            // 
            this.txtStartPoint.Location = new System.Drawing.Point(278, 163);
            this.txtStartPoint.Name = "txtStartPoint";
            this.txtStartPoint.Size = new System.Drawing.Size(100, 21);
            this.txtStartPoint.TabIndex = 10;
            this.txtStartPoint.Text = "1000";
            // 
            // lblStartPoint
            // 
            this.lblStartPoint.AutoSize = true;
            this.lblStartPoint.Location = new System.Drawing.Point(169, 166);
            this.lblStartPoint.Name = "lblStartPoint";
            this.lblStartPoint.Size = new System.Drawing.Size(91, 12);
            this.lblStartPoint.TabIndex = 9;
            this.lblStartPoint.Text = "Start Data Point";
            // 
            // cmbMethod2
            // 
            this.cmbMethod2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMethod2.FormattingEnabled = true;
            this.cmbMethod2.Items.AddRange(new object[] {
            "Disable",
            "CMP == COUNTER (No direction)",
            "CMP == COUNTER (Only when counting up)",
            "CMP == COUNTER (Only when counting down)",
            "CMP > COUNTER",
            "CMP < COUNTER"});
            this.cmbMethod2.Location = new System.Drawing.Point(278, 137);
            this.cmbMethod2.Name = "cmbMethod2";
            this.cmbMethod2.Size = new System.Drawing.Size(282, 20);
            this.cmbMethod2.TabIndex = 8;
            // 
            // lblMethod2
            // 
            this.lblMethod2.AutoSize = true;
            this.lblMethod2.Location = new System.Drawing.Point(169, 140);
            this.lblMethod2.Name = "lblMethod2";
            this.lblMethod2.Size = new System.Drawing.Size(103, 12);
            this.lblMethod2.TabIndex = 7;
            this.lblMethod2.Text = "Compare Method";
            // 
            // txtCmpPoint
            // 
            this.txtCmpPoint.Location = new System.Drawing.Point(278, 77);
            this.txtCmpPoint.Name = "txtCmpPoint";
            this.txtCmpPoint.Size = new System.Drawing.Size(100, 21);
            this.txtCmpPoint.TabIndex = 6;
            this.txtCmpPoint.Text = "1000";
            // 
            // lblCmpPoint
            // 
            this.lblCmpPoint.AutoSize = true;
            this.lblCmpPoint.Location = new System.Drawing.Point(169, 80);
            this.lblCmpPoint.Name = "lblCmpPoint";
            this.lblCmpPoint.Size = new System.Drawing.Size(89, 12);
            this.lblCmpPoint.TabIndex = 5;
            this.lblCmpPoint.Text = "Compare Point";
            // 
            // cmbMethod1
            // 
            this.cmbMethod1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMethod1.FormattingEnabled = true;
            this.cmbMethod1.Items.AddRange(new object[] {
            "Disable",
            "CMP == COUNTER (No direction)",
            "CMP == COUNTER (Only when counting up)",
            "CMP == COUNTER (Only when counting down)",
            "CMP > COUNTER",
            "CMP < COUNTER"});
            this.cmbMethod1.Location = new System.Drawing.Point(278, 51);
            this.cmbMethod1.Name = "cmbMethod1";
            this.cmbMethod1.Size = new System.Drawing.Size(282, 20);
            this.cmbMethod1.TabIndex = 4;
            // 
            // lblMethod1
            // 
            this.lblMethod1.AutoSize = true;
            this.lblMethod1.Location = new System.Drawing.Point(169, 54);
            this.lblMethod1.Name = "lblMethod1";
            this.lblMethod1.Size = new System.Drawing.Size(103, 12);
            this.lblMethod1.TabIndex = 3;
            this.lblMethod1.Text = "Compare Method";
            // 
            // rdoVoluntaryPoint
            // 
            this.rdoVoluntaryPoint.AutoSize = true;
            this.rdoVoluntaryPoint.Location = new System.Drawing.Point(19, 253);
            this.rdoVoluntaryPoint.Name = "rdoVoluntaryPoint";
            this.rdoVoluntaryPoint.Size = new System.Drawing.Size(152, 16);
            this.rdoVoluntaryPoint.TabIndex = 2;
            this.rdoVoluntaryPoint.Text = "Voluntary Interval Point";
            this.rdoVoluntaryPoint.UseVisualStyleBackColor = true;
            this.rdoVoluntaryPoint.Click += new System.EventHandler(this.OnChangePositionCompareConf);
            // 
            // rdoRegularPoint
            // 
            this.rdoRegularPoint.AutoSize = true;
            this.rdoRegularPoint.Location = new System.Drawing.Point(19, 115);
            this.rdoRegularPoint.Name = "rdoRegularPoint";
            this.rdoRegularPoint.Size = new System.Drawing.Size(142, 16);
            this.rdoRegularPoint.TabIndex = 1;
            this.rdoRegularPoint.Text = "Regular Interval Point";
            this.rdoRegularPoint.UseVisualStyleBackColor = true;
            this.rdoRegularPoint.Click += new System.EventHandler(this.OnChangePositionCompareConf);
            // 
            // rdoOnePoint
            // 
            this.rdoOnePoint.AutoSize = true;
            this.rdoOnePoint.Checked = true;
            this.rdoOnePoint.Location = new System.Drawing.Point(19, 30);
            this.rdoOnePoint.Name = "rdoOnePoint";
            this.rdoOnePoint.Size = new System.Drawing.Size(122, 16);
            this.rdoOnePoint.TabIndex = 0;
            this.rdoOnePoint.TabStop = true;
            this.rdoOnePoint.Text = "One Point Trigger";
            this.rdoOnePoint.UseVisualStyleBackColor = true;
            this.rdoOnePoint.Click += new System.EventHandler(this.OnChangePositionCompareConf);
            // 
            // btnSetCmp
            // 
            this.btnSetCmp.Location = new System.Drawing.Point(12, 601);
            this.btnSetCmp.Name = "btnSetCmp";
            this.btnSetCmp.Size = new System.Drawing.Size(108, 38);
            this.btnSetCmp.TabIndex = 2;
            this.btnSetCmp.Text = "Set CMP";
            this.btnSetCmp.UseVisualStyleBackColor = true;
            this.btnSetCmp.Click += new System.EventHandler(this.btnSetCmp_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(126, 601);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(108, 38);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(481, 601);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(108, 38);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // PositionCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 652);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnSetCmp);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "PositionCompare";
            this.Text = "PositionCompare";
            this.Load += new System.EventHandler(this.PositionCompare_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PositionCompare_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbAxis;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCmpSource;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdoOnePoint;
        private System.Windows.Forms.RadioButton rdoRegularPoint;
        private System.Windows.Forms.RadioButton rdoVoluntaryPoint;
        private System.Windows.Forms.ComboBox cmbMethod1;
        private System.Windows.Forms.Label lblMethod1;
        private System.Windows.Forms.TextBox txtCmpPoint;
        private System.Windows.Forms.Label lblCmpPoint;
        private System.Windows.Forms.ComboBox cmbMethod2;
        private System.Windows.Forms.Label lblMethod2;
        private System.Windows.Forms.Label lblNumPoint;
        private System.Windows.Forms.TextBox txtPointInt;
        private System.Windows.Forms.Label lblPointInt;
        private System.Windows.Forms.TextBox txtStartPoint;
        private System.Windows.Forms.Label lblStartPoint;
        private System.Windows.Forms.TextBox txtNumPoint;
        private System.Windows.Forms.ComboBox cmbMethod3;
        private System.Windows.Forms.Label lblMethod3;
        private System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.Label lblVoluntary;
        private System.Windows.Forms.ListBox lstVoluntary;
        private System.Windows.Forms.Button btnSetCmp;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnExit;
    }
}

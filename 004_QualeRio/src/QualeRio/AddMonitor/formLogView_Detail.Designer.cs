namespace QualeRio.AddMonitor
{
    partial class formLogView_Detail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.scLog = new System.Windows.Forms.SplitContainer();
            this.tlpLog = new System.Windows.Forms.TableLayoutPanel();
            this.lblTotalLine = new System.Windows.Forms.Label();
            this.lblSplit = new System.Windows.Forms.Label();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.lblBufferName = new System.Windows.Forms.Label();
            this.lblWrittenLine = new System.Windows.Forms.Label();
            this.lblBuffer = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblLogName = new System.Windows.Forms.Label();
            this.lblBuffefFull = new System.Windows.Forms.Label();
            this.scSearch = new System.Windows.Forms.SplitContainer();
            this.tlpSearchBox = new System.Windows.Forms.TableLayoutPanel();
            this.cbxSearch = new System.Windows.Forms.ComboBox();
            this.btnSearchNext = new System.Windows.Forms.Button();
            this.btnSearchPrv = new System.Windows.Forms.Button();
            this.btnSearchAll = new System.Windows.Forms.Button();
            this.tlpFindAll = new System.Windows.Forms.TableLayoutPanel();
            this.rtbSearchAll = new System.Windows.Forms.RichTextBox();
            this.lblFindAll = new System.Windows.Forms.Label();
            this.btnFindAllClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scLog)).BeginInit();
            this.scLog.Panel1.SuspendLayout();
            this.scLog.Panel2.SuspendLayout();
            this.scLog.SuspendLayout();
            this.tlpLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scSearch)).BeginInit();
            this.scSearch.Panel1.SuspendLayout();
            this.scSearch.Panel2.SuspendLayout();
            this.scSearch.SuspendLayout();
            this.tlpSearchBox.SuspendLayout();
            this.tlpFindAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // scLog
            // 
            this.scLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLog.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scLog.Location = new System.Drawing.Point(0, 0);
            this.scLog.Name = "scLog";
            this.scLog.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLog.Panel1
            // 
            this.scLog.Panel1.Controls.Add(this.tlpLog);
            // 
            // scLog.Panel2
            // 
            this.scLog.Panel2.Controls.Add(this.scSearch);
            this.scLog.Size = new System.Drawing.Size(792, 700);
            this.scLog.SplitterDistance = 531;
            this.scLog.TabIndex = 9;
            // 
            // tlpLog
            // 
            this.tlpLog.ColumnCount = 11;
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLog.Controls.Add(this.lblTotalLine, 9, 1);
            this.tlpLog.Controls.Add(this.lblSplit, 8, 1);
            this.tlpLog.Controls.Add(this.rtbLog, 0, 0);
            this.tlpLog.Controls.Add(this.lblBufferName, 1, 1);
            this.tlpLog.Controls.Add(this.lblWrittenLine, 7, 1);
            this.tlpLog.Controls.Add(this.lblBuffer, 2, 1);
            this.tlpLog.Controls.Add(this.label4, 3, 1);
            this.tlpLog.Controls.Add(this.lblLogName, 6, 1);
            this.tlpLog.Controls.Add(this.lblBuffefFull, 4, 1);
            this.tlpLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLog.Location = new System.Drawing.Point(0, 0);
            this.tlpLog.Name = "tlpLog";
            this.tlpLog.RowCount = 2;
            this.tlpLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpLog.Size = new System.Drawing.Size(792, 531);
            this.tlpLog.TabIndex = 8;
            // 
            // lblTotalLine
            // 
            this.lblTotalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalLine.AutoSize = true;
            this.lblTotalLine.Location = new System.Drawing.Point(715, 511);
            this.lblTotalLine.Name = "lblTotalLine";
            this.lblTotalLine.Size = new System.Drawing.Size(54, 20);
            this.lblTotalLine.TabIndex = 9;
            this.lblTotalLine.Text = "0";
            this.lblTotalLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSplit
            // 
            this.lblSplit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSplit.AutoSize = true;
            this.lblSplit.Location = new System.Drawing.Point(695, 511);
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Size = new System.Drawing.Size(14, 20);
            this.lblSplit.TabIndex = 9;
            this.lblSplit.Text = "/";
            this.lblSplit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rtbLog
            // 
            this.rtbLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlpLog.SetColumnSpan(this.rtbLog, 11);
            this.rtbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLog.Location = new System.Drawing.Point(3, 3);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.Size = new System.Drawing.Size(786, 505);
            this.rtbLog.TabIndex = 7;
            this.rtbLog.Text = "";
            // 
            // lblBufferName
            // 
            this.lblBufferName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBufferName.AutoSize = true;
            this.lblBufferName.BackColor = System.Drawing.Color.Transparent;
            this.lblBufferName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBufferName.Location = new System.Drawing.Point(23, 511);
            this.lblBufferName.Name = "lblBufferName";
            this.lblBufferName.Size = new System.Drawing.Size(64, 20);
            this.lblBufferName.TabIndex = 10;
            this.lblBufferName.Text = "Buffer";
            this.lblBufferName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWrittenLine
            // 
            this.lblWrittenLine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWrittenLine.AutoSize = true;
            this.lblWrittenLine.Location = new System.Drawing.Point(635, 511);
            this.lblWrittenLine.Name = "lblWrittenLine";
            this.lblWrittenLine.Size = new System.Drawing.Size(54, 20);
            this.lblWrittenLine.TabIndex = 8;
            this.lblWrittenLine.Text = "0";
            this.lblWrittenLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBuffer
            // 
            this.lblBuffer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuffer.AutoSize = true;
            this.lblBuffer.Location = new System.Drawing.Point(93, 511);
            this.lblBuffer.Name = "lblBuffer";
            this.lblBuffer.Size = new System.Drawing.Size(54, 20);
            this.lblBuffer.TabIndex = 8;
            this.lblBuffer.Text = "0";
            this.lblBuffer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(153, 511);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 20);
            this.label4.TabIndex = 9;
            this.label4.Text = "/";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLogName
            // 
            this.lblLogName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLogName.AutoSize = true;
            this.lblLogName.BackColor = System.Drawing.Color.Transparent;
            this.lblLogName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLogName.Location = new System.Drawing.Point(565, 511);
            this.lblLogName.Name = "lblLogName";
            this.lblLogName.Size = new System.Drawing.Size(64, 20);
            this.lblLogName.TabIndex = 10;
            this.lblLogName.Text = "Log";
            this.lblLogName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBuffefFull
            // 
            this.lblBuffefFull.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuffefFull.AutoSize = true;
            this.lblBuffefFull.Location = new System.Drawing.Point(173, 511);
            this.lblBuffefFull.Name = "lblBuffefFull";
            this.lblBuffefFull.Size = new System.Drawing.Size(54, 20);
            this.lblBuffefFull.TabIndex = 9;
            this.lblBuffefFull.Text = "0";
            this.lblBuffefFull.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scSearch
            // 
            this.scSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSearch.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scSearch.IsSplitterFixed = true;
            this.scSearch.Location = new System.Drawing.Point(0, 0);
            this.scSearch.Name = "scSearch";
            this.scSearch.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scSearch.Panel1
            // 
            this.scSearch.Panel1.BackColor = System.Drawing.Color.Black;
            this.scSearch.Panel1.Controls.Add(this.tlpSearchBox);
            // 
            // scSearch.Panel2
            // 
            this.scSearch.Panel2.Controls.Add(this.tlpFindAll);
            this.scSearch.Size = new System.Drawing.Size(792, 165);
            this.scSearch.SplitterDistance = 27;
            this.scSearch.TabIndex = 4;
            // 
            // tlpSearchBox
            // 
            this.tlpSearchBox.ColumnCount = 4;
            this.tlpSearchBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearchBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpSearchBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpSearchBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpSearchBox.Controls.Add(this.cbxSearch, 0, 0);
            this.tlpSearchBox.Controls.Add(this.btnSearchNext, 1, 0);
            this.tlpSearchBox.Controls.Add(this.btnSearchPrv, 2, 0);
            this.tlpSearchBox.Controls.Add(this.btnSearchAll, 3, 0);
            this.tlpSearchBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSearchBox.Location = new System.Drawing.Point(0, 0);
            this.tlpSearchBox.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSearchBox.Name = "tlpSearchBox";
            this.tlpSearchBox.RowCount = 1;
            this.tlpSearchBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSearchBox.Size = new System.Drawing.Size(792, 27);
            this.tlpSearchBox.TabIndex = 0;
            // 
            // cbxSearch
            // 
            this.cbxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxSearch.FormattingEnabled = true;
            this.cbxSearch.Location = new System.Drawing.Point(3, 3);
            this.cbxSearch.Name = "cbxSearch";
            this.cbxSearch.Size = new System.Drawing.Size(516, 20);
            this.cbxSearch.TabIndex = 0;
            this.cbxSearch.TextChanged += new System.EventHandler(this.cbxSearch_TextChanged);
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchNext.ForeColor = System.Drawing.Color.White;
            this.btnSearchNext.Location = new System.Drawing.Point(525, 3);
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(84, 21);
            this.btnSearchNext.TabIndex = 1;
            this.btnSearchNext.Text = "Search ↓";
            this.btnSearchNext.UseVisualStyleBackColor = true;
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSearchPrv
            // 
            this.btnSearchPrv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchPrv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchPrv.ForeColor = System.Drawing.Color.White;
            this.btnSearchPrv.Location = new System.Drawing.Point(615, 3);
            this.btnSearchPrv.Name = "btnSearchPrv";
            this.btnSearchPrv.Size = new System.Drawing.Size(84, 21);
            this.btnSearchPrv.TabIndex = 1;
            this.btnSearchPrv.Text = "Search ↑";
            this.btnSearchPrv.UseVisualStyleBackColor = true;
            this.btnSearchPrv.Click += new System.EventHandler(this.btnSearchPrv_Click);
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchAll.ForeColor = System.Drawing.Color.White;
            this.btnSearchAll.Location = new System.Drawing.Point(705, 3);
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new System.Drawing.Size(84, 21);
            this.btnSearchAll.TabIndex = 1;
            this.btnSearchAll.Text = "Search All";
            this.btnSearchAll.UseVisualStyleBackColor = true;
            this.btnSearchAll.Click += new System.EventHandler(this.btnSearchAll_Click);
            // 
            // tlpFindAll
            // 
            this.tlpFindAll.ColumnCount = 2;
            this.tlpFindAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFindAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpFindAll.Controls.Add(this.rtbSearchAll, 0, 1);
            this.tlpFindAll.Controls.Add(this.lblFindAll, 0, 0);
            this.tlpFindAll.Controls.Add(this.btnFindAllClose, 1, 0);
            this.tlpFindAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFindAll.Location = new System.Drawing.Point(0, 0);
            this.tlpFindAll.Name = "tlpFindAll";
            this.tlpFindAll.RowCount = 2;
            this.tlpFindAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpFindAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFindAll.Size = new System.Drawing.Size(792, 134);
            this.tlpFindAll.TabIndex = 1;
            // 
            // rtbSearchAll
            // 
            this.rtbSearchAll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlpFindAll.SetColumnSpan(this.rtbSearchAll, 2);
            this.rtbSearchAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbSearchAll.Location = new System.Drawing.Point(3, 25);
            this.rtbSearchAll.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rtbSearchAll.Name = "rtbSearchAll";
            this.rtbSearchAll.Size = new System.Drawing.Size(786, 106);
            this.rtbSearchAll.TabIndex = 0;
            this.rtbSearchAll.Text = "";
            this.rtbSearchAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rtbSearchAll_MouseClick);
            // 
            // lblFindAll
            // 
            this.lblFindAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFindAll.AutoSize = true;
            this.lblFindAll.BackColor = System.Drawing.Color.Silver;
            this.lblFindAll.ForeColor = System.Drawing.Color.Black;
            this.lblFindAll.Location = new System.Drawing.Point(3, 3);
            this.lblFindAll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblFindAll.Name = "lblFindAll";
            this.lblFindAll.Size = new System.Drawing.Size(765, 22);
            this.lblFindAll.TabIndex = 1;
            this.lblFindAll.Text = "  Find result";
            this.lblFindAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFindAllClose
            // 
            this.btnFindAllClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindAllClose.BackColor = System.Drawing.Color.Silver;
            this.btnFindAllClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindAllClose.Font = new System.Drawing.Font("굴림", 7F);
            this.btnFindAllClose.Location = new System.Drawing.Point(774, 3);
            this.btnFindAllClose.Name = "btnFindAllClose";
            this.btnFindAllClose.Size = new System.Drawing.Size(15, 19);
            this.btnFindAllClose.TabIndex = 2;
            this.btnFindAllClose.Text = "X";
            this.btnFindAllClose.UseVisualStyleBackColor = false;
            this.btnFindAllClose.Click += new System.EventHandler(this.btnFindAllClose_Click);
            // 
            // formLogView_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 700);
            this.Controls.Add(this.scLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formLogView_Detail";
            this.Text = "Detail View";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formLogView_Detail_KeyDown);
            this.scLog.Panel1.ResumeLayout(false);
            this.scLog.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLog)).EndInit();
            this.scLog.ResumeLayout(false);
            this.tlpLog.ResumeLayout(false);
            this.tlpLog.PerformLayout();
            this.scSearch.Panel1.ResumeLayout(false);
            this.scSearch.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSearch)).EndInit();
            this.scSearch.ResumeLayout(false);
            this.tlpSearchBox.ResumeLayout(false);
            this.tlpFindAll.ResumeLayout(false);
            this.tlpFindAll.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.SplitContainer scLog;
        private System.Windows.Forms.TableLayoutPanel tlpLog;
        private System.Windows.Forms.Label lblTotalLine;
        private System.Windows.Forms.Label lblSplit;
        public System.Windows.Forms.RichTextBox rtbLog;
        private System.Windows.Forms.Label lblBufferName;
        private System.Windows.Forms.Label lblWrittenLine;
        private System.Windows.Forms.Label lblBuffer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblLogName;
        private System.Windows.Forms.Label lblBuffefFull;
        private System.Windows.Forms.SplitContainer scSearch;
        private System.Windows.Forms.TableLayoutPanel tlpSearchBox;
        private System.Windows.Forms.ComboBox cbxSearch;
        private System.Windows.Forms.Button btnSearchNext;
        private System.Windows.Forms.Button btnSearchPrv;
        private System.Windows.Forms.Button btnSearchAll;
        private System.Windows.Forms.TableLayoutPanel tlpFindAll;
        private System.Windows.Forms.RichTextBox rtbSearchAll;
        private System.Windows.Forms.Label lblFindAll;
        private System.Windows.Forms.Button btnFindAllClose;


        #endregion

    }
}

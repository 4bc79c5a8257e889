namespace QualeRio.Main.Tool
{
    partial class formPDO
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.scPdo = new System.Windows.Forms.SplitContainer();
            this.tlpTxPDO = new System.Windows.Forms.TableLayoutPanel();
            this.lvwTxPdo = new WelredexControl.MyListView();
            this.chInPdoNo = new System.Windows.Forms.ColumnHeader();
            this.chInPdoIndex = new System.Windows.Forms.ColumnHeader();
            this.chInPdoSubIndex = new System.Windows.Forms.ColumnHeader();
            this.chInPdoBitLen = new System.Windows.Forms.ColumnHeader();
            this.chInPdoOffset = new System.Windows.Forms.ColumnHeader();
            this.chInPdoName = new System.Windows.Forms.ColumnHeader();
            this.chInPdoDataType = new System.Windows.Forms.ColumnHeader();
            this.chInPdoValue = new System.Windows.Forms.ColumnHeader();
            this.chInPdoValue_Hex = new System.Windows.Forms.ColumnHeader();
            this.chInPdoRepeat = new System.Windows.Forms.ColumnHeader();
            this.lblTxPdo = new System.Windows.Forms.Label();
            this.tlpRxPDO = new System.Windows.Forms.TableLayoutPanel();
            this.lvwRxPdo = new WelredexControl.MyListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.lblRxPdo = new System.Windows.Forms.Label();
            this.t_PDO = new System.Windows.Forms.Timer(this.components);
            this.scMain = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.scPdo)).BeginInit();
            this.scPdo.Panel1.SuspendLayout();
            this.scPdo.Panel2.SuspendLayout();
            this.scPdo.SuspendLayout();
            this.tlpTxPDO.SuspendLayout();
            this.tlpRxPDO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPdo
            // 
            this.scPdo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scPdo.Location = new System.Drawing.Point(0, 0);
            this.scPdo.Name = "scPdo";
            this.scPdo.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scPdo.Panel1
            // 
            this.scPdo.Panel1.Controls.Add(this.tlpTxPDO);
            // 
            // scPdo.Panel2
            // 
            this.scPdo.Panel2.Controls.Add(this.tlpRxPDO);
            this.scPdo.Size = new System.Drawing.Size(504, 588);
            this.scPdo.SplitterDistance = 280;
            this.scPdo.TabIndex = 1;
            // 
            // tlpTxPDO
            // 
            this.tlpTxPDO.ColumnCount = 1;
            this.tlpTxPDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTxPDO.Controls.Add(this.lvwTxPdo, 0, 1);
            this.tlpTxPDO.Controls.Add(this.lblTxPdo, 0, 0);
            this.tlpTxPDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTxPDO.Location = new System.Drawing.Point(0, 0);
            this.tlpTxPDO.Name = "tlpTxPDO";
            this.tlpTxPDO.RowCount = 2;
            this.tlpTxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpTxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTxPDO.Size = new System.Drawing.Size(504, 280);
            this.tlpTxPDO.TabIndex = 1;
            // 
            // lvwTxPdo
            // 
            this.lvwTxPdo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwTxPdo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chInPdoNo,
            this.chInPdoIndex,
            this.chInPdoSubIndex,
            this.chInPdoBitLen,
            this.chInPdoOffset,
            this.chInPdoName,
            this.chInPdoDataType,
            this.chInPdoValue,
            this.chInPdoValue_Hex,
            this.chInPdoRepeat});
            this.lvwTxPdo.FullRowSelect = true;
            this.lvwTxPdo.GridLines = true;
            this.lvwTxPdo.Location = new System.Drawing.Point(3, 33);
            this.lvwTxPdo.MultiSelect = false;
            this.lvwTxPdo.Name = "lvwTxPdo";
            this.lvwTxPdo.Size = new System.Drawing.Size(498, 244);
            this.lvwTxPdo.TabIndex = 1;
            this.lvwTxPdo.UseCompatibleStateImageBehavior = false;
            this.lvwTxPdo.View = System.Windows.Forms.View.Details;
            this.lvwTxPdo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwTxPdo_MouseUp);
            // 
            // chInPdoNo
            // 
            this.chInPdoNo.Text = "No";
            this.chInPdoNo.Width = 0;
            // 
            // chInPdoIndex
            // 
            this.chInPdoIndex.Text = "Index";
            this.chInPdoIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chInPdoSubIndex
            // 
            this.chInPdoSubIndex.Text = "Sub";
            this.chInPdoSubIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoSubIndex.Width = 40;
            // 
            // chInPdoBitLen
            // 
            this.chInPdoBitLen.Text = "BitLen";
            this.chInPdoBitLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoBitLen.Width = 50;
            // 
            // chInPdoOffset
            // 
            this.chInPdoOffset.Text = "Offset";
            this.chInPdoOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoOffset.Width = 50;
            // 
            // chInPdoName
            // 
            this.chInPdoName.Text = "Name";
            this.chInPdoName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoName.Width = 200;
            // 
            // chInPdoDataType
            // 
            this.chInPdoDataType.Text = "DataType";
            this.chInPdoDataType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoDataType.Width = 70;
            // 
            // chInPdoValue
            // 
            this.chInPdoValue.Text = "Value";
            this.chInPdoValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoValue.Width = 95;
            // 
            // chInPdoValue_Hex
            // 
            this.chInPdoValue_Hex.Text = "Value_Hex";
            this.chInPdoValue_Hex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoValue_Hex.Width = 95;
            // 
            // chInPdoRepeat
            // 
            this.chInPdoRepeat.Text = "Repeat";
            this.chInPdoRepeat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoRepeat.Width = 50;
            // 
            // lblTxPdo
            // 
            this.lblTxPdo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTxPdo.AutoSize = true;
            this.lblTxPdo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTxPdo.Location = new System.Drawing.Point(445, 0);
            this.lblTxPdo.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lblTxPdo.Name = "lblTxPdo";
            this.lblTxPdo.Size = new System.Drawing.Size(47, 30);
            this.lblTxPdo.TabIndex = 2;
            this.lblTxPdo.Text = "TxPdo";
            this.lblTxPdo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpRxPDO
            // 
            this.tlpRxPDO.ColumnCount = 1;
            this.tlpRxPDO.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRxPDO.Controls.Add(this.lvwRxPdo, 0, 1);
            this.tlpRxPDO.Controls.Add(this.lblRxPdo, 0, 0);
            this.tlpRxPDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRxPDO.Location = new System.Drawing.Point(0, 0);
            this.tlpRxPDO.Name = "tlpRxPDO";
            this.tlpRxPDO.RowCount = 2;
            this.tlpRxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpRxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRxPDO.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpRxPDO.Size = new System.Drawing.Size(504, 304);
            this.tlpRxPDO.TabIndex = 2;
            // 
            // lvwRxPdo
            // 
            this.lvwRxPdo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwRxPdo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader9,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader10});
            this.tlpRxPDO.SetColumnSpan(this.lvwRxPdo, 4);
            this.lvwRxPdo.FullRowSelect = true;
            this.lvwRxPdo.GridLines = true;
            this.lvwRxPdo.Location = new System.Drawing.Point(3, 33);
            this.lvwRxPdo.MultiSelect = false;
            this.lvwRxPdo.Name = "lvwRxPdo";
            this.lvwRxPdo.Size = new System.Drawing.Size(498, 268);
            this.lvwRxPdo.TabIndex = 4;
            this.lvwRxPdo.UseCompatibleStateImageBehavior = false;
            this.lvwRxPdo.View = System.Windows.Forms.View.Details;
            this.lvwRxPdo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwRxPdo_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Index";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Sub";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 40;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "BitLen";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 50;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Offset";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 50;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Name";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 200;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "DataType";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 70;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Value";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 95;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Value_Hex";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 95;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Repeat";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader10.Width = 50;
            // 
            // lblRxPdo
            // 
            this.lblRxPdo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRxPdo.AutoSize = true;
            this.lblRxPdo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRxPdo.Location = new System.Drawing.Point(12, 0);
            this.lblRxPdo.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lblRxPdo.Name = "lblRxPdo";
            this.lblRxPdo.Size = new System.Drawing.Size(480, 30);
            this.lblRxPdo.TabIndex = 3;
            this.lblRxPdo.Text = "RxPdo";
            this.lblRxPdo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_PDO
            // 
            this.t_PDO.Enabled = true;
            this.t_PDO.Tick += new System.EventHandler(this.t_Pdo_Tick);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(3, 3);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scPdo);
            this.scMain.Size = new System.Drawing.Size(758, 588);
            this.scMain.SplitterDistance = 250;
            this.scMain.TabIndex = 2;
            // 
            // formPDO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(764, 594);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formPDO";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = " PDO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formPDO_FormClosing);
            this.scPdo.Panel1.ResumeLayout(false);
            this.scPdo.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scPdo)).EndInit();
            this.scPdo.ResumeLayout(false);
            this.tlpTxPDO.ResumeLayout(false);
            this.tlpTxPDO.PerformLayout();
            this.tlpRxPDO.ResumeLayout(false);
            this.tlpRxPDO.PerformLayout();
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer scPdo;
        private System.Windows.Forms.TableLayoutPanel tlpTxPDO;
        private System.Windows.Forms.ColumnHeader chInPdoNo;
        private System.Windows.Forms.ColumnHeader chInPdoIndex;
        private System.Windows.Forms.ColumnHeader chInPdoSubIndex;
        private System.Windows.Forms.ColumnHeader chInPdoBitLen;
        private System.Windows.Forms.ColumnHeader chInPdoOffset;
        private System.Windows.Forms.ColumnHeader chInPdoName;
        private System.Windows.Forms.ColumnHeader chInPdoDataType;
        private System.Windows.Forms.ColumnHeader chInPdoValue;
        private System.Windows.Forms.ColumnHeader chInPdoValue_Hex;
        private System.Windows.Forms.Label lblTxPdo;
        private System.Windows.Forms.TableLayoutPanel tlpRxPDO;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label lblRxPdo;
        private System.Windows.Forms.Timer t_PDO;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader chInPdoRepeat;
        public WelredexControl.MyListView lvwTxPdo;
        public WelredexControl.MyListView lvwRxPdo;
        private System.Windows.Forms.SplitContainer scMain;
    }
}

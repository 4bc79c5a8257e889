using WelredexControl;

namespace QualeRio.Main.Tool
{
    partial class formPdoEditor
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
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblTxPdo = new System.Windows.Forms.Label();
            this.lblRxPdo = new System.Windows.Forms.Label();
            this.tvwAxisList = new System.Windows.Forms.TreeView();
            this.t_Pdo = new System.Windows.Forms.Timer(this.components);
            this.lvwTxPdo = new MyListView();
            this.chInPdoNo = new System.Windows.Forms.ColumnHeader();
            this.chInPdoIndex = new System.Windows.Forms.ColumnHeader();
            this.chInPdoSubIndex = new System.Windows.Forms.ColumnHeader();
            this.chInPdoBitLen = new System.Windows.Forms.ColumnHeader();
            this.chInPdoName = new System.Windows.Forms.ColumnHeader();
            this.chInPdoDataType = new System.Windows.Forms.ColumnHeader();
            this.chInPdoValue = new System.Windows.Forms.ColumnHeader();
            this.chInPdoValue_Hex = new System.Windows.Forms.ColumnHeader();
            this.lvwRxPdo = new MyListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Controls.Add(this.lvwTxPdo, 0, 1);
            this.tlpMain.Controls.Add(this.lvwRxPdo, 0, 4);
            this.tlpMain.Controls.Add(this.lblTxPdo, 0, 0);
            this.tlpMain.Controls.Add(this.lblRxPdo, 0, 3);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 6;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(756, 514);
            this.tlpMain.TabIndex = 0;
            // 
            // lblTxPdo
            // 
            this.lblTxPdo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTxPdo.AutoSize = true;
            this.lblTxPdo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTxPdo.Location = new System.Drawing.Point(12, 0);
            this.lblTxPdo.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lblTxPdo.Name = "lblTxPdo";
            this.lblTxPdo.Size = new System.Drawing.Size(732, 30);
            this.lblTxPdo.TabIndex = 2;
            this.lblTxPdo.Text = "TxPdo";
            this.lblTxPdo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRxPdo
            // 
            this.lblRxPdo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRxPdo.AutoSize = true;
            this.lblRxPdo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRxPdo.Location = new System.Drawing.Point(12, 262);
            this.lblRxPdo.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lblRxPdo.Name = "lblRxPdo";
            this.lblRxPdo.Size = new System.Drawing.Size(732, 20);
            this.lblRxPdo.TabIndex = 2;
            this.lblRxPdo.Text = "RxPdo";
            this.lblRxPdo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tvwAxisList
            // 
            this.tvwAxisList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwAxisList.Location = new System.Drawing.Point(0, 0);
            this.tvwAxisList.Name = "tvwAxisList";
            this.tvwAxisList.Size = new System.Drawing.Size(224, 514);
            this.tvwAxisList.TabIndex = 0;
            this.tvwAxisList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwAxisList_NodeMouseClick);
            // 
            // t_Pdo
            // 
            this.t_Pdo.Tick += new System.EventHandler(this.t_Pdo_Tick);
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
            this.chInPdoName,
            this.chInPdoDataType,
            this.chInPdoValue,
            this.chInPdoValue_Hex});
            this.lvwTxPdo.GridLines = true;
            this.lvwTxPdo.Location = new System.Drawing.Point(3, 33);
            this.lvwTxPdo.Name = "lvwTxPdo";
            this.lvwTxPdo.Size = new System.Drawing.Size(750, 206);
            this.lvwTxPdo.TabIndex = 1;
            this.lvwTxPdo.UseCompatibleStateImageBehavior = false;
            this.lvwTxPdo.View = System.Windows.Forms.View.Details;
            // 
            // chInPdoNo
            // 
            this.chInPdoNo.Text = "No";
            this.chInPdoNo.Width = 30;
            // 
            // chInPdoIndex
            // 
            this.chInPdoIndex.Text = "Index";
            this.chInPdoIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chInPdoSubIndex
            // 
            this.chInPdoSubIndex.Text = "SubIndex";
            this.chInPdoSubIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoSubIndex.Width = 70;
            // 
            // chInPdoBitLen
            // 
            this.chInPdoBitLen.Text = "BitLen";
            this.chInPdoBitLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.chInPdoValue.Width = 100;
            // 
            // chInPdoValue_Hex
            // 
            this.chInPdoValue_Hex.Text = "Value_Hex";
            this.chInPdoValue_Hex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chInPdoValue_Hex.Width = 100;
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
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lvwRxPdo.GridLines = true;
            this.lvwRxPdo.Location = new System.Drawing.Point(3, 285);
            this.lvwRxPdo.Name = "lvwRxPdo";
            this.lvwRxPdo.Size = new System.Drawing.Size(750, 206);
            this.lvwRxPdo.TabIndex = 1;
            this.lvwRxPdo.UseCompatibleStateImageBehavior = false;
            this.lvwRxPdo.View = System.Windows.Forms.View.Details;
            this.lvwRxPdo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvwRxPdo_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Index";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "SubIndex";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "BitLen";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.columnHeader7.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Value_Hex";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 100;
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tvwAxisList);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpMain);
            this.scMain.Size = new System.Drawing.Size(984, 514);
            this.scMain.SplitterDistance = 224;
            this.scMain.TabIndex = 1;
            // 
            // formPdoEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 514);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formPdoEditor";
            this.Text = " PDO Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formPdoEditor_FormClosing);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.TreeView tvwAxisList;
        private MyListView lvwTxPdo;
        private System.Windows.Forms.ColumnHeader chInPdoNo;
        private System.Windows.Forms.ColumnHeader chInPdoIndex;
        private System.Windows.Forms.ColumnHeader chInPdoSubIndex;
        private System.Windows.Forms.ColumnHeader chInPdoBitLen;
        private System.Windows.Forms.ColumnHeader chInPdoName;
        private System.Windows.Forms.ColumnHeader chInPdoDataType;
        private System.Windows.Forms.ColumnHeader chInPdoValue;
        private MyListView lvwRxPdo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label lblTxPdo;
        private System.Windows.Forms.Label lblRxPdo;
        private System.Windows.Forms.Timer t_Pdo;
        private System.Windows.Forms.ColumnHeader chInPdoValue_Hex;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.SplitContainer scMain;
    }
}

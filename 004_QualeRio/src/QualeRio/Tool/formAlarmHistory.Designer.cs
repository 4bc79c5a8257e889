namespace QualeRio.Tool
{
	partial class formAlarmHistory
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
			this.lvwItem = new WelredexControl.MyListView();
			this.chIndex = new System.Windows.Forms.ColumnHeader();
			this.chNo = new System.Windows.Forms.ColumnHeader();
			this.chAlarmCode = new System.Windows.Forms.ColumnHeader();
			this.chSubIndex = new System.Windows.Forms.ColumnHeader();
			this.chDiagCode = new System.Windows.Forms.ColumnHeader();
			this.chRawData = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// lvwItem
			// 
			this.lvwItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chIndex,
			this.chNo,
			this.chAlarmCode,
			this.chSubIndex,
			this.chDiagCode,
			this.chRawData});
			this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwItem.GridLines = true;
			this.lvwItem.Location = new System.Drawing.Point(6, 6);
			this.lvwItem.Margin = new System.Windows.Forms.Padding(0);
			this.lvwItem.Name = "lvwItem";
			this.lvwItem.Size = new System.Drawing.Size(447, 554);
			this.lvwItem.TabIndex = 0;
			this.lvwItem.UseCompatibleStateImageBehavior = false;
			this.lvwItem.View = System.Windows.Forms.View.Details;
			this.lvwItem.SmallImageList = new System.Windows.Forms.ImageList() { ImageSize = new System.Drawing.Size(1, 25) };
			// 
			// chIndex
			// 
			this.chIndex.Width = 0;
			// 
			// chNo
			// 
			this.chNo.Text = "No";
			this.chNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chNo.Width = 35;
			// 
			// chAlarmCode
			// 
			this.chAlarmCode.Text = "Alarm Code";
			this.chAlarmCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chAlarmCode.Width = 90;
			// 
			// chSubIndex
			// 
			this.chSubIndex.Text = "Sub Index";
			this.chSubIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chSubIndex.Width = 80;
			// 
			// chDiagCode
			// 
			this.chDiagCode.Text = "Diag Code";
			this.chDiagCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chDiagCode.Width = 80;
			// 
			// chRawData
			// 
			this.chRawData.Text = "Raw Data";
			this.chRawData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chRawData.Width = 155;
			// 
			// formAlarmHistory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(459, 566);
			this.Controls.Add(this.lvwItem);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "formAlarmHistory";
			this.Padding = new System.Windows.Forms.Padding(6);
			this.Text = " Alarm History";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formAlarmHistory_FormClosing);
			this.Resize += new System.EventHandler(this.formAlarmHistory_Resize);
			this.ResumeLayout(false);
		}
		#endregion

		private WelredexControl.MyListView lvwItem;
		private System.Windows.Forms.ColumnHeader chIndex;
		private System.Windows.Forms.ColumnHeader chNo;
		private System.Windows.Forms.ColumnHeader chAlarmCode;
		private System.Windows.Forms.ColumnHeader chDiagCode;
		private System.Windows.Forms.ColumnHeader chSubIndex;
		private System.Windows.Forms.ColumnHeader chRawData;
	}
}

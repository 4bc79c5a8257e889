namespace QualeRio.Config
{
    partial class formConfig_SlaveInfo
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabSlaveInfo = new System.Windows.Forms.TabControl();
            this.tabProperty = new System.Windows.Forms.TabPage();
            this.pgItem = new WelredexControl.MyPropertyGrid();
            this.tabFmmu = new System.Windows.Forms.TabPage();
            this.tlpFmmuSm = new System.Windows.Forms.TableLayoutPanel();
            this.lblFmmu = new System.Windows.Forms.Label();
            this.lblSM = new System.Windows.Forms.Label();
            this.lvwFMMU = new WelredexControl.MyListView();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.lvwSM = new WelredexControl.MyListView();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.tabSlaveInfo.SuspendLayout();
            this.tabProperty.SuspendLayout();
            this.tabFmmu.SuspendLayout();
            this.tlpFmmuSm.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSlaveInfo
            // 
            this.tabSlaveInfo.Controls.Add(this.tabProperty);
            this.tabSlaveInfo.Controls.Add(this.tabFmmu);
            this.tabSlaveInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSlaveInfo.Location = new System.Drawing.Point(0, 0);
            this.tabSlaveInfo.Name = "tabSlaveInfo";
            this.tabSlaveInfo.SelectedIndex = 0;
            this.tabSlaveInfo.Size = new System.Drawing.Size(723, 572);
            this.tabSlaveInfo.TabIndex = 3;
            this.tabSlaveInfo.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabSlaveInfo_Selecting);
            // 
            // tabProperty
            // 
            this.tabProperty.Controls.Add(this.pgItem);
            this.tabProperty.Location = new System.Drawing.Point(4, 22);
            this.tabProperty.Name = "tabProperty";
            this.tabProperty.Padding = new System.Windows.Forms.Padding(3);
            this.tabProperty.Size = new System.Drawing.Size(715, 546);
            this.tabProperty.TabIndex = 0;
            this.tabProperty.Text = "Property";
            this.tabProperty.UseVisualStyleBackColor = true;
            // 
            // pgItem
            // 
            this.pgItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgItem.LineColor = System.Drawing.SystemColors.ControlDark;
            this.pgItem.Location = new System.Drawing.Point(3, 3);
            this.pgItem.Name = "pgItem";
            this.pgItem.Size = new System.Drawing.Size(709, 540);
            this.pgItem.TabIndex = 0;
            this.pgItem.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgItem_PropertyValueChanged);
            // 
            // tabFmmu
            // 
            this.tabFmmu.Controls.Add(this.tlpFmmuSm);
            this.tabFmmu.Location = new System.Drawing.Point(4, 22);
            this.tabFmmu.Name = "tabFmmu";
            this.tabFmmu.Padding = new System.Windows.Forms.Padding(3);
            this.tabFmmu.Size = new System.Drawing.Size(715, 546);
            this.tabFmmu.TabIndex = 1;
            this.tabFmmu.Text = "FMMU / SM";
            this.tabFmmu.UseVisualStyleBackColor = true;
            // 
            // tlpFmmuSm
            // 
            this.tlpFmmuSm.ColumnCount = 1;
            this.tlpFmmuSm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFmmuSm.Controls.Add(this.lblFmmu, 0, 0);
            this.tlpFmmuSm.Controls.Add(this.lblSM, 0, 2);
            this.tlpFmmuSm.Controls.Add(this.lvwFMMU, 0, 1);
            this.tlpFmmuSm.Controls.Add(this.lvwSM, 0, 3);
            this.tlpFmmuSm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFmmuSm.Location = new System.Drawing.Point(3, 3);
            this.tlpFmmuSm.Name = "tlpFmmuSm";
            this.tlpFmmuSm.RowCount = 4;
            this.tlpFmmuSm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFmmuSm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFmmuSm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFmmuSm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFmmuSm.Size = new System.Drawing.Size(709, 540);
            this.tlpFmmuSm.TabIndex = 0;
            // 
            // lblFmmu
            // 
            this.lblFmmu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFmmu.AutoSize = true;
            this.lblFmmu.Location = new System.Drawing.Point(3, 0);
            this.lblFmmu.Name = "lblFmmu";
            this.lblFmmu.Size = new System.Drawing.Size(50, 20);
            this.lblFmmu.TabIndex = 0;
            this.lblFmmu.Text = "  FMMU";
            this.lblFmmu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSM
            // 
            this.lblSM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSM.AutoSize = true;
            this.lblSM.Location = new System.Drawing.Point(3, 270);
            this.lblSM.Name = "lblSM";
            this.lblSM.Size = new System.Drawing.Size(32, 20);
            this.lblSM.TabIndex = 0;
            this.lblSM.Text = "  SM";
            this.lblSM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvwFMMU
            // 
            this.lvwFMMU.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35,
            this.columnHeader40});
            this.lvwFMMU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwFMMU.FullRowSelect = true;
            this.lvwFMMU.GridLines = true;
            this.lvwFMMU.Location = new System.Drawing.Point(3, 23);
            this.lvwFMMU.Name = "lvwFMMU";
            this.lvwFMMU.Size = new System.Drawing.Size(703, 244);
            this.lvwFMMU.SmallImageList = new System.Windows.Forms.ImageList() { ImageSize = new System.Drawing.Size(1, 25) };
            this.lvwFMMU.TabIndex = 1;
            this.lvwFMMU.UseCompatibleStateImageBehavior = false;
            this.lvwFMMU.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Width = 0;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "L Start";
            this.columnHeader30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader30.Width = 80;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "Length";
            this.columnHeader31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader31.Width = 80;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "L EndBit";
            this.columnHeader32.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader32.Width = 80;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "P Start";
            this.columnHeader33.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader33.Width = 80;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "Type";
            this.columnHeader34.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader34.Width = 80;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "Activate";
            this.columnHeader35.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader35.Width = 80;
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "SM";
            this.columnHeader40.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader40.Width = 80;
            // 
            // lvwSM
            // 
            this.lvwSM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader36,
            this.columnHeader37,
            this.columnHeader38,
            this.columnHeader39,
            this.columnHeader41,
            this.columnHeader42,
            this.columnHeader43,
            this.columnHeader44,
            this.columnHeader45,
            this.columnHeader46});
            this.lvwSM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSM.FullRowSelect = true;
            this.lvwSM.GridLines = true;
            this.lvwSM.Location = new System.Drawing.Point(3, 293);
            this.lvwSM.Name = "lvwSM";
            this.lvwSM.Size = new System.Drawing.Size(703, 244);
            this.lvwSM.SmallImageList = new System.Windows.Forms.ImageList() { ImageSize = new System.Drawing.Size(1, 25) };
            this.lvwSM.TabIndex = 1;
            this.lvwSM.UseCompatibleStateImageBehavior = false;
            this.lvwSM.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Width = 0;
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "Start";
            this.columnHeader37.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "Length";
            this.columnHeader38.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "ActByte";
            this.columnHeader39.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader41
            // 
            this.columnHeader41.Text = "Buffer";
            this.columnHeader41.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "Access";
            this.columnHeader42.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "IntToECAT";
            this.columnHeader43.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader43.Width = 80;
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "IntToPDI";
            this.columnHeader44.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader44.Width = 80;
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "WDTrigger";
            this.columnHeader45.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader45.Width = 80;
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "Enable";
            this.columnHeader46.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // formConfig_SlaveInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(723, 572);
            this.Controls.Add(this.tabSlaveInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formConfig_SlaveInfo";
            this.Text = "formConfig_SlaveInfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formConfig_SlaveInfo_FormClosing);
            this.tabSlaveInfo.ResumeLayout(false);
            this.tabProperty.ResumeLayout(false);
            this.tabFmmu.ResumeLayout(false);
            this.tlpFmmuSm.ResumeLayout(false);
            this.tlpFmmuSm.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TabControl tabSlaveInfo;
        private System.Windows.Forms.TabPage tabProperty;
        private WelredexControl.MyPropertyGrid pgItem;
        private System.Windows.Forms.TabPage tabFmmu;
        private System.Windows.Forms.TableLayoutPanel tlpFmmuSm;
        private System.Windows.Forms.Label lblFmmu;
        private System.Windows.Forms.Label lblSM;
        private WelredexControl.MyListView lvwFMMU;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.ColumnHeader columnHeader40;
        private WelredexControl.MyListView lvwSM;
        private System.Windows.Forms.ColumnHeader columnHeader36;
        private System.Windows.Forms.ColumnHeader columnHeader37;
        private System.Windows.Forms.ColumnHeader columnHeader38;
        private System.Windows.Forms.ColumnHeader columnHeader39;
        private System.Windows.Forms.ColumnHeader columnHeader41;
        private System.Windows.Forms.ColumnHeader columnHeader42;
        private System.Windows.Forms.ColumnHeader columnHeader43;
        private System.Windows.Forms.ColumnHeader columnHeader44;
        private System.Windows.Forms.ColumnHeader columnHeader45;
        private System.Windows.Forms.ColumnHeader columnHeader46;
    }
}

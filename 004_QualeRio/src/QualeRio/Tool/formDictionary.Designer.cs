namespace QualeRio.Tool
{
    partial class formDictionary
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                if (model != null)
                    model.Dispose();
                tgvObject.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            WelredexControl.TreeColumn treeColumn1 = new WelredexControl.TreeColumn();
            WelredexControl.TreeColumn treeColumn2 = new WelredexControl.TreeColumn();
            WelredexControl.TreeColumn treeColumn3 = new WelredexControl.TreeColumn();
            WelredexControl.TreeColumn treeColumn4 = new WelredexControl.TreeColumn();
            WelredexControl.TreeColumn treeColumn5 = new WelredexControl.TreeColumn();
            WelredexControl.TreeColumn treeColumn6 = new WelredexControl.TreeColumn();
            WelredexControl.TreeColumn treeColumn7 = new WelredexControl.TreeColumn();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tgvObject = new WelredexControl.TreeGridView();
            this._index = new WelredexControl.NodeControls.NodeTextBox();
            this._name = new WelredexControl.NodeControls.NodeTextBox();
            this._type = new WelredexControl.NodeControls.NodeTextBox();
            this._size = new WelredexControl.NodeControls.NodeTextBox();
            this._value = new WelredexControl.NodeControls.NodeTextBox();
            this._value_Hex = new WelredexControl.NodeControls.NodeTextBox();
            this._flags = new WelredexControl.NodeControls.NodeTextBox();
            this.btnConfig = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.chkAutoUpdate = new System.Windows.Forms.CheckBox();
            this.lblUpdateInterval = new System.Windows.Forms.Label();
            this.tbxUpdateInterval = new System.Windows.Forms.TextBox();
            this.t_Dic = new System.Windows.Forms.Timer(this.components);
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 9;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.Controls.Add(this.tgvObject, 0, 1);
            this.tlpMain.Controls.Add(this.btnConfig, 8, 0);
            this.tlpMain.Controls.Add(this.btnUpdate, 0, 0);
            this.tlpMain.Controls.Add(this.chkAutoUpdate, 2, 0);
            this.tlpMain.Controls.Add(this.lblUpdateInterval, 4, 0);
            this.tlpMain.Controls.Add(this.tbxUpdateInterval, 5, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(746, 565);
            this.tlpMain.TabIndex = 5;
            // 
            // tgvObject
            // 
            this.tgvObject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tgvObject.BackColor = System.Drawing.SystemColors.Window;
            this.tgvObject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            treeColumn1.Header = "Index";
            treeColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn1.Width = 110;
            treeColumn2.Header = "Name";
            treeColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn2.Width = 210;
            treeColumn3.Header = "Type";
            treeColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn3.Width = 90;
            treeColumn4.Header = "Size";
            treeColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn4.Width = 40;
            treeColumn5.Header = "Value";
            treeColumn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn5.Width = 90;
            treeColumn6.Header = "Value_Hex";
            treeColumn6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn6.Width = 90;
            treeColumn7.Header = "Flags";
            treeColumn7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            treeColumn7.Width = 60;
            this.tgvObject.Columns.Add(treeColumn1);
            this.tgvObject.Columns.Add(treeColumn2);
            this.tgvObject.Columns.Add(treeColumn3);
            this.tgvObject.Columns.Add(treeColumn4);
            this.tgvObject.Columns.Add(treeColumn5);
            this.tgvObject.Columns.Add(treeColumn6);
            this.tgvObject.Columns.Add(treeColumn7);
            this.tlpMain.SetColumnSpan(this.tgvObject, 9);
            this.tgvObject.Cursor = System.Windows.Forms.Cursors.Default;
            this.tgvObject.DragDropMarkColor = System.Drawing.Color.Black;
            this.tgvObject.FirstVisibleRow = 0;
            this.tgvObject.FullRowSelect = true;
            this.tgvObject.KeepNodesExpanded = true;
            this.tgvObject.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tgvObject.Location = new System.Drawing.Point(3, 33);
            this.tgvObject.Model = null;
            this.tgvObject.Name = "tgvObject";
            this.tgvObject.NodeControls.Add(this._index);
            this.tgvObject.NodeControls.Add(this._name);
            this.tgvObject.NodeControls.Add(this._type);
            this.tgvObject.NodeControls.Add(this._size);
            this.tgvObject.NodeControls.Add(this._value);
            this.tgvObject.NodeControls.Add(this._value_Hex);
            this.tgvObject.NodeControls.Add(this._flags);
            this.tgvObject.RowHeight = 21;
            this.tgvObject.SelectedNode = null;
            this.tgvObject.ShowLines = false;
            this.tgvObject.Size = new System.Drawing.Size(740, 529);
            this.tgvObject.TabIndex = 4;
            this.tgvObject.UseColumns = true;
            this.tgvObject.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tgvObject_KeyUp);
            // 
            // _index
            // 
            this._index.DataPropertyName = "Index";
            this._index.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _name
            // 
            this._name.Column = 1;
            this._name.DataPropertyName = "Name";
            this._name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _type
            // 
            this._type.Column = 2;
            this._type.DataPropertyName = "Type";
            this._type.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _size
            // 
            this._size.Column = 3;
            this._size.DataPropertyName = "Size";
            this._size.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _value
            // 
            this._value.Column = 4;
            this._value.DataPropertyName = "Value";
            this._value.EditEnabled = true;
            this._value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _value_Hex
            // 
            this._value_Hex.Column = 5;
            this._value_Hex.DataPropertyName = "Value_Hex";
            this._value_Hex.EditEnabled = true;
            this._value_Hex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _flags
            // 
            this._flags.Column = 6;
            this._flags.DataPropertyName = "Flags";
            this._flags.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnConfig
            // 
            this.btnConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfig.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnConfig.Location = new System.Drawing.Point(629, 3);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(114, 24);
            this.btnConfig.TabIndex = 5;
            this.btnConfig.Text = "Config";
            this.btnConfig.UseVisualStyleBackColor = true;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdate.Location = new System.Drawing.Point(3, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(114, 24);
            this.btnUpdate.TabIndex = 5;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // chkAutoUpdate
            // 
            this.chkAutoUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoUpdate.AutoSize = true;
            this.chkAutoUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAutoUpdate.Location = new System.Drawing.Point(143, 3);
            this.chkAutoUpdate.Name = "chkAutoUpdate";
            this.chkAutoUpdate.Size = new System.Drawing.Size(114, 24);
            this.chkAutoUpdate.TabIndex = 6;
            this.chkAutoUpdate.Text = "Auto Update";
            this.chkAutoUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAutoUpdate.UseVisualStyleBackColor = true;
            // 
            // lblUpdateInterval
            // 
            this.lblUpdateInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUpdateInterval.AutoSize = true;
            this.lblUpdateInterval.Location = new System.Drawing.Point(283, 0);
            this.lblUpdateInterval.Name = "lblUpdateInterval";
            this.lblUpdateInterval.Size = new System.Drawing.Size(94, 30);
            this.lblUpdateInterval.TabIndex = 7;
            this.lblUpdateInterval.Text = "Update Interval";
            this.lblUpdateInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxUpdateInterval
            // 
            this.tbxUpdateInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxUpdateInterval.Location = new System.Drawing.Point(383, 5);
            this.tbxUpdateInterval.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.tbxUpdateInterval.Name = "tbxUpdateInterval";
            this.tbxUpdateInterval.Size = new System.Drawing.Size(94, 21);
            this.tbxUpdateInterval.TabIndex = 8;
            this.tbxUpdateInterval.TextChanged += new System.EventHandler(this.tbxUpdateInterval_TextChanged);
            // 
            // t_Dic
            // 
            this.t_Dic.Enabled = true;
            this.t_Dic.Interval = 200;
            this.t_Dic.Tick += new System.EventHandler(this.t_Dic_Tick);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(3, 3);
            this.scMain.Name = "scMain";
            this.scMain.Panel2.Controls.Add(this.tlpMain);
            this.scMain.Size = new System.Drawing.Size(1000, 565);
            this.scMain.SplitterDistance = 250;
            this.scMain.TabIndex = 6;
            // 
            // formDictionary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1006, 571);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formDictionary";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = " Object Dictionary";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formDictionary_FormClosing);
            this.Load += new System.EventHandler(this.formDictionary_Load);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private WelredexControl.NodeControls.NodeTextBox _index;
        private WelredexControl.NodeControls.NodeTextBox _name;
        private WelredexControl.NodeControls.NodeTextBox _type;
        private WelredexControl.NodeControls.NodeTextBox _size;
        private WelredexControl.NodeControls.NodeTextBox _value;
        private WelredexControl.NodeControls.NodeTextBox _value_Hex;
        private WelredexControl.NodeControls.NodeTextBox _flags;
        internal WelredexControl.TreeGridView tgvObject;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Button btnConfig;
        public System.Windows.Forms.Timer t_Dic;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.CheckBox chkAutoUpdate;
        private System.Windows.Forms.Label lblUpdateInterval;
        private System.Windows.Forms.TextBox tbxUpdateInterval;
    }
}

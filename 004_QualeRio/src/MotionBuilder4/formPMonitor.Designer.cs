namespace MotionBuilder4
{
    partial class formPMonitor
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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formPMonitor));
            this.t_PMonitor = new System.Windows.Forms.Timer(this.components);
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lvwItem = new MotionBuilder4.CustomListView();
            this.cmbAxis = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.tlpDataCount = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDataCount = new System.Windows.Forms.Label();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.tvwSectID = new MotionBuilder4.CustomTreeView();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnMonitor = new System.Windows.Forms.Button();
            this.pgParam = new System.Windows.Forms.PropertyGrid();
            this.tvwDataID = new MotionBuilder4.CustomTreeView();
            this.tlpMain.SuspendLayout();
            this.tlpDataCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // t_PMonitor
            // 
            this.t_PMonitor.Interval = 50;
            this.t_PMonitor.Tick += new System.EventHandler(this.t_PMonitor_Tick);
            // 
            // tlpMain
            // 
            this.tlpMain.BackColor = System.Drawing.Color.White;
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.lvwItem, 0, 2);
            this.tlpMain.Controls.Add(this.cmbAxis, 0, 1);
            this.tlpMain.Controls.Add(this.label1, 0, 0);
            this.tlpMain.Controls.Add(this.btnSetup, 1, 0);
            this.tlpMain.Controls.Add(this.btnReset, 2, 0);
            this.tlpMain.Controls.Add(this.tlpDataCount, 0, 3);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 4;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.Size = new System.Drawing.Size(439, 382);
            this.tlpMain.TabIndex = 0;
            // 
            // lvwItem
            // 
            this.tlpMain.SetColumnSpan(this.lvwItem, 4);
            this.lvwItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwItem.GridLines = true;
            this.lvwItem.Location = new System.Drawing.Point(3, 73);
            this.lvwItem.Name = "lvwItem";
            this.lvwItem.Size = new System.Drawing.Size(433, 276);
            this.lvwItem.TabIndex = 3;
            this.lvwItem.UseCompatibleStateImageBehavior = false;
            this.lvwItem.View = System.Windows.Forms.View.Details;
            // 
            // cmbAxis
            // 
            this.cmbAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAxis.FormattingEnabled = true;
            this.cmbAxis.Location = new System.Drawing.Point(3, 44);
            this.cmbAxis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.cmbAxis.Name = "cmbAxis";
            this.cmbAxis.Size = new System.Drawing.Size(154, 20);
            this.cmbAxis.TabIndex = 1;
            this.cmbAxis.SelectedIndexChanged += new System.EventHandler(this.cmbAxis_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 35);
            this.label1.TabIndex = 4;
            this.label1.Text = "Axis";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.BackColor = System.Drawing.Color.Transparent;
            this.btnSetup.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSetup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.Black;
            this.btnSetup.Image = global::MotionBuilder4.Properties.Resources.Setup;
            this.btnSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSetup.Location = new System.Drawing.Point(163, 3);
            this.btnSetup.Name = "btnSetup";
            this.tlpMain.SetRowSpan(this.btnSetup, 2);
            this.btnSetup.Size = new System.Drawing.Size(74, 64);
            this.btnSetup.TabIndex = 2;
            this.btnSetup.Text = "Setup";
            this.btnSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReset.ForeColor = System.Drawing.Color.Black;
            this.btnReset.Image = global::MotionBuilder4.Properties.Resources.Dispose;
            this.btnReset.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReset.Location = new System.Drawing.Point(243, 3);
            this.btnReset.Name = "btnReset";
            this.tlpMain.SetRowSpan(this.btnReset, 2);
            this.btnReset.Size = new System.Drawing.Size(74, 64);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "Reset";
            this.btnReset.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // tlpDataCount
            // 
            this.tlpDataCount.ColumnCount = 3;
            this.tlpMain.SetColumnSpan(this.tlpDataCount, 4);
            this.tlpDataCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDataCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpDataCount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpDataCount.Controls.Add(this.label3, 1, 0);
            this.tlpDataCount.Controls.Add(this.lblDataCount, 2, 0);
            this.tlpDataCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDataCount.Location = new System.Drawing.Point(3, 355);
            this.tlpDataCount.Name = "tlpDataCount";
            this.tlpDataCount.RowCount = 1;
            this.tlpDataCount.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDataCount.Size = new System.Drawing.Size(433, 24);
            this.tlpDataCount.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(236, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 24);
            this.label3.TabIndex = 5;
            this.label3.Text = "Data Count :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataCount
            // 
            this.lblDataCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataCount.AutoSize = true;
            this.lblDataCount.Location = new System.Drawing.Point(336, 0);
            this.lblDataCount.Name = "lblDataCount";
            this.lblDataCount.Size = new System.Drawing.Size(94, 24);
            this.lblDataCount.TabIndex = 5;
            this.lblDataCount.Text = "0";
            this.lblDataCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.tlpMain);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.tlpSetup);
            this.scMain.Size = new System.Drawing.Size(903, 382);
            this.scMain.SplitterDistance = 439;
            this.scMain.TabIndex = 1;
            // 
            // tlpSetup
            // 
            this.tlpSetup.BackColor = System.Drawing.Color.White;
            this.tlpSetup.ColumnCount = 4;
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetup.Controls.Add(this.tvwSectID, 0, 2);
            this.tlpSetup.Controls.Add(this.comboBox1, 0, 1);
            this.tlpSetup.Controls.Add(this.label2, 0, 0);
            this.tlpSetup.Controls.Add(this.btnMonitor, 1, 0);
            this.tlpSetup.Controls.Add(this.pgParam, 2, 2);
            this.tlpSetup.Controls.Add(this.tvwDataID, 1, 2);
            this.tlpSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetup.Location = new System.Drawing.Point(0, 0);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 4;
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSetup.Size = new System.Drawing.Size(460, 382);
            this.tlpSetup.TabIndex = 1;
            // 
            // tvwSectID
            // 
            this.tvwSectID.CheckBoxes = true;
            this.tvwSectID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwSectID.ItemHeight = 18;
            this.tvwSectID.Location = new System.Drawing.Point(3, 73);
            this.tvwSectID.Name = "tvwSectID";
            this.tvwSectID.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwSectID.SelectedNodes")));
            this.tlpSetup.SetRowSpan(this.tvwSectID, 2);
            this.tvwSectID.Size = new System.Drawing.Size(154, 306);
            this.tvwSectID.TabIndex = 3;
            this.tvwSectID.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwSectID_AfterSelect);
            this.tvwSectID.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwSectID_NodeMouseClick);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(3, 44);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(154, 20);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.cmbAxis_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(154, 35);
            this.label2.TabIndex = 4;
            this.label2.Text = "Axis";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnMonitor
            // 
            this.btnMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMonitor.BackColor = System.Drawing.Color.Transparent;
            this.btnMonitor.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnMonitor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            this.btnMonitor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonitor.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMonitor.ForeColor = System.Drawing.Color.Black;
            this.btnMonitor.Image = global::MotionBuilder4.Properties.Resources.PMonitor;
            this.btnMonitor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMonitor.Location = new System.Drawing.Point(163, 3);
            this.btnMonitor.Name = "btnMonitor";
            this.tlpSetup.SetRowSpan(this.btnMonitor, 2);
            this.btnMonitor.Size = new System.Drawing.Size(74, 64);
            this.btnMonitor.TabIndex = 2;
            this.btnMonitor.Text = "Monitor";
            this.btnMonitor.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMonitor.UseVisualStyleBackColor = false;
            this.btnMonitor.Click += new System.EventHandler(this.btnMonitor_Click);
            // 
            // pgParam
            // 
            this.pgParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgParam.LineColor = System.Drawing.SystemColors.Control;
            this.pgParam.Location = new System.Drawing.Point(323, 73);
            this.pgParam.Name = "pgParam";
            this.tlpSetup.SetRowSpan(this.pgParam, 2);
            this.pgParam.Size = new System.Drawing.Size(134, 306);
            this.pgParam.TabIndex = 4;
            this.pgParam.ToolbarVisible = false;
            this.pgParam.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgParam_PropertyValueChanged);
            // 
            // tvwDataID
            // 
            this.tvwDataID.CheckBoxes = true;
            this.tlpSetup.SetColumnSpan(this.tvwDataID, 2);
            this.tvwDataID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwDataID.ItemHeight = 18;
            this.tvwDataID.Location = new System.Drawing.Point(163, 73);
            this.tvwDataID.Name = "tvwDataID";
            this.tvwDataID.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("tvwDataID.SelectedNodes")));
            this.tlpSetup.SetRowSpan(this.tvwDataID, 2);
            this.tvwDataID.Size = new System.Drawing.Size(154, 306);
            this.tvwDataID.TabIndex = 5;
            this.tvwDataID.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwSectID_AfterSelect);
            this.tvwDataID.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwDataID_NodeMouseClick);
            // 
            // formPMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(903, 382);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formPMonitor";
            this.Text = " Performance Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formAlMonitor_FormClosing);
            this.Load += new System.EventHandler(this.formPMonitor_Load);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpDataCount.ResumeLayout(false);
            this.tlpDataCount.PerformLayout();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpSetup.ResumeLayout(false);
            this.tlpSetup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Timer t_PMonitor;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.ComboBox cmbAxis;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.TableLayoutPanel tlpSetup;
        private CustomTreeView tvwSectID;
        private System.Windows.Forms.PropertyGrid pgParam;
        private System.Windows.Forms.Label label1;
        private CustomListView lvwItem;
        private System.Windows.Forms.Button btnMonitor;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private CustomTreeView tvwDataID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDataCount;
        private System.Windows.Forms.TableLayoutPanel tlpDataCount;
    }

}

namespace QualeRio.Main.Tool
{
    partial class formDebugOption
    {
        /// <summary>
        /// Designer의 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용되는 모든 리소스를 정리합니다.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnCSharp = new WelredexControl.MyButton();
            this.btnVisualBasic = new WelredexControl.MyButton();
            this.btnXML = new WelredexControl.MyButton();
            this.btnGCode = new WelredexControl.MyButton();
            this.btnOK = new WelredexControl.MyButton();
            this.scOption = new System.Windows.Forms.SplitContainer();
            this.tlpGCode = new System.Windows.Forms.TableLayoutPanel();
            this.lblDirectory = new System.Windows.Forms.Label();
            this.lblSourceDir = new System.Windows.Forms.Label();
            this.lblObjectDir = new System.Windows.Forms.Label();
            this.lblOutDir = new System.Windows.Forms.Label();
            this.lblFile = new System.Windows.Forms.Label();
            this.lblMakeFilePath = new System.Windows.Forms.Label();
            this.lblOutFilePath = new System.Windows.Forms.Label();
            this.tbxMakeFilePath = new System.Windows.Forms.TextBox();
            this.tbxOutFileName = new System.Windows.Forms.TextBox();
            this.tbxSourceDir = new System.Windows.Forms.TextBox();
            this.tbxObjectDir = new System.Windows.Forms.TextBox();
            this.tbxOutDir = new System.Windows.Forms.TextBox();
            this.btnMakeFilePath = new System.Windows.Forms.Button();
            this.btnSourceDir = new System.Windows.Forms.Button();
            this.btnObjectDir = new System.Windows.Forms.Button();
            this.btnOutDir = new System.Windows.Forms.Button();
            this.lblBuild = new System.Windows.Forms.Label();
            this.lblMajorVer = new System.Windows.Forms.Label();
            this.lblMinorVer = new System.Windows.Forms.Label();
            this.tbxMajorVer = new System.Windows.Forms.TextBox();
            this.tbxMinorVer = new System.Windows.Forms.TextBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.lvwSources = new WelredexControl.MyListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scOption)).BeginInit();
            this.scOption.Panel2.SuspendLayout();
            this.scOption.SuspendLayout();
            this.tlpGCode.SuspendLayout();
            this.SuspendLayout();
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
            this.scMain.Panel1.Controls.Add(this.tlpMenu);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scOption);
            this.scMain.Size = new System.Drawing.Size(891, 733);
            this.scMain.SplitterDistance = 152;
            this.scMain.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.ColumnCount = 1;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Controls.Add(this.btnCSharp, 0, 0);
            this.tlpMenu.Controls.Add(this.btnVisualBasic, 0, 1);
            this.tlpMenu.Controls.Add(this.btnXML, 0, 2);
            this.tlpMenu.Controls.Add(this.btnGCode, 0, 3);
            this.tlpMenu.Controls.Add(this.btnOK, 0, 5);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 6;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.Size = new System.Drawing.Size(152, 733);
            this.tlpMenu.TabIndex = 0;
            // 
            // btnCSharp
            // 
            this.btnCSharp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSharp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCSharp.Location = new System.Drawing.Point(3, 3);
            this.btnCSharp.Name = "btnCSharp";
            this.btnCSharp.Size = new System.Drawing.Size(146, 54);
            this.btnCSharp.TabIndex = 0;
            this.btnCSharp.Text = "C#";
            this.btnCSharp.UseVisualStyleBackColor = true;
            this.btnCSharp.Click += new System.EventHandler(this.btnCSharp_Click);
            // 
            // btnVisualBasic
            // 
            this.btnVisualBasic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualBasic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisualBasic.Location = new System.Drawing.Point(3, 63);
            this.btnVisualBasic.Name = "btnVisualBasic";
            this.btnVisualBasic.Size = new System.Drawing.Size(146, 54);
            this.btnVisualBasic.TabIndex = 0;
            this.btnVisualBasic.Text = "Visual Basic";
            this.btnVisualBasic.UseVisualStyleBackColor = true;
            // 
            // btnXML
            // 
            this.btnXML.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnXML.Location = new System.Drawing.Point(3, 123);
            this.btnXML.Name = "btnXML";
            this.btnXML.Size = new System.Drawing.Size(146, 54);
            this.btnXML.TabIndex = 0;
            this.btnXML.Text = "XML";
            this.btnXML.UseVisualStyleBackColor = true;
            this.btnXML.Click += new System.EventHandler(this.btnXML_Click);
            // 
            // btnGCode
            // 
            this.btnGCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGCode.Location = new System.Drawing.Point(3, 183);
            this.btnGCode.Name = "btnGCode";
            this.btnGCode.Size = new System.Drawing.Size(146, 54);
            this.btnGCode.TabIndex = 0;
            this.btnGCode.Text = "G-Code";
            this.btnGCode.UseVisualStyleBackColor = true;
            this.btnGCode.Click += new System.EventHandler(this.btnGCode_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(3, 676);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(146, 54);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // scOption
            // 
            this.scOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scOption.Location = new System.Drawing.Point(0, 0);
            this.scOption.Name = "scOption";
            this.scOption.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scOption.Panel2
            // 
            this.scOption.Panel2.Controls.Add(this.tlpGCode);
            this.scOption.Panel2.Padding = new System.Windows.Forms.Padding(24);
            this.scOption.Size = new System.Drawing.Size(735, 733);
            this.scOption.SplitterDistance = 98;
            this.scOption.TabIndex = 0;
            // 
            // tlpGCode
            // 
            this.tlpGCode.AutoScroll = true;
            this.tlpGCode.BackColor = System.Drawing.Color.White;
            this.tlpGCode.ColumnCount = 3;
            this.tlpGCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.tlpGCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tlpGCode.Controls.Add(this.lblDirectory, 0, 5);
            this.tlpGCode.Controls.Add(this.lblSourceDir, 0, 6);
            this.tlpGCode.Controls.Add(this.lblObjectDir, 0, 7);
            this.tlpGCode.Controls.Add(this.lblOutDir, 0, 8);
            this.tlpGCode.Controls.Add(this.lblFile, 0, 1);
            this.tlpGCode.Controls.Add(this.lblMakeFilePath, 0, 2);
            this.tlpGCode.Controls.Add(this.lblOutFilePath, 0, 3);
            this.tlpGCode.Controls.Add(this.tbxMakeFilePath, 1, 2);
            this.tlpGCode.Controls.Add(this.tbxOutFileName, 1, 3);
            this.tlpGCode.Controls.Add(this.tbxSourceDir, 1, 6);
            this.tlpGCode.Controls.Add(this.tbxObjectDir, 1, 7);
            this.tlpGCode.Controls.Add(this.tbxOutDir, 1, 8);
            this.tlpGCode.Controls.Add(this.btnMakeFilePath, 2, 2);
            this.tlpGCode.Controls.Add(this.btnSourceDir, 2, 6);
            this.tlpGCode.Controls.Add(this.btnObjectDir, 2, 7);
            this.tlpGCode.Controls.Add(this.btnOutDir, 2, 8);
            this.tlpGCode.Controls.Add(this.lblBuild, 0, 10);
            this.tlpGCode.Controls.Add(this.lblMajorVer, 0, 11);
            this.tlpGCode.Controls.Add(this.lblMinorVer, 0, 12);
            this.tlpGCode.Controls.Add(this.tbxMajorVer, 1, 11);
            this.tlpGCode.Controls.Add(this.tbxMinorVer, 1, 12);
            this.tlpGCode.Controls.Add(this.lblSource, 0, 14);
            this.tlpGCode.Controls.Add(this.lvwSources, 1, 15);
            this.tlpGCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGCode.Location = new System.Drawing.Point(24, 24);
            this.tlpGCode.Name = "tlpGCode";
            this.tlpGCode.RowCount = 16;
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGCode.Size = new System.Drawing.Size(687, 583);
            this.tlpGCode.TabIndex = 3;
            // 
            // lblDirectory
            // 
            this.lblDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDirectory.AutoSize = true;
            this.lblDirectory.BackColor = System.Drawing.Color.Gainsboro;
            this.lblDirectory.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDirectory.Location = new System.Drawing.Point(6, 94);
            this.lblDirectory.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblDirectory.Name = "lblDirectory";
            this.lblDirectory.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lblDirectory.Size = new System.Drawing.Size(100, 26);
            this.lblDirectory.TabIndex = 0;
            this.lblDirectory.Text = "Directory";
            this.lblDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSourceDir
            // 
            this.lblSourceDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSourceDir.AutoSize = true;
            this.lblSourceDir.Location = new System.Drawing.Point(18, 120);
            this.lblSourceDir.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.lblSourceDir.Name = "lblSourceDir";
            this.lblSourceDir.Size = new System.Drawing.Size(45, 26);
            this.lblSourceDir.TabIndex = 5;
            this.lblSourceDir.Text = "Source";
            this.lblSourceDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblObjectDir
            // 
            this.lblObjectDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblObjectDir.AutoSize = true;
            this.lblObjectDir.Location = new System.Drawing.Point(18, 146);
            this.lblObjectDir.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.lblObjectDir.Name = "lblObjectDir";
            this.lblObjectDir.Size = new System.Drawing.Size(41, 26);
            this.lblObjectDir.TabIndex = 5;
            this.lblObjectDir.Text = "Object";
            this.lblObjectDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutDir
            // 
            this.lblOutDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOutDir.AutoSize = true;
            this.lblOutDir.Location = new System.Drawing.Point(18, 172);
            this.lblOutDir.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.lblOutDir.Name = "lblOutDir";
            this.lblOutDir.Size = new System.Drawing.Size(24, 26);
            this.lblOutDir.TabIndex = 5;
            this.lblOutDir.Text = "Out";
            this.lblOutDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFile
            // 
            this.lblFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFile.AutoSize = true;
            this.lblFile.BackColor = System.Drawing.Color.Gainsboro;
            this.lblFile.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFile.Location = new System.Drawing.Point(6, 6);
            this.lblFile.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblFile.Name = "lblFile";
            this.lblFile.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lblFile.Size = new System.Drawing.Size(100, 26);
            this.lblFile.TabIndex = 0;
            this.lblFile.Text = "File";
            this.lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMakeFilePath
            // 
            this.lblMakeFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMakeFilePath.AutoSize = true;
            this.lblMakeFilePath.Location = new System.Drawing.Point(18, 32);
            this.lblMakeFilePath.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.lblMakeFilePath.Name = "lblMakeFilePath";
            this.lblMakeFilePath.Size = new System.Drawing.Size(89, 26);
            this.lblMakeFilePath.TabIndex = 5;
            this.lblMakeFilePath.Text = "Make File Path";
            this.lblMakeFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutFilePath
            // 
            this.lblOutFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOutFilePath.AutoSize = true;
            this.lblOutFilePath.Location = new System.Drawing.Point(18, 58);
            this.lblOutFilePath.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.lblOutFilePath.Name = "lblOutFilePath";
            this.lblOutFilePath.Size = new System.Drawing.Size(86, 26);
            this.lblOutFilePath.TabIndex = 5;
            this.lblOutFilePath.Text = "Out File Name";
            this.lblOutFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxMakeFilePath
            // 
            this.tbxMakeFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMakeFilePath.Location = new System.Drawing.Point(115, 35);
            this.tbxMakeFilePath.Name = "tbxMakeFilePath";
            this.tbxMakeFilePath.Size = new System.Drawing.Size(532, 21);
            this.tbxMakeFilePath.TabIndex = 6;
            this.tbxMakeFilePath.TextChanged += new System.EventHandler(this.TextChaged);
            // 
            // tbxOutFileName
            // 
            this.tbxOutFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxOutFileName.Location = new System.Drawing.Point(115, 61);
            this.tbxOutFileName.Name = "tbxOutFileName";
            this.tbxOutFileName.Size = new System.Drawing.Size(532, 21);
            this.tbxOutFileName.TabIndex = 6;
            this.tbxOutFileName.TextChanged += new System.EventHandler(this.TextChaged);
            // 
            // tbxSourceDir
            // 
            this.tbxSourceDir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSourceDir.Location = new System.Drawing.Point(115, 123);
            this.tbxSourceDir.Name = "tbxSourceDir";
            this.tbxSourceDir.Size = new System.Drawing.Size(532, 21);
            this.tbxSourceDir.TabIndex = 6;
            this.tbxSourceDir.TextChanged += new System.EventHandler(this.TextChaged);
            // 
            // tbxObjectDir
            // 
            this.tbxObjectDir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxObjectDir.Location = new System.Drawing.Point(115, 149);
            this.tbxObjectDir.Name = "tbxObjectDir";
            this.tbxObjectDir.Size = new System.Drawing.Size(532, 21);
            this.tbxObjectDir.TabIndex = 6;
            this.tbxObjectDir.TextChanged += new System.EventHandler(this.TextChaged);
            // 
            // tbxOutDir
            // 
            this.tbxOutDir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxOutDir.Location = new System.Drawing.Point(115, 175);
            this.tbxOutDir.Name = "tbxOutDir";
            this.tbxOutDir.Size = new System.Drawing.Size(532, 21);
            this.tbxOutDir.TabIndex = 6;
            this.tbxOutDir.TextChanged += new System.EventHandler(this.TextChaged);
            // 
            // btnMakeFilePath
            // 
            this.btnMakeFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMakeFilePath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMakeFilePath.Location = new System.Drawing.Point(653, 35);
            this.btnMakeFilePath.Name = "btnMakeFilePath";
            this.btnMakeFilePath.Size = new System.Drawing.Size(31, 20);
            this.btnMakeFilePath.TabIndex = 7;
            this.btnMakeFilePath.Tag = "MakeFile";
            this.btnMakeFilePath.Text = "...";
            this.btnMakeFilePath.UseVisualStyleBackColor = true;
            // 
            // btnSourceDir
            // 
            this.btnSourceDir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSourceDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSourceDir.Location = new System.Drawing.Point(653, 123);
            this.btnSourceDir.Name = "btnSourceDir";
            this.btnSourceDir.Size = new System.Drawing.Size(31, 20);
            this.btnSourceDir.TabIndex = 7;
            this.btnSourceDir.Tag = "Source";
            this.btnSourceDir.Text = "...";
            this.btnSourceDir.UseVisualStyleBackColor = true;
            // 
            // btnObjectDir
            // 
            this.btnObjectDir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnObjectDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnObjectDir.Location = new System.Drawing.Point(653, 149);
            this.btnObjectDir.Name = "btnObjectDir";
            this.btnObjectDir.Size = new System.Drawing.Size(31, 20);
            this.btnObjectDir.TabIndex = 7;
            this.btnObjectDir.Tag = "Object";
            this.btnObjectDir.Text = "...";
            this.btnObjectDir.UseVisualStyleBackColor = true;
            // 
            // btnOutDir
            // 
            this.btnOutDir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutDir.Location = new System.Drawing.Point(653, 175);
            this.btnOutDir.Name = "btnOutDir";
            this.btnOutDir.Size = new System.Drawing.Size(31, 20);
            this.btnOutDir.TabIndex = 7;
            this.btnOutDir.Tag = "Out";
            this.btnOutDir.Text = "...";
            this.btnOutDir.UseVisualStyleBackColor = true;
            // 
            // lblBuild
            // 
            this.lblBuild.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuild.AutoSize = true;
            this.lblBuild.BackColor = System.Drawing.Color.Gainsboro;
            this.lblBuild.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblBuild.Location = new System.Drawing.Point(6, 208);
            this.lblBuild.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblBuild.Name = "lblBuild";
            this.lblBuild.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lblBuild.Size = new System.Drawing.Size(100, 26);
            this.lblBuild.TabIndex = 0;
            this.lblBuild.Text = "Build";
            this.lblBuild.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMajorVer
            // 
            this.lblMajorVer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMajorVer.AutoSize = true;
            this.lblMajorVer.Location = new System.Drawing.Point(18, 234);
            this.lblMajorVer.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.lblMajorVer.Name = "lblMajorVer";
            this.lblMajorVer.Size = new System.Drawing.Size(60, 26);
            this.lblMajorVer.TabIndex = 5;
            this.lblMajorVer.Text = "Major Ver";
            this.lblMajorVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMinorVer
            // 
            this.lblMinorVer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMinorVer.AutoSize = true;
            this.lblMinorVer.Location = new System.Drawing.Point(18, 260);
            this.lblMinorVer.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.lblMinorVer.Name = "lblMinorVer";
            this.lblMinorVer.Size = new System.Drawing.Size(60, 26);
            this.lblMinorVer.TabIndex = 5;
            this.lblMinorVer.Text = "Minor Ver";
            this.lblMinorVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxMajorVer
            // 
            this.tbxMajorVer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMajorVer.Location = new System.Drawing.Point(115, 237);
            this.tbxMajorVer.Name = "tbxMajorVer";
            this.tbxMajorVer.Size = new System.Drawing.Size(532, 21);
            this.tbxMajorVer.TabIndex = 6;
            this.tbxMajorVer.TextChanged += new System.EventHandler(this.TextChaged);
            // 
            // tbxMinorVer
            // 
            this.tbxMinorVer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxMinorVer.Location = new System.Drawing.Point(115, 263);
            this.tbxMinorVer.Name = "tbxMinorVer";
            this.tbxMinorVer.Size = new System.Drawing.Size(532, 21);
            this.tbxMinorVer.TabIndex = 6;
            this.tbxMinorVer.TextChanged += new System.EventHandler(this.TextChaged);
            // 
            // lblSource
            // 
            this.lblSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSource.AutoSize = true;
            this.lblSource.BackColor = System.Drawing.Color.Gainsboro;
            this.lblSource.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSource.Location = new System.Drawing.Point(6, 296);
            this.lblSource.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblSource.Name = "lblSource";
            this.lblSource.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lblSource.Size = new System.Drawing.Size(100, 26);
            this.lblSource.TabIndex = 0;
            this.lblSource.Text = "Source";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvwSources
            // 
            this.lvwSources.AllowReorder = true;
            this.lvwSources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwSources.CheckBoxes = true;
            this.lvwSources.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4});
            this.lvwSources.GridLines = true;
            this.lvwSources.HideSelection = false;
            this.lvwSources.LineColor = System.Drawing.Color.DarkOrange;
            this.lvwSources.Location = new System.Drawing.Point(115, 325);
            this.lvwSources.Name = "lvwSources";
            this.lvwSources.Size = new System.Drawing.Size(532, 255);
            this.lvwSources.TabIndex = 8;
            this.lvwSources.UseCompatibleStateImageBehavior = false;
            this.lvwSources.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "✔";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "File Name";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 200;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "File Info";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 298;
            // 
            // formDebugOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(891, 733);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formDebugOption";
            this.Text = " Option";
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.scOption.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scOption)).EndInit();
            this.scOption.ResumeLayout(false);
            this.tlpGCode.ResumeLayout(false);
            this.tlpGCode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region UI

        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scOption;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.TableLayoutPanel tlpGCode;
        private System.Windows.Forms.Label lblDirectory;
        private System.Windows.Forms.Label lblBuild;
        private System.Windows.Forms.Label lblSourceDir;
        private System.Windows.Forms.Label lblObjectDir;
        private System.Windows.Forms.Label lblOutDir;     
        private System.Windows.Forms.Label lblMajorVer;
        private System.Windows.Forms.Label lblMinorVer;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Label lblMakeFilePath;        
        private System.Windows.Forms.Label lblOutFilePath;      
        private System.Windows.Forms.TextBox tbxMakeFilePath;
        private System.Windows.Forms.TextBox tbxOutFileName;
        private System.Windows.Forms.TextBox tbxSourceDir;
        private System.Windows.Forms.TextBox tbxObjectDir;
        private System.Windows.Forms.TextBox tbxOutDir;
        private System.Windows.Forms.TextBox tbxMajorVer;
        private System.Windows.Forms.TextBox tbxMinorVer;
        private System.Windows.Forms.Button btnMakeFilePath;
        private System.Windows.Forms.Button btnSourceDir;
        private System.Windows.Forms.Button btnObjectDir;
        private System.Windows.Forms.Button btnOutDir;
        private WelredexControl.MyButton btnCSharp;
        private WelredexControl.MyButton btnVisualBasic;
        private WelredexControl.MyButton btnXML;
        private WelredexControl.MyButton btnGCode;
        private WelredexControl.MyButton btnOK;      
        private System.Windows.Forms.Label lblSource;
        private WelredexControl.MyListView lvwSources;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        #endregion
    }
}

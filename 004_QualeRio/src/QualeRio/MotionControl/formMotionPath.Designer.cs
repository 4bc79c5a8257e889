namespace QualeRio.MotionControl
{
    partial class formMotionPath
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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMotionPath));
            this.ttMenu = new System.Windows.Forms.ToolTip(this.components);
            this.lblExponent = new System.Windows.Forms.Label();
            this.lblZoom = new System.Windows.Forms.Label();
            this.lblG = new System.Windows.Forms.Label();
            this.trbExponent = new System.Windows.Forms.TrackBar();
            this.trbZoom = new System.Windows.Forms.TrackBar();
            this.trbGrid = new System.Windows.Forms.TrackBar();
            this.btnUnDo = new WelredexControl.MyButton();
            this.btnReDo = new WelredexControl.MyButton();
            this.btnShape = new WelredexControl.MyButton();
            this.cmsShape = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmLine = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRRect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCircle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArc = new System.Windows.Forms.ToolStripMenuItem();
            this.btnObject = new WelredexControl.MyButton();
            this.cmsObject = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDeGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPoly = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPolyMerge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPolyDelPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPolyExtPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMirror = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMirrorX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMirrorY = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMirrorXY = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPenColor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPenWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.tbxPenWidth = new System.Windows.Forms.ToolStripTextBox();
            this.tsmPenWidth05 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPenWidth10 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPenWidth15 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPenWidth20 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPenWidth30 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPenWidth40 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPenWidth50 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFill = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFillOn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFillColor = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExport = new WelredexControl.MyButton();
            this.cmsExport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmsToSpline = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmToPT = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToFront = new WelredexControl.MyButton();
            this.btnToBack = new WelredexControl.MyButton();
            this.btnCopy = new WelredexControl.MyButton();
            this.btnDelete = new WelredexControl.MyButton();
            this.btnDraw = new WelredexControl.MyButton();
            this.btnPen = new WelredexControl.MyButton();
            this.btnPolygon = new WelredexControl.MyButton();
            this.btnSelect = new WelredexControl.MyButton();
            this.btnFile = new WelredexControl.MyButton();
            this.cmsFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSaveObj = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLoadObj = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpt = new WelredexControl.MyButton();
            this.btnImport = new WelredexControl.MyButton();
            this.cmsImport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmsFromSpline = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsFromPT = new System.Windows.Forms.ToolStripMenuItem();
            this.fromDispenserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.scLoad = new System.Windows.Forms.SplitContainer();
            this.pgbLoad = new System.Windows.Forms.ProgressBar();
            this.scOptimize = new System.Windows.Forms.SplitContainer();
            this.pgbOptimize = new System.Windows.Forms.ProgressBar();
            this.scImport = new System.Windows.Forms.SplitContainer();
            this.pgbImport = new System.Windows.Forms.ProgressBar();
            this.scControl = new System.Windows.Forms.SplitContainer();
            this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
            this.tbxExponent = new System.Windows.Forms.TextBox();
            this.tbxZoom = new System.Windows.Forms.TextBox();
            this.tbxGrid = new System.Windows.Forms.TextBox();
            this.pgItem = new WelredexControl.MyPropertyGrid();
            this.chkUnit = new System.Windows.Forms.CheckBox();
            this.pnlLine0 = new System.Windows.Forms.Panel();
            this.lblUnitX = new System.Windows.Forms.Label();
            this.tbxUnitX = new System.Windows.Forms.TextBox();
            this.tbxUnitY = new System.Windows.Forms.TextBox();
            this.lblUnitY = new System.Windows.Forms.Label();
            this.pnlLine1 = new System.Windows.Forms.Panel();
            this.vectShapes = new QualeRio.MotionControl.vectShapes();
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.trbExponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGrid)).BeginInit();
            this.cmsShape.SuspendLayout();
            this.cmsObject.SuspendLayout();
            this.cmsExport.SuspendLayout();
            this.cmsFile.SuspendLayout();
            this.cmsImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLoad)).BeginInit();
            this.scLoad.Panel1.SuspendLayout();
            this.scLoad.Panel2.SuspendLayout();
            this.scLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scOptimize)).BeginInit();
            this.scOptimize.Panel1.SuspendLayout();
            this.scOptimize.Panel2.SuspendLayout();
            this.scOptimize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scImport)).BeginInit();
            this.scImport.Panel1.SuspendLayout();
            this.scImport.Panel2.SuspendLayout();
            this.scImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scControl)).BeginInit();
            this.scControl.Panel1.SuspendLayout();
            this.scControl.Panel2.SuspendLayout();
            this.scControl.SuspendLayout();
            this.tlpControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // ttMenu
            // 
            this.ttMenu.AutomaticDelay = 100;
            this.ttMenu.AutoPopDelay = 5000;
            this.ttMenu.InitialDelay = 100;
            this.ttMenu.ReshowDelay = 20;
            // 
            // lblExponent
            // 
            this.lblExponent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExponent.AutoSize = true;
            this.lblExponent.BackColor = System.Drawing.Color.White;
            this.tlpControl.SetColumnSpan(this.lblExponent, 2);
            this.lblExponent.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblExponent.Location = new System.Drawing.Point(3, 80);
            this.lblExponent.Name = "lblExponent";
            this.lblExponent.Size = new System.Drawing.Size(54, 20);
            this.lblExponent.TabIndex = 7;
            this.lblExponent.Text = "Exp.";
            this.lblExponent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttMenu.SetToolTip(this.lblExponent, "Exponent");
            // 
            // lblZoom
            // 
            this.lblZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZoom.AutoSize = true;
            this.tlpControl.SetColumnSpan(this.lblZoom, 2);
            this.lblZoom.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Bold);
            this.lblZoom.Location = new System.Drawing.Point(63, 80);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(54, 20);
            this.lblZoom.TabIndex = 7;
            this.lblZoom.Text = "Zoom";
            this.lblZoom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttMenu.SetToolTip(this.lblZoom, "Zoom");
            // 
            // lblG
            // 
            this.lblG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblG.AutoSize = true;
            this.tlpControl.SetColumnSpan(this.lblG, 2);
            this.lblG.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Bold);
            this.lblG.Location = new System.Drawing.Point(123, 80);
            this.lblG.Name = "lblG";
            this.lblG.Size = new System.Drawing.Size(54, 20);
            this.lblG.TabIndex = 7;
            this.lblG.Text = "Grid";
            this.lblG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttMenu.SetToolTip(this.lblG, "Grid");
            // 
            // trbExponent
            // 
            this.trbExponent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbExponent.BackColor = System.Drawing.Color.White;
            this.tlpControl.SetColumnSpan(this.trbExponent, 2);
            this.trbExponent.Location = new System.Drawing.Point(21, 3);
            this.trbExponent.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.trbExponent.Maximum = 5;
            this.trbExponent.Name = "trbExponent";
            this.trbExponent.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbExponent.Size = new System.Drawing.Size(36, 74);
            this.trbExponent.TabIndex = 4;
            this.trbExponent.TickStyle = System.Windows.Forms.TickStyle.None;
            this.ttMenu.SetToolTip(this.trbExponent, "Exponent");
            this.trbExponent.Scroll += new System.EventHandler(this.trbExponent_Scroll);
            // 
            // trbZoom
            // 
            this.trbZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbZoom.BackColor = System.Drawing.Color.White;
            this.tlpControl.SetColumnSpan(this.trbZoom, 2);
            this.trbZoom.LargeChange = 1;
            this.trbZoom.Location = new System.Drawing.Point(81, 3);
            this.trbZoom.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.trbZoom.Maximum = 2000;
            this.trbZoom.Minimum = 1;
            this.trbZoom.Name = "trbZoom";
            this.trbZoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbZoom.Size = new System.Drawing.Size(36, 74);
            this.trbZoom.TabIndex = 4;
            this.trbZoom.TickStyle = System.Windows.Forms.TickStyle.None;
            this.ttMenu.SetToolTip(this.trbZoom, "Zoom");
            this.trbZoom.Value = 1000;
            this.trbZoom.Scroll += new System.EventHandler(this.trbZoom_Scroll);
            // 
            // trbGrid
            // 
            this.trbGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trbGrid.BackColor = System.Drawing.Color.White;
            this.tlpControl.SetColumnSpan(this.trbGrid, 2);
            this.trbGrid.Location = new System.Drawing.Point(141, 3);
            this.trbGrid.Margin = new System.Windows.Forms.Padding(21, 3, 3, 3);
            this.trbGrid.Name = "trbGrid";
            this.trbGrid.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trbGrid.Size = new System.Drawing.Size(36, 74);
            this.trbGrid.TabIndex = 5;
            this.trbGrid.TickStyle = System.Windows.Forms.TickStyle.None;
            this.ttMenu.SetToolTip(this.trbGrid, "Grid");
            this.trbGrid.Scroll += new System.EventHandler(this.trbGrid_Scroll);
            // 
            // btnUnDo
            // 
            this.btnUnDo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnDo.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnUnDo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnDo.Image = global::QualeRio.Properties.Resources.MotionPath_Undo;
            this.btnUnDo.Location = new System.Drawing.Point(3, 3);
            this.btnUnDo.Name = "btnUnDo";
            this.tlpMenu.SetRowSpan(this.btnUnDo, 2);
            this.btnUnDo.Size = new System.Drawing.Size(54, 54);
            this.btnUnDo.TabIndex = 0;
            this.btnUnDo.Tag = "UnDo";
            this.ttMenu.SetToolTip(this.btnUnDo, "UnDO");
            this.btnUnDo.UseVisualStyleBackColor = true;
            this.btnUnDo.Click += new System.EventHandler(this.btnUnDo_Click);
            // 
            // btnReDo
            // 
            this.btnReDo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReDo.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnReDo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReDo.Image = global::QualeRio.Properties.Resources.MotionPath_Redo;
            this.btnReDo.Location = new System.Drawing.Point(63, 3);
            this.btnReDo.Name = "btnReDo";
            this.tlpMenu.SetRowSpan(this.btnReDo, 2);
            this.btnReDo.Size = new System.Drawing.Size(54, 54);
            this.btnReDo.TabIndex = 0;
            this.btnReDo.Tag = "ReDo";
            this.ttMenu.SetToolTip(this.btnReDo, "ReDO");
            this.btnReDo.UseVisualStyleBackColor = true;
            this.btnReDo.Click += new System.EventHandler(this.btnReDo_Click);
            // 
            // btnShape
            // 
            this.btnShape.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShape.ContextMenuStrip = this.cmsShape;
            this.btnShape.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnShape.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShape.Image = global::QualeRio.Properties.Resources.MotionPath_Shape;
            this.btnShape.Location = new System.Drawing.Point(383, 3);
            this.btnShape.Name = "btnShape";
            this.tlpMenu.SetRowSpan(this.btnShape, 2);
            this.btnShape.Size = new System.Drawing.Size(54, 54);
            this.btnShape.TabIndex = 0;
            this.btnShape.Tag = "Shape";
            this.ttMenu.SetToolTip(this.btnShape, "Shape");
            this.btnShape.UseVisualStyleBackColor = true;
            this.btnShape.Click += new System.EventHandler(this.Control_Click);
            // 
            // cmsShape
            // 
            this.cmsShape.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmLine,
            this.tsmRect,
            this.tsmRRect,
            this.tsmCircle,
            this.tsmArc});
            this.cmsShape.Name = "cmsShape";
            this.cmsShape.Size = new System.Drawing.Size(105, 114);
            // 
            // tsmLine
            // 
            this.tsmLine.Image = global::QualeRio.Properties.Resources.MotionPath_Line;
            this.tsmLine.Name = "tsmLine";
            this.tsmLine.Size = new System.Drawing.Size(104, 22);
            this.tsmLine.Tag = "Line";
            this.tsmLine.Text = "Line";
            this.tsmLine.Click += new System.EventHandler(this.Control_Click);
            // 
            // tsmRect
            // 
            this.tsmRect.Image = global::QualeRio.Properties.Resources.MotionPath_Rect;
            this.tsmRect.Name = "tsmRect";
            this.tsmRect.Size = new System.Drawing.Size(104, 22);
            this.tsmRect.Tag = "Rect";
            this.tsmRect.Text = "Rect";
            this.tsmRect.Click += new System.EventHandler(this.Control_Click);
            // 
            // tsmRRect
            // 
            this.tsmRRect.Image = global::QualeRio.Properties.Resources.MotionPath_RRect;
            this.tsmRRect.Name = "tsmRRect";
            this.tsmRRect.Size = new System.Drawing.Size(104, 22);
            this.tsmRRect.Tag = "RRect";
            this.tsmRRect.Text = "RRect";
            this.tsmRRect.Click += new System.EventHandler(this.Control_Click);
            // 
            // tsmCircle
            // 
            this.tsmCircle.Image = global::QualeRio.Properties.Resources.MotionPath_Circle;
            this.tsmCircle.Name = "tsmCircle";
            this.tsmCircle.Size = new System.Drawing.Size(104, 22);
            this.tsmCircle.Tag = "Circle";
            this.tsmCircle.Text = "Circle";
            this.tsmCircle.Click += new System.EventHandler(this.Control_Click);
            // 
            // tsmArc
            // 
            this.tsmArc.Image = global::QualeRio.Properties.Resources.MotionPath_Arc;
            this.tsmArc.Name = "tsmArc";
            this.tsmArc.Size = new System.Drawing.Size(104, 22);
            this.tsmArc.Tag = "Arc";
            this.tsmArc.Text = "Arc";
            this.tsmArc.Click += new System.EventHandler(this.Control_Click);
            // 
            // btnObject
            // 
            this.btnObject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnObject.ContextMenuStrip = this.cmsObject;
            this.btnObject.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnObject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnObject.Image = global::QualeRio.Properties.Resources.MotionPath_Object;
            this.btnObject.Location = new System.Drawing.Point(673, 3);
            this.btnObject.Name = "btnObject";
            this.tlpMenu.SetRowSpan(this.btnObject, 2);
            this.btnObject.Size = new System.Drawing.Size(54, 54);
            this.btnObject.TabIndex = 0;
            this.btnObject.Tag = "Object";
            this.ttMenu.SetToolTip(this.btnObject, "Object");
            this.btnObject.UseVisualStyleBackColor = true;
            this.btnObject.Click += new System.EventHandler(this.Control_Click);
            // 
            // cmsObject
            // 
            this.cmsObject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmGroup,
            this.tsmDeGroup,
            this.tsmPoly,
            this.tsmMirror,
            this.tsmPen,
            this.tsmFill});
            this.cmsObject.Name = "cmsObject";
            this.cmsObject.Size = new System.Drawing.Size(121, 136);
            // 
            // tsmGroup
            // 
            this.tsmGroup.Name = "tsmGroup";
            this.tsmGroup.Size = new System.Drawing.Size(120, 22);
            this.tsmGroup.Text = "Group";
            this.tsmGroup.Click += new System.EventHandler(this.Object_Click);
            // 
            // tsmDeGroup
            // 
            this.tsmDeGroup.Name = "tsmDeGroup";
            this.tsmDeGroup.Size = new System.Drawing.Size(120, 22);
            this.tsmDeGroup.Text = "deGroup";
            this.tsmDeGroup.Click += new System.EventHandler(this.Object_Click);
            // 
            // tsmPoly
            // 
            this.tsmPoly.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPolyMerge,
            this.tsmPolyDelPoint,
            this.tsmPolyExtPoint});
            this.tsmPoly.Name = "tsmPoly";
            this.tsmPoly.Size = new System.Drawing.Size(120, 22);
            this.tsmPoly.Text = "Poly";
            // 
            // tsmPolyMerge
            // 
            this.tsmPolyMerge.Name = "tsmPolyMerge";
            this.tsmPolyMerge.Size = new System.Drawing.Size(128, 22);
            this.tsmPolyMerge.Text = "Merge";
            this.tsmPolyMerge.Click += new System.EventHandler(this.Object_Click);
            // 
            // tsmPolyDelPoint
            // 
            this.tsmPolyDelPoint.Name = "tsmPolyDelPoint";
            this.tsmPolyDelPoint.Size = new System.Drawing.Size(128, 22);
            this.tsmPolyDelPoint.Text = "Del.Points";
            this.tsmPolyDelPoint.Click += new System.EventHandler(this.Object_Click);
            // 
            // tsmPolyExtPoint
            // 
            this.tsmPolyExtPoint.Name = "tsmPolyExtPoint";
            this.tsmPolyExtPoint.Size = new System.Drawing.Size(128, 22);
            this.tsmPolyExtPoint.Text = "Ext.Points";
            this.tsmPolyExtPoint.Click += new System.EventHandler(this.Object_Click);
            // 
            // tsmMirror
            // 
            this.tsmMirror.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMirrorX,
            this.tsmMirrorY,
            this.tsmMirrorXY});
            this.tsmMirror.Name = "tsmMirror";
            this.tsmMirror.Size = new System.Drawing.Size(120, 22);
            this.tsmMirror.Text = "Mirror";
            // 
            // tsmMirrorX
            // 
            this.tsmMirrorX.Name = "tsmMirrorX";
            this.tsmMirrorX.Size = new System.Drawing.Size(88, 22);
            this.tsmMirrorX.Text = "X";
            this.tsmMirrorX.Click += new System.EventHandler(this.Object_Click);
            // 
            // tsmMirrorY
            // 
            this.tsmMirrorY.Name = "tsmMirrorY";
            this.tsmMirrorY.Size = new System.Drawing.Size(88, 22);
            this.tsmMirrorY.Text = "Y";
            this.tsmMirrorY.Click += new System.EventHandler(this.Object_Click);
            // 
            // tsmMirrorXY
            // 
            this.tsmMirrorXY.Name = "tsmMirrorXY";
            this.tsmMirrorXY.Size = new System.Drawing.Size(88, 22);
            this.tsmMirrorXY.Text = "XY";
            this.tsmMirrorXY.Click += new System.EventHandler(this.Object_Click);
            // 
            // tsmPen
            // 
            this.tsmPen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPenColor,
            this.tsmPenWidth});
            this.tsmPen.Name = "tsmPen";
            this.tsmPen.Size = new System.Drawing.Size(120, 22);
            this.tsmPen.Text = "Pen";
            // 
            // tsmPenColor
            // 
            this.tsmPenColor.BackColor = System.Drawing.Color.Black;
            this.tsmPenColor.Name = "tsmPenColor";
            this.tsmPenColor.Size = new System.Drawing.Size(106, 22);
            this.tsmPenColor.Text = "Color";
            this.tsmPenColor.Click += new System.EventHandler(this.tsmPenColor_Click);
            // 
            // tsmPenWidth
            // 
            this.tsmPenWidth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbxPenWidth,
            this.tsmPenWidth05,
            this.tsmPenWidth10,
            this.tsmPenWidth15,
            this.tsmPenWidth20,
            this.tsmPenWidth30,
            this.tsmPenWidth40,
            this.tsmPenWidth50});
            this.tsmPenWidth.Name = "tsmPenWidth";
            this.tsmPenWidth.Size = new System.Drawing.Size(106, 22);
            this.tsmPenWidth.Text = "Width";
            this.tbxPenWidth.TextChanged += new System.EventHandler(this.tsmPenWidth_TextChanged);
            // 
            // tbxPenWidth
            // 
            this.tbxPenWidth.Name = "tbxPenWidth";
            this.tbxPenWidth.Size = new System.Drawing.Size(100, 23);
            // 
            // tsmPenWidth05
            // 
            this.tsmPenWidth05.Name = "tsmPenWidth05";
            this.tsmPenWidth05.Size = new System.Drawing.Size(160, 22);
            this.tsmPenWidth05.Text = "0.5";
            this.tsmPenWidth05.Click += new System.EventHandler(this.tsmPenWidth_Click);
            // 
            // tsmPenWidth10
            // 
            this.tsmPenWidth10.Name = "tsmPenWidth10";
            this.tsmPenWidth10.Size = new System.Drawing.Size(160, 22);
            this.tsmPenWidth10.Text = "1";
            this.tsmPenWidth10.Click += new System.EventHandler(this.tsmPenWidth_Click);
            // 
            // tsmPenWidth15
            // 
            this.tsmPenWidth15.Name = "tsmPenWidth15";
            this.tsmPenWidth15.Size = new System.Drawing.Size(160, 22);
            this.tsmPenWidth15.Text = "1.5";
            this.tsmPenWidth15.Click += new System.EventHandler(this.tsmPenWidth_Click);
            // 
            // tsmPenWidth20
            // 
            this.tsmPenWidth20.Name = "tsmPenWidth20";
            this.tsmPenWidth20.Size = new System.Drawing.Size(160, 22);
            this.tsmPenWidth20.Text = "2";
            this.tsmPenWidth20.Click += new System.EventHandler(this.tsmPenWidth_Click);
            // 
            // tsmPenWidth30
            // 
            this.tsmPenWidth30.Name = "tsmPenWidth30";
            this.tsmPenWidth30.Size = new System.Drawing.Size(160, 22);
            this.tsmPenWidth30.Text = "3";
            this.tsmPenWidth30.Click += new System.EventHandler(this.tsmPenWidth_Click);
            // 
            // tsmPenWidth40
            // 
            this.tsmPenWidth40.Name = "tsmPenWidth40";
            this.tsmPenWidth40.Size = new System.Drawing.Size(160, 22);
            this.tsmPenWidth40.Text = "4";
            this.tsmPenWidth40.Click += new System.EventHandler(this.tsmPenWidth_Click);
            // 
            // tsmPenWidth50
            // 
            this.tsmPenWidth50.Name = "tsmPenWidth50";
            this.tsmPenWidth50.Size = new System.Drawing.Size(160, 22);
            this.tsmPenWidth50.Text = "5";
            this.tsmPenWidth50.Click += new System.EventHandler(this.tsmPenWidth_Click);
            // 
            // tsmFill
            // 
            this.tsmFill.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFillOn,
            this.tsmFillColor});
            this.tsmFill.Name = "tsmFill";
            this.tsmFill.Size = new System.Drawing.Size(120, 22);
            this.tsmFill.Text = "Fill";
            // 
            // tsmFillOn
            // 
            this.tsmFillOn.CheckOnClick = true;
            this.tsmFillOn.Name = "tsmFillOn";
            this.tsmFillOn.Size = new System.Drawing.Size(103, 22);
            this.tsmFillOn.Text = "ON";
            this.tsmFillOn.Click += new System.EventHandler(this.tsmFillOn_Click);
            // 
            // tsmFillColor
            // 
            this.tsmFillColor.BackColor = System.Drawing.Color.Black;
            this.tsmFillColor.Name = "tsmFillColor";
            this.tsmFillColor.Size = new System.Drawing.Size(103, 22);
            this.tsmFillColor.Text = "Color";
            this.tsmFillColor.Click += new System.EventHandler(this.tsmFillColor_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.ContextMenuStrip = this.cmsExport;
            this.btnExport.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Image = global::QualeRio.Properties.Resources.MotionPath_Export;
            this.btnExport.Location = new System.Drawing.Point(463, 3);
            this.btnExport.Name = "btnExport";
            this.tlpMenu.SetRowSpan(this.btnExport, 2);
            this.btnExport.Size = new System.Drawing.Size(54, 54);
            this.btnExport.TabIndex = 0;
            this.btnExport.Tag = "Export";
            this.ttMenu.SetToolTip(this.btnExport, "Export");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.Control_Click);
            // 
            // cmsExport
            // 
            this.cmsExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsToSpline,
            this.tsmToPT});
            this.cmsExport.Name = "cmsExport";
            this.cmsExport.Size = new System.Drawing.Size(121, 48);
            // 
            // tmsToSpline
            // 
            this.tmsToSpline.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.tmsToSpline.Image = global::QualeRio.Properties.Resources.MotionPath_Spline;
            this.tmsToSpline.Name = "tmsToSpline";
            this.tmsToSpline.Size = new System.Drawing.Size(120, 22);
            this.tmsToSpline.Text = "ToSpline";
            this.tmsToSpline.Click += new System.EventHandler(this.Export_Click);
            // 
            // tsmToPT
            // 
            this.tsmToPT.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.tsmToPT.Image = global::QualeRio.Properties.Resources.MotionPath_PT;
            this.tsmToPT.Name = "tsmToPT";
            this.tsmToPT.Size = new System.Drawing.Size(120, 22);
            this.tsmToPT.Text = "ToPT";
            this.tsmToPT.Click += new System.EventHandler(this.Export_Click);
            // 
            // btnToFront
            // 
            this.btnToFront.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToFront.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnToFront.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToFront.Image = global::QualeRio.Properties.Resources.MotionPath_ToFront;
            this.btnToFront.Location = new System.Drawing.Point(733, 33);
            this.btnToFront.Name = "btnToFront";
            this.btnToFront.Size = new System.Drawing.Size(24, 24);
            this.btnToFront.TabIndex = 0;
            this.ttMenu.SetToolTip(this.btnToFront, "ToFront");
            this.btnToFront.UseVisualStyleBackColor = true;
            this.btnToFront.Click += new System.EventHandler(this.Design_Click);
            // 
            // btnToBack
            // 
            this.btnToBack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToBack.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnToBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToBack.Image = global::QualeRio.Properties.Resources.MotionPath_ToBack;
            this.btnToBack.Location = new System.Drawing.Point(763, 33);
            this.btnToBack.Name = "btnToBack";
            this.btnToBack.Size = new System.Drawing.Size(24, 24);
            this.btnToBack.TabIndex = 0;
            this.ttMenu.SetToolTip(this.btnToBack, "ToBack");
            this.btnToBack.UseVisualStyleBackColor = true;
            this.btnToBack.Click += new System.EventHandler(this.Design_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Image = global::QualeRio.Properties.Resources.MotionPath_Copy;
            this.btnCopy.Location = new System.Drawing.Point(733, 3);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(24, 24);
            this.btnCopy.TabIndex = 0;
            this.ttMenu.SetToolTip(this.btnCopy, "Copy");
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.Design_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Image = global::QualeRio.Properties.Resources.MotionPath_Delete;
            this.btnDelete.Location = new System.Drawing.Point(763, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(24, 24);
            this.btnDelete.TabIndex = 0;
            this.ttMenu.SetToolTip(this.btnDelete, "Delete");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.Design_Click);
            // 
            // btnDraw
            // 
            this.btnDraw.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDraw.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnDraw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDraw.Image = ((System.Drawing.Image)(resources.GetObject("btnDraw.Image")));
            this.btnDraw.Location = new System.Drawing.Point(203, 3);
            this.btnDraw.Name = "btnDraw";
            this.tlpMenu.SetRowSpan(this.btnDraw, 2);
            this.btnDraw.Size = new System.Drawing.Size(54, 54);
            this.btnDraw.TabIndex = 0;
            this.btnDraw.Tag = "Draw";
            this.ttMenu.SetToolTip(this.btnDraw, "Draw");
            this.btnDraw.UseVisualStyleBackColor = true;
            this.btnDraw.Click += new System.EventHandler(this.Control_Click);
            // 
            // btnPen
            // 
            this.btnPen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPen.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnPen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPen.Image = global::QualeRio.Properties.Resources.MotionPath_Pen;
            this.btnPen.Location = new System.Drawing.Point(263, 3);
            this.btnPen.Name = "btnPen";
            this.tlpMenu.SetRowSpan(this.btnPen, 2);
            this.btnPen.Size = new System.Drawing.Size(54, 54);
            this.btnPen.TabIndex = 0;
            this.btnPen.Tag = "Pen";
            this.ttMenu.SetToolTip(this.btnPen, "Pen");
            this.btnPen.UseVisualStyleBackColor = true;
            this.btnPen.Click += new System.EventHandler(this.Control_Click);
            // 
            // btnPolygon
            // 
            this.btnPolygon.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPolygon.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnPolygon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPolygon.Image = ((System.Drawing.Image)(resources.GetObject("btnPolygon.Image")));
            this.btnPolygon.Location = new System.Drawing.Point(323, 3);
            this.btnPolygon.Name = "btnPolygon";
            this.tlpMenu.SetRowSpan(this.btnPolygon, 2);
            this.btnPolygon.Size = new System.Drawing.Size(54, 54);
            this.btnPolygon.TabIndex = 0;
            this.btnPolygon.Tag = "Polygon";
            this.ttMenu.SetToolTip(this.btnPolygon, "Polygon");
            this.btnPolygon.UseVisualStyleBackColor = true;
            this.btnPolygon.Click += new System.EventHandler(this.Control_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Image = global::QualeRio.Properties.Resources.MotionPath_Select;
            this.btnSelect.Location = new System.Drawing.Point(123, 3);
            this.btnSelect.Name = "btnSelect";
            this.tlpMenu.SetRowSpan(this.btnSelect, 2);
            this.btnSelect.Size = new System.Drawing.Size(54, 54);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Tag = "Select";
            this.ttMenu.SetToolTip(this.btnSelect, "Select");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.Control_Click);
            // 
            // btnFile
            // 
            this.btnFile.ContextMenuStrip = this.cmsFile;
            this.btnFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFile.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFile.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFile.ForeColor = System.Drawing.Color.DarkOrange;
            this.btnFile.Image = global::QualeRio.Properties.Resources.MotionPath_File;
            this.btnFile.Location = new System.Drawing.Point(3, 3);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(54, 44);
            this.btnFile.TabIndex = 0;
            this.btnFile.Tag = "File";
            this.btnFile.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ttMenu.SetToolTip(this.btnFile, "File");
            this.btnFile.UseVisualStyleBackColor = true;
            this.btnFile.Click += new System.EventHandler(this.Control_Click);
            // 
            // cmsFile
            // 
            this.cmsFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSave,
            this.tsmLoad,
            this.tsmSaveObj,
            this.tsmLoadObj});
            this.cmsFile.Name = "cmsFile";
            this.cmsFile.Size = new System.Drawing.Size(140, 92);
            // 
            // tsmSave
            // 
            this.tsmSave.Name = "tsmSave";
            this.tsmSave.Size = new System.Drawing.Size(139, 22);
            this.tsmSave.Text = "Save";
            this.tsmSave.Click += new System.EventHandler(this.File_Click);
            // 
            // tsmLoad
            // 
            this.tsmLoad.Name = "tsmLoad";
            this.tsmLoad.Size = new System.Drawing.Size(139, 22);
            this.tsmLoad.Text = "Load";
            this.tsmLoad.Click += new System.EventHandler(this.File_Click);
            // 
            // tsmSaveObj
            // 
            this.tsmSaveObj.Name = "tsmSaveObj";
            this.tsmSaveObj.Size = new System.Drawing.Size(139, 22);
            this.tsmSaveObj.Text = "Save Object";
            this.tsmSaveObj.Click += new System.EventHandler(this.File_Click);
            // 
            // tsmLoadObj
            // 
            this.tsmLoadObj.Name = "tsmLoadObj";
            this.tsmLoadObj.Size = new System.Drawing.Size(139, 22);
            this.tsmLoadObj.Text = "Load Object";
            this.tsmLoadObj.Click += new System.EventHandler(this.File_Click);
            // 
            // btnOpt
            // 
            this.btnOpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOpt.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnOpt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpt.Image = global::QualeRio.Properties.Resources.MotionPath_Optimize;
            this.btnOpt.Location = new System.Drawing.Point(3, 3);
            this.btnOpt.Name = "btnOpt";
            this.btnOpt.Size = new System.Drawing.Size(54, 44);
            this.btnOpt.TabIndex = 0;
            this.btnOpt.Tag = "Optimize";
            this.ttMenu.SetToolTip(this.btnOpt, "Optimize");
            this.btnOpt.UseVisualStyleBackColor = true;
            this.btnOpt.Click += new System.EventHandler(this.btnOpt_Click);
            // 
            // btnImport
            // 
            this.btnImport.ContextMenuStrip = this.cmsImport;
            this.btnImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnImport.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImport.Image = global::QualeRio.Properties.Resources.MotionPath_Import;
            this.btnImport.Location = new System.Drawing.Point(3, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(54, 44);
            this.btnImport.TabIndex = 0;
            this.btnImport.Tag = "Import";
            this.ttMenu.SetToolTip(this.btnImport, "Import");
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.Control_Click);
            // 
            // cmsImport
            // 
            this.cmsImport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsFromSpline,
            this.tmsFromPT,
            this.fromDispenserToolStripMenuItem});
            this.cmsImport.Name = "cmsImport";
            this.cmsImport.Size = new System.Drawing.Size(155, 70);
            // 
            // tmsFromSpline
            // 
            this.tmsFromSpline.Image = global::QualeRio.Properties.Resources.MotionPath_Spline;
            this.tmsFromSpline.Name = "tmsFromSpline";
            this.tmsFromSpline.Size = new System.Drawing.Size(154, 22);
            this.tmsFromSpline.Text = "FromSpline";
            this.tmsFromSpline.Click += new System.EventHandler(this.Import_Click);
            // 
            // tmsFromPT
            // 
            this.tmsFromPT.Image = global::QualeRio.Properties.Resources.MotionPath_PT;
            this.tmsFromPT.Name = "tmsFromPT";
            this.tmsFromPT.Size = new System.Drawing.Size(154, 22);
            this.tmsFromPT.Text = "FromPT";
            this.tmsFromPT.Click += new System.EventHandler(this.Import_Click);
            // 
            // fromDispenserToolStripMenuItem
            // 
            this.fromDispenserToolStripMenuItem.Image = global::QualeRio.Properties.Resources.MotionPath_Spline;
            this.fromDispenserToolStripMenuItem.Name = "fromDispenserToolStripMenuItem";
            this.fromDispenserToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.fromDispenserToolStripMenuItem.Text = "FromDispenser";
            this.fromDispenserToolStripMenuItem.Click += new System.EventHandler(this.Import_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(3, 3);
            this.scMain.Margin = new System.Windows.Forms.Padding(0);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.BackColor = System.Drawing.Color.SlateGray;
            this.scMain.Panel1.Controls.Add(this.tlpMenu);
            this.scMain.Panel1.Padding = new System.Windows.Forms.Padding(1);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scControl);
            this.scMain.Size = new System.Drawing.Size(957, 592);
            this.scMain.SplitterDistance = 62;
            this.scMain.TabIndex = 5;
            // 
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.White;
            this.tlpMenu.ColumnCount = 19;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Controls.Add(this.btnUnDo, 0, 0);
            this.tlpMenu.Controls.Add(this.btnReDo, 1, 0);
            this.tlpMenu.Controls.Add(this.btnShape, 7, 0);
            this.tlpMenu.Controls.Add(this.btnObject, 13, 0);
            this.tlpMenu.Controls.Add(this.btnExport, 9, 0);
            this.tlpMenu.Controls.Add(this.btnToFront, 14, 1);
            this.tlpMenu.Controls.Add(this.btnToBack, 15, 1);
            this.tlpMenu.Controls.Add(this.btnCopy, 14, 0);
            this.tlpMenu.Controls.Add(this.btnDelete, 15, 0);
            this.tlpMenu.Controls.Add(this.btnDraw, 4, 0);
            this.tlpMenu.Controls.Add(this.btnPen, 5, 0);
            this.tlpMenu.Controls.Add(this.btnPolygon, 6, 0);
            this.tlpMenu.Controls.Add(this.btnSelect, 2, 0);
            this.tlpMenu.Controls.Add(this.scLoad, 11, 0);
            this.tlpMenu.Controls.Add(this.scOptimize, 17, 0);
            this.tlpMenu.Controls.Add(this.scImport, 10, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(1, 1);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 3;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMenu.Size = new System.Drawing.Size(955, 60);
            this.tlpMenu.TabIndex = 0;
            // 
            // scLoad
            // 
            this.scLoad.Location = new System.Drawing.Point(580, 0);
            this.scLoad.Margin = new System.Windows.Forms.Padding(0);
            this.scLoad.Name = "scLoad";
            this.scLoad.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLoad.Panel1
            // 
            this.scLoad.Panel1.Controls.Add(this.btnFile);
            this.scLoad.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.scLoad.Panel1MinSize = 6;
            // 
            // scLoad.Panel2
            // 
            this.scLoad.Panel2.Controls.Add(this.pgbLoad);
            this.scLoad.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.scLoad.Panel2MinSize = 6;
            this.tlpMenu.SetRowSpan(this.scLoad, 2);
            this.scLoad.Size = new System.Drawing.Size(60, 60);
            this.scLoad.SplitterWidth = 1;
            this.scLoad.TabIndex = 2;
            // 
            // pgbLoad
            // 
            this.pgbLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbLoad.Location = new System.Drawing.Point(0, 0);
            this.pgbLoad.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pgbLoad.Name = "pgbLoad";
            this.pgbLoad.Size = new System.Drawing.Size(60, 6);
            this.pgbLoad.TabIndex = 1;
            // 
            // scOptimize
            // 
            this.scOptimize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scOptimize.Location = new System.Drawing.Point(810, 0);
            this.scOptimize.Margin = new System.Windows.Forms.Padding(0);
            this.scOptimize.Name = "scOptimize";
            this.scOptimize.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scOptimize.Panel1
            // 
            this.scOptimize.Panel1.Controls.Add(this.btnOpt);
            this.scOptimize.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.scOptimize.Panel1MinSize = 6;
            // 
            // scOptimize.Panel2
            // 
            this.scOptimize.Panel2.Controls.Add(this.pgbOptimize);
            this.scOptimize.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.scOptimize.Panel2MinSize = 6;
            this.tlpMenu.SetRowSpan(this.scOptimize, 2);
            this.scOptimize.Size = new System.Drawing.Size(60, 60);
            this.scOptimize.SplitterWidth = 1;
            this.scOptimize.TabIndex = 2;
            // 
            // pgbOptimize
            // 
            this.pgbOptimize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbOptimize.Location = new System.Drawing.Point(0, 0);
            this.pgbOptimize.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pgbOptimize.Name = "pgbOptimize";
            this.pgbOptimize.Size = new System.Drawing.Size(60, 6);
            this.pgbOptimize.TabIndex = 1;
            // 
            // scImport
            // 
            this.scImport.Location = new System.Drawing.Point(520, 0);
            this.scImport.Margin = new System.Windows.Forms.Padding(0);
            this.scImport.Name = "scImport";
            this.scImport.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scImport.Panel1
            // 
            this.scImport.Panel1.Controls.Add(this.btnImport);
            this.scImport.Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.scImport.Panel1MinSize = 6;
            // 
            // scImport.Panel2
            // 
            this.scImport.Panel2.Controls.Add(this.pgbImport);
            this.scImport.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.scImport.Panel2MinSize = 6;
            this.tlpMenu.SetRowSpan(this.scImport, 2);
            this.scImport.Size = new System.Drawing.Size(60, 60);
            this.scImport.SplitterWidth = 1;
            this.scImport.TabIndex = 2;
            // 
            // pgbImport
            // 
            this.pgbImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgbImport.Location = new System.Drawing.Point(0, 0);
            this.pgbImport.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pgbImport.Name = "pgbImport";
            this.pgbImport.Size = new System.Drawing.Size(60, 6);
            this.pgbImport.TabIndex = 1;
            // 
            // scControl
            // 
            this.scControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scControl.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scControl.Location = new System.Drawing.Point(0, 0);
            this.scControl.Name = "scControl";
            // 
            // scControl.Panel1
            // 
            this.scControl.Panel1.BackColor = System.Drawing.Color.SlateGray;
            this.scControl.Panel1.Controls.Add(this.tlpControl);
            this.scControl.Panel1.Padding = new System.Windows.Forms.Padding(1);
            // 
            // scControl.Panel2
            // 
            this.scControl.Panel2.BackColor = System.Drawing.Color.SlateGray;
            this.scControl.Panel2.Controls.Add(this.vectShapes);
            this.scControl.Panel2.Padding = new System.Windows.Forms.Padding(1);
            this.scControl.Size = new System.Drawing.Size(957, 526);
            this.scControl.SplitterDistance = 180;
            this.scControl.TabIndex = 0;
            // 
            // tlpControl
            // 
            this.tlpControl.BackColor = System.Drawing.Color.White;
            this.tlpControl.ColumnCount = 6;
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpControl.Controls.Add(this.tbxExponent, 0, 2);
            this.tlpControl.Controls.Add(this.trbExponent, 0, 0);
            this.tlpControl.Controls.Add(this.trbZoom, 2, 0);
            this.tlpControl.Controls.Add(this.lblZoom, 2, 1);
            this.tlpControl.Controls.Add(this.tbxZoom, 2, 2);
            this.tlpControl.Controls.Add(this.trbGrid, 4, 0);
            this.tlpControl.Controls.Add(this.lblG, 4, 1);
            this.tlpControl.Controls.Add(this.tbxGrid, 4, 2);
            this.tlpControl.Controls.Add(this.pgItem, 0, 12);
            this.tlpControl.Controls.Add(this.lblExponent, 0, 1);
            this.tlpControl.Controls.Add(this.chkUnit, 0, 6);
            this.tlpControl.Controls.Add(this.pnlLine0, 0, 4);
            this.tlpControl.Controls.Add(this.lblUnitX, 0, 7);
            this.tlpControl.Controls.Add(this.tbxUnitX, 3, 7);
            this.tlpControl.Controls.Add(this.tbxUnitY, 3, 8);
            this.tlpControl.Controls.Add(this.lblUnitY, 0, 8);
            this.tlpControl.Controls.Add(this.pnlLine1, 0, 10);
            this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpControl.Location = new System.Drawing.Point(1, 1);
            this.tlpControl.Name = "tlpControl";
            this.tlpControl.RowCount = 13;
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControl.Size = new System.Drawing.Size(178, 524);
            this.tlpControl.TabIndex = 4;
            // 
            // tbxExponent
            // 
            this.tbxExponent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxExponent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlpControl.SetColumnSpan(this.tbxExponent, 2);
            this.tbxExponent.Location = new System.Drawing.Point(3, 103);
            this.tbxExponent.Name = "tbxExponent";
            this.tbxExponent.ReadOnly = true;
            this.tbxExponent.Size = new System.Drawing.Size(54, 14);
            this.tbxExponent.TabIndex = 8;
            this.tbxExponent.Text = "0";
            this.tbxExponent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxZoom
            // 
            this.tbxZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxZoom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlpControl.SetColumnSpan(this.tbxZoom, 2);
            this.tbxZoom.Location = new System.Drawing.Point(63, 103);
            this.tbxZoom.Name = "tbxZoom";
            this.tbxZoom.ReadOnly = true;
            this.tbxZoom.Size = new System.Drawing.Size(54, 14);
            this.tbxZoom.TabIndex = 8;
            this.tbxZoom.Text = "1";
            this.tbxZoom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxGrid
            // 
            this.tbxGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlpControl.SetColumnSpan(this.tbxGrid, 2);
            this.tbxGrid.Location = new System.Drawing.Point(123, 103);
            this.tbxGrid.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.tbxGrid.Name = "tbxGrid";
            this.tbxGrid.ReadOnly = true;
            this.tbxGrid.Size = new System.Drawing.Size(51, 14);
            this.tbxGrid.TabIndex = 8;
            this.tbxGrid.Text = "1";
            this.tbxGrid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pgItem
            // 
            this.tlpControl.SetColumnSpan(this.pgItem, 6);
            this.pgItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgItem.LineColor = System.Drawing.SystemColors.ControlDark;
            this.pgItem.Location = new System.Drawing.Point(3, 225);
            this.pgItem.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.pgItem.Name = "pgItem";
            this.pgItem.Size = new System.Drawing.Size(171, 296);
            this.pgItem.TabIndex = 9;
            this.pgItem.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgItem_PropertyValueChanged);
            // 
            // chkUnit
            // 
            this.chkUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUnit.AutoSize = true;
            this.tlpControl.SetColumnSpan(this.chkUnit, 6);
            this.chkUnit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUnit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkUnit.Location = new System.Drawing.Point(12, 144);
            this.chkUnit.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.chkUnit.Name = "chkUnit";
            this.chkUnit.Size = new System.Drawing.Size(165, 14);
            this.chkUnit.TabIndex = 9;
            this.chkUnit.Text = "Enable UnitDistance";
            this.chkUnit.UseVisualStyleBackColor = true;
            this.chkUnit.CheckedChanged += new System.EventHandler(this.chkUnit_CheckedChanged);
            // 
            // pnlLine0
            // 
            this.pnlLine0.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLine0.BackColor = System.Drawing.Color.SlateGray;
            this.tlpControl.SetColumnSpan(this.pnlLine0, 6);
            this.pnlLine0.Location = new System.Drawing.Point(0, 130);
            this.pnlLine0.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLine0.Name = "pnlLine0";
            this.pnlLine0.Size = new System.Drawing.Size(180, 1);
            this.pnlLine0.TabIndex = 10;
            // 
            // lblUnitX
            // 
            this.lblUnitX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnitX.AutoSize = true;
            this.tlpControl.SetColumnSpan(this.lblUnitX, 3);
            this.lblUnitX.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblUnitX.Location = new System.Drawing.Point(3, 161);
            this.lblUnitX.Name = "lblUnitX";
            this.lblUnitX.Size = new System.Drawing.Size(84, 20);
            this.lblUnitX.TabIndex = 11;
            this.lblUnitX.Text = "Unit X";
            this.lblUnitX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxUnitX
            // 
            this.tbxUnitX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxUnitX.BackColor = System.Drawing.SystemColors.Control;
            this.tbxUnitX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlpControl.SetColumnSpan(this.tbxUnitX, 3);
            this.tbxUnitX.Location = new System.Drawing.Point(93, 164);
            this.tbxUnitX.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.tbxUnitX.Name = "tbxUnitX";
            this.tbxUnitX.Size = new System.Drawing.Size(81, 14);
            this.tbxUnitX.TabIndex = 13;
            this.tbxUnitX.TextChanged += new System.EventHandler(this.tbxUnitX_TextChanged);
            // 
            // tbxUnitY
            // 
            this.tbxUnitY.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxUnitY.BackColor = System.Drawing.SystemColors.Control;
            this.tbxUnitY.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlpControl.SetColumnSpan(this.tbxUnitY, 3);
            this.tbxUnitY.Location = new System.Drawing.Point(93, 184);
            this.tbxUnitY.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.tbxUnitY.Name = "tbxUnitY";
            this.tbxUnitY.Size = new System.Drawing.Size(81, 14);
            this.tbxUnitY.TabIndex = 13;
            this.tbxUnitY.TextChanged += new System.EventHandler(this.tbxUnitY_TextChanged);
            // 
            // lblUnitY
            // 
            this.lblUnitY.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUnitY.AutoSize = true;
            this.tlpControl.SetColumnSpan(this.lblUnitY, 3);
            this.lblUnitY.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblUnitY.Location = new System.Drawing.Point(3, 181);
            this.lblUnitY.Name = "lblUnitY";
            this.lblUnitY.Size = new System.Drawing.Size(84, 20);
            this.lblUnitY.TabIndex = 11;
            this.lblUnitY.Text = "Unit Y";
            this.lblUnitY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLine1
            // 
            this.pnlLine1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLine1.BackColor = System.Drawing.Color.SlateGray;
            this.tlpControl.SetColumnSpan(this.pnlLine1, 6);
            this.pnlLine1.Location = new System.Drawing.Point(0, 211);
            this.pnlLine1.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLine1.Name = "pnlLine1";
            this.pnlLine1.Size = new System.Drawing.Size(180, 1);
            this.pnlLine1.TabIndex = 10;
            // 
            // vectShapes
            // 
            this.vectShapes.AllowDrop = true;
            this.vectShapes.BackColor = System.Drawing.Color.White;
            this.vectShapes.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.Default;
            this.vectShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vectShapes.Dx = 0;
            this.vectShapes.Dy = 0;
            this.vectShapes.GridSize = 0;
            this.vectShapes.Guide = false;
            this.vectShapes.GuideX = 1000;
            this.vectShapes.GuideY = 1000;
            this.vectShapes.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;
            this.vectShapes.Location = new System.Drawing.Point(1, 1);
            this.vectShapes.Name = "vectShapes";
            this.vectShapes.ShowDebug = false;
            this.vectShapes.Size = new System.Drawing.Size(771, 524);
            this.vectShapes.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.vectShapes.StartX = 0;
            this.vectShapes.StartY = 0;
            this.vectShapes.TabIndex = 0;
            this.vectShapes.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.vectShapes.UnitView = false;
            this.vectShapes.Zoom = 1F;
            this.vectShapes.Resize += new System.EventHandler(this.vectShapes_Resize);
            // 
            // formMotionPath
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(963, 598);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formMotionPath";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Motion Path";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMotionPath_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formMotionPath_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.formMotionPath_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.trbExponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbGrid)).EndInit();
            this.cmsShape.ResumeLayout(false);
            this.cmsObject.ResumeLayout(false);
            this.cmsExport.ResumeLayout(false);
            this.cmsFile.ResumeLayout(false);
            this.cmsImport.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.scLoad.Panel1.ResumeLayout(false);
            this.scLoad.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLoad)).EndInit();
            this.scLoad.ResumeLayout(false);
            this.scOptimize.Panel1.ResumeLayout(false);
            this.scOptimize.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scOptimize)).EndInit();
            this.scOptimize.ResumeLayout(false);
            this.scImport.Panel1.ResumeLayout(false);
            this.scImport.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scImport)).EndInit();
            this.scImport.ResumeLayout(false);
            this.scControl.Panel1.ResumeLayout(false);
            this.scControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scControl)).EndInit();
            this.scControl.ResumeLayout(false);
            this.tlpControl.ResumeLayout(false);
            this.tlpControl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TrackBar trbZoom;
        private System.Windows.Forms.TrackBar trbGrid;
        private System.Windows.Forms.Label lblExponent;
        private System.Windows.Forms.ToolTip ttMenu;
        private System.Windows.Forms.Label lblZoom;
        private System.Windows.Forms.Label lblG;
        private System.Windows.Forms.TrackBar trbExponent;
        private System.Windows.Forms.TextBox tbxExponent;
        private System.Windows.Forms.TextBox tbxZoom;
        private System.Windows.Forms.TextBox tbxGrid;
        internal vectShapes vs;
        private WelredexControl.MyButton btnSelect;
        private WelredexControl.MyButton btnDraw;
        private WelredexControl.MyButton btnPen;
        private WelredexControl.MyButton btnShape;
        private WelredexControl.MyButton btnExport;
        private WelredexControl.MyButton btnUnDo;
        private WelredexControl.MyButton btnReDo;
        private WelredexControl.MyButton btnObject;
        private WelredexControl.MyButton btnToFront;
        private WelredexControl.MyButton btnToBack;
        private WelredexControl.MyButton btnCopy;
        private WelredexControl.MyButton btnDelete;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scControl;
        private vectShapes vectShapes;
        private WelredexControl.MyPropertyGrid pgItem;
        private System.Windows.Forms.ContextMenuStrip cmsShape;
        private System.Windows.Forms.ToolStripMenuItem tsmLine;
        private System.Windows.Forms.ToolStripMenuItem tsmRect;
        private System.Windows.Forms.ToolStripMenuItem tsmRRect;
        private System.Windows.Forms.ToolStripMenuItem tsmCircle;
        private System.Windows.Forms.ToolStripMenuItem tsmArc;
        private System.Windows.Forms.ContextMenuStrip cmsExport;
        private System.Windows.Forms.ToolStripMenuItem tmsToSpline;
        private System.Windows.Forms.ToolStripMenuItem tsmToPT;
        private System.Windows.Forms.ContextMenuStrip cmsImport;
        private System.Windows.Forms.ToolStripMenuItem tmsFromSpline;
        private System.Windows.Forms.ToolStripMenuItem tmsFromPT;
        private System.Windows.Forms.ContextMenuStrip cmsFile;
        private System.Windows.Forms.ToolStripMenuItem tsmSave;
        private System.Windows.Forms.ToolStripMenuItem tsmLoad;
        private System.Windows.Forms.ToolStripMenuItem tsmSaveObj;
        private System.Windows.Forms.ToolStripMenuItem tsmLoadObj;
        private System.Windows.Forms.ContextMenuStrip cmsObject;
        private System.Windows.Forms.ToolStripMenuItem tsmGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmDeGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmPoly;
        private System.Windows.Forms.ToolStripMenuItem tsmPolyMerge;
        private System.Windows.Forms.ToolStripMenuItem tsmPolyDelPoint;
        private System.Windows.Forms.ToolStripMenuItem tsmPolyExtPoint;
        private System.Windows.Forms.ToolStripMenuItem tsmMirrorX;
        private System.Windows.Forms.ToolStripMenuItem tsmMirrorY;
        private System.Windows.Forms.ToolStripMenuItem tsmMirrorXY;
        private System.Windows.Forms.ToolStripMenuItem tsmPen;
        private System.Windows.Forms.ToolStripMenuItem tsmFill;
        private System.Windows.Forms.ToolStripMenuItem tsmPenColor;
        private System.Windows.Forms.ToolStripMenuItem tsmPenWidth;
        private System.Windows.Forms.ColorDialog dlgColor;
        private System.Windows.Forms.ToolStripMenuItem tsmPenWidth05;
        private System.Windows.Forms.ToolStripMenuItem tsmPenWidth10;
        private System.Windows.Forms.ToolStripMenuItem tsmPenWidth15;
        private System.Windows.Forms.ToolStripMenuItem tsmPenWidth20;
        private System.Windows.Forms.ToolStripMenuItem tsmPenWidth30;
        private System.Windows.Forms.ToolStripMenuItem tsmPenWidth40;
        private System.Windows.Forms.ToolStripMenuItem tsmPenWidth50;
        private System.Windows.Forms.ToolStripMenuItem tsmFillOn;
        private System.Windows.Forms.ToolStripMenuItem tsmFillColor;
        private System.Windows.Forms.ToolStripTextBox tbxPenWidth;
        private System.Windows.Forms.ToolStripMenuItem tsmMirror;
        private WelredexControl.MyButton btnPolygon;
        public WelredexControl.MyButton btnFile;
        private System.Windows.Forms.CheckBox chkUnit;
        private System.Windows.Forms.Panel pnlLine0;
        private System.Windows.Forms.Label lblUnitX;
        private System.Windows.Forms.TextBox tbxUnitX;
        private System.Windows.Forms.TextBox tbxUnitY;
        private System.Windows.Forms.Label lblUnitY;
        private System.Windows.Forms.Panel pnlLine1;
        public System.Windows.Forms.TableLayoutPanel tlpMenu;
        public System.Windows.Forms.TableLayoutPanel tlpControl;
        public System.Windows.Forms.SplitContainer scLoad;
        public System.Windows.Forms.ProgressBar pgbLoad;
        public System.Windows.Forms.SplitContainer scOptimize;
        public System.Windows.Forms.ProgressBar pgbOptimize;
        public WelredexControl.MyButton btnOpt;
        public System.Windows.Forms.SplitContainer scImport;
        public System.Windows.Forms.ProgressBar pgbImport;
        public WelredexControl.MyButton btnImport;
        private System.Windows.Forms.ToolStripMenuItem fromDispenserToolStripMenuItem;
    }
}

/*
 * Runs gantry teaching for a pair of motion axes. It builds a table of master-axis target
 * positions, drives the axes through them on a BackgroundWorker, and records either master/slave
 * torque differences or slave feedback positions. It can then write the chosen master/slave
 * position pairs into the slave axis's position-correction table and link the slave to the master.
 * The user edits settings in a property grid backed by SetupByTorque or SetupByPosition, chosen
 * through the Mode property. The expected order is btnRegister_Click to build the rows,
 * btnStart_Click to measure, optionally lvwMicroStepItem_Click to pick a slave position per row,
 * and btnRegisterToAxis_Click to apply them. The worker methods share the form's fields
 * (targetPosition, positionList, posList and the step settings) with the UI handlers and update
 * the list views through Control.Invoke and ReportProgress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using QualeRio.d;
using ElvaVia.EtherCAT;

namespace QualeRio.MotionControl
{
  /// <summary>
  /// Dockable teaching window that owns all teaching state in its fields. The UI thread and the
  /// background worker read and write the same fields, so a field's meaning must stay the same for
  /// both.
  /// </summary>
  [ComVisible(false)]
  public class formGantry : WeifenLuo.WinFormsUI.Docking.DockContent
  {
    /// <summary>
    /// Recreated on every start in btnStart_Click and null before the first one. btnStart_Click
    /// refuses a second run while IsBusy is true, and btnStop_Click cancels it.
    /// </summary>
    public BackgroundWorker worker;
    /// <summary>
    /// Position-mode samples, sized [stepCount + 1, repeatCount * 2] by StateMonitor_Position. Each
    /// row is a table row; even columns hold forward-pass readings and odd columns hold
    /// backward-pass readings. It stays null until the first position run, which lvwItem_Click
    /// checks.
    /// </summary>
    double[,] posList;

    WelredexControl.MyButton btnRegister;
    WelredexControl.MyButton btnClear;
    private System.Windows.Forms.Button btnSaveToProjectFile;
    private System.Windows.Forms.Button btnLoad;
    private System.Windows.Forms.OpenFileDialog dlgOpenFile;
    private WelredexControl.MyPropertyGrid pgItem;
    private System.Windows.Forms.SplitContainer scMain;
    private System.Windows.Forms.TableLayoutPanel tlpView;
    private System.Windows.Forms.TableLayoutPanel tlpSetup;
    private WelredexControl.MyListView lvwMicroStepItem;
    private System.Windows.Forms.ColumnHeader chAxisX2No;
    private System.Windows.Forms.ColumnHeader chAxisX2_MicroStep;
    private System.Windows.Forms.ColumnHeader chAxisX2Torque;
    private WelredexControl.MyListView lvwItem;
    private System.Windows.Forms.ColumnHeader chNo;
    private System.Windows.Forms.ColumnHeader chPosX1;
    private System.Windows.Forms.ColumnHeader chPosX2;
    private WelredexControl.MyButton btnDelete;
    private System.Windows.Forms.ProgressBar pgbUpdate;
    private System.Windows.Forms.ProgressBar pgbStepUpdate;
    private System.Windows.Forms.ColumnHeader chTorque;
    private WelredexControl.MyButton btnRegisterToAxis;
    private WelredexControl.MyButton btnCancel;
    private System.Windows.Forms.ToolTip ttInfo;
    private WelredexControl.MyButton btnStart;
    private WelredexControl.MyButton btnStop;
    private System.Windows.Forms.Button btnByTorque;
    private System.Windows.Forms.Button btnByPosition;

    /// <summary>
    /// Objects shown in pgItem. Values are kept as strings so the grid accepts free text; the form
    /// parses them into its typed fields in btnRegister_Click, pgItem_PropertyValueChanged and
    /// btnLoad_Click.
    /// </summary>
    SetupByTorque pgTorque = new SetupByTorque();
    SetupByPosition pgPosition = new SetupByPosition();

    /// <summary>
    /// Shared ref argument for the native motion calls. It is read right after each call, so its
    /// value only means something for the call just made.
    /// </summary>
    int errorCode = 0;

    /// <summary>
    /// Indexes into ElvaVia.WelredexSys.Motion. Mode_Init sets them to 0 and 1, btnRegister_Click
    /// copies them from the active grid object, and btnLoad_Click reads them from a file.
    /// </summary>
    int masterAxis = 0;
    int slaveAxis = 0;
    /// <summary>
    /// Master target for each table row, in row order. After btnRegister_Click it holds stepCount +
    /// 1 values, with row 0 being the start position.
    /// </summary>
    List<double> targetPosition = new List<double>();
    /// <summary>
    /// With the defaults and a start of 0, btnRegister_Click produces 11 rows at 0, 100000, 200000
    /// … 1000000.
    /// </summary>
    int stepCount = 10;
    double stepDistance = 100000;

    /// <summary>
    /// microStepCount is the number of slave moves per sweep direction at each row.
    /// microStepCountLimit is how many consecutive torque rises end a sweep early during a full
    /// run.
    /// </summary>
    int microStepCount = 10;
    int microStepCountLimit = 3;

    /// <summary>
    /// Slave move per micro-step. Forward sweeps add it and backward sweeps subtract it.
    /// </summary>
    double microStepDistance = 100;

    /// <summary>
    /// Milliseconds the workers sleep after a move finishes and before sampling torque or position.
    /// </summary>
    int searchDelay = 500;

    /// <summary>
    /// torqueLimit ends a sweep once torque is rising above it. torqueWarn paints a value red and
    /// bold when its absolute value reaches it. passCondition ends a full run's row search as soon
    /// as a torque at or below it is seen.
    /// </summary>
    double torqueLimit = 60;
    double torqueWarn = 50;
    int passCondition = 0;

    /// <summary>
    /// isPerform becomes true after the first start and false again in btnClear_Click. While it is
    /// true, btnStart_Click re-measures only the selected row (isOneShot) instead of the whole
    /// table.
    /// </summary>
    bool isPerform = false;
    bool isOneShot = false;

    /// <summary>
    /// startPosition is the master position of row 0. Depending on mode and coordinate type,
    /// btnRegister_Click takes it from the grid or from the master's current command position.
    /// </summary>
    double startPosition = 0.0;
    double initPosition = 0.0;

    /// <summary>
    /// Number of forward-and-back passes in position mode; together with stepCount it sets the size
    /// of posList.
    /// </summary>
    int repeatCount = 5;

    /// <summary>
    /// Assigning Mode dispatches to a setup routine only for Init, Setup_Torque and Setup_Position.
    /// Run and Idle just store the value.
    /// </summary>
    public enum OperMode
    {
      Init,
      Setup_Torque,
      Setup_Position,
      Run,
      Idle
    }

    /// <summary>
    /// Starts as Idle so that the constructor's assignment of Init counts as a change and runs
    /// Mode_Init.
    /// </summary>
    OperMode mode = OperMode.Idle;

    /// <summary>
    /// One torque-mode sample row: the slave position followed by one or more torque readings. Each
    /// re-measure of the same row adds another torque.
    /// </summary>
    List<double> item = new List<double>();
    /// <summary>
    /// itemList gathers the sample rows of the table row being measured. positionList holds one
    /// such list per measured table row, indexed like lvwItem rows, and is what lvwItem_Click and
    /// the XML save read back.
    /// </summary>
    List<List<double>> itemList = new List<List<double>>();
    List<List<List<double>>> positionList = new List<List<List<double>>>();




    /// <summary>
    /// First table row StateMonitor_Torque processes. It is 0 for a full run and the selected row's
    /// index for a one-shot re-measure.
    /// </summary>
    int startStep = 0;

    #region ◆◆◆◆◆ Properties ◆◆◆◆◆
    /// <summary>
    /// Exposes the current operating mode. Setting it stores the new mode before calling the setup
    /// routine, so the routine already sees the new mode when it reads Mode.
    /// </summary>
    public OperMode Mode
    {
      get { return mode; }
      set
      {
        // Clicking the already active mode button does nothing, so the grid keeps any unsaved
        // edits.
        if (mode == value) return;
        mode = value;
        switch (mode)
        {
          case OperMode.Init:
            Mode_Init(); break;
          case OperMode.Setup_Torque:
            Mode_Torque(); break;
          case OperMode.Setup_Position:
            Mode_Position(); break;
        }
      }
    }
    #endregion

    #region ◆◆◆◆◆ 생성자 등 ◆◆◆◆◆
    /// <summary>
    /// Builds the controls, enters Init mode (which moves on to Setup_Torque when motion hardware
    /// is present) and subscribes to axis changes. formGantry_FormClosing removes that subscription
    /// again.
    /// </summary>
    public formGantry()
    {
      InitializeComponent();

      Mode = OperMode.Init;
      ElvaVia.Axes.axisIndexChangeEvent += UpdatePG_Speed;
      f.SetMouseHoverEvent(this, Name);
    }
    /// <summary>
    /// Row index btnDelete_Click selects after removing a row.
    /// </summary>
    int selectedRowIndex = 0;

    /// <summary>
    /// Disposes the designer container, which holds the tooltip, before the base class cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Container the designer hands to components that need disposal, such as ttInfo.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// 디자이너 지원에 필요한 메서드입니다.
    /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.btnRegister = new WelredexControl.MyButton();
      this.btnClear = new WelredexControl.MyButton();
      this.btnSaveToProjectFile = new System.Windows.Forms.Button();
      this.btnLoad = new System.Windows.Forms.Button();
      this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
      this.scMain = new System.Windows.Forms.SplitContainer();
      this.tlpView = new System.Windows.Forms.TableLayoutPanel();
      this.lvwItem = new WelredexControl.MyListView();
      this.chNo = new System.Windows.Forms.ColumnHeader();
      this.chPosX1 = new System.Windows.Forms.ColumnHeader();
      this.chPosX2 = new System.Windows.Forms.ColumnHeader();
      this.chTorque = new System.Windows.Forms.ColumnHeader();
      this.btnDelete = new WelredexControl.MyButton();
      this.lvwMicroStepItem = new WelredexControl.MyListView();
      this.chAxisX2No = new System.Windows.Forms.ColumnHeader();
      this.chAxisX2_MicroStep = new System.Windows.Forms.ColumnHeader();
      this.chAxisX2Torque = new System.Windows.Forms.ColumnHeader();
      this.btnStart = new WelredexControl.MyButton();
      this.btnStop = new WelredexControl.MyButton();
      this.pgbUpdate = new System.Windows.Forms.ProgressBar();
      this.pgbStepUpdate = new System.Windows.Forms.ProgressBar();
      this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
      this.btnRegisterToAxis = new WelredexControl.MyButton();
      this.btnCancel = new WelredexControl.MyButton();
      this.pgItem = new WelredexControl.MyPropertyGrid();
      this.btnByTorque = new System.Windows.Forms.Button();
      this.btnByPosition = new System.Windows.Forms.Button();
      this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
      this.scMain.Panel1.SuspendLayout();
      this.scMain.Panel2.SuspendLayout();
      this.scMain.SuspendLayout();
      this.tlpView.SuspendLayout();
      this.tlpSetup.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnRegister
      // 
      this.btnRegister.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.btnRegister.BackColor = Color.White;
      this.btnRegister.FlatStyle = FlatStyle.Flat;
      this.btnRegister.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
      this.btnRegister.ForeColor = Color.SlateGray;
      this.btnRegister.Image = Properties.Resources.Point_Apply;
      this.btnRegister.Location = new Point(3, 400);
      this.btnRegister.Name = "btnRegister";
      this.btnRegister.Size = new Size(93, 44);
      this.btnRegister.TabIndex = 218;
      this.btnRegister.Tag = "Apply Setup";
      this.btnRegister.UseVisualStyleBackColor = false;
      this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
      // 
      // btnClear
      // 
      this.btnClear.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.btnClear.BackColor = Color.White;
      this.btnClear.FlatStyle = FlatStyle.Flat;
      this.btnClear.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
      this.btnClear.ForeColor = Color.SlateGray;
      this.btnClear.Image = Properties.Resources.Point_Clear;
      this.btnClear.Location = new Point(290, 400);
      this.btnClear.Name = "btnClear";
      this.btnClear.Size = new Size(185, 44);
      this.btnClear.TabIndex = 218;
      this.btnClear.Tag = "Clear";
      this.btnClear.UseVisualStyleBackColor = false;
      this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
      // 
      // btnSaveToProjectFile
      // 
      this.btnSaveToProjectFile.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.btnSaveToProjectFile.FlatStyle = FlatStyle.Flat;
      this.btnSaveToProjectFile.ForeColor = Color.SlateGray;
      this.btnSaveToProjectFile.Image = Properties.Resources.Seq_Save;
      this.btnSaveToProjectFile.Location = new Point(481, 53);
      this.btnSaveToProjectFile.Name = "btnSaveToProjectFile";
      this.btnSaveToProjectFile.Size = new Size(44, 44);
      this.btnSaveToProjectFile.TabIndex = 224;
      this.ttInfo.SetToolTip(this.btnSaveToProjectFile, "Save to the Project File (*.xml)");
      this.btnSaveToProjectFile.UseVisualStyleBackColor = true;
      this.btnSaveToProjectFile.Click += new System.EventHandler(this.btnSaveToProjectFile_Click);
      // 
      // btnLoad
      // 
      this.btnLoad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.btnLoad.FlatStyle = FlatStyle.Flat;
      this.btnLoad.ForeColor = Color.SlateGray;
      this.btnLoad.Image = Properties.Resources.Seq_Load;
      this.btnLoad.Location = new Point(481, 103);
      this.btnLoad.Name = "btnLoad";
      this.btnLoad.Size = new Size(44, 44);
      this.btnLoad.TabIndex = 224;
      this.ttInfo.SetToolTip(this.btnLoad, "Load from a Project File");
      this.btnLoad.UseVisualStyleBackColor = true;
      this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
      // 
      // dlgOpenFile
      // 
      this.dlgOpenFile.FileName = "openFileDialog1";
      // 
      // scMain
      // 
      this.scMain.Dock = DockStyle.Fill;
      this.scMain.Location = new Point(6, 6);
      this.scMain.Name = "scMain";
      this.scMain.Panel1.Controls.Add(this.tlpView);
      this.scMain.Panel2.Controls.Add(this.tlpSetup);
      this.scMain.Size = new Size(751, 547);
      this.scMain.SplitterDistance = 549;
      this.scMain.TabIndex = 2;
      // 
      // tlpView
      // 
      this.tlpView.ColumnCount = 4;
      this.tlpView.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
      this.tlpView.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
      this.tlpView.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
      this.tlpView.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
      this.tlpView.Controls.Add(this.lvwItem, 0, 0);
      this.tlpView.Controls.Add(this.btnDelete, 0, 5);
      this.tlpView.Controls.Add(this.lvwMicroStepItem, 1, 0);
      this.tlpView.Controls.Add(this.btnClear, 1, 5);
      this.tlpView.Controls.Add(this.btnStart, 0, 6);
      this.tlpView.Controls.Add(this.btnStop, 1, 6);
      this.tlpView.Controls.Add(this.pgbUpdate, 0, 4);
      this.tlpView.Controls.Add(this.pgbStepUpdate, 1, 4);
      this.tlpView.Controls.Add(this.btnSaveToProjectFile, 2, 1);
      this.tlpView.Controls.Add(this.btnLoad, 2, 2);
      this.tlpView.Dock = DockStyle.Fill;
      this.tlpView.Location = new Point(0, 0);
      this.tlpView.Name = "tlpView";
      this.tlpView.RowCount = 7;
      this.tlpView.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
      this.tlpView.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
      this.tlpView.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
      this.tlpView.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tlpView.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
      this.tlpView.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
      this.tlpView.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
      this.tlpView.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tlpView.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tlpView.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tlpView.Size = new Size(549, 547);
      this.tlpView.TabIndex = 0;
      // 
      // lvwItem
      // 
      this.lvwItem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.lvwItem.Columns.AddRange(new ColumnHeader[] { this.chNo, this.chPosX1, this.chPosX2, this.chTorque });
      this.lvwItem.FullRowSelect = true;
      this.lvwItem.GridLines = true;
      this.lvwItem.HideSelection = false;
      this.lvwItem.Location = new Point(3, 3);
      this.lvwItem.MultiSelect = false;
      this.lvwItem.Name = "lvwItem";
      this.tlpView.SetRowSpan(this.lvwItem, 4);
      this.lvwItem.Size = new Size(281, 381);
      this.lvwItem.TabIndex = 219;
      this.lvwItem.UseCompatibleStateImageBehavior = false;
      this.lvwItem.View = View.Details;
      this.lvwItem.Click += new System.EventHandler(this.lvwItem_Click);
      // 
      // chNo
      // 
      this.chNo.Text = "No";
      this.chNo.Width = 30;
      // 
      // chPosX1
      // 
      this.chPosX1.Text = "Axis X1";
      this.chPosX1.TextAlign = HorizontalAlignment.Center;
      this.chPosX1.Width = 90;
      // 
      // chPosX2
      // 
      this.chPosX2.Text = "Axis X2";
      this.chPosX2.TextAlign = HorizontalAlignment.Center;
      this.chPosX2.Width = 90;
      // 
      // chTorque
      // 
      this.chTorque.Text = "Torque";
      this.chTorque.TextAlign = HorizontalAlignment.Center;
      this.chTorque.Width = 50;
      // 
      // btnDelete
      // 
      this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.btnDelete.BackColor = Color.White;
      this.btnDelete.FlatStyle = FlatStyle.Flat;
      this.btnDelete.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
      this.btnDelete.ForeColor = Color.SlateGray;
      this.btnDelete.Image = Properties.Resources.Point_Remove;
      this.btnDelete.Location = new Point(3, 400);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new Size(281, 44);
      this.btnDelete.TabIndex = 218;
      this.btnDelete.Tag = "Delete";
      this.btnDelete.UseVisualStyleBackColor = false;
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // lvwMicroStepItem
      // 
      this.lvwMicroStepItem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.lvwMicroStepItem.Columns.AddRange(new ColumnHeader[] { this.chAxisX2No, this.chAxisX2_MicroStep, this.chAxisX2Torque });
      this.lvwMicroStepItem.FullRowSelect = true;
      this.lvwMicroStepItem.GridLines = true;
      this.lvwMicroStepItem.HideSelection = false;
      this.lvwMicroStepItem.Location = new Point(290, 3);
      this.lvwMicroStepItem.Name = "lvwMicroStepItem";
      this.tlpView.SetRowSpan(this.lvwMicroStepItem, 4);
      this.lvwMicroStepItem.Size = new Size(185, 381);
      this.lvwMicroStepItem.TabIndex = 219;
      this.lvwMicroStepItem.UseCompatibleStateImageBehavior = false;
      this.lvwMicroStepItem.View = View.Details;
      this.lvwMicroStepItem.Click += new System.EventHandler(this.lvwMicroStepItem_Click);
      // 
      // chAxisX2No
      // 
      this.chAxisX2No.Text = "No";
      this.chAxisX2No.Width = 30;
      // 
      // chAxisX2_MicroStep
      // 
      this.chAxisX2_MicroStep.Text = "Axis X2_R";
      this.chAxisX2_MicroStep.TextAlign = HorizontalAlignment.Center;
      this.chAxisX2_MicroStep.Width = 80;
      // 
      // chAxisX2Torque
      // 
      this.chAxisX2Torque.Text = "Torque";
      this.chAxisX2Torque.TextAlign = HorizontalAlignment.Center;
      this.chAxisX2Torque.Width = 50;
      // 
      // btnStart
      // 
      this.btnStart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.btnStart.BackgroundImage = Properties.Resources.Start;
      this.btnStart.BackgroundImageLayout = ImageLayout.Center;
      this.btnStart.FlatStyle = FlatStyle.Flat;
      this.btnStart.ForeColor = Color.LightSteelBlue;
      this.btnStart.Location = new Point(3, 450);
      this.btnStart.Name = "btnStart";
      this.btnStart.Size = new Size(281, 94);
      this.btnStart.TabIndex = 218;
      this.btnStart.Tag = "Start";
      this.btnStart.UseVisualStyleBackColor = true;
      this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
      // 
      // btnStop
      // 
      this.btnStop.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.btnStop.BackgroundImage = Properties.Resources.Stop;
      this.btnStop.BackgroundImageLayout = ImageLayout.Center;
      this.btnStop.FlatStyle = FlatStyle.Flat;
      this.btnStop.ForeColor = Color.LightSteelBlue;
      this.btnStop.Location = new Point(290, 450);
      this.btnStop.Name = "btnStop";
      this.btnStop.Size = new Size(185, 94);
      this.btnStop.TabIndex = 218;
      this.btnStop.Tag = "Stop";
      this.btnStop.UseVisualStyleBackColor = true;
      this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
      // 
      // pgbUpdate
      // 
      this.pgbUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.pgbUpdate.Location = new Point(3, 390);
      this.pgbUpdate.Name = "pgbUpdate";
      this.pgbUpdate.Size = new Size(281, 4);
      this.pgbUpdate.Step = 1;
      this.pgbUpdate.Style = ProgressBarStyle.Continuous;
      this.pgbUpdate.TabIndex = 226;
      // 
      // pgbStepUpdate
      // 
      this.pgbStepUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.pgbStepUpdate.Location = new Point(290, 390);
      this.pgbStepUpdate.Name = "pgbStepUpdate";
      this.pgbStepUpdate.Size = new Size(185, 4);
      this.pgbStepUpdate.Step = 1;
      this.pgbStepUpdate.Style = ProgressBarStyle.Continuous;
      this.pgbStepUpdate.TabIndex = 227;
      // 
      // tlpSetup
      // 
      this.tlpSetup.ColumnCount = 2;
      this.tlpSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      this.tlpSetup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      this.tlpSetup.Controls.Add(this.btnRegisterToAxis, 0, 3);
      this.tlpSetup.Controls.Add(this.btnCancel, 1, 3);
      this.tlpSetup.Controls.Add(this.btnRegister, 0, 2);
      this.tlpSetup.Controls.Add(this.pgItem, 0, 1);
      this.tlpSetup.Controls.Add(this.btnByTorque, 0, 0);
      this.tlpSetup.Controls.Add(this.btnByPosition, 1, 0);
      this.tlpSetup.Dock = DockStyle.Fill;
      this.tlpSetup.Location = new Point(0, 0);
      this.tlpSetup.Name = "tlpSetup";
      this.tlpSetup.RowCount = 4;
      this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
      this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
      this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
      this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tlpSetup.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.tlpSetup.Size = new Size(198, 547);
      this.tlpSetup.TabIndex = 0;
      // 
      // btnRegisterToAxis
      // 
      this.btnRegisterToAxis.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.btnRegisterToAxis.BackColor = Color.White;
      this.btnRegisterToAxis.FlatStyle = FlatStyle.Flat;
      this.btnRegisterToAxis.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
      this.btnRegisterToAxis.ForeColor = Color.SlateGray;
      this.btnRegisterToAxis.Image = Properties.Resources.Point_Add;
      this.btnRegisterToAxis.Location = new Point(3, 450);
      this.btnRegisterToAxis.Name = "btnRegisterToAxis";
      this.btnRegisterToAxis.Size = new Size(93, 94);
      this.btnRegisterToAxis.TabIndex = 218;
      this.btnRegisterToAxis.Tag = "Register To Axis";
      this.btnRegisterToAxis.UseVisualStyleBackColor = false;
      this.btnRegisterToAxis.Click += new System.EventHandler(this.btnRegisterToAxis_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.btnCancel.BackColor = Color.White;
      this.btnCancel.FlatStyle = FlatStyle.Flat;
      this.btnCancel.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
      this.btnCancel.ForeColor = Color.SlateGray;
      this.btnCancel.Image = Properties.Resources.Point_Cancel;
      this.btnCancel.Location = new Point(102, 450);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(93, 94);
      this.btnCancel.TabIndex = 218;
      this.btnCancel.Tag = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = false;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // pgItem
      // 
      this.pgItem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.tlpSetup.SetColumnSpan(this.pgItem, 2);
      this.pgItem.LineColor = SystemColors.Control;
      this.pgItem.Location = new Point(3, 53);
      this.pgItem.Name = "pgItem";
      this.pgItem.Size = new Size(192, 341);
      this.pgItem.TabIndex = 225;
      this.pgItem.PropertyValueChanged += new PropertyValueChangedEventHandler(this.pgItem_PropertyValueChanged);
      // 
      // btnByTorque
      // 
      this.btnByTorque.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.btnByTorque.BackColor = Color.SlateGray;
      this.btnByTorque.FlatStyle = FlatStyle.Flat;
      this.btnByTorque.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
      this.btnByTorque.ForeColor = Color.White;
      this.btnByTorque.Location = new Point(3, 3);
      this.btnByTorque.Name = "btnByTorque";
      this.btnByTorque.Size = new Size(93, 44);
      this.btnByTorque.TabIndex = 218;
      this.btnByTorque.Text = "ByTorque";
      this.btnByTorque.UseVisualStyleBackColor = false;
      this.btnByTorque.Click += new System.EventHandler(this.btnByTorque_Click);
      // 
      // btnByPosition
      // 
      this.btnByPosition.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.btnByPosition.BackColor = Color.SlateGray;
      this.btnByPosition.Enabled = false;
      this.btnByPosition.FlatStyle = FlatStyle.Flat;
      this.btnByPosition.Font = new Font("굴림", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
      this.btnByPosition.ForeColor = Color.White;
      this.btnByPosition.Location = new Point(102, 3);
      this.btnByPosition.Name = "btnByPosition";
      this.btnByPosition.Size = new Size(93, 44);
      this.btnByPosition.TabIndex = 218;
      this.btnByPosition.Text = "ByPosition";
      this.btnByPosition.UseVisualStyleBackColor = false;
      this.btnByPosition.Click += new System.EventHandler(this.btnByPosition_Click);
      // 
      // formGantry
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = Color.White;
      this.ClientSize = new Size(763, 559);
      this.Controls.Add(this.scMain);
      this.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
      this.Name = "formGantry";
      this.Padding = new Padding(6);
      this.Text = " Gantry Teaching";
      this.FormClosing += new FormClosingEventHandler(this.formGantry_FormClosing);
      this.Enter += new System.EventHandler(this.formGantry_MouseEnter);
      this.MouseEnter += new System.EventHandler(this.formGantry_MouseEnter);
      this.scMain.Panel1.ResumeLayout(false);
      this.scMain.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
      this.scMain.ResumeLayout(false);
      this.tlpView.ResumeLayout(false);
      this.tlpSetup.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

    #region Setup Mode - Torque Method

    /// <summary>
    /// Sets the default axis pair and disables applying to the axis until results exist. Without a
    /// device or motion support it disables every control and stays in Init. Otherwise it assigns
    /// Setup_Torque, which re-enters the Mode setter and fills the torque grid.
    /// </summary>
    void Mode_Init()
    {

      masterAxis = 0; slaveAxis = 1;
      // Presumably links the grid to this form; the call precedes any setup of the grid's
      // contents.
      pgItem.SetParent(this);
      f.SetMouseHoverEvent(this, Name);
      btnRegisterToAxis.Enabled = false;
      if (ElvaVia.WelredexSys.Device == null || !ElvaVia.WelredexSys.Device.HasMotion)
        ControlEnable.Enable(Controls, false);
      else Mode = OperMode.Setup_Torque;

    }
    /// <summary>
    /// Highlights the torque button, restores the torque columns, and copies the form's current
    /// typed settings into pgTorque as strings so the grid shows them.
    /// </summary>
    void Mode_Torque()
    {
      btnByTorque.BackColor = Color.SlateGray;
      btnByTorque.ForeColor = Color.White;
      btnByTorque.FlatAppearance.BorderSize = 0;
      btnByPosition.BackColor = Color.White;
      btnByPosition.ForeColor = Color.SlateGray;
      btnByPosition.FlatAppearance.BorderSize = 1;

      // A count of 3 or 2 means Mode_Position removed the torque column. Re-adding the same header
      // object puts it back as the last column, where the torque sub-items land.
      if (lvwItem.Columns.Count == 3) lvwItem.Columns.Add(chTorque);
      if (lvwMicroStepItem.Columns.Count == 2) lvwMicroStepItem.Columns.Add(chAxisX2Torque);


      pgTorque.MasterAxis = masterAxis;
      pgTorque.SlaveAxis = slaveAxis;

      pgTorque.StepStartPosition = startPosition.ToString();
      pgTorque.StepDistance = stepDistance.ToString();
      pgTorque.StepCount = stepCount.ToString();

      pgTorque.MicroStepDistance = microStepDistance.ToString();
      pgTorque.MicroStepCount = microStepCount.ToString();
      pgTorque.MicroStepCountLimit = microStepCountLimit.ToString();

      pgTorque.SearchDelay = searchDelay.ToString();

      pgTorque.TorqueLimit = torqueLimit.ToString();
      pgTorque.TorqueWarning = torqueWarn.ToString();
      pgTorque.PassCondition = passCondition.ToString();

      // Reads Mode, which the setter has already set to Setup_Torque, so the speed values go into
      // pgTorque.
      UpdatePG_Speed(null, null);
      pgItem.SelectedObject = pgTorque;

      return;
    }

    #endregion

    #region Setup Mode - Position Method

    /// <summary>
    /// Mirror of Mode_Torque for position mode: swaps the button highlight, drops the torque
    /// columns and fills pgPosition, including RepeatCount.
    /// </summary>
    void Mode_Position()
    {

      btnByPosition.BackColor = Color.SlateGray;
      btnByPosition.ForeColor = Color.White;
      btnByPosition.FlatAppearance.BorderSize = 0;
      btnByTorque.BackColor = Color.White;
      btnByTorque.ForeColor = Color.SlateGray;
      btnByTorque.FlatAppearance.BorderSize = 1;

      // Position mode records no torque, so column 3 of the step table and column 2 of the
      // micro-step table are removed. Mode_Torque adds them back.
      if (lvwItem.Columns.Count == 4) lvwItem.Columns.RemoveAt(3);
      if (lvwMicroStepItem.Columns.Count == 3) lvwMicroStepItem.Columns.RemoveAt(2);

      pgPosition.MasterAxis = masterAxis;
      pgPosition.SlaveAxis = slaveAxis;

      pgPosition.StepStartPosition = startPosition.ToString();
      pgPosition.RepeatCount = repeatCount.ToString();
      pgPosition.StepDistance = stepDistance.ToString();
      pgPosition.StepCount = stepCount.ToString();

      pgPosition.SearchDelay = searchDelay.ToString();

      UpdatePG_Speed(null, null);
      pgItem.SelectedObject = pgPosition;


      return;
    }
    #endregion

    /// <summary>
    /// Copies the speed settings of the current axis (ElvaVia.Axes.Axis) into whichever grid object
    /// is active. Any mode other than Setup_Torque fills pgPosition. It also runs as the handler
    /// for axisIndexChangeEvent.
    /// </summary>
    void UpdatePG_Speed(object sender, EventArgs e)
    {
      if (Mode == OperMode.Setup_Torque)
      {
        // axisSpeed is read positionally: 0 work speed, 1 acceleration, 2 deceleration, 3 initial
        // speed, 4 end speed. StateMonitor_Torque copies the same five slots in order into the
        // group speed.
        pgTorque.SpeedMode = (ElvaVia.Item.SpeedMode)ElvaVia.Axes.Axis.axisSpeedMode;
        pgTorque.WorkSpeed = ElvaVia.Axes.Axis.axisSpeed[0].ToString();
        pgTorque.Accel = ElvaVia.Axes.Axis.axisSpeed[1].ToString();
        pgTorque.Decel = ElvaVia.Axes.Axis.axisSpeed[2].ToString();
        pgTorque.InitSpeed = ElvaVia.Axes.Axis.axisSpeed[3].ToString();
        pgTorque.EndSpeed = ElvaVia.Axes.Axis.axisSpeed[4].ToString();
      }
      else
      {
        pgPosition.SpeedMode = (ElvaVia.Item.SpeedMode)ElvaVia.Axes.Axis.axisSpeedMode;
        pgPosition.WorkSpeed = ElvaVia.Axes.Axis.axisSpeed[0].ToString();
        pgPosition.Accel = ElvaVia.Axes.Axis.axisSpeed[1].ToString();
        pgPosition.Decel = ElvaVia.Axes.Axis.axisSpeed[2].ToString();
        pgPosition.InitSpeed = ElvaVia.Axes.Axis.axisSpeed[3].ToString();
        pgPosition.EndSpeed = ElvaVia.Axes.Axis.axisSpeed[4].ToString();
      }
      // Refresh makes the grid redraw the new strings, since assigning properties on the selected
      // object does not repaint it.
      pgItem.Refresh();
    }
    #endregion

    #region ◆◆◆◆◆ ◆◆◆◆◆
    /// <summary>
    /// Unsubscribes from the static axis event so the closed form is not called again. It stops
    /// motion through the Stop button's handler and drops the teaching lists.
    /// </summary>
    private void formGantry_FormClosing(object sender, FormClosingEventArgs e)
    {
      ElvaVia.Axes.axisIndexChangeEvent -= UpdatePG_Speed;
      // Runs btnStop_Click, which halts the master axis and asks any running worker to cancel.
      btnStop.PerformClick();

      if (targetPosition != null) targetPosition = null;
      if (itemList != null) itemList = null;
      if (positionList != null) positionList = null;
    }
    #endregion ◆◆◆◆◆

    #region ***** btnRegister_Click Method *****
    /// <summary>
    /// Rebuilds the teaching table. It first disables any active correction, then reads axes and
    /// the start position from the active grid object. Row 0 is the start and each following row
    /// adds stepDistance. For example, a start of 5000, stepDistance 100000 and stepCount 3 give
    /// rows 5000, 105000, 205000 and 305000, also stored in targetPosition.
    /// </summary>
    private void btnRegister_Click(object sender, EventArgs e)
    {
      // Turns off position correction and master-slave coupling on the slave axis before the old
      // table is discarded.
      btnCancel.PerformClick();
      lvwItem.Items.Clear();
      lvwMicroStepItem.Items.Clear();
      targetPosition.Clear();

      masterAxis = Mode == OperMode.Setup_Torque ? pgTorque.MasterAxis : pgPosition.MasterAxis;
      slaveAxis = Mode == OperMode.Setup_Torque ? pgTorque.SlaveAxis : pgPosition.SlaveAxis;

      if (Mode == OperMode.Setup_Torque)
      {
        // Relative takes the typed start position. Absolute starts from wherever the master is
        // commanded now, which is why the grid makes StepStartPosition read-only for Absolute.
        if (pgTorque.CoordinateType == ElvaVia.Item.CoordinateType.Relative)
          startPosition = Convert.ToDouble(pgTorque.StepStartPosition);

        else startPosition = ElvaVia.WelredexSys.Motion[masterAxis].CommandPosition;
      }
      else startPosition = Convert.ToDouble(pgPosition.StepStartPosition);

      initPosition = startPosition;

      // InitPos
      lvwItem.Items.Add("0");
      lvwItem.Items[0].SubItems.Add(startPosition.ToString());
      targetPosition.Add(startPosition);

      pgbUpdate.Value = 0;
      pgbStepUpdate.Value = 0;


      // Column headers show the real axis names instead of the designer's placeholder text.
      lvwItem.Columns[1].Text = ElvaVia.WelredexSys.Motion[masterAxis].AxisName;
      lvwItem.Columns[2].Text = ElvaVia.WelredexSys.Motion[slaveAxis].AxisName;
      lvwMicroStepItem.Columns[1].Text = ElvaVia.WelredexSys.Motion[slaveAxis].AxisName;

      // Makes the master the application's current axis when it is not already, so axis-related
      // views follow this teaching run.
      if (ElvaVia.Axes.Axis.info.axisIndex != masterAxis) ElvaVia.Axes.Axis = ElvaVia.WelredexSys.Motion[masterAxis];
      // Running position for the loop below. stepDistance comes from the field that
      // pgItem_PropertyValueChanged or btnLoad_Click keep current, not from a fresh parse of the
      // grid.
      double prePosition = startPosition;

      // Step count comes from the active grid object. A value that does not parse falls back to
      // 10, and that fallback is written into pgTorque.
      if (!int.TryParse(Mode == OperMode.Setup_Torque ? pgTorque.StepCount : pgPosition.StepCount, out stepCount))
      {
        stepCount = 10;
        pgTorque.StepCount = stepCount.ToString();
      }

      // Micro-step count is parsed from pgTorque in both modes, with 10 as the fallback.
      if (!int.TryParse(pgTorque.MicroStepCount, out microStepCount))
      {
        microStepCount = 10;
        pgTorque.MicroStepCount = microStepCount.ToString();
      }

      #region ***** Setup Table Refresh *****
      // Each pass appends one row numbered by the current item count, so numbering continues from
      // row 0.
      for (int i = 0; i < stepCount; i++)
      {
        int itemIndex = lvwItem.Items.Count;
        lvwItem.Items.Add(itemIndex.ToString());
        targetPosition.Add(prePosition + stepDistance);

        lvwItem.Items[itemIndex].SubItems.Add((prePosition + stepDistance).ToString());

        prePosition += stepDistance;
      }

      // Applying to the axis stays disabled until a run completes normally or a file is loaded.
      btnRegisterToAxis.Enabled = false;
      #endregion
      return;
    }
    #endregion

    #region ***** btn_Start Click Event *****
    /// <summary>
    /// Starts a measurement worker. If the table is empty or a worker is busy, nothing happens. The
    /// first start after btnRegister_Click or btnClear_Click measures every row. Later starts
    /// re-measure only the selected row in torque mode. Progress maxima are set here and a fresh
    /// BackgroundWorker is wired to the mode's worker method.
    /// </summary>
    private void btnStart_Click(object sender, EventArgs e)
    {
      if (lvwItem.Items.Count == 0 || (worker != null && worker.IsBusy)) return;

      if (!isPerform)
      {
        // Removes earlier results so every row keeps only its number and master position. The
        // torque worker then appends the slave position as sub-item 2 and the torque as sub-item
        // 3.
        foreach (ListViewItem item in lvwItem.Items)
        {
          item.Selected = false;

          if (item.SubItems.Count > 2)
          {
            if (item.SubItems.Count == 4) item.SubItems.RemoveAt(3);
            item.SubItems.RemoveAt(2);
          }
        }
        isOneShot = false;
      }
      else
      {
        if (lvwItem.SelectedItems.Count == 0)
        {
          ElvaVia.Log.Add(new ElvaVia.LogInfo(Text, "Teaching Start", "The teaching step is not selected"));
          return;
        }
        // A re-measure appends one more torque reading to each existing micro-step row, so an
        // extra column is added to hold it. btnClear_Click removes columns beyond the third.
        lvwMicroStepItem.Columns.Add(new ColumnHeader()
        {
          Text = "Torque_2",
          TextAlign = HorizontalAlignment.Center,
          Width = 50
        });

        isOneShot = true;
      }

      // The overall bar counts table rows (stepCount + 1). The step bar covers a forward and a
      // backward sweep of microStepCount samples each.
      pgbUpdate.Maximum = stepCount + 1;
      pgbStepUpdate.Maximum = microStepCount * 2;

      worker = new BackgroundWorker()
      {
        WorkerReportsProgress = true,
        WorkerSupportsCancellation = true
      };

      if (Mode == OperMode.Setup_Torque)
        worker.DoWork += StateMonitor_Torque;

      else
      {
        // StateMonitor_Position writes its averages into SubItems[2].Text, so each of the
        // stepCount + 1 rows needs an empty sub-item there first.
        for (int i = 0; i < stepCount + 1; i++) lvwItem.Items[i].SubItems.Add("");

        // The slave servo is switched off for the position run and the master is made the current
        // axis; only the master is commanded during that run.
        ElvaVia.WelredexSys.Motion[slaveAxis].IsServoOn = false;
        ElvaVia.Axes.Axis = ElvaVia.WelredexSys.Motion[masterAxis];
        worker.DoWork += StateMonitor_Position;
      }

      worker.ProgressChanged += StateProgressUpdate;
      worker.RunWorkerCompleted += StateComplete;
      worker.RunWorkerAsync();

      // isPerform is set after the worker starts, so the next click on Start becomes a one-shot
      // re-measure.
      lvwItem.Focus();
      isPerform = true;
      btnRegisterToAxis.Enabled = false;

    }
    #endregion

    #region ***** Setup Table Read Method *****
    /// <summary>
    /// Delegate type the torque worker uses to call UpdateMicoStepItem_Torque synchronously on its
    /// own thread.
    /// </summary>
    delegate void UpdateStepInfo_Torque(int stepNumber, double torque);
    /// <summary>
    /// Called on the worker thread. A stepNumber of -1 resets the micro-step list and bars for a
    /// new table row. Any other number either creates micro-step row stepNumber, when it is the
    /// next free row, or appends a torque to that existing row. It then reports stepNumber + 1 as
    /// progress.
    /// </summary>
    void UpdateMicoStepItem_Torque(int stepNumber, double torque)
    {
      if (stepNumber == -1)
      {
        lvwMicroStepItem.Invoke(new Action(() => lvwMicroStepItem.Items.Clear()));
        pgbStepUpdate.Invoke(new Action(() => pgbStepUpdate.Value = 0));
        // positionList.Count is the number of table rows already stored, so the overall bar shows
        // completed rows.
        pgbUpdate.Invoke(new Action(() => pgbUpdate.Value = positionList.Count));

      }

      else
      {
        int itemIndex = lvwMicroStepItem.Items.Count;

        lvwMicroStepItem.Invoke((Action)(() =>
        {
          // A new row records the slave's current command position and the torque, and adds the
          // same pair to itemList for positionList.
          if (itemIndex == stepNumber)
          {
            double position = ElvaVia.WelredexSys.Motion[slaveAxis].CommandPosition;
            lvwMicroStepItem.Items.Add(stepNumber.ToString());
            lvwMicroStepItem.Items[stepNumber].SubItems.Add(position.ToString());
            lvwMicroStepItem.Items[stepNumber].SubItems.Add(string.Format("{0:##0.##}", torque));

            item = new List<double>() { position, torque };
            itemList.Add(item);
          }
          else
          {
            // The row already exists, as in a re-measure. The torque also goes into the stored
            // samples of the focused table row. The nested Invoke runs inline because this lambda
            // already runs on the UI thread.
            int idx = -1;
            lvwItem.Invoke(new Action(() => { idx = lvwItem.FocusedItem.Index; }));
            if (idx > -1)
              positionList[idx][stepNumber].Add(torque);
            lvwMicroStepItem.Items[stepNumber].SubItems.Add(string.Format("{0:##0.##}", torque));
          }
          // The newest sub-item is the torque just added, so only that cell turns red and bold.
          // UseItemStyleForSubItems must be false for per-cell styling to show.
          if (Math.Abs(torque) >= torqueWarn)
          {
            int subItemNumber = lvwMicroStepItem.Items[stepNumber].SubItems.Count - 1;
            lvwMicroStepItem.Items[stepNumber].UseItemStyleForSubItems = false;
            lvwMicroStepItem.Items[stepNumber].SubItems[subItemNumber].ForeColor = Color.Red;
            lvwMicroStepItem.Items[stepNumber].SubItems[subItemNumber].Font = new Font(Font, FontStyle.Bold);
          }
        }));
        // Handled by StateProgressUpdate on the UI thread, which selects micro-step row
        // stepNumber.
        worker.ReportProgress(stepNumber + 1);
      }
    }
    #endregion

    #region ***** Worker Methods *****
    /// <summary>
    /// Torque-mode worker. It groups master and slave for joint moves, then for each table row runs
    /// an eight-state machine: move to the row (0), wait (1), sweep the slave forward sampling
    /// |master torque − slave torque| (2), return (3–4), sweep backward (5), return again (6–7).
    /// The lowest torque and the slave position where it occurred become the row's result. Any
    /// hardware failure sets e.Cancel and ends the run.
    /// </summary>
    void StateMonitor_Torque(object sender, DoWorkEventArgs e)
    {
      // StateComplete clears this GANTRY bit again when the worker ends.
      v.runningState |= RunningState.GANTRY;
      double position = 0;

      int state = 0, step = 0, ready = 0;
      double torqueMax = 0;
      double torquePre = 0.0;
      UpdateStepInfo_Torque dele = new UpdateStepInfo_Torque(UpdateMicoStepItem_Torque);

      double[] minTorque = new double[2];
      bool isBusy = false;


      // Group index used for the combined master/slave moves.
      int map = 0x00;
      // Axis bit mask from the two axis IDs; for example, IDs 0 and 1 give 1 + 2 = 3.
      int Axes = (1 << ElvaVia.WelredexSys.Motion[masterAxis].ID) + (1 << ElvaVia.WelredexSys.Motion[slaveAxis].ID);

      ElvaVia.WelredexSys.Motion.IxMapAxes(map, Axes, 0, ref errorCode);

      // The group moves with the master's speed mode and its five speed values, applied to the
      // group by IxSetSpeedPattern.
      ElvaVia.WelredexSys.Motion.IxSpeed[map].isVectorSpeed = 0;
      ElvaVia.WelredexSys.Motion.IxSpeed[map].speedMode = ElvaVia.WelredexSys.Motion[masterAxis].axisSpeedMode;
      for (int i = 0; i < 5; i++)
        ElvaVia.WelredexSys.Motion.IxSpeed[map][i] = ElvaVia.WelredexSys.Motion[masterAxis].axisSpeed[i];

      ElvaVia.WelredexSys.Motion.IxSetSpeedPattern(map);

      pgbStepUpdate.Invoke(new Action(() => pgbStepUpdate.Value = 0));
      pgbUpdate.Invoke(new Action(() => pgbUpdate.Value = 0));

      int motState1 = 0;
      int motState2 = 0;
      int torquePass = 0;
      startStep = 0;

      // A full run starts a new positionList. A one-shot run keeps it and takes its single row
      // from the selected table row.
      if (!isOneShot)
      {
        positionList = new List<List<List<double>>>();
        lvwMicroStepItem.Invoke(new Action(() => lvwMicroStepItem.Items.Clear()));
      }
      else
      {
        lvwItem.Invoke(new Action(() => { startStep = lvwItem.SelectedItems[0].Index; }));
      }

      // End row, exclusive. For example, stepCount 10 runs rows 0 to 10, while a one-shot run on
      // row 4 runs only row 4.
      int end = isOneShot ? startStep + 1 : stepCount + 1;
      itemList.Clear();

      double slavePosition_High = 0.0;

      #region ***** Step Repeat Loop *****

      for (int seqID = startStep; seqID < end; seqID++)
      {
        // Sentinel so the first sample below 10000 becomes the row's minimum.
        minTorque[1] = 10000;

        step = 0;
        state = 0;

        // A full run clears the micro-step list for each row. A one-shot run keeps the rows
        // lvwItem_Click displayed so new torques are appended to them.
        if (!isOneShot) dele.Invoke(-1, 0);

        while (step < 8)
        {

          // Checked once per state-machine pass, so btnStop_Click ends the run at the next state.
          if (worker.CancellationPending)
          {
            e.Cancel = true;
            return;
          }
          switch (step)
          {
            case 0:
              {
                // The Relative setting sends both axes to the row's stored target. The Absolute
                // setting moves both by stepDistance from where they are, except on the first row,
                // where they stay put.
                if (pgTorque.CoordinateType == ElvaVia.Item.CoordinateType.Relative)
                {
                  double[] target = new double[] { targetPosition[seqID], targetPosition[seqID] };

                  ElvaVia.WelredexSys.Motion.IxLineToStart(map, target, ref errorCode);
                  if (errorCode != 0)
                  {
                    e.Cancel = true;
                    return;

                  }

                  // position tracks the slave's commanded target for Relative sweeps and is
                  // stepped by microStepDistance in states 2 and 5.
                  position = targetPosition[seqID];
                }
                else
                {
                  if (seqID != startStep)
                  {
                    double[] target = new double[] { stepDistance, stepDistance };

                    ElvaVia.WelredexSys.Motion.IxLineStart(map, target, ref errorCode);
                    if (errorCode != 0)
                    {
                      e.Cancel = true;
                      return;
                    }
                  }
                }

                // torquePass counts forward samples so the backward sweep's rows are numbered
                // after them.
                torquePass = 0;
                step += 1;
              }
              break;

            case 1:
              {
                // Polls the group until the move ends, then waits searchDelay so torque has
                // settled before state 2 samples.
                isBusy = ElvaVia.WelredexSys.Motion.IxIsBusy(map, ref errorCode);

                if (!isBusy)
                {
                  step += 1;
                  System.Threading.Thread.Sleep(searchDelay);
                }
              }
              break;

            case 2:
              {
                // state counts consecutive torque rises. It starts at -1 so the first sample,
                // compared with 0, lifts it only to 0, and the torqueLimit test (state > 0) cannot
                // fire on the first sample.
                state = -1;

                torqueMax = 0.0;
                torquePre = 0.0;
                // Slave position at the start of the sweep, used by Absolute mode to return the
                // slave in states 3 and 6.
                slavePosition_High = ElvaVia.WelredexSys.Motion[slaveAxis].CommandPosition;

                for (int i = 0; i < microStepCount; i++)
                {
                  ready = 0;

                  while (ready < 3)
                  {
                    if (worker.CancellationPending)
                    {
                      e.Cancel = true;
                      return;
                    }

                    // Forward order per micro-step: sample torque (0), step the slave (1), wait
                    // and settle (2). The first sample is taken at the row position itself.
                    switch (ready)
                    {
                      case 0:
                        {
                          torquePre = torqueMax;
                          torqueMax = Math.Abs(ElvaVia.WelredexSys.Motion[masterAxis].Torque - ElvaVia.WelredexSys.Motion[slaveAxis].Torque);
                          // Keeps the lowest torque seen in this row, along with its position: the
                          // computed target for Relative, or the slave's command position for
                          // Absolute.
                          if (torqueMax < minTorque[1])
                          {
                            minTorque[0] = pgTorque.CoordinateType == ElvaVia.Item.CoordinateType.Relative
                              ? position : ElvaVia.WelredexSys.Motion[slaveAxis].CommandPosition;
                            minTorque[1] = torqueMax;
                          }

                          // A re-measure samples only positions already stored for the row; the
                          // sweep ends at the first position not found in positionList[seqID].
                          if (isOneShot)
                          {
                            bool existPoint = positionList[seqID].Exists(x => x[0] == position);
                            if (!existPoint)
                            {
                              i = microStepCount;
                              ready = 3;
                              break;
                            }
                          }

                          dele.Invoke(i, torqueMax);
                          torquePass++;

                          #region ***** Setup Table None - Search Method/Repeat *****
                          // Example with microStepCountLimit 3 and samples 5, 4, 6, 7, 8: state
                          // goes 0, 0, 1, 2, 3, and the sweep stops at 8. A lower torque resets
                          // the count and an equal one keeps it.
                          if (torqueMax < torquePre)
                            state = 0;

                          else if (torqueMax > torquePre)
                          {
                            state += 1;
                            if (state > 0 && torqueMax > torqueLimit && !isOneShot)
                            {
                              i = microStepCount;
                              ready = 3;
                              break;
                            }
                          }

                          // A torque at or below passCondition means the row is good enough.
                          // Setting step to 5 makes the step += 1 after the loop land on state 6,
                          // which skips the backward sweep and returns the slave.
                          if (torqueMax <= passCondition && !isOneShot)
                          {
                            // Setting i to microStepCount and ready to 3 leaves both loops at
                            // once; the same pattern ends the sweep in the other checks.
                            i = microStepCount; ready = 3; step = 5;
                            break;
                          }

                          if (state >= microStepCountLimit && !isOneShot)
                          {
                            i = microStepCount;
                            ready = 3;
                            break;
                          }


                          #endregion 

                          ready += 1;

                          break;
                        }

                      case 1:
                        {
                          errorCode = 0;
                          // A negative motion state for the master aborts the run, as does the
                          // master's servo being off.
                          motState1 = SafeNativeMethods.ecmSxSt_GetMotState(ElvaVia.WelredexSys.Motion.ID, ElvaVia.WelredexSys.Motion[masterAxis].ID, ref errorCode);
                          if (motState1 < 0)
                          {
                            e.Cancel = true;

                            return;
                          }

                          if (!ElvaVia.WelredexSys.Motion[masterAxis].IsServoOn)
                          {
                            e.Cancel = true;

                            return;
                          }

                          // Relative mode commands the next absolute slave target. Absolute mode
                          // moves the slave by microStepDistance from where it is.
                          position += microStepDistance;
                          if (pgTorque.CoordinateType == ElvaVia.Item.CoordinateType.Relative)
                          {
                            if (!ElvaVia.WelredexSys.Motion[slaveAxis].SxMoveToStart(position))
                            {
                              e.Cancel = true;

                              return;
                            }
                          }
                          else
                          {
                            if (!ElvaVia.WelredexSys.Motion[slaveAxis].SxMoveStart(microStepDistance))
                            {
                              e.Cancel = true;

                              return;
                            }

                          }
                          ready += 1;

                          break;
                        }

                      case 2:
                        {
                          // Polls every 10 ms while the slave moves, then waits searchDelay before
                          // the next sample.
                          if (ElvaVia.WelredexSys.Motion[slaveAxis].SxIsBusy()) System.Threading.Thread.Sleep(10);
                          else
                          {
                            ready += 1;
                            System.Threading.Thread.Sleep(searchDelay);
                          }

                          break;
                        }
                    }
                  }
                }

                step += 1;
                break;
              }
            #region ***** Setup Table None - Move for search start position *****
            case 3:
              {
                // Returns the slave to the sweep start: the row's master position from the table
                // for Relative, or the position captured at the start of state 2 for Absolute.
                // position is reset too, so the backward sweep counts down from there.
                if (pgTorque.CoordinateType == ElvaVia.Item.CoordinateType.Relative)
                  lvwItem.Invoke((Action)(() =>
                  {
                    // Read through Invoke because the worker must not touch the list view
                    // directly.
                    position = Convert.ToDouble(lvwItem.Items[seqID].SubItems[1].Text);
                  }));
                else position = slavePosition_High;

                if (!ElvaVia.WelredexSys.Motion[slaveAxis].SxMoveToStart(position))
                {
                  e.Cancel = true;

                  return;
                }
                step += 1;
                break;
              }
            #endregion

            #region ***** Setup Table None - Wait for move to be complete *****
            case 4:
              {
                if (!ElvaVia.WelredexSys.Motion[slaveAxis].SxIsBusy())
                {
                  step += 1;
                  System.Threading.Thread.Sleep(10);
                }
                break;
              }
            #endregion

            #region ***** Setup Table None - Move for search end position *****
            case 5:
              {
                // Backward sweep with fresh rise tracking. Each micro-step moves first, then
                // waits, then samples, so the row position itself is not sampled again.
                state = -1;
                torqueMax = 0.0;
                torquePre = 0.0;
                for (int i = 0; i < microStepCount; i++)
                {
                  ready = 0;
                  while (ready < 3)
                  {
                    if (worker.CancellationPending)
                    {
                      e.Cancel = true;
                      return;
                    }
                    switch (ready)
                    {
                      case 0:
                        {
                          // Same master-state and servo checks as the forward sweep before each
                          // move.
                          motState1 = SafeNativeMethods.ecmSxSt_GetMotState(ElvaVia.WelredexSys.Motion.ID, ElvaVia.WelredexSys.Motion[masterAxis].ID, ref errorCode);
                          if (motState1 < 0)
                          {
                            e.Cancel = true;
                            return;
                          }

                          if (!ElvaVia.WelredexSys.Motion[masterAxis].IsServoOn)
                          {
                            e.Cancel = true;
                            return;
                          }

                          position -= microStepDistance;


                          if (pgTorque.CoordinateType == ElvaVia.Item.CoordinateType.Relative)
                          {

                            if (!ElvaVia.WelredexSys.Motion[slaveAxis].SxMoveToStart(position))
                            {
                              e.Cancel = true;
                              return;
                            }
                          }
                          else
                          {
                            if (!ElvaVia.WelredexSys.Motion[slaveAxis].SxMoveStart(-microStepDistance))
                            {
                              e.Cancel = true;
                              return;
                            }
                          }
                          ready += 1;

                          break;
                        }

                      case 1:
                        {
                          if (ElvaVia.WelredexSys.Motion[slaveAxis].SxIsBusy()) System.Threading.Thread.Sleep(10);
                          else
                          {
                            ready += 1;
                            System.Threading.Thread.Sleep(searchDelay);
                          }

                          break;
                        }

                      case 2:
                        {
                          {
                            torquePre = torqueMax;
                            torqueMax = Math.Abs(ElvaVia.WelredexSys.Motion[masterAxis].Torque - ElvaVia.WelredexSys.Motion[slaveAxis].Torque);
                            if (torqueMax < minTorque[1])
                            {
                              minTorque[0] = pgTorque.CoordinateType == ElvaVia.Item.CoordinateType.Relative
                                ? position : ElvaVia.WelredexSys.Motion[slaveAxis].CommandPosition;
                              minTorque[1] = torqueMax;
                            }
                          }
                          if (isOneShot)
                          {
                            bool existPoint = positionList[seqID].Exists(x => x[0] == position);
                            if (!existPoint)
                            {
                              i = microStepCount;
                              ready = 3;
                              break;
                            }
                          }

                          // Numbered after the forward samples, so with 4 forward samples the
                          // backward ones become micro-step rows 4, 5, 6 and so on.
                          dele.Invoke(torquePass + i, torqueMax);

                          #region ***** Setup Table None - Search Method/Repeat *****
                          if (torqueMax < torquePre)
                            state = 0;

                          else if (torqueMax > torquePre)
                          {
                            state += 1;
                            if (state > 0 && torqueMax > torqueLimit && !isOneShot)
                            {
                              i = microStepCount;
                              ready = 3;
                              break;
                            }
                          }
                          // Unlike the forward sweep, reaching passCondition here only ends this
                          // sweep, since state 6 follows anyway.
                          if (torqueMax <= passCondition && !isOneShot)
                          {
                            i = microStepCount; ready = 3;
                            break;
                          }

                          if (state >= microStepCountLimit && !isOneShot)
                          {
                            i = microStepCount;
                            ready = 3;
                            break;
                          }


                          #endregion 
                          ready += 1;
                          break;
                        }
                    }
                  }
                }
                step += 1;
                break;
              }
            #endregion

            #region ***** Setup Table None - Return to search start position *****

            // Before the final return, both axes' motion states and the master servo are checked.
            // A servo-off master is logged, and the slave is then sent back to the sweep start as
            // in state 3.
            case 6:
              {
                motState1 = SafeNativeMethods.ecmSxSt_GetMotState(ElvaVia.WelredexSys.Motion.ID, ElvaVia.WelredexSys.Motion[masterAxis].ID, ref errorCode);
                if (motState1 < 0)
                {
                  e.Cancel = true;

                  return;
                }

                motState2 = SafeNativeMethods.ecmSxSt_GetMotState(ElvaVia.WelredexSys.Motion.ID, ElvaVia.WelredexSys.Motion[slaveAxis].ID, ref errorCode);
                if (motState2 < 0)
                {
                  e.Cancel = true;

                  return;
                }

                if (!ElvaVia.WelredexSys.Motion[masterAxis].IsServoOn)
                {
                  e.Cancel = true;
                  ElvaVia.Log.Add(new ElvaVia.LogInfo(Text, "Teaching", "Master Axis is Servo-Off"));
                  return;
                }

                if (pgTorque.CoordinateType == ElvaVia.Item.CoordinateType.Relative)
                  lvwItem.Invoke((Action)(() =>
                  {
                    position = Convert.ToDouble(lvwItem.Items[seqID].SubItems[1].Text);
                  }));
                else
                {
                  position = slavePosition_High;
                }

                if (!ElvaVia.WelredexSys.Motion[slaveAxis].SxMoveToStart(position))
                {
                  e.Cancel = true;
                  return;
                }
                step += 1;

                break;
              }
            #endregion

            #region ***** Setup Table None - Wait for move to be complete *****
            case 7:
              {
                // Once the slave is idle, the step counter reaches 8 and the row's while loop
                // ends.
                if (!ElvaVia.WelredexSys.Motion[slaveAxis].SxIsBusy())
                {
                  step += 1;
                  System.Threading.Thread.Sleep(10);
                }
                break;
              }
            #endregion
          }
        }

        // When samples only went into existing rows, as in a re-measure, itemList stays empty and
        // nothing is appended, so positionList keeps matching the table rows.
        if (itemList.Count > 0) positionList.Add(itemList);
        itemList = new List<List<double>>();

        int id = seqID;
        // Invoke is synchronous, so the row's result is in the table before the next row moves.
        // The minimum's position becomes sub-item 2 and its torque sub-item 3.
        lvwItem.Invoke(new Action(() =>
        {
          // Moves the selection from the previous row to this one so the user can follow progress.
          if (id > 0 && lvwItem.Items[id - 1] != null) lvwItem.Items[id - 1].Selected = false;
          lvwItem.Items[id].SubItems.Add(minTorque[0].ToString());
          lvwItem.Items[id].SubItems.Add(string.Format("{0:##0.##}", minTorque[1]));
          lvwItem.Items[id].Selected = true;
          lvwItem.Items[id].EnsureVisible();
          if (Math.Abs(minTorque[1]) >= torqueWarn)
          {
            lvwItem.Items[id].UseItemStyleForSubItems = false;
            lvwItem.Items[id].SubItems[3].ForeColor = Color.Red;
            lvwItem.Items[id].SubItems[3].Font = new Font(Font, FontStyle.Bold);
          }
        }));

      }
      #endregion

    }

    /// <summary>
    /// By Position Mode
    /// </summary>
    void StateMonitor_Position(object sender, DoWorkEventArgs e)
    {
      // Position-mode worker. For each of repeatCount passes it walks the master forward through
      // every row, then backward from the second-to-last row to row 0. After each move and
      // searchDelay it stores the slave's feedback position in posList and writes the row's
      // running average into the table's slave column.
      v.runningState |= RunningState.GANTRY;

      double pos_value = 0;
      int step = 0;


      // Example: stepCount 10 and repeatCount 5 give an 11 × 10 matrix, with column 2r for pass r
      // forward and 2r + 1 for pass r backward.
      posList = new double[stepCount + 1, repeatCount * 2];

      pgbStepUpdate.Invoke(new Action(() => pgbStepUpdate.Value = 0));
      pgbUpdate.Invoke(new Action(() =>
      {
        // The overall bar is rescaled here because btnStart_Click sized it for torque mode.
        pgbUpdate.Maximum = stepCount * repeatCount * 2;
        pgbUpdate.Value = 0;
      }));

      double sum = 0;
      double pos_avg = 0;

      for (int repeatCnt = 0; repeatCnt < repeatCount; repeatCnt++)
      {
        for (int seqID = 0; seqID < stepCount + 1; seqID++)
        {
          step = 0;

          // Shows this row's samples from earlier passes before the new forward reading is added.
          lvwMicroStepItem.Invoke(new Action(() =>
            {
              lvwMicroStepItem.Items.Clear();
              for (int i = 0; i < repeatCnt * 2; i++)
              {
                lvwMicroStepItem.Items.Add(i.ToString());
                lvwMicroStepItem.Items[i].SubItems.Add(posList[seqID, i].ToString());
              }
            }));

          // Cancellation is checked once per row, before the master moves; the busy wait below
          // does not check it.
          if (worker.CancellationPending)
          {
            e.Cancel = true;
            return;
          }

          // Three states per row: command the master to the row's target, wait for it to stop plus
          // searchDelay, then read the slave's feedback position.
          while (step < 3)
          {
            switch (step)
            {
              case 0:
                {
                  if (!ElvaVia.WelredexSys.Motion[masterAxis].SxMoveToStart(targetPosition[seqID]))
                  {
                    e.Cancel = true;
                    return;
                  }

                  pos_value = targetPosition[seqID];

                  step += 1;
                  break;
                }

              case 1:
                {
                  if (!ElvaVia.WelredexSys.Motion[masterAxis].SxIsBusy())
                  {
                    step += 1;
                    System.Threading.Thread.Sleep(searchDelay);
                  }
                  break;
                }

              case 2:
                {
                  pos_value = ElvaVia.WelredexSys.Motion[slaveAxis].FeedbackPosition;

                  posList[seqID, repeatCnt * 2] = pos_value;
                  lvwMicroStepItem.Invoke(new Action(() => lvwMicroStepItem.Items.Add(posList[seqID, repeatCnt * 2].ToString())));

                  step += 1;
                  break;
                }
            }
          }

          pgbUpdate.Invoke(new Action(() => pgbUpdate.Value = repeatCnt * 2 + seqID));


          // This averages every sample of this row so far. After the forward pass of repeat r
          // there are 2r+1 samples, so r = 1 averages columns 0 to 2 and divides by 3.
          // The last row gets no backward samples, so only its forward columns are counted.
          sum = posList[seqID, 0];
          for (int j = 1; j < (repeatCnt * 2 + 1); j++)
            if (seqID < stepCount || j % 2 == 0) sum += posList[seqID, j];

          pos_avg = sum / (seqID < stepCount ? repeatCnt * 2 + 1 : repeatCnt + 1);

          lvwItem.Invoke(new Action(() => lvwItem.Items[seqID].SubItems[2].Text = pos_avg.ToString()));
        }

        // The backward walk starts at stepCount - 1 because the last row was just measured at the
        // end of the forward walk; that row only ever gets forward samples.
        for (int seqID = stepCount - 1; seqID >= 0; seqID--)
        {
          step = 0;

          // Lists the row's 2r + 1 samples taken so far, including this pass's forward one.
          lvwMicroStepItem.Invoke(new Action(() =>
          {
            lvwMicroStepItem.Items.Clear();
            for (int i = 0; i < (repeatCnt * 2 + 1); i++)
            {
              lvwMicroStepItem.Items.Add(i.ToString());
              lvwMicroStepItem.Items[i].SubItems.Add(posList[seqID, i].ToString());
            }
          }));

          if (worker.CancellationPending)
          {
            e.Cancel = true;
            return;
          }

          while (step < 3)
          {
            switch (step)
            {
              case 0:
                {
                  if (!ElvaVia.WelredexSys.Motion[masterAxis].SxMoveToStart(targetPosition[seqID]))
                  {
                    e.Cancel = true;
                    return;
                  }

                  pos_value = targetPosition[seqID];

                  step += 1;
                  break;
                }

              case 1:
                {
                  if (!ElvaVia.WelredexSys.Motion[masterAxis].SxIsBusy())
                  {
                    step += 1;
                    System.Threading.Thread.Sleep(searchDelay);
                  }
                  break;
                }

              case 2:
                {
                  pos_value = ElvaVia.WelredexSys.Motion[slaveAxis].FeedbackPosition;

                  posList[seqID, repeatCnt * 2 + 1] = pos_value;
                  lvwMicroStepItem.Invoke(new Action(() => lvwMicroStepItem.Items.Add(posList[seqID, repeatCnt * 2 + 1].ToString())));

                  step += 1;
                  break;
                }


            }
          }

          pgbUpdate.Invoke(new Action(() => pgbUpdate.Value = repeatCnt * 2 + 1 + stepCount - seqID));

          // After the backward reading of pass r there are 2r + 2 samples. For example, r = 0
          // averages columns 0 and 1 and divides by 2.
          sum = posList[seqID, 0];
          for (int j = 1; j < (repeatCnt * 2 + 2); j++)
            sum += posList[seqID, j];

          pos_avg = sum / (repeatCnt * 2 + 2);

          lvwItem.Invoke(new Action(() => lvwItem.Items[seqID].SubItems[2].Text = pos_avg.ToString()));
        }
      }
    }
    #endregion

    #region ***** StateProgressUpdate *****
    /// <summary>
    /// UI-thread handler for the torque worker's ReportProgress. The value is the micro-step row
    /// number plus one, so it selects and scrolls to that row if the row exists, and deselects the
    /// row before it.
    /// </summary>
    void StateProgressUpdate(object sender, ProgressChangedEventArgs e)
    {
      if (lvwMicroStepItem.Items.Count + 1 > e.ProgressPercentage)
      {
        int item = e.ProgressPercentage - 1;
        if (item > 0 && lvwMicroStepItem.Items[item - 1] != null) lvwMicroStepItem.Items[item - 1].Selected = false;
        pgbStepUpdate.Value = e.ProgressPercentage;
        lvwMicroStepItem.Items[item].EnsureVisible();
        lvwMicroStepItem.Items[item].Selected = true;
      }
    }
    #endregion

    #region ***** StateComplete *****
    /// <summary>
    /// Runs on the UI thread when a worker ends. Every hardware failure path in the workers sets
    /// e.Cancel, so those runs are logged as cancelled too. Only a normal completion enables
    /// applying the table to the axis. The bars reset and the GANTRY running bit is cleared in
    /// every case.
    /// </summary>
    void StateComplete(object sender, RunWorkerCompletedEventArgs e)
    {
      if (e.Cancelled)
        ElvaVia.Log.Add(new ElvaVia.LogInfo("Gantry", "StateComplete", "Gantry-Teaching Cancelled"));
      else if (e.Error != null)
        ElvaVia.Log.Add(new ElvaVia.LogInfo("Gantry", "StateComplete", e.Error.Message.ToString()));
      else
      {
        ElvaVia.Log.Add(new ElvaVia.LogInfo("Gantry", "StateComplete", "Gantry-Teaching Complete"));
        btnRegisterToAxis.Enabled = true;
      }

      pgbUpdate.Value = 0;
      pgbStepUpdate.Value = 0;

      v.runningState &= ~RunningState.GANTRY;
    }
    #endregion


    #region ***** btnClear_Click Method *****
    /// <summary>
    /// Empties the teaching tables and results, removes extra torque columns added by re-measures,
    /// and resets isPerform so the next start is a full run. It disables master-slave coupling but
    /// leaves the position-correction enable as it is.
    /// </summary>
    private void btnClear_Click(object sender, EventArgs e)
    {
      lvwItem.Items.Clear();
      targetPosition.Clear();
      pgbUpdate.Value = 0;
      pgbStepUpdate.Value = 0;
      lvwMicroStepItem.Items.Clear();
      // Keeps the first three micro-step columns (number, position, first torque) and removes the
      // rest from the end.
      for (int i = lvwMicroStepItem.Columns.Count; i > 3; i--)
        lvwMicroStepItem.Columns.RemoveAt(i - 1);

      positionList.Clear();

      isPerform = false;

      ElvaVia.WelredexSys.Motion[slaveAxis].MasterSlave_Enable = 0;
    }
    #endregion

    #region ***** lvwItem_Click Method *****
    /// <summary>
    /// Shows the clicked table row's detail in the micro-step list. Torque mode lists its stored
    /// positions and all torques, highlighting those at or above torqueWarn. Position mode lists
    /// all repeatCount * 2 columns of the row's posList entry.
    /// </summary>
    private void lvwItem_Click(object sender, EventArgs e)
    {
      int pRow = lvwItem.FocusedItem.Index;
      lvwMicroStepItem.Items.Clear();

      if (Mode == OperMode.Setup_Torque)
      {
        // Rows without stored samples, such as those never measured, leave the list empty.
        if (positionList.Count <= pRow) return;
        for (int i = 0; i < positionList[pRow].Count; i++)
        {
          lvwMicroStepItem.Items.Add(i.ToString());
          lvwMicroStepItem.Items[i].SubItems.Add(positionList[pRow][i][0].ToString());
          for (int j = 1; j < positionList[pRow][i].Count; j++)
          {
            lvwMicroStepItem.Items[i].SubItems.Add(positionList[pRow][i][j].ToString());
            if (Math.Abs(positionList[pRow][i][j]) >= torqueWarn)
            {
              lvwMicroStepItem.Items[i].UseItemStyleForSubItems = false;
              // Torque j of a sample row sits in sub-item j + 1, because sub-item 0 is the row
              // number and 1 is the position.
              lvwMicroStepItem.Items[i].SubItems[(j + 1)].ForeColor = Color.Red;
              lvwMicroStepItem.Items[i].SubItems[(j + 1)].Font = new Font(Font, FontStyle.Bold);
            }
          }
        }
      }
      else
      {
        if (posList == null) return;
        for (int i = 0; i < repeatCount * 2; i++)
        {
          lvwMicroStepItem.Items.Add(i.ToString());
          lvwMicroStepItem.Items[i].SubItems.Add(posList[pRow, i].ToString());
        }
      }
    }
    #endregion

    /// <summary>
    /// Deletes the focused row and keeps row labels equal to row indexes. For example, deleting row
    /// 1 of rows 0–3 relabels rows 2 and 3 as 1 and 2. The matching targetPosition and positionList
    /// entries are removed, and the row that moved into the gap, or else the new last row, is
    /// selected.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
      if (this.lvwItem.FocusedItem == null) return;

      selectedRowIndex = lvwItem.FocusedItem.Index;

      for (int i = selectedRowIndex; i < this.lvwItem.Items.Count; i++)
      {
        lvwItem.Items[i].SubItems[0].Text = (i - 1).ToString();
      }
      this.lvwItem.Items.Remove(this.lvwItem.FocusedItem);
      if (selectedRowIndex < targetPosition.Count) targetPosition.RemoveAt(selectedRowIndex);
      if (selectedRowIndex < positionList.Count) positionList.RemoveAt(selectedRowIndex);
      // Row 0 is the start position, so the step count is one less than the remaining rows.
      stepCount = lvwItem.Items.Count - 1;

      if (selectedRowIndex >= lvwItem.Items.Count) selectedRowIndex = lvwItem.Items.Count - 1;
      if (selectedRowIndex < 0) return;

      lvwItem.Items[selectedRowIndex].Selected = true;
      lvwItem.Items[selectedRowIndex].EnsureVisible();
    }

    /// <summary>
    /// Halts the master axis and requests cancellation; the worker stops at its next cancellation
    /// check. Without motion hardware it does nothing.
    /// </summary>
    private void btnStop_Click(object sender, EventArgs e)
    {
      if (ElvaVia.WelredexSys.Device == null || !ElvaVia.WelredexSys.Device.HasMotion) return;
      ElvaVia.WelredexSys.Motion[masterAxis].SxStop(0);
      if (worker != null) worker.CancelAsync();
    }

    /// <summary>
    /// Replaces the table with a saved one. XML files restore the torque settings into pgTorque and
    /// the form's fields, the step rows, targetPosition and each row's micro-step samples. Text or
    /// CSV files give only master and slave positions per line. The format is chosen by whether the
    /// file name contains "xml", "txt" or "csv".
    /// </summary>
    private void btnLoad_Click(object sender, EventArgs e)
    {
      lvwItem.Items.Clear();
      lvwMicroStepItem.Items.Clear();
      positionList.Clear();
      targetPosition.Clear();

      dlgOpenFile.Filter = "Xml File |*.Xml|Txt File |*.txt|Csv File|*.csv";
      dlgOpenFile.Title = " Open The Gantry teaching data";

      dlgOpenFile.InitialDirectory = f.GetWorkDataPath();

      if (dlgOpenFile.ShowDialog() == DialogResult.OK)
      {
        string fileName = dlgOpenFile.FileName.ToString();
        if (fileName.Contains("xml"))
        {
          XmlDocument xmlDoc = new XmlDocument();
          xmlDoc.Load(fileName);
          // The root Gantry element is expected to hold Info first and the Step list second, the
          // order btnSaveToProjectFile_Click writes.
          XmlNodeList rootNode = xmlDoc.SelectNodes("Gantry");



          try
          {
            // Micro-step columns are rebuilt from scratch; torque columns are added further down
            // to fit the widest stored sample.
            lvwMicroStepItem.Columns.Clear();

            lvwMicroStepItem.Columns.Add(new ColumnHeader()
            {
              Text = "No",
              TextAlign = HorizontalAlignment.Center,
              Width = 30
            });

            lvwMicroStepItem.Columns.Add(new ColumnHeader()
            {
              Text = "Axis X2_R",
              TextAlign = HorizontalAlignment.Center,
              Width = 80
            });

            masterAxis = Convert.ToInt32(rootNode[0].ChildNodes[0].SelectSingleNode("MasterAxis").InnerText);
            pgTorque.MasterAxis = masterAxis;
            slaveAxis = Convert.ToInt32(rootNode[0].ChildNodes[0].SelectSingleNode("SlaveAxis").InnerText);
            // Axis names come from ElvaVia.Item.axisIndex here, whereas btnRegister_Click uses the
            // motion axis names.
            lvwItem.Columns[1].Text = ElvaVia.Item.axisIndex[masterAxis];
            lvwItem.Columns[2].Text = ElvaVia.Item.axisIndex[slaveAxis];

            lvwMicroStepItem.Columns[1].Text = ElvaVia.Item.axisIndex[slaveAxis];

            pgTorque.SlaveAxis = slaveAxis;

            pgTorque.StepStartPosition = rootNode[0].ChildNodes[0].SelectSingleNode("StepStartPosition").InnerText;
            pgTorque.StepCount = rootNode[0].ChildNodes[0].SelectSingleNode("StepCount").InnerText;
            pgTorque.StepDistance = rootNode[0].ChildNodes[0].SelectSingleNode("StepDistance").InnerText;

            pgTorque.MicroStepCount = rootNode[0].ChildNodes[0].SelectSingleNode("MicroStepCount").InnerText;
            pgTorque.MicroStepCountLimit = rootNode[0].ChildNodes[0].SelectSingleNode("MicroStepCountLimit").InnerText;
            pgTorque.MicroStepDistance = rootNode[0].ChildNodes[0].SelectSingleNode("MicroStepDistance").InnerText;

            pgTorque.SearchDelay = rootNode[0].ChildNodes[0].SelectSingleNode("SearchDelay").InnerText;

            pgTorque.TorqueLimit = rootNode[0].ChildNodes[0].SelectSingleNode("TorqueLimit").InnerText;
            pgTorque.TorqueWarning = rootNode[0].ChildNodes[0].SelectSingleNode("TorqueWarning").InnerText;
            pgTorque.PassCondition = rootNode[0].ChildNodes[0].SelectSingleNode("PassCondition").InnerText;

            pgTorque.SpeedMode = ElvaVia.EnumHelper.ToEnum<ElvaVia.Item.SpeedMode>(rootNode[0].ChildNodes[0].SelectSingleNode("SpeedMode").InnerText);
            pgTorque.WorkSpeed = rootNode[0].ChildNodes[0].SelectSingleNode("WorkSpeed").InnerText;
            pgTorque.Accel = rootNode[0].ChildNodes[0].SelectSingleNode("Accel").InnerText;
            pgTorque.Decel = rootNode[0].ChildNodes[0].SelectSingleNode("Decel").InnerText;
            pgTorque.InitSpeed = rootNode[0].ChildNodes[0].SelectSingleNode("InitSpeed").InnerText;
            pgTorque.EndSpeed = rootNode[0].ChildNodes[0].SelectSingleNode("EndSpeed").InnerText;


            int index = 0;
            int maxItem = 2;
            // Only elements carrying a Number attribute are treated as step rows, which matches
            // how the save writes them.
            foreach (XmlNode node in rootNode[0].ChildNodes[1].ChildNodes)
            {
              if (node.Attributes["Number"] == null) continue;

              index = lvwItem.Items.Count;

              lvwItem.Items.Add(index.ToString());
              lvwItem.Items[index].SubItems.Add(node.SelectSingleNode("MasterPosition").InnerText);
              lvwItem.Items[index].SubItems.Add(node.SelectSingleNode("SlavePosition").InnerText);
              lvwItem.Items[index].SubItems.Add(node.SelectSingleNode("Torque").InnerText);
              targetPosition.Add(Convert.ToDouble(node.SelectSingleNode("MasterPosition").InnerText));

              itemList = new List<List<double>>();
              // The fourth child of a step is its MicroStep element, after MasterPosition,
              // SlavePosition and Torque. Each entry's children are read in order as the position
              // followed by its torques.
              foreach (XmlNode subNode in node.ChildNodes[3].ChildNodes)
              {
                item = new List<double>();
                foreach (XmlNode dataNode in subNode.ChildNodes) item.Add(Convert.ToDouble(dataNode.InnerText));
                itemList.Add(item);

                // maxItem ends as the longest sample list, so maxItem - 1 torque columns are
                // added. It starts at 2 so there is always at least one.
                if (item.Count > maxItem) maxItem = item.Count;
              }
              positionList.Add(itemList);
            }

            // The run uses the loaded settings and one step per loaded row.
            stepCount = lvwItem.Items.Count - 1;
            startPosition = Convert.ToDouble(pgTorque.StepStartPosition);
            initPosition = startPosition;
            stepDistance = Convert.ToDouble(pgTorque.StepDistance);
            microStepCount = Convert.ToInt32(pgTorque.MicroStepCount);
            microStepCountLimit = Convert.ToInt32(pgTorque.MicroStepCountLimit);
            microStepDistance = Convert.ToDouble(pgTorque.MicroStepDistance);
            searchDelay = Convert.ToInt32(pgTorque.SearchDelay);
            torqueLimit = Convert.ToDouble(pgTorque.TorqueLimit);
            torqueWarn = Convert.ToDouble(pgTorque.TorqueWarning);
            passCondition = Convert.ToInt32(pgTorque.PassCondition);

            for (int i = 1; i < maxItem; i++)
              lvwMicroStepItem.Columns.Add(new ColumnHeader()
              {
                Text = $"Torq_{i}",
                TextAlign = HorizontalAlignment.Center,
                Width = 40
              });

            // Shows the first row's samples; a file with no step rows raises an exception here,
            // which the catch logs.
            foreach (List<double> item1 in positionList[0])
            {
              index = lvwMicroStepItem.Items.Count;
              lvwMicroStepItem.Items.Add(index.ToString());
              lvwMicroStepItem.Items[index].SubItems.Add(item1[0].ToString());

              for (int j = 1; j < item1.Count; j++)
              {
                lvwMicroStepItem.Items[index].SubItems.Add(item1[j].ToString());
                if (Math.Abs(item1[j]) >= torqueWarn)
                {
                  lvwMicroStepItem.Items[index].UseItemStyleForSubItems = false;
                  lvwMicroStepItem.Items[index].SubItems[(j + 1)].ForeColor = Color.Red;
                  lvwMicroStepItem.Items[index].SubItems[(j + 1)].Font = new Font(Font, FontStyle.Bold);
                }
              }

            }

            lvwItem.Items[0].Selected = true;

            pgItem.Refresh();
            // A loaded table already holds slave positions, so it can be applied without a new
            // run.
            btnRegisterToAxis.Enabled = true;

          }
          catch (Exception ex)
          {
            ElvaVia.Log.Add(new ElvaVia.LogInfo("formGantry", "btnLoad_Click", ex));
          }

        }
        else if (fileName.Contains("txt") || fileName.Contains("csv"))
        {
          // Each line supplies the master and slave positions as its first two comma-separated
          // fields. No torque, targets or samples are loaded from these formats.
          using (var sr = new System.IO.StreamReader(fileName, Encoding.GetEncoding("euc-kr")))
          {
            while (!sr.EndOfStream)
            {
              string[] values = sr.ReadLine().Split(',');
              ListViewItem item = new ListViewItem(lvwItem.Items.Count.ToString());
              item.SubItems.Add(values[0]);
              item.SubItems.Add(values[1]);
              item.SubItems.Add(string.Empty);
              lvwItem.Items.Add(item);
            }
          }
        }
      }
    }

    /// <summary>
    /// Keeps the form's typed fields in step with grid edits by matching each property's display
    /// label, leading tabs included, so a DisplayName change needs the same change here. TryParse
    /// writes straight into the field. On bad input it leaves 0 there, and the grid is set to show
    /// it. For example, typing "abc" as Step Count sets stepCount to 0 and the grid shows "0".
    /// </summary>
    private void pgItem_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
    {
      double value = 0.0;
      string data = e.ChangedItem.Value.ToString();


      if (data == null) return;

      switch (e.ChangedItem.Label)
      {
        case "Step Distance":
          if (!double.TryParse(data, out stepDistance))
            pgTorque.StepDistance = stepDistance.ToString();
          break;
        // A bad start position is reset in both grid objects; the other settings are written back
        // to pgTorque only.
        case "\t\tStart Position":
          if (!double.TryParse(data, out startPosition))
          {
            pgTorque.StepStartPosition = startPosition.ToString();
            pgPosition.StepStartPosition = startPosition.ToString();
          }
          break;
        case "\tStep Count":
          if (!int.TryParse(data, out stepCount))
            pgTorque.StepCount = stepCount.ToString();
          break;
        case "MicroStep Distance":
          if (!double.TryParse(data, out microStepDistance))
            pgTorque.MicroStepDistance = microStepDistance.ToString();
          break;
        case "\tMicroStep Count":
          if (!int.TryParse(data, out microStepCount))
            pgTorque.MicroStepCount = microStepCount.ToString();
          break;
        case "MicroStep CountLimit":
          if (!int.TryParse(data, out microStepCountLimit))
            pgTorque.MicroStepCountLimit = microStepCountLimit.ToString();
          break;
        case "Search Delay":
          if (!int.TryParse(data, out searchDelay))
            pgTorque.SearchDelay = searchDelay.ToString();
          break;
        case "Torque Limit":
          if (!double.TryParse(data, out torqueLimit))
            pgTorque.TorqueLimit = torqueLimit.ToString();
          break;
        case "Torque Warning":
          if (!double.TryParse(data, out torqueWarn))
            pgTorque.TorqueWarning = torqueWarn.ToString();
          break;
        case "Pass Condition":
          if (!int.TryParse(data, out passCondition))
            pgTorque.PassCondition = passCondition.ToString();
          break;
        // Speed values are only checked here: bad input is reset to "0" in the grid, and nothing
        // is stored in a field or sent to an axis.
        case "\t\t\t\tWorkSpeed":
          if (!double.TryParse(data, out value)) pgTorque.WorkSpeed = "0";
          break;
        case "\t\t\tAcceleration":
          if (!double.TryParse(data, out value)) pgTorque.Accel = "0";
          break;
        case "\t\tDeceleration":
          if (!double.TryParse(data, out value)) pgTorque.Decel = "0";
          break;
        case "\tInit Speed":
          if (!double.TryParse(data, out value)) pgTorque.InitSpeed = "0";
          break;
        case "End Speed":
          if (!double.TryParse(data, out value)) pgTorque.EndSpeed = "0";
          break;
        case "MasterAxis":
          break;

      }
      pgItem.Refresh();
    }

    /// <summary>
    /// After a run, clicking a micro-step row copies its slave position into the selected table
    /// row's slave column, which btnRegisterToAxis_Click later uses as the actual position. In
    /// torque mode the smallest of that row's torques becomes the table row's torque, coloured by
    /// torqueWarn. For example, torques 12.5 and 9.8 give 9.8.
    /// </summary>
    private void lvwMicroStepItem_Click(object sender, EventArgs e)
    {
      if (lvwItem.FocusedItem == null) return;
      if (!isPerform) return;
      lvwItem.FocusedItem.SubItems[2].Text = lvwMicroStepItem.FocusedItem.SubItems[1].Text;


      if (Mode == OperMode.Setup_Torque)
      {
        double torque = 10000.0;

        // Sub-items from index 2 on hold the torque readings, one per measurement of that
        // position.
        for (int i = 2; i < lvwMicroStepItem.FocusedItem.SubItems.Count; i++)
        {
          double target = Convert.ToDouble(lvwMicroStepItem.FocusedItem.SubItems[i].Text);
          if (target < torque)
            torque = target;
        }
        lvwItem.FocusedItem.SubItems[3].Text = torque.ToString();

        if (torque >= torqueWarn)
        {
          lvwItem.FocusedItem.UseItemStyleForSubItems = false;
          lvwItem.FocusedItem.SubItems[3].ForeColor = Color.Red;
          lvwItem.FocusedItem.SubItems[3].Font = new Font(Font, FontStyle.Bold);
        }
        else
        {
          lvwItem.FocusedItem.SubItems[3].ForeColor = Color.Black;
          lvwItem.FocusedItem.SubItems[3].Font = new Font(Font, FontStyle.Regular);
        }
      }

      lvwItem.Refresh();
    }

    /// <summary>
    /// Loads the teaching table into the slave axis: the correction table size is the row count,
    /// and each row sends its master position as the command position and its slave column as the
    /// actual position. Every call is logged. If any call reports an error, correction and coupling
    /// stay off. Otherwise correction is enabled and the slave is coupled to the master.
    /// </summary>
    private void btnRegisterToAxis_Click(object sender, EventArgs e)
    {
      bool tableError = false;

      SafeNativeMethods.ecmSxCfg_PosCorr_SetTableSize(ElvaVia.WelredexSys.Motion.ID, ElvaVia.WelredexSys.Motion[slaveAxis].ID, lvwItem.Items.Count, ref errorCode);
      ElvaVia.Log.Add(new ElvaVia.LogInfo(ElvaVia.WelredexSys.Motion[slaveAxis].AxisName, "ecmSxCfg_PosCorr_SetTableSize", $"TableSize : {lvwItem.Items.Count}", errorCode, ElvaVia.LogLevel.CMD));

      if (errorCode != 0) tableError = true;

      for (int i = 0; i < lvwItem.Items.Count; i++)
      {
        double cmdPos = Convert.ToDouble(lvwItem.Items[i].SubItems[1].Text);
        double actPos = Convert.ToDouble(lvwItem.Items[i].SubItems[2].Text);

        SafeNativeMethods.ecmSxCfg_PosCorr_SetTableData(ElvaVia.WelredexSys.Motion.ID, ElvaVia.WelredexSys.Motion[slaveAxis].ID, i, cmdPos, actPos, ref errorCode);
        ElvaVia.Log.Add(new ElvaVia.LogInfo(ElvaVia.WelredexSys.Motion[slaveAxis].AxisName, "ecmSxCfg_PosCorr_SetTableData", $"TableIndex: {i}, CmdPos : {cmdPos}. ActMotPos : {actPos}", errorCode, ElvaVia.LogLevel.CMD));

        if (errorCode != 0) tableError = true;
      }

      if (tableError) return;
      SafeNativeMethods.ecmSxCfg_PosCorr_SetEnable(ElvaVia.WelredexSys.Motion.ID, ElvaVia.WelredexSys.Motion[slaveAxis].ID, true, ref errorCode);
      ElvaVia.Log.Add(new ElvaVia.LogInfo(ElvaVia.WelredexSys.Motion[slaveAxis].AxisName, "ecmSxCfg_PosCorr_SetEnable", $"Enable : true", errorCode, ElvaVia.LogLevel.CMD));

      // A ratio of 0 is replaced by 1 before coupling is turned on.
      if (ElvaVia.WelredexSys.Motion[slaveAxis].MasterSlave_Ratio == 0) ElvaVia.WelredexSys.Motion[slaveAxis].MasterSlave_Ratio = 1;

      ElvaVia.WelredexSys.Motion[slaveAxis].MasterSlave_MasterAxisID = masterAxis;
      ElvaVia.WelredexSys.Motion[slaveAxis].MasterSlave_Enable = 1;
    }

    /// <summary>
    /// Undoes btnRegisterToAxis_Click: turns off position correction on the slave if it is on and
    /// disables master-slave coupling. btnRegister_Click runs it before rebuilding the table.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      bool enabled = SafeNativeMethods.ecmSxCfg_PosCorr_GetEnable(ElvaVia.WelredexSys.Motion.ID, ElvaVia.WelredexSys.Motion[slaveAxis].ID, ref errorCode);
      ElvaVia.Log.Add(new ElvaVia.LogInfo(ElvaVia.WelredexSys.Motion[slaveAxis].AxisName, "ecmSxCfg_PosCorr_GetEnable", $"Enable : {enabled}", errorCode, ElvaVia.LogLevel.CMD));

      if (enabled)
      {
        SafeNativeMethods.ecmSxCfg_PosCorr_SetEnable(ElvaVia.WelredexSys.Motion.ID, ElvaVia.WelredexSys.Motion[slaveAxis].ID, false, ref errorCode);
        ElvaVia.Log.Add(new ElvaVia.LogInfo(ElvaVia.WelredexSys.Motion[slaveAxis].AxisName, "ecmSxCfg_PosCorr_SetEnable", $"Enable : false", errorCode, ElvaVia.LogLevel.CMD));
      }

      ElvaVia.WelredexSys.Motion[slaveAxis].MasterSlave_Enable = 0;
    }

    /// <summary>
    /// Writes the table to the file type the chosen name contains. XML stores the pgTorque settings
    /// under Info and one Step per table row with master and slave positions, torque and stored
    /// micro-step samples, in the child order btnLoad_Click reads back. Text and CSV store only
    /// "master,slave" per row.
    /// </summary>
    private void btnSaveToProjectFile_Click(object sender, EventArgs e)
    {
      SaveFileDialog dialog = new SaveFileDialog()
      {
        Filter = "Xml File|*.xml|Txt Data|*.txt|Csv Data|*.csv",
        FileName = "GantryTeaching",
        InitialDirectory = f.GetWorkDataPath(),
        Title = "Save The Gantry Teaching info to File"
      };

      if (dialog.ShowDialog() == DialogResult.OK)
      {
        string fileName = dialog.FileName.ToString();
        if (fileName.Contains("xml"))
        {
          XmlDocument xmlDoc = new XmlDocument();

          XmlNode rootNode = xmlDoc.CreateElement("Gantry");
          xmlDoc.AppendChild(rootNode);

          XmlNode rootNodeInfo = xmlDoc.CreateElement("Info");

          XmlNode rootNodeInfo_masterAxis = xmlDoc.CreateElement("MasterAxis");
          rootNodeInfo_masterAxis.InnerText = masterAxis.ToString();
          rootNodeInfo.AppendChild(rootNodeInfo_masterAxis);

          XmlNode rootNodeInfo_slaveAxis = xmlDoc.CreateElement("SlaveAxis");
          rootNodeInfo_slaveAxis.InnerText = slaveAxis.ToString();
          rootNodeInfo.AppendChild(rootNodeInfo_slaveAxis);

          XmlNode rootNodeInfo_StepStartPosition = xmlDoc.CreateElement("StepStartPosition");
          // Settings come from pgTorque in both modes, since that is the object btnLoad_Click
          // restores.
          rootNodeInfo_StepStartPosition.InnerText = pgTorque.StepStartPosition;
          rootNodeInfo.AppendChild(rootNodeInfo_StepStartPosition);

          XmlNode rootNodeInfo_StepCount = xmlDoc.CreateElement("StepCount");
          rootNodeInfo_StepCount.InnerText = pgTorque.StepCount;
          rootNodeInfo.AppendChild(rootNodeInfo_StepCount);

          XmlNode rootNodeInfo_StepDistance = xmlDoc.CreateElement("StepDistance");
          rootNodeInfo_StepDistance.InnerText = pgTorque.StepDistance;
          rootNodeInfo.AppendChild(rootNodeInfo_StepDistance);

          XmlNode rootNodeInfo_MicroStepCount = xmlDoc.CreateElement("MicroStepCount");
          rootNodeInfo_MicroStepCount.InnerText = pgTorque.MicroStepCount;
          rootNodeInfo.AppendChild(rootNodeInfo_MicroStepCount);

          XmlNode rootNodeInfo_MicroStepCountLimit = xmlDoc.CreateElement("MicroStepCountLimit");
          rootNodeInfo_MicroStepCountLimit.InnerText = pgTorque.MicroStepCountLimit;
          rootNodeInfo.AppendChild(rootNodeInfo_MicroStepCountLimit);

          XmlNode rootNodeInfo_MicroStepDistance = xmlDoc.CreateElement("MicroStepDistance");
          rootNodeInfo_MicroStepDistance.InnerText = pgTorque.MicroStepDistance;
          rootNodeInfo.AppendChild(rootNodeInfo_MicroStepDistance);

          XmlNode rootNodeInfo_SearchDelay = xmlDoc.CreateElement("SearchDelay");
          rootNodeInfo_SearchDelay.InnerText = pgTorque.SearchDelay;
          rootNodeInfo.AppendChild(rootNodeInfo_SearchDelay);

          XmlNode rootNodeInfo_TorqueLimit = xmlDoc.CreateElement("TorqueLimit");
          rootNodeInfo_TorqueLimit.InnerText = pgTorque.TorqueLimit;
          rootNodeInfo.AppendChild(rootNodeInfo_TorqueLimit);

          XmlNode rootNodeInfo_TorqueWarning = xmlDoc.CreateElement("TorqueWarning");
          rootNodeInfo_TorqueWarning.InnerText = pgTorque.TorqueWarning;
          rootNodeInfo.AppendChild(rootNodeInfo_TorqueWarning);

          XmlNode rootNodeInfo_PassCondition = xmlDoc.CreateElement("PassCondition");
          rootNodeInfo_PassCondition.InnerText = pgTorque.PassCondition;
          rootNodeInfo.AppendChild(rootNodeInfo_PassCondition);


          XmlNode rootNodeInfo_SpeedMode = xmlDoc.CreateElement("SpeedMode");
          rootNodeInfo_SpeedMode.InnerText = pgTorque.SpeedMode.ToString();
          rootNodeInfo.AppendChild(rootNodeInfo_SpeedMode);

          XmlNode rootNodeInfo_WorkSpeed = xmlDoc.CreateElement("WorkSpeed");
          rootNodeInfo_WorkSpeed.InnerText = pgTorque.WorkSpeed;
          rootNodeInfo.AppendChild(rootNodeInfo_WorkSpeed);

          XmlNode rootNodeInfo_Accel = xmlDoc.CreateElement("Accel");
          rootNodeInfo_Accel.InnerText = pgTorque.Accel;
          rootNodeInfo.AppendChild(rootNodeInfo_Accel);

          XmlNode rootNodeInfo_Decel = xmlDoc.CreateElement("Decel");
          rootNodeInfo_Decel.InnerText = pgTorque.Decel;
          rootNodeInfo.AppendChild(rootNodeInfo_Decel);

          XmlNode rootNodeInfo_InitSpeed = xmlDoc.CreateElement("InitSpeed");
          rootNodeInfo_InitSpeed.InnerText = pgTorque.InitSpeed;
          rootNodeInfo.AppendChild(rootNodeInfo_InitSpeed);

          XmlNode rootNodeInfo_EndSpeed = xmlDoc.CreateElement("EndSpeed");
          rootNodeInfo_EndSpeed.InnerText = pgTorque.EndSpeed;
          rootNodeInfo.AppendChild(rootNodeInfo_EndSpeed);

          rootNode.AppendChild(rootNodeInfo);

          // Container for the rows; each row element is also named Step and carries a Number
          // attribute, which is how the loader tells rows apart from other nodes.
          XmlNode rootNodeItem = xmlDoc.CreateElement("Step");

          for (int i = 0; i < lvwItem.Items.Count; i++)
          {
            XmlNode itemListNode = xmlDoc.CreateElement("Step");
            XmlAttribute itemListNodeAttri = xmlDoc.CreateAttribute("Number");
            itemListNodeAttri.Value = i.ToString();
            itemListNode.Attributes.Append(itemListNodeAttri);

            XmlNode itemMaster = xmlDoc.CreateElement("MasterPosition");
            itemMaster.InnerText = lvwItem.Items[i].SubItems[1].Text;
            itemListNode.AppendChild(itemMaster);

            XmlNode itemSlave = xmlDoc.CreateElement("SlavePosition");
            itemSlave.InnerText = lvwItem.Items[i].SubItems[2].Text;
            itemListNode.AppendChild(itemSlave);

            XmlNode itemTorque = xmlDoc.CreateElement("Torque");
            // Rows without a torque sub-item, as in position mode or before a run, get an empty
            // Torque element so the child order stays fixed.
            itemTorque.InnerText = lvwItem.Items[i].SubItems.Count > 3 ? lvwItem.Items[i].SubItems[3].Text : string.Empty;
            itemListNode.AppendChild(itemTorque);
            XmlNode itemMicroStep = xmlDoc.CreateElement("MicroStep");
            // Rows without an entry in positionList are saved with an empty MicroStep list.
            for (int j = 0; i < positionList.Count && j < positionList[i].Count; j++)
            {
              XmlNode microStepNode = xmlDoc.CreateElement("MicroStep");
              XmlAttribute microStepNodeAttri = xmlDoc.CreateAttribute("Number");
              microStepNodeAttri.Value = j.ToString();

              microStepNode.Attributes.Append(microStepNodeAttri);
              XmlNode microStepNode_Pos = xmlDoc.CreateElement("MicroStepPosition");
              microStepNode_Pos.InnerText = positionList[i][j][0].ToString();
              microStepNode.AppendChild(microStepNode_Pos);
              for (int k = 1; k < positionList[i][j].Count; k++)
              {
                XmlNode microStepNode_Torque = xmlDoc.CreateElement("MicroStepTorque");
                microStepNode_Torque.InnerText = positionList[i][j][k].ToString();
                microStepNode.AppendChild(microStepNode_Torque);
              }
              itemMicroStep.AppendChild(microStepNode);
            }
            itemListNode.AppendChild(itemMicroStep);

            rootNodeItem.AppendChild(itemListNode);
          }


          rootNode.AppendChild(rootNodeItem);
          xmlDoc.Save(fileName);
        }
        else if (fileName.Contains("txt") | fileName.Contains("csv"))
        {
          using (var sw = new System.IO.StreamWriter(fileName))
          {
            foreach (ListViewItem item in lvwItem.Items)
              sw.WriteLine($"{item.SubItems[1].Text},{item.SubItems[2].Text}");
          }
        }
      }
    }

    /// <summary>
    /// Bound to both Enter and MouseEnter, so focusing the window by keyboard or pointer marks
    /// Gantry as the current form type.
    /// </summary>
    private void formGantry_MouseEnter(object sender, EventArgs e)
    {
      EventManager.T.CurrentFormType = d.formType.Gantry;
    }

    /// <summary>
    /// Switches to torque setup; the Mode setter ignores the click when torque mode is already
    /// active.
    /// </summary>
    private void btnByTorque_Click(object sender, EventArgs e)
    {
      Mode = OperMode.Setup_Torque;
    }

    private void btnByPosition_Click(object sender, EventArgs e)
    {
      Mode = OperMode.Setup_Position;
    }


    #region Setup Parameters for Torque
    /// <summary>
    /// Property-grid object for torque teaching. Leading tabs in Category and DisplayName only
    /// affect sort order, since a tab sorts before letters and more tabs move an entry up.
    /// pgItem_PropertyValueChanged relies on the exact DisplayName text.
    /// </summary>
    public class SetupByTorque
    {
      #region ◆ Display Properties - By Torque Mode ◆
      #region [ Axis ]
      [Category("\t\t\t\tAxis")]
      [DisplayName("MasterAxis")]
      [Description("Master Axis를 설정합니다.")]
      [TypeConverter(typeof(ElvaVia.AxisIndexConverter))]
      public int MasterAxis { set; get; }

      [Category("\t\t\t\tAxis")]
      [DisplayName("SlaveAxis")]
      [Description("Slave Axis를 설정합니다.")]
      [TypeConverter(typeof(ElvaVia.AxisIndexConverter))]
      public int SlaveAxis { set; get; }

      #endregion

      #region [ Esquema / Step ]

      /// <summary>
      /// Defaults to Relative, so StepStartPosition starts editable.
      /// </summary>
      ElvaVia.Item.CoordinateType coordinateType = ElvaVia.Item.CoordinateType.Relative;
      [Category("\t\t\tStep")]
      [DisplayName("\t\tCoordinate Type")]
      [Description("좌표 타입을 설정합니다.\r\nAbsolute 선택시 현재 위치에서 시작되며, Step Distance 만큼 상대좌표 이송을 합니다.\r\nRelative 선택 시, StepStartPosition 으로 이송 후 Step Distance만큼 절대좌표 이송을 합니다.")]
      public ElvaVia.Item.CoordinateType CoordinateType
      {
        get { return coordinateType; }
        // Absolute makes StepStartPosition read-only, because btnRegister_Click then starts from
        // the master's current command position.
        set
        {
          coordinateType = value;
          ElvaVia.PropertyControl.IsReadOnly(this, "StepStartPosition", coordinateType == ElvaVia.Item.CoordinateType.Absolute);
        }
      }

      [Category("\t\t\tStep")]
      [DisplayName("\t\tStart Position")]
      [Description("시작 위치를 설정합니다.")]
      [ReadOnly(false)]
      public string StepStartPosition { set; get; }

      [Category("\t\t\tStep")]
      [DisplayName("\tStep Count")]
      [Description("티칭 구간의 수를 설정합니다.")]
      public string StepCount { set; get; }

      [Category("\t\t\tStep")]
      [DisplayName("Step Distance")]
      [Description("Step 이송거리를 설정합니다.\r\nMaster와 Slave가 함께 이송합니다.")]
      public string StepDistance { set; get; }

      [Category("\t\tMicroStep")]
      [DisplayName("\tMicroStep Count")]
      [Description("Step 구간마다 Slave가 이송할 횟수를 설정합니다. + / - 방향으로 2회 확인합니다.")]
      public string MicroStepCount { set; get; }

      [Category("\t\tMicroStep")]
      [DisplayName("MicroStep CountLimit")]
      [Description("MicroStep 이송 중 Torque가 일정 횟수 증가할 때, 횟수를 기준으로 이송을 제한합니다. ")]
      public string MicroStepCountLimit { set; get; }

      [Category("\t\tMicroStep")]
      [DisplayName("MicroStep Distance")]
      [Description("MicroStep 이송거리를 설정합니다.")]
      public string MicroStepDistance { set; get; }
      #endregion

      #region [ Torque ]
      [Category("\tTorque")]
      [DisplayName("Search Delay")]
      [Description("토크 확인시 이송 완료후 대기 시간을 설정합니다. ms 단위로 설정됩니다.")]
      public string SearchDelay { set; get; }

      [Category("\tTorque")]
      [DisplayName("Torque Limit")]
      [Description("토크 확인시 토크 최대값을 설정합니다. \r\n 토크 제한값 이상이 감지될 경우 현재 방향으로의 MicroStep 이송은 완료됩니다.")]
      public string TorqueLimit { set; get; }

      [Category("\tTorque")]
      [DisplayName("Torque Warning")]
      [Description("토크 확인시 경고 레벨을 설정합니다.")]
      public string TorqueWarning { set; get; }

      [Category("\tTorque")]
      [DisplayName("Pass Condition")]
      [Description("해당 값 이하의 토크가 발견될 경우 해당 스텝은 완료됩니다.")]
      public string PassCondition { set; get; }
      #endregion

      #region [ Speed ]
      /// <summary>
      /// Internal, so the property grid does not list it, but the form still sets, saves and loads
      /// it.
      /// </summary>
      [Category("Speed")]
      [DisplayName("\t\t\t\t\tSpeed Mode")]
      [Description("Master Axis의 SpeedMode를 설정합니다.")]
      internal ElvaVia.Item.SpeedMode SpeedMode { set; get; }

      [Category("Speed")]
      [DisplayName("\t\t\t\tWorkSpeed")]
      [Description("Work Speed를 설정합니다.")]
      public string WorkSpeed { set; get; }

      [Category("Speed")]
      [DisplayName("\t\t\tAcceleration")]
      [Description("가속도를 설정합니다.")]
      public string Accel { set; get; }

      [Category("Speed")]
      [DisplayName("\t\tDeceleration")]
      [Description("감속도를 설정합니다.")]
      public string Decel { set; get; }

      [Category("Speed")]
      [DisplayName("\tInit Speed")]
      [Description("초기속도를 설정합니다.")]
      public string InitSpeed { set; get; }

      [Category("Speed")]
      [DisplayName("End Speed")]
      [Description("종료속도를 설정합니다.")]
      public string EndSpeed { set; get; }
      #endregion
      #endregion Properties
    }
    #endregion


    #region Setup Parameters for Position
    /// <summary>
    /// Property-grid object for position teaching. It adds RepeatCount and has no coordinate type
    /// or torque settings; the same label and tab-ordering rules as SetupByTorque apply.
    /// </summary>
    public class SetupByPosition
    {
      #region ◆ Display Properties - By Position Mode ◆
      #region [ Axis ]
      [Category("\t\t\t\tAxis")]
      [DisplayName("MasterAxis")]
      [Description("Master Axis를 설정합니다.")]
      [TypeConverter(typeof(ElvaVia.AxisIndexConverter))]
      public int MasterAxis { set; get; }

      [Category("\t\t\t\tAxis")]
      [DisplayName("SlaveAxis")]
      [Description("Slave Axis를 설정합니다.")]
      [TypeConverter(typeof(ElvaVia.AxisIndexConverter))]
      public int SlaveAxis { set; get; }

      #endregion

      #region [ Esquema / Step ]
      [Category("\t\t\tStep")]
      [DisplayName("\t\tStart Position")]
      [Description("시작 위치를 설정합니다.")]
      public string StepStartPosition { set; get; }

      [Category("\t\t\tStep")]
      [DisplayName("\tStep Count")]
      [Description("티칭 구간의 수를 설정합니다.")]
      public string StepCount { set; get; }

      [Category("\t\t\tStep")]
      [DisplayName("\tRepeat Count")]
      [Description("반복 횟수를 설정합니다.")]
      public string RepeatCount { set; get; }

      [Category("\t\t\tStep")]
      [DisplayName("Step Distance")]
      [Description("Step 이송거리를 설정합니다.\r\nMaster의 이송거리입니다.")]
      public string StepDistance { set; get; }

      [Category("\t\t\tStep")]
      [DisplayName("Search Delay")]
      [Description("Step 이송 후 Delay를 설정합니다.\r\nDelay 적용 후 Slave의 위치값을 얻습니다.")]
      public string SearchDelay { set; get; }

      #endregion

      #region [ Speed ]
      /// <summary>
      /// Internal, so it stays out of the property grid, as in SetupByTorque.
      /// </summary>
      [Category("Speed")]
      [DisplayName("\t\t\t\t\tSpeed Mode")]
      [Description("Master Axis의 SpeedMode를 설정합니다.")]
      internal ElvaVia.Item.SpeedMode SpeedMode { set; get; }

      [Category("Speed")]
      [DisplayName("\t\t\t\tWorkSpeed")]
      [Description("Work Speed를 설정합니다.")]
      public string WorkSpeed { set; get; }

      [Category("Speed")]
      [DisplayName("\t\t\tAcceleration")]
      [Description("가속도를 설정합니다.")]
      public string Accel { set; get; }

      [Category("Speed")]
      [DisplayName("\t\tDeceleration")]
      [Description("감속도를 설정합니다.")]
      public string Decel { set; get; }

      [Category("Speed")]
      [DisplayName("\tInit Speed")]
      [Description("초기속도를 설정합니다.")]
      public string InitSpeed { set; get; }

      [Category("Speed")]
      [DisplayName("End Speed")]
      [Description("종료속도를 설정합니다.")]
      public string EndSpeed { set; get; }
      #endregion
      #endregion Properties
    }
    #endregion
  }
}

/*
 * Builds the Navigator help pane by rebuilding the tlpNavi table whenever NaviInfo raises its
 * update event with a state string naming a form, menu or parameter page. UpdateNavi disposes
 * every existing row, then calls the Add* helpers in a fixed order per state, and some states vary
 * their rows by the current device type. Each helper places controls at tlpNavi.RowCount, adds one
 * RowStyle per row it uses and advances the count, so the order of calls is the order of rows on
 * screen. AddTitle also records its subtitle in msg, and the hint row it creates opens a help.chm
 * topic chosen from that stored text when double-clicked. prvState suppresses a rebuild when the
 * same state arrives twice in a row, and the static event subscriptions made in the constructor
 * are removed again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    [System.Runtime.InteropServices.ComVisible(false)]

    public partial class formNavigator : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Holds the icon most recently created by AddUse and is overwritten on every call. Outside
        /// AddUse nothing here reads it; the PictureBox itself belongs to tlpNavi once added, so
        /// UpdateNavi disposes it along with the other rows on the next rebuild.
        /// </summary>
        PictureBox use;
        // --------- 
        // Form member
        // --------- 
        public formNavigator()
        {
            // Must run before the event subscriptions below, so that tlpNavi already exists if
            // NaviInfo raises an update as soon as UpdateNavi is attached.
            InitializeComponent();
            // Device, Axis and NaviInfo expose static events, so each subscription roots this form
            // in a static delegate list; formNavigator_FormClosing removes the same three handlers
            // so a closed navigator is no longer called or kept alive by them.
            Device.deviceNumberChangeEvent += DeviceTypeChangeEvent;
            Axis.axisNumberChangeEvent += AxisNumberChangeEvent;
            // The NaviInfo update event is the route by which content reaches this pane: each
            // raise passes a NaviInfoEventArgs whose state string selects one case in UpdateNavi.
            NaviInfo.NaveInfoUpdateEvent += UpdateNavi;
            // Resize is a per-instance event on this form, so it needs no matching removal for the
            // form to be collectable.
            this.Resize += formNavigator_Resize;
        }

        // --------- 
        // Close Event
        // --------- 
        private void formNavigator_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Undoes the three static subscriptions from the constructor in the same order; this
            // handler is attached in InitializeComponent, which is why it only needs a private
            // method here.
            Device.deviceNumberChangeEvent -= DeviceTypeChangeEvent;
            Axis.axisNumberChangeEvent -= AxisNumberChangeEvent;
            NaviInfo.NaveInfoUpdateEvent -= UpdateNavi;
        }

        // --------- 
        // event handler
        // --------- 
        private void DeviceTypeChangeEvent(object sender, System.EventArgs e)
        {
        }

        private void AxisNumberChangeEvent(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Last state string that finished a rebuild; UpdateNavi compares the incoming state with
        /// it to skip redundant rebuilds. It is set only at the end of a rebuild inside the try, so
        /// a rebuild that throws leaves it unchanged and the same state is attempted again on the
        /// next event.
        /// </summary>
        private string prvState = "";
        /// <summary>
        /// Subtitle passed to the most recent AddTitle call. Help_DoubleClick reads it instead of
        /// the sender's text, so the help topic follows whichever title was drawn last; a rebuild
        /// that calls no AddTitle leaves the previous value in place but also creates no hint row
        /// to double-click.
        /// </summary>
        private string msg = "";
        // update navi
        public void UpdateNavi(object sender, NaviInfoEventArgs e)
        {
            // 이전 문구와 동일하다면 업데이트 처리를 하지 않습니다 
            if (e.state == prvState)
                return;
            // One try covers the whole teardown and rebuild; the helpers catch and log their own
            // errors, so this catch mainly sees failures from the teardown, the width step or the
            // device lookups. After a failure the panel keeps whatever rows were already added.
            try
            {
                // 초기화 
                var oldControls = new Control[tlpNavi.Controls.Count];
                // Snapshots the children into an array because Clear and Dispose both change the
                // live ControlCollection; looping over the copy keeps the disposal loops
                // independent of those changes.
                tlpNavi.Controls.CopyTo(oldControls, 0);
                // Fonts are gathered while the controls are still children of tlpNavi: a child
                // with no font of its own reports the panel's font, which the ReferenceEquals test
                // skips, so only explicitly assigned fonts such as the Arial ones created by
                // AddTitle are collected for disposal.
                var oldFonts = new List<Font>();
                foreach (Control old in oldControls)
                    if (!ReferenceEquals(old.Font, tlpNavi.Font))
                        oldFonts.Add(old.Font);
                // Detaches every row in one operation before any of them is disposed, leaving
                // tlpNavi empty for the helpers that follow.
                tlpNavi.Controls.Clear();
                foreach (Control old in oldControls)
                    old.Dispose();
                // The collected fonts are disposed last, after every control that displayed them
                // has already been disposed.
                foreach (Font oldFont in oldFonts)
                    oldFont.Dispose();
                // Clearing RowStyles lets the helpers' styles line up with row indices again from
                // zero. The following step then sets the second column to the form width minus 110
                // when the width is known, for example 284 - 110 = 174; that column is the table's
                // only Percent column, so it still takes all space left after the 70-pixel first
                // column.
                tlpNavi.RowStyles.Clear();
                // 기본 폭을 유지 시켜준다 
                if (Width != 0)
                    tlpNavi.ColumnStyles[1].Width = Width - 110;
                // Row numbering restarts at zero because every helper writes at tlpNavi.RowCount
                // and then increments it. Below, a non-empty List.device selects the full switch
                // over e.state; with no devices only the "formDO" page can be drawn.
                tlpNavi.RowCount = 0;
                tlpNavi.RowCount = 0;
                // 내용을 출력 시킨다 
                if (List.device.Count != 0)
                {
                    // 상태에따라서 파트를 각각 표시한다 
                    switch (e.state)
                    {
                        // Each case name is compared with e.state exactly as a case-sensitive
                        // string; a state with no case leaves the panel empty apart from the
                        // trailing filler row style added after the switch.
                        case "formServoTune":
                            {
                                // A first AddTitle takes rows 0 and 1 (title and subtitle, then
                                // the spanning hint) and leaves RowCount at 2, so the rows below
                                // start their banding at row 2.
                                AddTitle("Form", "Servo Tunes");
                                // The span of 1 means the use icon covers only its own row; the
                                // image rows that follow fill column 0 themselves.
                                AddUse("서보의 파라메타를 설정 / 변경 합니다.", 1);
                                // Each AddImage row pairs a resource picture in column 0 with a
                                // two-line caption, the button name on the first line and its
                                // Korean description on the second, joined by Environment.NewLine.
                                AddImage(Properties.Resources.FileLoad, "File Load" + Environment.NewLine + "선택된 축에 대한 파라메타를 파일로부터 읽어옵니다.");
                                AddImage(Properties.Resources.FileLoadAll, "File Load All" + Environment.NewLine + "모든 축에 대한 파라메타를 프로젝트 파일로부터 읽어옵니다.");
                                AddImage(Properties.Resources.FileSave, "File Save" + Environment.NewLine + "선택된 축에 대한 파라메타를 파일로 저장합니다.");
                                AddImage(Properties.Resources.FileSaveAll, "File Save All" + Environment.NewLine + "모든 축에 대한 파라메타를 프로젝트 파일로 저장합니다.");
                                AddImage(Properties.Resources.CompareToAxis, "Compare To Axis" + Environment.NewLine + "선택된 축의 파라메타를 대상 축의 파라메타와 비교합니다. 대상 축의 파라메타 읽기가 완료되어 있어야 합니다.");
                                AddImage(Properties.Resources.CompareToFile, "Compare To File" + Environment.NewLine + "선택된 축의 파라메타를 파일의 파라메타와 비교합니다.");
                                AddImage(Properties.Resources.ReadOne, "Read One" + Environment.NewLine + "선택된 축의 파라메타를 서보로부터 읽어옵니다.");
                                AddImage(Properties.Resources.ReadAll, "Read All" + Environment.NewLine + "모든 축의 파라메타를 각각의 서보로부터 읽어옵니다.");
                                AddImage(Properties.Resources.WrtieOne, "Write One" + Environment.NewLine + "선택된 축의 파라메타를 서보에 저장합니다.");
                                AddImage(Properties.Resources.WriteOneAll, "Write 1:N" + Environment.NewLine + "선택된 축의 파라메타를 모든 서보에 저장합니다.");
                                AddImage(Properties.Resources.WriteAllAll, "Write N:N" + Environment.NewLine + "각 축의 파라메타를 각각의 서보에 저장합니다.");
                                AddImage(Properties.Resources.EEPOne, "EEPROM Write One" + Environment.NewLine + "선택된 축의 파라메타를 서보의 EEPROM에 저장합니다. 저장 후에는 서보의 전원이 재투입되어도 정보가 유지됩니다.");
                                AddImage(Properties.Resources.EEPAll, "EEPROM Write ALL" + Environment.NewLine + "모든 축의 파라메타를 각 서보의 EEPROM에 저장합니다.");
                                // Because the use icon above spans only one row, this row's column
                                // 0 stays empty and only the text column is filled.
                                AddUseInfo("DeviceList 창에서 디바이스를 선택하거나 Menu - Style - Dock Style - Motion 을 선택하세요.");
                            }
                            break;
                        // No AddTitle here, so no hint row is created and msg keeps whatever
                        // subtitle was stored by the previous page.
                        case "NotMotionInit":
                            {
                                // AddLabel places "Notice" in the narrow first column and the
                                // message in the wide second column as a single auto-sized row.
                                AddLabel("Notice", "모션제어 창이 활성화되지 않았습니다.");
                                AddUseInfo("DeviceList 창에서 디바이스를 선택하거나 Menu - Style - Dock Style - Motion 을 선택하세요.");
                            }
                            break;
                        // Shown when the servo list form is active; the title "Servo List" matches
                        // a help case, so the hint row opens the monitor topic.
                        case "formServoList":
                            {
                                AddTitle("Form", "Servo List");
                                // Span 4 covers this row plus the three AddUseInfo rows below,
                                // which fill only column 1; the count passed here has to equal one
                                // plus the number of AddUseInfo calls that follow for the icon to
                                // line up with them.
                                AddUse("버튼을 클릭하여 모터의 서보 온 / 서보 오프를 제어합니다.", 4);
                                AddUseInfo("알람 발생 시, 버튼을 클릭하여 알람을 해제할 수 있습니다.");
                                AddUseInfo("서보 온 상태일때는 모터의 상태가 실시간으로 표시됩니다.");
                                AddUseInfo("마우스 우 클릭시 모니터 되는 축리스트를 변경할 수 있습니다.");
                            }
                            break;
                        // The subtitle "PositionList" is one of the keys that Help_DoubleClick
                        // maps to the monitor help topic.
                        case "formPosition":
                            {
                                AddTitle("Form", "PositionList");
                                // Span 3 matches this row plus the three AddUseInfo rows? No: it
                                // covers this row and the next two, while the rows that follow
                                // fill only the text column.
                                AddUse("제어 가능한 축의 위치와 속도를 표시합니다.", 3);
                                AddUseInfo("축리스트에서 마우스 우 클릭시 모니터 되는 축리스트를 변경할 수 있습니다.");
                                AddUseInfo("Position / Speed 메뉴에서 마우스 우 클릭시 모니터 되는 아이템을 변경할 수 있습니다.");
                                AddUseInfo("Position / Speed 리스트에서 마우스 클릭 시 선택된 축(마우스 클릭 위치)만 값을 초기화할 수 있습니다.");
                                // Relies on the declaration order of d.DevType. Only the
                                // types strictly after PCI_Pulse up to and including EtherCAT get
                                // this row. Reordering the enum changes who sees it.
                                if (Device.CurrentDevice.deviceType > d.DevType.PCI_Pulse && Device.CurrentDevice.deviceType <= d.DevType.EtherCAT)
                                    AddUse("절대치 모드 사용 시 Position / Speed 리스트에서 마우스를 클릭하여 SetHome을 설정할 수 있습니다.", 1);
                                // Each AddLabel row puts a short key in column 0 and its meaning
                                // in column 1; these four are added for every device type.
                                AddLabel("C_Pos", "커맨드 위치 (지령펄스)");
                                AddLabel("F_Pos", "피드백 위치 (엔코더펄스)");
                                AddLabel("C_Speed", "커맨드 속도");
                                AddLabel("F_Speed", " 피드백 속도");
                                // Same enum-order test as the conditional row above, but with no
                                // upper bound, so every device type declared after PCI_Pulse in
                                // d.DevType gets the Torque row.
                                if (Device.CurrentDevice.deviceType > d.DevType.PCI_Pulse)
                                    AddLabel("Torque", "모터 부하율");
                                // Buttons created by AddButton get no click handler in this code,
                                // so they act only as pictures of the real form's buttons.
                                AddButton("Reset", "Reset 버튼을 클릭하여 모든 값을 초기화합니다.");
                            }
                            break;
                        case "formSignal":
                            {
                                AddTitle("Form", "Signal List");
                                // Span 5 covers this row and the four AddUseInfo rows that follow
                                // it.
                                AddUse("제어 가능한 축의 Motion I/O 를 표시합니다.", 5);
                                AddUseInfo("알람 발생 시, 해당축의 ALM 버튼을 클릭하여 해제됩니다.");
                                AddUseInfo("축의 이름과 신호의 로직은 Setup 창에서 변경할 수 있습니다.");
                                AddUseInfo("축리스트에서 마우스 우 클릭시 모니터 되는 축리스트를 변경할 수 있습니다.");
                                AddUseInfo("Singal 리스트에서 마우스 우 클릭시 모니터 되는 아이템을 변경할 수 있습니다.");
                                // Added after the info rows, so the button lands in column 0 below
                                // the area covered by the spanning use icon.
                                AddButton("Emergency", "Device의 Emergency를 설정 / 해제할 수 있습니다. Emergency 설정 시 모든 축은 강제 정지합니다.");
                            }
                            break;
                        // The title row is added for every device type, while the signal rows come
                        // from the inner switch; a device type with no case there, such as
                        // EtherCAT, gets only the title and hint rows.
                        case "formMioItem":
                            {
                                AddTitle("Form", "Machine I/O");
                                // Device.CurrentDevice is read only inside this branch, which runs
                                // when List.device is non-empty.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.cEIP:
                                    case d.DevType.PCI_Pulse:
                                        {
                                            // cEIP and PCI_Pulse share one list of 18 pulse-type
                                            // signal rows, each a signal mnemonic beside its
                                            // Korean description.
                                            AddLabel("RDY", "서보(AMP)의 Servo On 준비 상태");
                                            AddLabel("ALM", "서보(AMP) 알람 상태");
                                            AddLabel("ELP", "+EL 신호 상태");
                                            AddLabel("ELN", "-EL 신호 상태");
                                            AddLabel("ORG", "원점 센서 신호 상태");
                                            AddLabel("DIR", "이송 방향 확인");
                                            AddLabel("RSV1", "예약공간");
                                            AddLabel("PCS", "PCS 신호 상태");
                                            AddLabel("ERC", "편차카운터 클리어 신호 상태");
                                            AddLabel("EZ", "엔코더 Z상 신호 상태");
                                            AddLabel("CLR", "카운터 클리어 신호 상태");
                                            AddLabel("LTC", "LATCH 신호 상태");
                                            // A longer description simply makes this auto-sized
                                            // row taller; the layout does not depend on text
                                            // length.
                                            AddLabel("SD", "Start of Deceleration : 외부 신호에 의한 강제 감속, Constant_Mode 일 경우 무시 됩니다.");
                                            AddLabel("INP", "In-Position 상태");
                                            AddLabel("DRP", "+DR 신호 상태");
                                            AddLabel("DRN", "-DR 신호 상태");
                                            AddLabel("STA", "외부신호에 의한 모션 시작");
                                            AddLabel("STP", "외부신호에 의한 모션 종료");
                                        }
                                        break;
                                    case d.DevType.MLink2:
                                    case d.DevType.MLink3:
                                        {
                                            // MLink2 and MLink3 share a 16-row list; RTEX and
                                            // SSCNET3 below repeat its first 13 rows without the
                                            // last three.
                                            AddLabel("INP", "In-Position 상태");
                                            AddLabel("DIR", "이송 방향 확인");
                                            AddLabel("HOMECOMPLETED", "원점 복귀 완료 상태");
                                            AddLabel("TORQUELIMITED", "토크 제한 여부");
                                            AddLabel("WARN", "서보(AMP) 경고상태");
                                            AddLabel("ALM", "서보(AMP) 알람 상태");
                                            AddLabel("RDY", "서보(AMP)의 Servo On 준비 상태");
                                            AddLabel("SVON", "Servo On 상태");
                                            AddLabel("ELN", "-EL 신호 상태");
                                            AddLabel("ELP", "+EL 신호 상태");
                                            AddLabel("ORG", "원점 센서 신호 상태");
                                            AddLabel("EMG_STP", "외부 입력 신호의 안전에 대한 활성 상태");
                                            AddLabel("ZSPD", "Zero-Speed, 모터의 속도가 0인지 여부");
                                            AddLabel("DEN", "위치 결정 완료 상태");
                                            AddLabel("BREAKON", "정지 상태");
                                            AddLabel("ZPOINT", "Z상 검출위치 통과 상태");
                                        }
                                        break;
                                    case d.DevType.RTEX:
                                    case d.DevType.SSCNET3:
                                        {
                                            // The RTEX/SSCNET3 list matches the MLink list up to
                                            // ZSPD and stops there.
                                            AddLabel("INP", "In-Position 상태");
                                            AddLabel("DIR", "이송 방향 확인");
                                            AddLabel("HOMECOMPLETED", "원점 복귀 완료 상태");
                                            AddLabel("TORQUELIMITED", "토크 제한 여부");
                                            AddLabel("WARN", "서보(AMP) 경고상태");
                                            AddLabel("ALM", "서보(AMP) 알람 상태");
                                            AddLabel("RDY", "서보(AMP)의 Servo On 준비 상태");
                                            AddLabel("SVON", "Servo On 상태");
                                            AddLabel("ELN", "-EL 신호 상태");
                                            AddLabel("ELP", "+EL 신호 상태");
                                            AddLabel("ORG", "원점 센서 신호 상태");
                                            AddLabel("EMG_STP", "외부 입력 신호의 안전에 대한 활성 상태");
                                            AddLabel("ZSPD", "Zero-Speed, 모터의 속도가 0인지 여부");
                                        }
                                        break;
                                }
                            }
                            break;
                        // The emulator page pairs a span-3 use row with two AddUseInfo rows, then
                        // buttons and labels for its controls.
                        case "formEmulator":
                            {
                                AddTitle("Form", "Emulator (위치를 3D로 표시)");
                                // Span 3 covers this row and the two AddUseInfo rows directly
                                // below.
                                AddUse("제어 가능한 축 중 3축의 위치를 3D로 표시합니다.", 3);
                                AddUseInfo("마우스 우클릭 후 드래그 하여 시점을 변경합니다.");
                                AddUseInfo("마우스 좌클릭 후 드래그 하여 큐브 위치를 변경합니다.");
                                AddButton("Trace", "버튼을 활성화하여 이동 궤적을 확인합니다.");
                                AddButton("Reset", "버튼을 클릭하여 위치 정보를 초기화합니다.");
                                AddLabel("Scale Bar", "드래그 하여 Zoom In / Zoom out 합니다.");
                                AddLabel("Range Bar", "드래그 하여 배율을 조정합니다.");
                            }
                            break;

                        // "Graph" has no case in Help_DoubleClick, so double-clicking this page's
                        // hint row opens nothing.
                        case "formGraph":
                            {
                                AddTitle("Form", "Graph");
                                // Span 2 covers this row and the single AddUseInfo row after it.
                                AddUse("제어 가능한 축의 속도를 그래프로 표시합니다.", 2);
                                AddUseInfo("폼 상단의 Control Bar를 이용해서 그래프를 분석할 수 있습니다.");
                                AddButton("Add", "버튼을 클릭하여 Source를 추가합니다.");
                                AddButton("Remove", "Source List에서 Source 선택 후 Remove 버튼을 클릭하여 Source를 제거합니다.");
                                AddLabel("Scale Bar", "드래그하거나 값을 입력하여 그래프의 최대값 / 최소값을 변경합니다.");
                                // Environment.NewLine splits the description into two lines inside
                                // the same auto-sized label.
                                AddLabel("Reference Bar", "드래그하거나 값을 입력하여 현재 배율에서의 기준값을 변경합니다." + Environment.NewLine + "하단 TextBox의 값 변경시에도 동일하게 적용됩니다.");
                            }
                            break;

                        case "formReadRegister":
                            {
                                AddTitle("Form", "ReadRegister");
                                // Span 3 covers this row and the two AddUseInfo rows below it.
                                AddUse("MotionChip의 register를 Monitoring & Logging 합니다.", 3);
                                AddUseInfo("Axis와 register를 선택한 후 Start Monitoring / Start FileLogging 을 클릭하여 모니터링 / 로깅을 시작합니다.");
                                AddUseInfo("모니터링은 다축 선택이 가능하지만, 파일로깅은 한축만 가능합니다. 다축 선택 시 가장 앞선 축이 선택됩니다.");
                                AddButton("Start Monitoring", "실시간 모니터링 기능을 활성화합니다.");
                                AddButton("Start FileLogging", "파일 로깅 기능을 활성화합니다." + Environment.NewLine + "로깅 파일은 실행폴더의 Logs 폴더에 저장됩니다.");
                                AddButton("Expand", "register Monitor 창을 최대화합니다. 기본 화면으로 돌아오기 위해서는 우클릭 후 Normal View 를 선택합니다.");
                                AddLabel("register List", "각 register의 의미는 다음과 같습니다.");
                                // Each AddCheckBox row shows a register mnemonic as an unhandled
                                // check box with its English meaning beside it; 42 of them follow,
                                // one row each, and the banding alternates every two rows down the
                                // list.
                                AddCheckBox("RMV", "Feed amount, target position");
                                AddCheckBox("RFL", "Initial speed");
                                AddCheckBox("RFH", "Operation speed");
                                AddCheckBox("RUR", "Acceleration rate");
                                AddCheckBox("RDR", "Deceleration rate");
                                AddCheckBox("RMG", "Speed magnification rate");
                                AddCheckBox("RDP", "Ramping-down point");
                                AddCheckBox("RMD", "P[eration mode");
                                AddCheckBox("RIP", "Circular interpolation center");
                                AddCheckBox("RUS", "Acceleration S-curve range");
                                AddCheckBox("RDS", "Deceleration S-curve range");
                                AddCheckBox("RFA", "Feed amount correction speed");
                                AddCheckBox("RENV1", "Environment setting 1");
                                AddCheckBox("RENV2", "Environment setting 2");
                                AddCheckBox("RENV3", "Environment setting 3");
                                AddCheckBox("RENV4", "Environment setting 4");
                                AddCheckBox("RENV5", "Environment setting 5");
                                AddCheckBox("RENV6", "Environment setting 6");
                                AddCheckBox("RENV7", "Environment setting 7");
                                AddCheckBox("RCUN1", "COUNTER1(command position)");
                                AddCheckBox("RCUN2", "COUNTER2(mechanical position)");
                                AddCheckBox("RCUN3", "COUNTER3(deflection counter)");
                                AddCheckBox("RCUN4", "COUNTER4(general purpose)");
                                AddCheckBox("RCMP1", "Data for comparator 1");
                                AddCheckBox("RCMP2", "Data for comparator 2");
                                AddCheckBox("RCMP3", "Data for comparator 3");
                                AddCheckBox("RCMP4", "Data for comparator 4");
                                AddCheckBox("RCMP5", "Data for comparator 5");
                                AddCheckBox("RIRQ", "Event INT setting");
                                AddCheckBox("RLTC1", "COUNTER1 latched data");
                                AddCheckBox("RLTC2", "COUNTER2 latched data");
                                AddCheckBox("RLTC3", "COUNTER3 latched data");
                                AddCheckBox("RLTC4", "COUNTER4 latched data");
                                AddCheckBox("RSTS", "Extension status");
                                AddCheckBox("REST", "Error INT status");
                                AddCheckBox("RIST", "Event INT status");
                                AddCheckBox("RPLS", "Positioning counter");
                                AddCheckBox("RSPD", "EZ counter, speed monitor");
                                AddCheckBox("PSDC", "Ramping-down point");
                                AddCheckBox("RCI", "Circular interpolation stepping number");
                                AddCheckBox("RCIC", "Circular interpolation stepping counter");
                                AddCheckBox("RIPS", "Interpolation status");
                            }
                            break;
                        case "formReadDll":
                            {
                                // "Read DLL" is not a key in Help_DoubleClick, so this page's hint
                                // row opens no topic.
                                AddTitle("Form", "Read DLL");
                                AddUse("DLL에서 수행되는 모든 API를 기록할 수 있습니다.", 4);
                                AddUseInfo("Monitoring은 아직 지원되지 않으며, File Logging만 지원됩니다.");
                                AddUseInfo("File Path는 변경 되지 않습니다.");
                                AddButton("Log Start", "Logging을 시작 / 종료합니다.");
                                AddButton("Except MB4", "MotionBuilder에서 수행하는 모든 API를 종료합니다.");
                            }
                            break;
                        case "ucLogView":
                            {
                                AddTitle("Form", "Logview");
                                // Span 1, so the icon covers only this row and the button row
                                // below fills column 0 itself.
                                AddUse("이벤트 발생, 커맨드 / 피드백 정보 갱신에 따른 로그를 표시합니다.", 1);
                                AddButton("Clear", "버튼을 클릭하여 Log List를 초기화합니다.");
                                AddLabel("Log Level", "표시되는 Log의 수준을 선택합니다.");
                            }
                            break;

                        case "formDevList":
                            {
                                AddTitle("Form", "Device List");
                                // Span 5 covers this row and the four AddUseInfo rows below, after
                                // which the Library label starts a fresh row.
                                AddUse("디바이스 선택 시 해당 폼이 로드됩니다.", 5);
                                AddUseInfo("창 하단의 Version Info 표를 통해 SW 버전을 확인합니다.");
                                AddUseInfo("정상 동작이 되지 않을 경우, 각 버전의 호환 여부를 확인하세요");
                                AddUseInfo("FW / Driver / Library 간 버전이 매칭되지 않는 경우 해당 버전이 빨간색으로 표시됩니다.");
                                AddUseInfo("빨간색으로 표시된 item을 클릭할 경우 LogView에 매칭되는 버전이 표시됩니다.");
                                // The label describes the DLL version column; this pane only shows
                                // that text and does not check the files itself.
                                AddLabel("Library", "QualeRio 폴더 안의 DLL 버전을 표시합니다. 없는 경우 System32 폴더 안의 DLL 버전을 표시합니다.");
                            }
                            break;
                        case "Project":
                            {
                                // Menu pages use "Menu" as the left title; the subtitle "Project"
                                // is also a Help_DoubleClick key, opening the Project topic.
                                AddTitle("Menu", "Project");
                                AddImage(Properties.Resources.DeviceLoad, "디바이스를 스캔 / 로드 합니다.");
                                AddImage(Properties.Resources.ProjectSave, "MotionBuilder 4에서 설정된 각 축의 설정값 및 프로젝트 속성을 프로젝트 설정 파일로 저장합니다.");
                                AddImage(Properties.Resources.ProjectLoad, "MotionBuilder 4에서 저장된 프로젝트 설정 파일을 불러옵니다.");
                                // Placed after the images, so this use icon spans only its own row
                                // at the bottom of the list.
                                AddUse("프로젝트 설정 파일은 WorkData 폴더에 ini 파일형식으로 저장됩니다.", 1);
                            }
                            break;

                        case "Basic":
                            {
                                AddTitle("Menu", "Basic");
                                // Each image row here describes one toolbar button of the Basic
                                // menu; "Basic" is also the help key for this page.
                                AddImage(Properties.Resources.DeviceList, "DeviceList 창을 활성화 / 비활성화 합니다. 설치 된 디바이스 목록을 표시합니다.");
                                AddImage(Properties.Resources.DeviceInfo, "Navigator 창을 활성화 / 비활성화 합니다. 간단한 도움말을 제공합니다.");
                                AddImage(Properties.Resources.WelredexLogger, "LogView 창을 활성화 / 비활성화 합니다. 구동 중 발생하는 이벤트에 대한 로그를 기록합니다.");
                            }
                            break;
                        case "cme2":
                            {
                                AddTitle("Menu", "Cme2");
                                AddImage(Properties.Resources.LoadFromCme2, "cme2 파일을 로드 합니다.");
                                // Span 3 covers this row and the two AddUseInfo rows that follow.
                                AddUse("cme2 파일은 노바모션의 환경 설정 파일로, 모션제어기 및 디지털 입출력 장치의 환경을 설정합니다.", 3);
                                AddUseInfo("cme2 파일은 함께 제공되는 소프트웨어인 CME Builder를 통해 구성 가능합니다.");
                                AddUseInfo("모션 디바이스를 2개 이상 사용하는 경우, CME Builder 를 통해 디바이스의 인식 순서를 변경할 수 있습니다.");
                            }
                            break;
                        case "Reset":
                            {
                                // Repeats the device-count test already made by the enclosing
                                // branch before reading Device.CurrentDevice.
                                if (List.device.Count > 0)
                                {
                                    // The title is added inside each device case rather than
                                    // before the switch, so a device type with no case here, such
                                    // as EtherCAT, gets an empty panel and msg keeps its previous
                                    // value.
                                    switch (Device.CurrentDevice.deviceType)
                                    {
                                        case d.DevType.cEIP:
                                            {
                                                // cEIP gets a single reset image; PCI_Pulse below
                                                // gets the same image with different text.
                                                AddTitle("Menu", "Reset");
                                                AddImage(Properties.Resources.ResetDev, "해당 노드 내의 모션 모듈을 초기화합니다.");
                                            }

                                            break;
                                        case d.DevType.PCI_Pulse:
                                            {
                                                AddTitle("Menu", "Reset");
                                                AddImage(Properties.Resources.ResetDev, "디바이스를 초기화합니다. 초기값은 CMMSDK V2 Manual의 Appendix 파트를 참조하세요");
                                            }

                                            break;
                                        case d.DevType.RTEX:
                                        case d.DevType.MLink2:
                                        case d.DevType.MLink3:
                                        case d.DevType.SSCNET3:
                                            {
                                                AddTitle("Menu", "Reset");
                                                // The four network device types share three reset
                                                // images: firmware, device and communication.
                                                AddImage(Properties.Resources.ResetFW, "펌웨어를 재부팅합니다. 펌웨어 비정상 구동 시 사용합니다.");
                                                AddImage(Properties.Resources.ResetDev, "디바이스를 초기화합니다. 단축이송, 보간이송, 리스트모션, 속도, 원점복귀, 위치, 백래시, 소프트리밋에 대한 정보가 초기화됩니다.");
                                                AddImage(Properties.Resources.ResetComm, "슬레이브와의 통신을 초기화합니다.");
                                            }

                                            break;
                                    }
                                }
                            }

                            break;
                        case "Additional Application":
                            {
                                // Only EtherCAT has a case, so for every other device type this
                                // state produces an empty panel apart from the filler row.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.EtherCAT:
                                        {
                                            AddTitle("Menu", "Additional Application");
                                            AddImage(Properties.Resources.netconfig, "Configuration 필요 시 사용합니다.");
                                            AddImage(Properties.Resources.Graph, "정밀한 위치 / 속도 데이터 필요 시 사용합니다.");
                                            AddImage(Properties.Resources.powerflasher, "펌웨어 업데이트시 사용합니다.");
                                            AddImage(Properties.Resources.Gantry, "Gantry 축 구성을 위한 teaching 작업시 사용합니다.");
                                            AddImage(Properties.Resources.WelredexLogger, "정밀한 로그 데이터 필요 시 사용합니다.");
                                            AddImage(Properties.Resources.DioBench, "DioBench 프로그램을 실행합니다.");
                                            AddImage(Properties.Resources.ServoTunes, "Panasonic 서보의 파라메타 설정 시 사용합니다.");
                                        }
                                        break;
                                }
                            }

                            break;
                        case "Panel Config":
                            {
                                // The state is "Panel Config" but the subtitle is "Panel", and
                                // Help_DoubleClick keys on the subtitle, mapping it to the panel
                                // configuration topic.
                                AddTitle("Menu", "Panel");
                                AddImage(Properties.Resources.AxisList, "AxisList 창을 활성화 / 비활성화 합니다. AxisList 창은 축 선택 시 사용 합니다.");
                                AddImage(Properties.Resources.control, "Control 창을 활성화 / 비활성화 합니다. Control 창은 모션 제어의 기본 창으로 해당 디바이스의 상세 내용 확인 시 사용합니다.");
                                AddImage(Properties.Resources.SxSetSpped, "SxSetSpeed 창을 활성화 / 비활성화 합니다. 단축이송의 속도 설정 시 사용합니다.");
                                AddImage(Properties.Resources.IxSetSpeed, "IxSetSpeed 창을 활성화 / 비활성화 합니다. 보간이송의 속도 설정 시 사용합니다.");
                                AddImage(Properties.Resources.HomeSetSpeed, "HomeSetSpeed 창을 활성화 / 비활성화 합니다. 홈복귀이송의 속도 설정 시 사용합니다.");
                                AddUse("마우스를 해당 폼에 위치시키면 상세 설명을 확인할 수 있습니다. ", 1);
                            }

                            break;
                        case "Monitor":
                            {
                                // The state is "Monitor" but the stored subtitle is "List", which
                                // Help_DoubleClick maps to the monitor topic.
                                AddTitle("Menu", "List");
                                AddImage(Properties.Resources.ServoList, "제어 가능한 축을 표시합니다.");
                                AddImage(Properties.Resources.PositionList, "제어 가능한 축의 위치 / 속도를 표시합니다.");
                                AddImage(Properties.Resources.SiganlList, "제어 가능한 축의 Motion I/O를 표시합니다.");
                                AddImage(Properties.Resources.emulator, "제어 가능한 축의 위치를 3D 화면으로 표시합니다.");
                                AddImage(Properties.Resources.Graph, "제어 가능한 축의 속도를 그래프로 표시합니다.");
                                AddUse("마우스를 해당 폼에 위치시키면 상세 설명을 확인할 수 있습니다. ", 1);
                            }

                            break;
                        case "Additional Monitor":
                            {
                                // Unlike the Reset and Advanced Function pages, the title is added
                                // before the device switch, so every device type gets at least the
                                // title and the closing use row.
                                AddTitle("Menu", "Additional Monitor");
                                // PCI_Pulse and EtherCAT get their own image rows; other device
                                // types skip straight to the use row.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.PCI_Pulse:
                                        {
                                            AddImage(Properties.Resources.Interrupt, "제어 가능한 축의 인터럽트 정보를 표시합니다.");
                                            AddImage(Properties.Resources.Register, "제어 가능한 축의 레지스터 정보를 표시합니다.");
                                            AddImage(Properties.Resources.DllLog, "제어 가능한 축에서 사용되는 Library를 로깅합니다.");
                                        }
                                        break;
                                    case d.DevType.EtherCAT:
                                        {
                                            AddImage(Properties.Resources.Interrupt, "Master를 포함한 디바이스의 AlState, Error Count를 설정 / 모니터링합니다. ");
                                            AddImage(Properties.Resources.DllLog, "제어 가능한 축에서 사용되는 Library를 로깅합니다.");
                                            AddImage(Properties.Resources.SlaveRW, "모듈의 CoE SDO / Register / EEPROM data를 확인 / 설정합니다.");
                                        }
                                        break;
                                }
                                // Added after the switch, so with no matching device case this row
                                // directly follows the hint row.
                                AddUse("마우스를 해당 폼에 위치시키면 상세 설명을 확인할 수 있습니다. ", 1);
                            }

                            break;
                        case "Basic Function":
                            {
                                // "Basic Function" is a Help_DoubleClick key, opening the basic
                                // motion topic.
                                AddTitle("Menu", "Basic Function");
                                AddImage(Properties.Resources.Setup, "Setup 창을 활성화 / 비활성화 합니다. 각 축에 대한 설정 변경 시 사용합니다.");
                                AddImage(Properties.Resources.MoveHomeReturn, "Home Return 창을 활성화 / 비활성화 합니다. 홈복귀 제어 시 사용합니다.");
                                AddImage(Properties.Resources.MoveSx, "Single Axis 창을 활성화 / 비활성화 합니다. 단축이송 제어 시 사용합니다.");
                                AddImage(Properties.Resources.MoveMx, "Multi Axes 창을 활성화 / 비활성화 합니다. 다축이송 제어 시 사용합니다.");
                                AddImage(Properties.Resources.MoveIxLine, "Linear Interpolation 창을 활성화 / 비활성화 합니다. 직선 보간 제어 시 사용합니다.");
                                AddImage(Properties.Resources.MoveIxArc, "Circular Interpolation 창을 활성화 / 비활성화 합니다. 원호 보간 제어 시 사용합니다.");
                                AddUse("마우스를 해당 폼에 위치시키면 상세 설명을 확인할 수 있습니다. ", 1);
                            }

                            break;
                        case "Advanced Function":
                            {
                                // The title is added inside each case, so a device type without a
                                // case gets an empty page and leaves msg unchanged.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.cEIP:
                                        {
                                            AddTitle("Menu", "Advanced Function");
                                            AddImage(Properties.Resources.MoveListMotion, "List Motion 창을 활성화 / 비활성화 합니다. 리스트 모션 제어 시 사용합니다.");
                                            AddUse("마우스를 해당 폼에 위치시키면 상세 설명을 확인할 수 있습니다. ", 1);
                                        }

                                        break;
                                    case d.DevType.PCI_Pulse:
                                        {
                                            AddTitle("Menu", "Advanced Function");
                                            AddImage(Properties.Resources.MoveHeliacal, "IxHelical 창을 활성화 / 비활성화 합니다. 헬리컬 보간 제어 시 사용합니다.");
                                            AddImage(Properties.Resources.MoveSpline, "IxSpline 창을 활성화 / 비활성화 합니다. 스플라인 보간 제어 시 사용합니다.");
                                            AddImage(Properties.Resources.MoveListMotion, "List Motion 창을 활성화 / 비활성화 합니다. 리스트 모션 제어 시 사용합니다.");
                                            AddImage(Properties.Resources.MovePtMotion, "PT Motion 창을 활성화 / 비활성화 합니다. PT모션 제어 시 사용합니다.");
                                            AddUse("마우스를 해당 폼에 위치시키면 상세 설명을 확인할 수 있습니다. ", 1);
                                        }
                                        break;
                                    case d.DevType.RTEX:
                                    case d.DevType.MLink2:
                                    case d.DevType.MLink3:
                                    case d.DevType.SSCNET3:
                                        {
                                            AddTitle("Menu", "Advanced Function");
                                            AddImage(Properties.Resources.MoveHeliacal, "IxHelical 창을 활성화 / 비활성화 합니다. 헬리컬 보간 제어 시 사용합니다.");
                                            AddImage(Properties.Resources.MoveListMotion, "List Motion 창을 활성화 / 비활성화 합니다. 리스트 모션 제어 시 사용합니다.");
                                            AddUse("마우스를 해당 폼에 위치시키면 상세 설명을 확인할 수 있습니다. ", 1);
                                        }
                                        break;
                                    case d.DevType.EtherCAT:
                                        {
                                            AddTitle("Menu", "Advanced Function");
                                            AddImage(Properties.Resources.MoveSpline, "IxSpline 창을 활성화 / 비활성화 합니다. 스플라인 보간 제어 시 사용합니다.");
                                            AddImage(Properties.Resources.MoveListMotion, "List Motion 창을 활성화 / 비활성화 합니다. 리스트 모션 제어 시 사용합니다.");
                                            AddImage(Properties.Resources.MovePtMotion, "PT Motion 창을 활성화 / 비활성화 합니다. PT모션 제어 시 사용합니다.");
                                            AddUse("마우스를 해당 폼에 위치시키면 상세 설명을 확인할 수 있습니다. ", 1);
                                        }
                                        break;
                                }
                            }

                            break;
                        case "Additional Function":
                            {
                                // Title first, then device-specific images, then a single use row
                                // for every device type.
                                AddTitle("Menu", "Additional Function");
                                // PCI_Pulse, the four network types and EtherCAT each get their
                                // own image set; any other type gets only the title and use rows.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.PCI_Pulse:
                                        {
                                            AddImage(Properties.Resources.MoveCmp, "CMP 창을 활성화 / 비활성화 합니다. 위치비교출력 제어 시 사용합니다.");
                                            AddImage(Properties.Resources.MoveLatch, "LATCH 창을 활성화 / 비활성화 합니다.  카운터 래치 설정 / 확인 시 사용합니다.");
                                            AddImage(Properties.Resources.MoveDR, "External Switch 창을 활성화 / 비활성화 합니다. 외부 스위치에 의한 모션 제어 시 사용합니다.");
                                            AddImage(Properties.Resources.MoveMPG, "Manual Pulsar 창을 활성화 / 비활성화 합니다. PA / PB 입력 신호에 동기한 모터 제어 시 사용합니다.");
                                        }
                                        break;
                                    case d.DevType.RTEX:
                                    case d.DevType.MLink2:
                                    case d.DevType.MLink3:
                                    case d.DevType.SSCNET3:
                                        {
                                            AddImage(Properties.Resources.MoveTorque, "Torque 창을 활성화 / 비활성화 합니다. 토크 / 속도 제어 시 사용합니다.");
                                        }
                                        break;
                                    case d.DevType.EtherCAT:
                                        {
                                            AddImage(Properties.Resources.MoveTorque, "Torque 창을 활성화 / 비활성화 합니다. 토크 / 속도 제어 시 사용합니다.");
                                            AddImage(Properties.Resources.MoveAutoTorque, "AutoTorque 창을 활성화 / 비활성화 합니다. 위치 이송 완료 후 설정 된 토크 모드로 자동 동작합니다.");
                                            AddImage(Properties.Resources.MultiTorque, "MultiTorque 창을 활성화 / 비활성화 합니다. 설정된 조건에 의해 토크 출력을 자동 변환합니다.");
                                            AddImage(Properties.Resources.MoveCmp, "CMP 창을 활성화 / 비활성화 합니다. 위치비교출력 제어 시 사용합니다.");
                                            AddImage(Properties.Resources.MoveMprLin2x, "자동원호삽입 기능창을 활성화 / 비활성화 합니다. 직선 보간 시 변곡점에 원호를 자동으로 삽입합니다.");
                                            AddImage(Properties.Resources.MoveIxVia, "경유이송 기능창을 활성화 / 비활성화 합니다. 직선 보간으로 P2P 이동 시 지정된 점을 반드시 경유합니다.");
                                            AddImage(Properties.Resources.Gantry, "Gantry teaching 창을 활성화 / 비활성화 합니다. 갠트리 제어 시 위치 보상 기능을 사용합니다.");
                                        }
                                        break;
                                }
                                // Shared closing row added after the switch for all device types.
                                AddUse("마우스를 해당 폼에 위치시키면 상세 설명을 확인할 수 있습니다. ", 1);
                            }

                            break;
                        case "Digital In":
                            {
                                // The five I/O menu pages (Digital In/Out, Analog In/Out, Counter)
                                // each add just a title and one use row; their subtitles are
                                // Help_DoubleClick keys.
                                AddTitle("Menu", "Digital In");
                                AddUse("Digital Input 기능이 포함된 디바이스 제어창을 활성화 / 비활성화 합니다.", 1);
                            }
                            break;
                        case "Digital Out":
                            {
                                AddTitle("Menu", "Digital Out");
                                AddUse("Digital Out 기능이 포함된 디바이스 제어창을 활성화 / 비활성화 합니다.", 1);
                            }
                            break;
                        case "Analog In":
                            {
                                AddTitle("Menu", "Analog In");
                                AddUse("Analog Input 기능이 포함된 디바이스 제어창을 활성화 / 비활성화 합니다.", 1);
                            }
                            break;
                        case "Analog Out":
                            {
                                AddTitle("Menu", "Analog Out");
                                AddUse("Analog Out 기능이 포함된 디바이스 제어창을 활성화 / 비활성화 합니다.", 1);
                            }
                            break;
                        case "Counter":
                            {
                                AddTitle("Menu", "Counter");
                                AddUse("Counter 기능이 포함된 디바이스 제어창을 활성화 / 비활성화 합니다.", 1);
                            }
                            break;
                        case "Custom DI":
                        case "Custom DO":
                            {
                                // "Custom DI" and "Custom DO" render the same page; the subtitle
                                // "Custom DIO" maps to the custom DO topic in Help_DoubleClick.
                                AddTitle("Menu", "Custom DIO");
                                AddUse("Digital Input 기능이 포함된 모든 디바이스의 채널을 대상으로 Custom Map을 만들 수 있습니다..", 1);
                                AddImage(Properties.Resources.DI_ADD, "새로운 DI 제어 창을 만듭니다.");
                                AddImage(Properties.Resources.DO_ADD, "새로운 DO 제어 창을 만듭니다.");
                            }
                            break;
                        case "PulseGenerator":
                            {
                                AddTitle("Menu", "PulseGenerator");
                                AddUse("PulseGenerator 기능이 포함된 디바이스 제어창을 활성화 / 비활성화 합니다.", 1);
                            }
                            break;
                        case "Serial":
                            {
                                AddTitle("Menu", "Serial");
                                AddUse("Serial 기능이 포함된 디바이스 제어창을 활성화 / 비활성화 합니다.", 1);
                            }
                            break;
                        case "Dock Style":
                            {
                                // "Dock Style" and "Theme" below are both Help_DoubleClick keys
                                // and open their style topics.
                                AddTitle("Menu", "Dock Style");
                                AddUse("Docking State 를 설정 / 변경합니다.", 1);
                                AddImage(Properties.Resources.Style_Change, "독 구성을 변경합니다. 버튼이 활성화 되어 있는 동안 독의 분해 / 조립이 가능합니다.");
                                AddImage(Properties.Resources.Style_Save, "현재의 독 구성을 저장합니다. 기본적으로 MotionBuilder 4 폴더 내의 Style 폴더에 xml 파일 형식으로 저장됩니다.");
                                AddImage(Properties.Resources.Style_Load, "저장된 독 구성을 불러옵니다.");
                                AddImage(Properties.Resources.Style_MotionMulti, "다축 모니터링 및 제어에 적합한 독 구성을 불러옵니다.");
                                AddImage(Properties.Resources.Style_MotionOne, "단축 모니터링 및 제어에 적합한 독 구성을 불러옵니다.");
                            }
                            break;
                        case "Theme":
                            {
                                AddTitle("Menu", "Theme");
                                AddUse("프로그램의 색, 그라데이션을 변경합니다.", 1);
                                AddImage(Properties.Resources.Style_Default, "프로그램의 Color Style을 Gray로 설정합니다.");
                                AddImage(Properties.Resources.Style_Black, "프로그램의 Color Style을 Black으로 설정합니다.");
                                AddImage(Properties.Resources.Style_Blue, "프로그램의 Color Style을 Blue로 설정합니다.");
                                AddImage(Properties.Resources.Style_Light, "프로그램의 Color Style을 Light로 설정합니다.");
                            }
                            break;
                        case "Language":
                            {
                                AddTitle("Menu", "Language");
                                // "Language" has no help case, so its hint row opens nothing.
                                AddUse("프로그램의 언어를 변경합니다.", 1);
                            }
                            break;
                        case "formAxisList":
                            {
                                AddTitle("Form", "AxisList");
                                // Span 6 covers this row and the five AddUseInfo rows below it.
                                AddUse("버튼을 클릭하여 제어할 축을 선택합니다.", 6);
                                AddUseInfo("Network Type 제품 사용 시, 번호는 축의 ID를 나타냅니다.");
                                AddUseInfo("활성화 되어 있는 제어 창에 따라 버튼 클릭에 대한 이벤트가 달라집니다.");
                                AddUseInfo("다축 선택이 필요한 제어모드에서는 첫 번째 클릭시 축 선택, 두 번째 클릭(선택된 축 클릭) 시 선택 여부가 변경됩니다." + Environment.NewLine + "선택된 축은 M 으로 표시됩니다.");
                                AddUseInfo("MapMask 가 입력되는 속성창의 경우에도, 해당 폼과 연결되어 축 선택시 MapMask가 변경됩니다.");
                                AddUseInfo("마우스 우 클릭 시 모니터 되는 축 리스트를 변경할 수 있습니다.");
                            }
                            break;
                        case "formSingleAxis":
                        case "formMultiAxes":
                            {
                                string form, type;
                                // The title comes from FormType.CurrentFormType rather than from
                                // e.state, so both states render SingleAxis only when that type is
                                // exactly SingleAxis, and MultiAxes for any other value.
                                if (FormType.CurrentFormType == d.formType.SingleAxis)
                                {
                                    form = "Form";
                                    type = "SingleAxis";
                                }
                                else
                                {
                                    form = "Form";
                                    type = "MultiAxes";
                                }
                                // Either subtitle, "SingleAxis" or "MultiAxes", is a
                                // Help_DoubleClick key leading to the basic motion topic.
                                AddTitle(form, type);
                                // Tested against MultiAxes explicitly, so a CurrentFormType other
                                // than SingleAxis or MultiAxes gets the MultiAxes title without
                                // this use row.
                                if (FormType.CurrentFormType == d.formType.MultiAxes)
                                    AddUse("설정된 축이 동시에 이송을 시작하며, 이송 완료 시점은 각 축의 속도, 이송거리에 따라 각각 다릅니다.", 1);
                                AddImage(Properties.Resources.JOG, "Jog" + Environment.NewLine + "마우스를 좌클릭하고 있는 동안만 이송합니다.");
                                AddImage(Properties.Resources.MoveMode_Rel, "Relative Move" + Environment.NewLine + "설정 된 distance 만큼 이송합니다.");
                                AddImage(Properties.Resources.MoveMode_Abs, "Absolute Move" + Environment.NewLine + "설정 된 Position 으로 이송합니다.");
                                AddImage(Properties.Resources.MoveMode_Vel, "Velocity" + Environment.NewLine + "Stop 명령이 입력될 때까지 이송합니다.");
                                AddImage(Properties.Resources.Con_MoveN, "Move (-)" + Environment.NewLine + "(-) 방향으로 이송합니다.");
                                AddImage(Properties.Resources.Con_MoveP, "Move (+)" + Environment.NewLine + "(+) 방향으로 이송합니다.");
                                AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "이송을 중지합니다. 정지 시 감속도가 적용됩니다.");
                                AddImage(Properties.Resources.Con_StopEmg, "EmergencyStop" + Environment.NewLine + "이송을 중지합니다. 정지 시 감속도가 적용되지 않고 최대 토크로 정지합니다.");
                                AddImage(Properties.Resources.Con_Repeat, "Repeat" + Environment.NewLine + "이송 명령을 반복 실행합니다. 버튼이 활성화 된 상태에서 이송 버튼을 눌러 실행합니다.");
                                AddLabel("Distance", "Relative Move 모드 시 이송 거리를 설정합니다.");
                                AddLabel("Position0", "Absolute Move 모드 시 (-) 이송에 대한 목표 위치를 설정합니다.");
                                AddLabel("Position1", "Absolute Move 모드 시 (+) 이송에 대한 목표 위치를 설정합니다.");
                                AddLabel("Rpt.Interval", "반복 이송시, 이송 간 시간 간격을 설정합니다.");
                            }
                            break;
                        case "formIxLine":
                            {
                                AddTitle("Form", "Ix Line");
                                // Span 3 covers this row and the two AddUseInfo rows below it.
                                AddUse("보간이송에 포함된 각 축의 이송 시작 / 완료가 동기되어, 이송시작 / 완료 시점이 동일합니다.", 3);
                                AddUseInfo("이송 속도는 각 축의 이송거리에 따라 자동으로 결정됩니다.");
                                AddUseInfo("Jog Mode 와 Velocity Mode 는 지원하지 않습니다.");
                                AddImage(Properties.Resources.MoveMode_Rel, "Relative Move" + Environment.NewLine + "설정 된 distance 만큼 이송합니다.");
                                AddImage(Properties.Resources.MoveMode_Abs, "Absolute Move" + Environment.NewLine + "설정 된 Position 으로 이송합니다.");
                                AddImage(Properties.Resources.Con_MoveN, "Move (-)" + Environment.NewLine + "(-) 방향으로 이송합니다.");
                                AddImage(Properties.Resources.Con_MoveP, "Move (+)" + Environment.NewLine + "(+) 방향으로 이송합니다.");
                                AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "이송을 중지합니다. 정지 시 감속도가 적용됩니다.");
                                AddImage(Properties.Resources.Con_StopEmg, "EmergencyStop" + Environment.NewLine + "이송을 중지합니다. 정지 시 감속도가 적용되지 않고 최대 토크로 정지합니다.");
                                AddImage(Properties.Resources.Con_Repeat, "Repeat" + Environment.NewLine + "이송 명령을 반복 실행합니다. 버튼이 활성화 된 상태에서 이송 버튼을 눌러 실행합니다.");
                                AddLabel("Distance", "Relative Move 모드 시 이송 거리를 설정합니다.");
                                AddLabel("Position0", "Absolute Move 모드 시 (-) 이송에 대한 목표 위치를 설정합니다.");
                                AddLabel("Position1", "Absolute Move 모드 시 (+) 이송에 대한 목표 위치를 설정합니다.");
                                AddLabel("Rpt.Interval", "반복 이송시, 이송 간 시간 간격을 설정합니다.");
                            }
                            break;
                        case "formIxArc":
                            {
                                AddTitle("Form", "Ix Arc");
                                // Span 3 covers this row and the two AddUseInfo rows below; the
                                // NewLine adds a second text line inside this same row.
                                AddUse("설정 된 두 축이 원호 보간을 수행합니다." + Environment.NewLine + "Jog Mode 와 Velocity Mode 는 지원하지 않습니다.", 3);
                                // The grouping rule is described in the text as blocks of four
                                // axes, so axes 0 to 3 form one group and axes 4 to 7 the next.
                                AddUseInfo("Pulse Type 제품군의 원호보간은 동일 축그룹에 속한 축들끼리만 허용됩니다. 축그룹은 4의 배수 기준이며, 예를 들어 Axis 0 과 Axis 4 는 원호보간을 할 수 없습니다.");
                                AddUseInfo("Pulse Type 제품군의 하위 32bit MapMask는 지원하지 않습니다. (0 ~ 31 내에서만 원호 보간이 가능합니다.");
                                AddImage(Properties.Resources.MoveMode_Rel, "Relative Move" + Environment.NewLine + "설정 된 distance 만큼 이송합니다.");
                                AddImage(Properties.Resources.MoveMode_Abs, "Absolute Move" + Environment.NewLine + "설정 된 Position 으로 이송합니다.");
                                AddButton("CenterP Angle", "중심좌표와 각도를 매개 변수로 하여 원호보간이동을 수행합니다. Relative Mode가 활성화 되어 있다면, 중심좌표는 현재위치에서의 상대거리로 표현됩니다.");
                                AddButton("CenterP EndP", "중심좌표와 종점좌표를 매개 변수로 하여 원호보간이동을 수행합니다. Relative Mode가 활성화 되어 있다면, 중심좌표와 종점좌표는 현재위치에서의 상대거리로 표현됩니다.");
                                AddButton("3P", "현재 좌표, 2nd 좌표, 3nd 좌표, 총 3개의 (X,Y) 순서쌍 좌표를 사용해서 원호보간을 수행합니다. 중심점은 자동으로 결정됩니다.");
                                AddLabel("Rpt.Interval", "반복 이송시, 이송 간 시간 간격을 설정합니다.");
                                AddImage(Properties.Resources.Con_MoveN, "Move (-)" + Environment.NewLine + "시계방향으로 이송합니다.");
                                AddImage(Properties.Resources.Con_MoveP, "Move (+)" + Environment.NewLine + "반시계 방향으로 이송합니다.");
                                AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "이송을 중지합니다. 정지 시 감속도가 적용됩니다.");
                                AddImage(Properties.Resources.Con_Repeat, "Repeat" + Environment.NewLine + "이송 명령을 반복 실행합니다. 버튼이 활성화 된 상태에서 이송 버튼을 눌러 실행합니다.");
                            }
                            break;
                        case "formIxHelical":
                            {
                                AddTitle("Form", "Ix Helical");
                                // Span 3 covers this row and the two AddUseInfo rows below it.
                                AddUse("2 축 원호보간과 1 축 또는 2 축 직선보간을 동시에 시작하여 헬리컬 보간을 수행합니다.", 3);
                                AddUseInfo("Axis X와 AxisY 로 설정된 두 축이 원호 보간을 수행합니다.");
                                // "Ix Helical" is a Help_DoubleClick key, so this page's hint row
                                // opens the helical topic.
                                AddUseInfo("축그룹은 Mask 값으로 설정되며, 선택 순서가 아닌 축의 Index 순으로 X,Y,Z 축이 결정됩니다.");
                                AddLabel("Axis X", "원호 보간을 위한 중점의 X 좌표를 현재 위치에서의 상대좌표로 설정합니다.");
                                AddLabel("Axis Y", "원호 보간을 위한 중점의 Y 좌표를 현재 위치에서의 상대좌표로 설정합니다.");
                                AddLabel("Axis Z", "Z축의 좌표를 현재 위치에서의 상대좌표로 설정합니다.");
                                AddLabel("Rpt.Interval", "반복 이송시, 이송 간 시간 간격을 설정합니다.");
                                AddImage(Properties.Resources.Con_MoveN, "Move (-)" + Environment.NewLine + "(-) 방향으로 이송합니다.");
                                AddImage(Properties.Resources.Con_MoveP, "Move (+)" + Environment.NewLine + "(+) 방향으로 이송합니다.");
                                AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "이송을 중지합니다. 정지 시 감속도가 적용됩니다.");
                                AddImage(Properties.Resources.Con_StopEmg, "EmergencyStop" + Environment.NewLine + "이송을 중지합니다. 정지 시 감속도가 적용되지 않고 최대 토크로 정지합니다.");
                                AddImage(Properties.Resources.Con_Repeat, "Repeat" + Environment.NewLine + "이송 명령을 반복 실행합니다. 버튼이 활성화 된 상태에서 이송 버튼을 눌러 실행합니다.");
                            }
                            break;
                        case "formIxSpline":
                            {
                                AddTitle("Form", "Ix Spline");
                                // Span 3 covers this row and the next two AddUseInfo rows; the
                                // subtitle "Ix Spline" maps to the spline help topic.
                                AddUse("입력된 Point 데이터를 바탕으로 Cubic Spline 보간을 수행하여, 각 점을 곡선으로 연결합니다.", 3);
                                AddUseInfo("스플라인에 포함되는 축은 MapMask를 register 하거나 AxisList 창에서 축 버튼을 클릭하여 선택할 수 있습니다.");
                                AddUseInfo("OutArrayCount 는 스플라인 보간을 수행하여 자동 생성할 데이터 수로, 전체 곡선을 몇 개의 데이터 포인트로 곡선화할 것인지를 결정합니다");
                                AddButton("Delete", "선택된 Point data를 List에서 삭제합니다.");
                                AddButton("Clear", "Point data List를 초기화합니다.");
                                AddImage(Properties.Resources.Con_MoveP, "Spline Start" + Environment.NewLine + "스플라인 이송을 시작합니다.");
                                AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "이송을 중지합니다. 정지 시 감속도가 적용됩니다.");
                                AddImage(Properties.Resources.Seq_Save, "Sequence data save" + Environment.NewLine + "스플라인 이송을 위한 Point data를 ini 파일 형식으로 저장합니다.");
                                AddImage(Properties.Resources.Seq_Load, "Sequence data load" + Environment.NewLine + "스플라인 이송을 위한 Point data를 불러옵니다.");
                                AddLabel("↑ / ↓", "Point data의 순서를 변경합니다.");
                                AddButton("register", "이송에 포함되는 축을 설정하거나, Point data를 List에 추가합니다.");
                                AddButton("Modify", "이송에 포함되는 축을 변경하거나, Point data를 변경합니다.");
                            }
                            break;
                        case "formCMP":
                            {
                                AddTitle("Form", "CMP");
                                // Span 3 covers this row and the two AddUseInfo rows below; "CMP"
                                // is the help key for this page.
                                AddUse("Command counter 또는 Position counter의 카운트값이 사용자가 지정한 조건에 만족되면 CMP출력핀을 통하여 트리거 펄스를 출력해주는 기능입니다.", 3);
                                AddUseInfo("모션을 구동하면서 원하는 위치에서 외부기기에 하드웨어적인 트리거 신호를 제공할 수 있습니다.");
                                AddUseInfo("등록된 연속적인 위치데이터를 비교기에 순차적으로 자동로딩하면서 연속적인 위치비교 출력기능을 수행하며, 현재 로드된 비교조건이 만족되기 전까지는 다음 위치데이터가 로드되지 않습니다.");
                                AddButton("Delete", "선택된 CMP data를 List에서 삭제합니다.");
                                AddButton("Clear", "CMP data List를 초기화합니다.");
                                AddImage(Properties.Resources.Con_MoveP, "Start" + Environment.NewLine + "위치 비교 출력 기능을 활성화합니다.");
                                AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "위치 비교 출력 기능을 비활성화합니다.");
                                AddImage(Properties.Resources.Seq_Save, "Sequence data save" + Environment.NewLine + "CMP data를 ini 파일 형식으로 저장합니다.");
                                AddImage(Properties.Resources.Seq_Load, "Sequence data load" + Environment.NewLine + "CMP data를 파일로부터 불러옵니다.");
                                AddLabel("↑ / ↓", "Point data의 순서를 변경합니다.");
                                AddButton("Point", "CMP data 등록을 위한 속성창을 활성화합니다.");
                                AddButton("Setup", "CMP 관련 설정을 위한 속성창을 활성화합니다. 해당 버튼에 마우스를 위치시키면, 상세 내용을 확인할 수 있습니다.");
                                AddButton("register", "CMP 대상 축을 설정하거나, CMP data를 List에 추가합니다.");
                                AddButton("Modify", "CMP 대상 축을 변경하거나, CMP data를 변경합니다.");
                            }
                            break;
                        case "CmpSetup":
                            {
                                // Parameter pages use "Parameter" as the left title; "CMP Setup"
                                // has no help case, so its hint row opens nothing.
                                AddTitle("Parameter", "CMP Setup");
                                AddLabel("Axis", "CMP를 출력할 축을 선택합니다.");
                                // One label holds five lines joined by NewLine, listing the
                                // counter choices as displayed text only.
                                AddLabel("CMP Source", "비교 대상 카운터를 설정합니다." + Environment.NewLine + "0 : Command Counter(지령위치)" + Environment.NewLine + "1 : Feedback Counter(피드백위치)" + Environment.NewLine + "3 : Deviation Counter : Command 와 Feedback counter 의 편차 카운터" + Environment.NewLine + "General Counter : 사용자의 정의에 따라 여러가지 용도로 사용될 수 있는 카운터");
                                AddLabel("CMP Method", "CMP 신호 출력 조건을 설정합니다." + Environment.NewLine + "비교 대상 카운트값과 사용자가 지정한 데이터 값을 어떻게 비교하여 CMP 신호 출력을 발생할지에 대한 조건을 결정합니다.");
                                AddLabel("CMP Logic", "CMP 신호 출력 Logic을 설정합니다.");
                                // By this text, a pulse width setting of 10 would give a 10 × 1.5
                                // µs = 15 µs output pulse, and 0 follows the command pulse width.
                                AddLabel("CMP PulseWidth", "CMP 출력신호의 폭을 설정합니다." + Environment.NewLine + "0 으로 설정 시 Command pulse와 동일한 폭으로 출력되며. 양수값 입력 시 * 1.5us 가 펄스폭이 됩니다.");
                            }

                            break;
                        case "formLatch":
                            {
                                AddTitle("Form", "Latch");
                                // Span 3 covers this row and the next two AddUseInfo rows; "Latch"
                                // is the help key for this page.
                                AddUse("특정 순간에 Motion의 위치 과련 카운터값을 래치(Latch)하여 읽을 수 있도록 하는 기능입니다.", 3);
                                AddUseInfo("LTC 입력핀에 LATCH신호가 입력되면 그 순간의 각 카운트값을 래치합니다.");
                                AddUseInfo("LTC핀에 입력되는 하드웨어 신호에 동기되어서 각 위치값이 래치되므로 시간 지연이 거의 발생하지 않습니다.");
                                AddButton("Clear", "Latch data List를 초기화합니다.");
                                AddImage(Properties.Resources.Con_MoveP, "Latch Start" + Environment.NewLine + "래치 입력 여부 감시를 시작합니다.");
                                AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "래치 입력 여부 감시를 중지합니다.");
                                AddButton("Setup", "Latch 감시 환경을 설정합니다.");
                            }
                            break;
                        case "formListedMotion":
                            {
                                AddTitle("Form", "ListedMotion");
                                // Span 3 covers this row and the two AddUseInfo rows below;
                                // "ListedMotion" is the help key.
                                AddUse("수행해야할 여러 단계의 작업을 리스트로 등록시킨 후에 일괄적으로 처리하는 기능입니다.", 3);
                                AddUseInfo("하나의 작업과 그 다음 작업간에 지연시간(Delay)이 없이 연속적인 작업을 수행할 수 있습니다.");
                                AddUseInfo("Move나 MoveTo 함수와 같은 In-Position 함수를 사용할 때에도 작업 속도의 연속성을 확보할 수 있습니다.");
                                AddButton("Delete", "선택된 sequence data를 List에서 삭제합니다.");
                                AddButton("Clear", "sequence data List를 초기화합니다.");
                                AddImage(Properties.Resources.Con_MoveP, "Start" + Environment.NewLine + "리스트모션을 시작합니다.");
                                AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "리스트모션을 중지합니다.");
                                AddImage(Properties.Resources.Seq_Save, "Sequence data save" + Environment.NewLine + "Sequence data를 ini 파일 형식으로 저장합니다.");
                                AddImage(Properties.Resources.Seq_Load, "Sequence data load" + Environment.NewLine + "Sequence data를 불러옵니다.");
                                AddLabel("↑ / ↓", "Sequence data의 순서를 변경합니다.");
                                AddButton("register", "Sequence data를 List에 추가합니다.");
                                AddButton("Modify", "Sequence data를 변경합니다.");
                            }
                            break;
                        case "formManualPulsar":
                            {
                                AddTitle("Form", "Manual Pulsar (PA / PB)");
                                // Span 5 covers this row and the four AddUseInfo rows that follow.
                                AddUse("PA 입력신호와 PB 입력 신호에 동기하여 모터를 제어하는 모드입니다.", 5);
                                AddUseInfo("PA/PB를 통하여 입력되는 신호는 지연시간 없이 Command로 전달됩니다.");
                                AddUseInfo("외부 장치로부터 PA/PB 단자를 통하여 Plus 펄스와 Minus 펄스(CW/CCW) 또는 90°위상차를 갖는 A/B Phase 펄스를 입력받아 수동으로 모션을 제어할 수 있습니다");
                                AddUseInfo("속도는 입력 펄스의 주파수에 의해 결정됩니다. 따라서 속도모드나 가/감속도는 무시됩니다.");
                                AddUseInfo("Velocity Motion은 물론 상대좌표/절대좌표 In-Position 모션에도 적용 가능하지만, Coordinated Motion에는 적용할 수 없습니다.");
                                AddImage(Properties.Resources.MoveMode_Home, "HomeMove" + Environment.NewLine + "이송 명령 시 Pulsar Input 에 의한 원점 복귀 작업을 수행합니다. 원점 복귀 모드에 따라 원점 복귀가완료되거나 cmmSxStopEmg() 함수가 호출되면 모션을 종료합니다");
                                AddImage(Properties.Resources.MoveMode_Rel, "Relative Move" + Environment.NewLine + "미송 명령 시 Pulsar 신호 입력에 맞추어 지정한 거리(상대좌표)만큼 이동을 수행한 후에 Manual Pulsar 모드를 해제합니다.");
                                AddImage(Properties.Resources.MoveMode_Abs, "Absolute Move" + Environment.NewLine + "이송 명령 시 Pulsar 신호 입력에 맞추어 지정한 위치(절대좌표)로 이동을 수행합니다. 지정한 위치로 이동한 후에는 Manual Pulsar 모드가 자동으로 해제됩니다.");
                                AddImage(Properties.Resources.MoveMode_Vel, "Velocity" + Environment.NewLine + "이송 명령 시 Stop 명령이 입력될 때까지 Pulsar 신호 입력에 맞추어 계속적인 모션을 수행합니다. 모션의 속도는 Pulsar 신호의 주파수에 따라 결정됩니다.");
                                AddImage(Properties.Resources.Con_MoveP, "Start" + Environment.NewLine + "이송을 시작합니다.");
                                AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "이송을 중지합니다.");
                                AddLabel("Distance", "Relative Move 시 참조할 거리를 설정합니다.");
                                AddLabel("Position", "Absolute Move 시 참조할 목표 위치를 설정합니다");
                                // Max Speed is described as work speed times UnitDistance; with a
                                // work speed of 100 and UnitDistance 2000 that is 200,000 pulses
                                // per second.
                                AddLabel("Max Speed", "Max Speed는 SxSetSpeed 창에서 설정하는 작업속도에 의해서 결정됩니다. 따라서 Manual Pulsar 모션을 수행하기 전에 작업속도, 즉 입력신호의 최대속도를 적절한 값으로 설정하여야 합니다." + Environment.NewLine + "Max Speed는 작업속도 * UnitDistance 로 결정되며, 설정된 Max Speed를 초과하는 PA/PB 신호가 입력되면 오동작하게 됩니다.");
                                AddLabel("Input Mode", "Pulsar 입력 신호에 대한 환경을 설정합니다" + Environment.NewLine + "A 상과 B 상을 검출하는 모드와 CW/CCW 신호 검출 모드가 있습니다.");
                                AddLabel("Reverse Move", "Pulsar 입력 신호에 의해 결정되는 방향(Direction)을 모션에 반대로 적용할 지를 결정합니다.");
                                // Per the text the multiplier runs from 1 to 32, so a value of 4
                                // turns each first-stage pulse into four.
                                AddLabel("Gn Factor", "PMG 회로에 설정되는 사용자 정수로서 PIM 회로를 거쳐서 생성된 1차 출력 펄스를 1~32 배수의 펄스로 재 생성하는 회로입니다." + Environment.NewLine + "값의 범위는 1 ~ 32 이며, 초기값은 1입니다.");
                                // Per the text the output is scaled by Division Factor / 2048, so
                                // 2048 keeps every pulse and 1024 passes half of them.
                                AddLabel("Division Factor", "PDIV 회로에 설정되는 사용자 정수로서 PMG회로를 거쳐서 생성된 2 차 출력 펄스에 ( Division Factor / 2048 )가 곱해져서 최종 출력 펄스를 생성합니다. " + Environment.NewLine + "값의 범위는 1 ~ 2048 이며, 초기값은 2048입니다." + Environment.NewLine + "2048 을 제외한 나머지 값을 설정하면 결과적으로는 출력 펄스의 수를 줄이는 효과를 내므로 나누기 회로의 역할을 수행합니다.");
                            }
                            break;
                        case "formExternalSwitch":
                            {
                                AddTitle("Form", "External Switch");
                                // Span 1 here, so the AddUseInfo row below has an empty column 0.
                                AddUse("+DR 또는 –DR 신호가 ON상태인 경우에만 모션을 구동하고 OFF인 상태에서는 정지하는 기능을 말합니다", 1);
                                AddUseInfo("이송속도는 단축이송 속도 설정에 의해 결정됩니다.");
                                AddImage(Properties.Resources.MoveMode_Rel, "Relative Move" + Environment.NewLine + "External switch operation 모드하에 상대좌표 위치결정 모션을 시작합니다." + Environment.NewLine + "지정한 상대좌표로의 이동이 완료되면 +/-DR 신호와 관계없이 모션을 종료합니다.");
                                AddImage(Properties.Resources.MoveMode_Abs, "Absolute Move" + Environment.NewLine + "External switch operation 모드하에 절대좌표 위치결정 모션을 시작합니다." + Environment.NewLine + "지정한 상대좌표로의 이동이 완료되면 +/-DR 신호와 관계없이 모션을 종료합니다.");
                                AddImage(Properties.Resources.MoveMode_Vel, "Velocity" + Environment.NewLine + "+/-DR 신호가 ON상태가 되면 Velocity Move 모션을 수행합니다." + Environment.NewLine + "+DR 과 –DR 신호가 동시에 ON 이 되면오동작할 수 있습니다.");
                                AddLabel("Distance", "상대좌표 이송 시의 이송 거리입니다.");
                                AddLabel("Position", "절대좌표 이송 시의 목표 위치입니다.");
                                AddImage(Properties.Resources.Con_MoveP, "Start" + Environment.NewLine + "External switch operation 모드로 설정합니다.");
                                AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "External switch operation 모드를 해제합니다.");
                                AddButton("Logic", "DR 신호의 입력 로직을 변경합니다.");
                                // Describes the filter threshold as text only; this pane sets
                                // nothing on the device.
                                AddButton("Filter", "필터 기능을 활성화 / 비활성화 합니다. 활성화 되었을 때 펄스폭이 3.2ms 미만인 신호는 무시됩니다.");
                            }
                            break;
                        case "formPtMotion":
                            {
                                AddTitle("Form", "PT Motion");
                                // Span 3 covers this row and the two AddUseInfo rows below; "PT
                                // Motion" is the help key.
                                AddUse("Point - Time Table을 이용하여, 모션을 제어합니다.", 3);
                                AddUseInfo("PT Motion에 참여한 축은 정해진 Time에, 설정된 Point(Position)에 위치하게 됩니다.");
                                AddUseInfo("속도는 시간과 위치에 따라 자동으로 결정됩니다.");
                                AddButton("Delete", "선택된 Time-Point data를 List에서 삭제합니다.");
                                AddButton("Clear", "Point-Time data List를 초기화합니다.");
                                AddImage(Properties.Resources.Con_MoveP, "Start" + Environment.NewLine + "이송을 시작합니다.");
                                AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "이송을 중지합니다.");
                                AddImage(Properties.Resources.Seq_Save, "Sequence data save" + Environment.NewLine + "Point-Time data를 ini 파일 형식으로 저장합니다.");
                                AddImage(Properties.Resources.Seq_Load, "Sequence data load" + Environment.NewLine + "Point-Time data를 불러옵니다.");
                                AddLabel("↑ / ↓", "Point data의 순서를 변경합니다.");
                                AddButton("register", "이송에 포함되는 축을 설정하거나, Point-Time data를 List에 추가합니다.");
                                AddButton("Modify", "이송에 포함되는 축을 변경하거나, Point-Time data를 변경합니다.");
                            }
                            break;
                        case "formHomeReturn":
                            {
                                AddTitle("Form", "Home Return");
                                // Span 1 keeps the use icon on this single row; the subtitle "Home
                                // Return" is the spaced spelling that Help_DoubleClick accepts.
                                AddUse("홈복귀 작업을 수행합니다. 홈복귀는 Origin Sensor(HomeMode에 따라 EL) 감지 위치를 0 의 위치로 설정하는 작업입니다.", 1);
                                AddLabel("Home Mode", "홈복귀 모드를 설정합니다. 해당 컨트롤에 일정시간 동안 마우스를 위치시키거나 클릭하면 상세 내용을 볼 수 있습니다.");
                                // The pulse types, the four network types and EtherCAT each get
                                // their own rows; any other device type shows only the title,
                                // hint, use and Home Mode rows.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.cEIP:
                                    case d.DevType.PCI_Pulse:
                                        {
                                            AddLabel("Pos Clear Mode", "원점복귀가 완료된 후에 Command 및 Feedback 위치에 대한 처리 모드를 설정합니다. 각 모드의 상세 내용은 메뉴 설명 이후에 있습니다.");
                                            AddLabel("Offset Dist", "원점 복귀 위치에서 일정거리 이상을 상대 이동할 필요가 있을 경우 설정합니다. " + Environment.NewLine + " 이것은 원점 복귀 종료 위치를 기준으로 추가 모션 이동을 의미합니다.");
                                            AddLabel("EZ Count", "ORG 신호 또는 EL 신호가 ON 이 된 후 실제로 복귀 작업을 완료하는데 필요한 EZ Count 값을 설정합니다." + Environment.NewLine + "값의 범위는 0 ~ 15이며, 참조 여부는 원점복귀 모드에 따라 다릅니다.");
                                            AddLabel("Escape Distance", "원점탈출거리를 설정합니다. 원점탈출 거리에 대한 내용은 메뉴 설명 이후에 있습니다");
                                            AddButton("Dir", "원점 복귀 모션을 수행할 방향을 설정합니다.");
                                            AddImage(Properties.Resources.Con_MoveP, "Start" + Environment.NewLine + "홈복귀 모션을 시작합니다.");
                                            AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "홈복귀 모션을 중지합니다. 정지 시 감속 후 정지합니다.");
                                            AddImage(Properties.Resources.Con_StopEmg, "EmergencyStop" + Environment.NewLine + "홈복귀 모션을 중지합니다. 정지 시 감속 없이 급정지합니다.");
                                            // The device type is concatenated into the text, so
                                            // the label names the current d.DevType value through
                                            // its enum name.
                                            AddLabel("자동원점검색", "일반적으로 기구물의 위치는 원점센서를 기준으로 (+) 방향의 위치에 있으며, 따라서 (-) 방향으로 원점복귀를 수행하면 됩니다." + Environment.NewLine + "하지만 원점복귀를 시작하는 시점에 기구물이 이미 원점센서가 ON이 되어 있는 위치에 있거나 원점센서와 (-)EL 센서 사이에 위치한 경우에는 원점센서를 기준으로 (+) 방향의 위치까지 탈출한 후에 정상적인 원점복귀 작업을 수행하여야 합니다." + Environment.NewLine + "이러한 기능을 “자동원점검색” 기능이라 하며," + Device.CurrentDevice.deviceType + "는 이 기능을 자동으로 수행해주므로 기구물의 위치에 관계없이 원점복귀 작업을 수행할 수 있습니다.");
                                            // By this text, UnitDistance 1 with EscapeDistance 100
                                            // moves 100 pulses before checking the sensor; with
                                            // UnitDistance 2000 the same setting would mean
                                            // 200,000 pulses.
                                            AddLabel("Escape Distance", "자동원점검색 기능에 의한 원점 탈출 시, 논리적 단위 이송 거리입니다. UnitDistance 가 1이고, EscapeDistance 가 100으로 설정된 경우 100 Pulse 이송 후 원점 감지 여부를 확인 합니다.");
                                        }
                                        break;
                                    case d.DevType.RTEX:
                                    case d.DevType.MLink2:
                                    case d.DevType.MLink3:
                                    case d.DevType.SSCNET3:
                                        {
                                            AddLabel("Offset Dist", "원점 복귀 위치에서 일정거리 이상을 상대 이동할 필요가 있을 경우 설정합니다. " + Environment.NewLine + " 이것은 원점 복귀 종료 위치를 기준으로 추가 모션 이동을 의미합니다.");
                                            AddLabel("EZ Count", "ORG 신호 또는 EL 신호가 ON 이 된 후 실제로 복귀 작업을 완료하는데 필요한 EZ Count 값을 설정합니다.");
                                            AddButton("Dir", "원점 복귀 모션을 수행할 방향을 설정합니다.");
                                            AddImage(Properties.Resources.Con_MoveP, "Start" + Environment.NewLine + "홈복귀 모션을 시작합니다.");
                                            AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "홈복귀 모션을 중지합니다. 정지 시 감속 후 정지합니다.");
                                            AddImage(Properties.Resources.Con_StopEmg, "EmergencyStop" + Environment.NewLine + "홈복귀 모션을 중지합니다. 정지 시 감속 없이 급정지합니다.");
                                            AddLabel("자동원점검색", "일반적으로 기구물의 위치는 원점센서를 기준으로 (+) 방향의 위치에 있으며, 따라서 (-) 방향으로 원점복귀를 수행하면 됩니다." + Environment.NewLine + "하지만 원점복귀를 시작하는 시점에 기구물이 이미 원점센서가 ON이 되어 있는 위치에 있거나 원점센서와 (-)EL 센서 사이에 위치한 경우에는 원점센서를 기준으로 (+) 방향의 위치까지 탈출한 후에 정상적인 원점복귀 작업을 수행하여야 합니다." + Environment.NewLine + "이러한 기능을 “자동원점검색” 기능이라 하며," + Device.CurrentDevice.deviceType + "는 이 기능을 자동으로 수행해주므로 기구물의 위치에 관계없이 원점복귀 작업을 수행할 수 있습니다.");
                                        }
                                        break;
                                    case d.DevType.EtherCAT:
                                        {
                                            AddLabel("Offset Dist", "원점 복귀 위치에서 일정거리 이상을 상대 이동할 필요가 있을 경우 설정합니다. " + Environment.NewLine + " 이것은 원점 복귀 종료 위치를 기준으로 추가 모션 이동을 의미합니다.");
                                            AddLabel("EZ Count", "ORG 신호 또는 EL 신호가 ON 이 된 후 실제로 복귀 작업을 완료하는데 필요한 EZ Count 값을 설정합니다.");
                                            // EtherCAT shows Dir as a label rather than a button,
                                            // unlike the pulse and network cases above.
                                            AddLabel("Dir", "원점 복귀 모션을 수행할 방향을 설정합니다.");
                                            AddImage(Properties.Resources.Con_MoveP, "Start" + Environment.NewLine + "홈복귀 모션을 시작합니다.");
                                            AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "홈복귀 모션을 중지합니다. 정지 시 감속 후 정지합니다.");
                                            AddImage(Properties.Resources.Con_StopEmg, "EmergencyStop" + Environment.NewLine + "홈복귀 모션을 중지합니다. 정지 시 감속 없이 급정지합니다.");
                                        }
                                        break;
                                }
                            }
                            break;
                        case "formAutoTorque":
                            {
                                AddTitle("Form", "AutoTorque");
                                // Span 1; every other row on this page is a button or label with
                                // its own column 0 cell.
                                AddUse("위치제어 모드에서 지정한 목표좌표까지 이송을 완료한 후 자동으로 토크모드로 전환합니다.", 1);
                                AddButton("Single", "토크 모드 전환 후 설정 된 Torque를 출력합니다.");
                                AddButton("Multi", "토크 모드 전환 후 2 단계에 걸쳐 설정 된 Torque를 출력합니다.");
                                AddButton("OneShot Mode", "AutoTorque Enable과 별개로 토크모드 자동 전환이 한번만 구동됩니다.");
                                AddButton("AutoTorque Enable", "활성화 시 토크 모드 자동 전환 모드로 변경됩니다.");
                                AddLabel("Torque 1", "Single Mode 또는 Multi Mode 첫번째 단계의 토크값을 설정합니다.");
                                AddLabel("Torque 2", "Multi Mode 두번째 단계의 토크값을 설정합니다.");
                                AddLabel("Limit Condition", "토크 출력 완료 조건을 설정합니다.");
                            }
                            break;
                        case "formMprLin2X":
                            {
                                AddTitle("Form", "Mpr2XLine");
                                // Span 3 covers this row and the two AddUseInfo rows below;
                                // "Mpr2XLine" is the help key.
                                AddUse("3점 이상으로 구성된 연속 보간 이송에서 꼭지점에 원호를 삽입합니다.", 3);
                                AddUseInfo("꼭지점마다 다른 크기의 원호를 삽입할 수 있습니다.");
                                AddUseInfo("직각이 아닌 임의의 각을 이루는 모서리에서도 원호 삽입이 가능합니다.");
                                AddButton("Delete", "선택된 data를 List에서 삭제합니다.");
                                AddButton("Clear", "data List를 초기화합니다.");
                                AddLabel("↑ / ↓", "data의 순서를 변경합니다.");
                                AddButton("register", "data를 List에 추가합니다.");
                                AddButton("Modify", "data를 변경합니다.");
                            }
                            break;
                        case "formIxVia":
                            {
                                AddTitle("Form", "IxVia");
                                // Span 3 covers this row and the next two AddUseInfo rows; "IxVia"
                                // is the help key.
                                AddUse("임의의 한점을 경유하여 목표 위치로 이송할 때 경유점에 원호를 삽입합니다.", 3);
                                AddUseInfo("속도의 연솏겅을 보장하여 부드러운 이송을 구현합니다.");
                                AddUseInfo("경유점을 반드시 통과합니다.");
                                AddButton("Delete", "선택된 data를 List에서 삭제합니다.");
                                AddButton("Clear", "data List를 초기화합니다.");
                                AddLabel("↑ / ↓", "data의 순서를 변경합니다.");
                                AddButton("register", "data를 List에 추가합니다.");
                                AddButton("Modify", "data를 변경합니다.");
                            }
                            break;
                        case "formGantry":
                            {
                                AddTitle("Form", "Gantry");
                                // Span 5 covers this row and the four AddUseInfo rows that follow.
                                AddUse("Gantry 제어를 위한 Teaching 작업을 수행합니다.", 5);
                                AddUseInfo("Teaching 작업이 시작되면, 먼저 Start Position 으로 두 축이 보간으로 이송됩니다.");
                                AddUseInfo("시작 위치에서 SlaveAxis가 MicroStepInterval 씩 MicroStepCount 만큼 움직이면 Torque를 측정합니다.");
                                AddUseInfo("이후 다음의 동작을 StepCount 만큼 반복합니다. Step Interval 만큼 보간 이송 -> MicroStepInterval 씩 SlaveAxis 이송 후 토크 측정(MicroStepCount 반복) -> 최소 토크 위치를 순서쌍으로 기록");
                                AddUseInfo("Teaching 완료 후 RegistAxis를 클릭하면, Gantry 제어가 수행됩니다.");
                                AddButton("Delete", "선택된 data를 List에서 삭제합니다.");
                                AddButton("Clear", "data List를 초기화합니다.");
                                AddButton("Register", "설정값을 반영하여 data를 List에 추가합니다.");
                                AddLabel("Register To Axis", "Gantry 제어를 수행합니다.");
                                AddLabel("Cancel", "Gantry 제어를 취소합니다.");
                                AddImage(Properties.Resources.Con_MoveP, "Start" + Environment.NewLine + "Gantry Teaching 을 시작합니다.");
                                AddImage(Properties.Resources.Con_Stop, "Stop" + Environment.NewLine + "Gantry Teaching 을 중지합니다.");
                                AddImage(Properties.Resources.Save_Obj, "Save to Object File" + Environment.NewLine + "Teaching data 를 txt 파일로 저장합니다. API 적용 시 teaching data 파일로 이용할 수 있습니다.");
                                AddImage(Properties.Resources.Seq_Save, "Save to Project File" + Environment.NewLine + "설정과 Teaching data 를 프로젝트 파일로 저장합니다. 이후 IDE에서 teaching 과정을 생략할 수 있습니다.");
                                AddImage(Properties.Resources.Seq_Load, "Load from Project Files" + Environment.NewLine + "설정과 Teaching data 를 프로젝트 파일로부터 불러옵니다. teaching 과정을 대체할 수 있습니다.");
                            }
                            break;
                        case "HomeMode":
                            {
                                AddTitle("Parameter", "HomeMode");
                                // Only the pulse types and the four network types have mode lists;
                                // EtherCAT and other types show just the title and hint rows.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.cEIP:
                                    case d.DevType.PCI_Pulse:
                                        {
                                            AddLabel("  Mode_0", "ORG신호가 OFF에서 ON으로 바뀌는 순간에 모션을 감속 후 정지하고 복귀작업을 종료합니다.");
                                            AddLabel("  Mode_1", "ORG신호가 OFF에서 ON으로 바뀌는 순간에 모션을 감속 후 정지한 후 ORG신호가 OFF가 될때까지 Vr(Reverse Speed)의 속도로 역방향 회전을 수행합니다." + Environment.NewLine + "ORG신호가 OFF되면 다시 Vr 의 속도로 정방향 회전을 수행하다가 ORG신호가 다시 ON되는 순간에 복귀작업을 종료합니다.");
                                            // A blank-looking title makes this row read as a
                                            // continuation of the Mode_1 row above; the label
                                            // still occupies column 0 of its own row.
                                            AddLabel("  ", "ORG 신호가 ON으로 변경되어 감속후 정지하는 도중에 ORG 센서의 ON으로 유지되는 시간이 짧아 이미 OFF상태로 변경되면" + Environment.NewLine + "역방향 이동을 생략하고최종적으로 원점센서를 찾으려는 단계로 넘어갑니다. 따라서 이러한 경우에는 (–)Limit 위치까지 이동하게 됩니다." + Environment.NewLine + "이러한 경우에도 자동으로 다시 탈출하여 정상적인 원점복귀 작업을 다시 수행하지만 의도하지 않게 원점복귀 시간이 길어질 수 있습니다." + Environment.NewLine + "이를 방지하는 방법은 구조적으로 ORG 신호가 ON으로 유지되는 시간을 길게해주거나 또는 원점복귀시의 작업속도를 낮추거나 감속도를 크게해주어 감속시 이동되는 거리를 짧게해주면 됩니다.");
                                            AddLabel("  Mode_2", "ORG신호가 OFF에서 ON으로 바뀌는 순간에 모션을 감속한 후 초기속도값으로 모션을 진행하다가 EZ 신호에 따라 복귀작업을 종료합니다.");
                                            // Another continuation row; the leading spaces in the
                                            // mode titles indent them relative to these blank
                                            // ones.
                                            AddLabel("  ", "EZ Count = 0 일때, 최초 EZ 신호 감지 시 정지합니다.");
                                            AddLabel("  Mode_3", "ORG신호가 OFF에서 ON으로 바뀌고 난 후 발생하는 EZ 신호에 따라 감속 후 정지합니다.");
                                            AddLabel("  Mode_4", "ORG신호가 OFF에서 ON으로 바뀌는 순간 감속 후 정지합니다. 그리고 Vr의 속도로 역방향 회전한 후 EZ 신호에 따라 복귀 작업을 종료합니다.");
                                            AddLabel("  Mode_5", "ORG신호가 OFF에서 ON으로 바뀌는 순간 감속 후 정지합니다. 그리고 작업속도까지 가속하여 역방향 회전한 후 EZ 신호에 따라 감속 후 복귀 작업을 종료합니다.");
                                            AddLabel("  Mode_6", "EL신호가 ON으로 바뀌는 순간 즉시 정지(ELM=1 인 경우에 감속후 정지) 합니다. 그리고 반대 방향으로 Vr 속도로 회전하다가 EL 신호가 OFF되는 순간에 복귀작업을 종료합니다.");
                                            AddLabel("  ", "ELM은 EL Mode의 설정값입니다. EL Mode는 Setup 창의 EL Mode 항목에서 변경할 수 있습니다. (ELM=0 : 즉시 정지, EML=1 : 감속 후 정지),");
                                            AddLabel("  Mode_7", "EL신호가 ON으로 바뀌는 순간 즉시 정지(ELM=1 인 경우에 감속후 정지)합니다. 그리고 반대 방향으로 Vr 속도로 회전하다가 EZ_Count에 따라 복귀작업을 종료합니다.");
                                            AddLabel("  Mode_8", "EL신호가 ON으로 바뀌는 순간 즉시 정지(ELM=1 인 경우에 감속후 정지)합니다. 그리고 작업속도까지 가속하여 반대 방향으로 회전한 후 EZ 신호에 따라 감속 후 복귀 작업을 종료합니다.");
                                            AddLabel("  Mode_9", "MODE 0 과 동일한 복귀 작업을 수행합니다. 그리고 난후, 편차카운터(Deviation Counter)가 0 이 되도록 모션을 다시 취한 후에 복귀 작업을 종료합니다.");
                                            AddLabel("  Mode_10", "MODE 3 과 동일한 복귀 작업을 수행합니다. 그리고 난후, 편차카운터(Deviation Counter)가 0 이 되도록 모션을 다시 취한 후에 복귀 작업을 종료합니다.");
                                            AddLabel("  Mode_11", "MODE 5 와 동일한 복귀 작업을 수행합니다. 그리고 난후, 편차카운터(Deviation Counter)가 0 이 되도록 모션을 다시 취한 후에 복귀 작업을 종료합니다.");
                                            AddLabel("  Mode_12", "MODE 8 과 동일한 복귀 작업을 수행합니다. 그리고 난후, 편차카운터(Deviation Counter)가 0 이 되도록 모션을 다시 취한 후에 복귀 작업을 종료합니다.");

                                        }
                                        break;
                                    case d.DevType.RTEX:
                                    case d.DevType.MLink2:
                                    case d.DevType.MLink3:
                                    case d.DevType.SSCNET3:
                                        {
                                            AddLabel("  Mode_0", "ORG신호가 OFF에서 ON으로 바뀌는 순간에 모션을 감속 후 정지하고 복귀작업을 종료합니다.");
                                            AddLabel("  Mode_1", "ORG신호가 OFF에서 ON으로 바뀌는 순간에 모션을 감속 후 정지한 후 ORG신호가 OFF가 될때까지 Vr(Reverse Speed)의 속도로 역방향 회전을 수행합니다." + Environment.NewLine + "ORG신호가 OFF되면 다시 Vr 의 속도로 정방향 회전을 수행하다가 ORG신호가 다시 ON되는 순간에 복귀작업을 종료합니다.");
                                            AddLabel("  Mode_2", "ORG신호가 OFF에서 ON으로 바뀌는 순간 감속 후 정지합니다. 그리고 Vr의 속도로 역방향 회전한 후 EZ 신호에 따라 복귀 작업을 종료합니다.");
                                            AddLabel("  ", "EZ Count = 0 일때, 최초 EZ 신호 감지 시 정지합니다.");
                                            AddLabel("  Mode_3", "EL신호가 ON으로 바뀌는 순간 즉시 정지(ELM=1 인 경우에 감속후 정지) 합니다. 그리고 반대 방향으로 Vr 속도로 회전하다가 EL 신호가 OFF되는 순간에 복귀작업을 종료합니다.");
                                            AddLabel("  ", "ELM은 EL Mode의 설정값입니다. EL Mode는 Setup 창의 EL Mode 항목에서 변경할 수 있습니다. (ELM=0 : 즉시 정지, EML=1 : 감속 후 정지),");
                                            AddLabel("  Mode_4", "EL신호가 ON으로 바뀌는 순간 즉시 정지(ELM=1 인 경우에 감속후 정지)합니다. 그리고 반대 방향으로 Vr 속도로 회전하다가 EZ_Count에 따라 복귀작업을 종료합니다.");
                                        }
                                        break;
                                }
                            }

                            break;
                        case "PosClrMode":
                            {
                                // Only cEIP and PCI_Pulse have a case, and the title is inside it,
                                // so other device types get an empty page.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.cEIP:
                                    case d.DevType.PCI_Pulse:
                                        {
                                            AddTitle("Parameter", "Position Clear Mode");
                                            AddLabel("  Mode_0", "최종 완료 조건에 해당하는 외부 하드웨어 신호가 입력되는 순간에 Command 및 Feedback 의 위치가 0 으로 소거됩니다.");
                                            AddLabel("  Mode_1", "원점복귀 모드에 상관없이 하드웨어 신호의 입력 상태와 소프트웨어 적인 모션 완료 확인 동작을 포함한, 전체적인 원점복귀 작업이 모두 완료된 후에 Command 와 Feedback 위치가 모두 0 으로 소거됩니다." + Environment.NewLine + "일정량의 Feedback 위치 편차를 보입니다.");
                                            AddLabel("  Mode_2", "Mode_0 일 때와 동일하게 동작합니다" + Environment.NewLine + "단, 원점복귀가 완료된 후에 Feedback 위치와 동일한 값으로 Command 위치를 셋팅하므로써 Command 와 Feedback 을 일치 시킵니다." + Environment.NewLine + "이는 다음 모션 동작을 위해 서보드라이브에서 실제 이송한 위치에 대한 양을 Command 위치에 반영시키기 위함입니다.");
                                            // Span 5 covers this row and the four AddUseInfo rows
                                            // below it.
                                            AddUse("Mode_0 또는 Mode_2 로 설정할 경우, 최종 단계에서 감속 없이 정지하는 원점복귀 모드(1, 2, 4, 6, 7)에서는 Command 위치가 0 인 상태에서 원점복귀가 완료되고, 나머지 모드에서는 감속을 시작 할때 위치가 0 으로 클리어되며, 감속 하는 동안에 이송한 양만큼 위치가 증가 또는 감소하게 됩니다.", 5);
                                            AddUseInfo("서보모터를 사용하는 경우에는 Mode_2 로 하였을 때 가장 정확한 원점복귀작업 결과를 얻을 수 있지만, 다음 사항에 주의해야 합니다.");
                                            AddUseInfo(" - Command 방향과 Feedback 방향이 반드시 일치하여야 합니다");
                                            AddUseInfo(" - Command 분해능과 Feedback 분해능이 반드시 일치하여야 합니다");
                                            AddUseInfo("원점복귀가 완료된 후에 Command 와 Feedback 좌표는 일치하지만 0 이 되지는 않습니다. 따라서 경우에 따라서는 원점복귀 완료후에 절대좌표 0 으로 이송하는 명령이 필요할 수도 있습니다.");
                                        }
                                        break;
                                }
                            }

                            break;
                        case "formSxSetSpeed":
                            {
                                AddTitle("Form", "SxSetSpeed");
                                // Span 7 covers this row and the six AddUseInfo rows that follow
                                // before the Speed Mode label starts a new row.
                                AddUse("단축의 속도를 설정하며, Single Axis, MultiAxis, HomeReturn, Interpolation의 마스터 속도 설정 시 사용합니다.", 7);
                                AddUseInfo("속도와 가/감속도의 단위는 UnitSpeed에 의해 결정됩니다.");
                                AddUseInfo("Setup 버튼을 클릭하지 않으면 변경된 속도는 적용되지 않으며, Setup All 버튼 클릭 시, 전 축에 대해 속도가 적용됩니다.");
                                AddUseInfo("Acceleration / Deceleration 을 클릭할 경우, AccelTime / DecelTime 으로 설정이 가능합니다.");
                                AddUseInfo("한번 설정한 속도설정은 변경하기 전까지 계속해서 적용됩니다. 따라서 속도를 변경할 필요가 없는 경우에는 이송명령을 수행할 때마다 속도설정을 해줄 필요는 없습니다.");
                                AddUseInfo("Text의 색이 빨간색으로 변하는 것은, Library에 설정된 속도 값이 달라져 현재 표시된 값과 달라졌다는 뜻입니다.");
                                AddUseInfo("이송 중 속도를 변경하면(Setup 버튼 클릭) 변경된 속도로 Override 됩니다.");
                                AddLabel("Speed Mode", "시작 - 가속 - 정속 / 정속 - 감속 - 완료 구간의 속도패턴을 결정합니다. 콤보박스를 클릭하면 상세 내용을 볼 수 있습니다.");
                                AddLabel("WorkSpeed", "정속구간(작업속도) 의 속도를 설정합니다.");
                                AddLabel("Acceleration", "가속도를 설정합니다.");
                                AddLabel("Deceleration", "감속도를 설정합니다.");
                                AddLabel("Init Speed", "초기속도를 설정합니다.");
                                // Adds one to two extra speed rows depending on device family,
                                // then the two Setup buttons close the page for every type.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.cEIP:
                                    case d.DevType.PCI_Pulse:
                                        {
                                            AddLabel("Max Speed", "최대속도를 설정하며. 6.5MHz까지 설정 가능합니다. Unit Speed 설정에 관계없이 항상 PPS 단위로 설정합니다.");
                                            // By this formula a 6,500,000 PPS maximum gives about
                                            // 6,500,000 / 65,535 ≈ 99 PPS as the minimum.
                                            AddLabel("Min Speed", "최대속도에 따라 자동 설정되며, 계산식은 다음과 같습니다. MinPPS = MaxPPS / 65,535");
                                        }
                                        break;
                                    case d.DevType.RTEX:
                                    case d.DevType.MLink2:
                                    case d.DevType.MLink3:
                                    case d.DevType.SSCNET3:
                                        {
                                            AddLabel("End Speed", "이송 완료시 속도(최종속도)를 설정합니다.");
                                        }

                                        break;
                                    case d.DevType.EtherCAT:
                                        {
                                            AddLabel("Jerk Ratio", "S-Curve 사용 시 곡률을 설정합니다.");
                                        }
                                        break;
                                }
                                AddButton("Setup", "선택된 축에 대해 변경된 속도를 적용합니다.");
                                AddButton("Setup All", "선택된 디바이스 내의 제어 가능한 모든 축에 대해 변경된 속도를 적용합니다. 모든 축에 대한 이송 중 오버라이드는 지원하지 않습니다.");
                            }

                            break;
                        case "formHomeSetSpeed":
                            {
                                AddTitle("Form", "HomeSetSpeed");
                                AddUse("홈복귀 작업 시의 속도를 설정합니다.", 3);
                                AddUseInfo("속도와 가/감속도의 단위는 UnitSpeed에 의해 결정됩니다.");
                                AddUseInfo("Text의 색이 빨간색으로 변하는 것은, Library에 설정된 속도 값이 달라져 현재 표시된 값과 달라졌다는 뜻입니다.");
                                AddLabel("Speed Mode", "시작 - 가속 - 정속 / 정속 - 감속 - 완료 구간의 속도패턴을 결정합니다. 콤보박스를 클릭하면 상세 내용을 볼 수 있습니다.");
                                AddLabel("WorkSpeed", "정속구간(작업속도) 의 속도를 설정합니다.");
                                AddLabel("Acceleration", "가속도를 설정합니다.");
                                AddLabel("Deceleration", "감속도를 설정합니다.");
                                // The pulse types get a reverse-speed row, the network types get
                                // phase rows plus a nested use block, and EtherCAT gets one row.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.cEIP:
                                    case d.DevType.PCI_Pulse:
                                        {
                                            AddLabel("Reverse Speed", "역방향으로의 구동 속도로, 홈복귀 모드 설명에서의 Vr 속도입니다.");
                                        }
                                        break;
                                    case d.DevType.RTEX:
                                    case d.DevType.MLink2:
                                    case d.DevType.MLink3:
                                    case d.DevType.SSCNET3:
                                        {
                                            AddLabel("Phase1 Speed", "역방향 구동 시의 속도를 설정합니다.");
                                            AddLabel("Phase2 Speed", "역방향 구동 후 정방향 구동 시의 속도를 설정합니다.");
                                            // Span 3 starts a second use block on the same page
                                            // below the phase rows.
                                            AddUse("HomeMode에 따라 총 3단계 Phase로 속도를 관리합니다.", 3);
                                            AddUseInfo("Phase는 구동방향이 바뀔때마다 증가하며, 각각 가속, 정속, 감속에 대한 속도 설정이 가능합니다.");
                                            AddLabel("", "예를 들어, HomeMode_0 에서는 Phase_0의 속도만 적용되지만, HomeMode_1 에서는 Phase_0 / Phase_1 / Phase 2 의 속도가 모두 적용됩니다.");
                                        }
                                        break;
                                    case d.DevType.EtherCAT:
                                        {
                                            AddLabel("Spec Vel", "역방향 구동 시의 속도를 설정합니다.");
                                        }
                                        break;
                                }
                                AddButton("Setup", "선택된 축에 대해 변경된 속도를 적용합니다.");
                                AddButton("Setup All", "선택된 디바이스 내의 제어 가능한 모든 축에 대해 변경된 속도를 적용합니다. 모든 축에 대한 이송 중 오버라이드는 지원하지 않습니다.");
                            }

                            break;
                        case "formIxSetSpeed":
                            {
                                AddTitle("Form", "IxSetSpeed");
                                AddUse("보간이송 시의 속도를 설정합니다.", 3);
                                AddUseInfo("속도와 가/감속도의 단위는 UnitSpeed에 의해 결정됩니다.");
                                AddUseInfo("Text의 색이 빨간색으로 변하는 것은, Library에 설정된 속도 값이 달라져 현재 표시된 값과 달라졌다는 뜻입니다.");
                                // By this description, if axis X moves 100 and axis Y 50 with a
                                // master speed of 1000, X runs at 1000 and Y at 500.
                                AddButton("Master Speed", "각 축의 속도가 각 축의 이동거리에 비례하여 자동으로 설정됩니다." + Environment.NewLine + "이동거리가 가장 큰 축이“마스터축, 마스터축의 속도가“마스터속도”가 되며, 사용자가 지정한 작업속도로가 “마스터속도”로 설정됩니다." + Environment.NewLine + "마스터축 이외의 다른 축의 속도는 마스터축과 해당 축의 이동 거리 비에 따라서 자동으로 설정됩니다.");
                                AddButton("Vector Speed", "작업속도가 현재위치에서 목표위치까지의 대각선 거리에 해당하는 속도로 설정되며, 각 축의 속도는 자동으로 설정됩니다.");
                                AddLabel("Speed Mode", "시작 - 가속 - 정속 / 정속 - 감속 - 완료 구간의 속도패턴을 결정합니다. 콤보박스를 클릭하면 상세 내용을 볼 수 있습니다.");
                                AddLabel("WorkSpeed", "정속구간(작업속도) 의 속도를 설정합니다.");
                                AddLabel("Acceleration", "가속도를 설정합니다.");
                                AddLabel("Deceleration", "감속도를 설정합니다.");

                                // Only the network types and EtherCAT get the Init and End speed
                                // rows; the Setup button below is added for every type.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.RTEX:
                                    case d.DevType.MLink2:
                                    case d.DevType.MLink3:
                                    case d.DevType.SSCNET3:
                                    case d.DevType.EtherCAT:
                                        {
                                            AddLabel("Init Speed", "초기 속도를 설정합니다.");
                                            AddLabel("End Speed", "완료 시 속도를 설정합니다.");
                                        }
                                        break;
                                }
                                AddButton("Setup", "선택된 축에 대해 변경된 속도를 적용합니다.");
                            }

                            break;
                        case "SpeedMode":
                            {
                                // A fixed three-row page that does not depend on device type.
                                AddTitle("Parameter", "SpeedMode");
                                AddLabel(" Constant", "가/감속을 적용하지 않고 일정속도(Work Speed)로 Motion을 수행합니다.");
                                AddLabel(" Trapzoidal", "사다리꼴 모양의 패턴으로 Motion을 수행합니다. Linear acceleration → Working speed(constant) → Linear deceleration 의 형태를 그립니다.");
                                AddLabel(" S-Curve", "S 자형 형태로 가속과 감속을 수행합니다. 설정한 가(감)속 값이 S-curve section 을 포함한 전체 가(감)속 시간을 결정하는 매개 변수로 사용되며 실제 가(감)속도 또는 Jerk 는 자동으로 계산됩니다");
                            }
                            break;
                        case "formSetup":
                            {
                                AddTitle("Form", "Setup");
                                // Span 4 covers this row and the three AddUseInfo rows below it.
                                AddUse("선택된 축(체크박스의 체크표시된 축)의 설정을 변경합니다.", 4);
                                AddUseInfo("다 축이 선택된 경우 AxisName을 제외한 모든 설정이 함께 변경됩니다.");
                                AddUseInfo("설정은 해당값이 변경되는 시점에 적용됩니다.");
                                AddUseInfo("각 설정을 클릭할 경우 설정에 관한 상세 내용을 확인할 수 있습니다.");
                            }

                            break;
                        case "SetupMode":
                            {
                                // Only the pulse types have a case; the title sits inside it, so
                                // other device types get an empty page.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.cEIP:
                                    case d.DevType.PCI_Pulse:
                                        {
                                            AddTitle("Parameter", "Mode");
                                            AddLabel("Pulse Output Mode", "CW/CCW 혹은 OUT/DIR 모드를 결정하기 위한 지령 펄스(Command Pulse) 출력 모드를 설정합니다." + Environment.NewLine + "서보드라이버에서 입력 모드를 확인한 후 동일한 값으로 설정하시면 됩니다.");
                                            AddLabel("", "일반적으로 서보드라이브에서는 4 혹은 5 번 모드인 CW/CCW 모드를 주로 사용하며, 스탭 드라이브에서는 0 번에서 3 번까지의 OUT/DIR 모드를 주로 사용합니다.");
                                            AddUse("서보 드라이버와 동일하게 설정이 되지 않았을 경우에는, 다음과 같은 현상이 발생할 수 있습니다.", 3);
                                            AddUseInfo("서보드라이브를 통해 동작하는 모터의 방향이 한방향으로만 동작하고 다른 방향으로는 동작하지 않습니다." + Environment.NewLine + "음의 방향(Negative Direction) 으로는 동작하는데 양의 방향(Positive Direction) 으로는 동작하지 않거나 그 반대의 경우를 의미합니다.");
                                            AddUseInfo("방향이 전환 될 때마다 1 펄스(Pulse) 이내의 지령 펄스(Command Pulse) 를 입력을 무시하게 됩니다." + Environment.NewLine + "연속적인 방향 전환 이동 상황에서 서보드라이브의 Reference Pulse Counter 와 MotionBuilder4의 Command Position 의 차이를 모니터링(Monitoring)함으로써, 현상을 확인할 수 있습니다.");
                                            AddUseInfo("각 설정을 클릭할 경우 설정에 관한 상세 내용을 확인할 수 있습니다.");
                                            AddLabel("InMode", "Encode Counter의 입력 모드를 설정합니다.");
                                            AddUse("커맨드 펄스 / 엔코더 펄스 가 1:1 이 아닌 2:1 또는 4:1 인 경우 해당 설정을 변경합니다.", 3);
                                            AddUseInfo("일반적으로 서보 드라이버는 Mode_2 4X A/B(4채배 엔코더 입력모드)를 사용합니다.");
                                            AddUseInfo("Mode_3 CWCCW : CW/CCW(A펄스 - 카운터 증가, B펄스 카운트 감소)");
                                            AddUseInfo("Mode_4 Step : Feedback 위치값을 읽으면 Command 위치값이 바이패스(bypass) 됩니다. 엔코더 피드백이 없는 경우 선택합니다.");
                                            AddLabel("Feedback Direction", "Feedback Count 값의 Up/Down 방향을 설정합니다.");
                                            AddLabel("EA/EB Filter", "EA/EB(Encoder Feedback) 신호의 입력 회로에 입력 필터 적용 조건을 설정합니다.");
                                            AddUse("필터 적용 시 3/25MHz 이상이 주파수를 가지는 펄스는 노이즈로 간주되어 무시됩니다.", 3);
                                            AddLabel("In/Out Ratio", "Feedback 펄스와 Command 펄스의 분해능 비율(Resolution ratio)을 설정합니다.");
                                            AddUse("Feedback 펄스의 분해능은 엔코더의 1 회전 시에 발생되는 펄스 수를, Command 펄스의 분해능은 모터를 1 회전시키기 위해 필요한 Command 펄스 수를 의미합니다.", 3);
                                            AddUseInfo("In/Out Ratio 는 Actual(Feedback) position 또는 Actual speed 를 논리 단위로 읽을 때 적용됩니다." + Environment.NewLine + "논리적 단위 거리나 단위 속도는 Command 펄스기준으로 설정되므로 Command 펄스와 Feedback 펄스의 분해능이 서로 다르다면 Actual position 이나 Actual speed 의 논리값 계산이 잘못되게 됩니다.");
                                            AddUseInfo("Feedback Position / Feedback Speed 값에만 영향을 미칩니다.");
                                        }
                                        break;
                                }
                            }
                            break;
                        case "Signal":
                            {
                                AddTitle("Parameter", "Siganl");
                                // Logic_A and Logic_B are shown with NewLine-split two-line texts
                                // in the use row and the AddUseInfo row.
                                AddUse("Logic_A (Normal Open)" + Environment.NewLine + "평소에 open이었다가 신호가 들어오면 붙음", 2);
                                AddUseInfo("Logic_B (Normal Close)" + Environment.NewLine + "평소에 붙어있다가(Close) 신호가 들어오면 떨어짐");
                                AddUseInfo("일반적으로, EL(+), EL(-), Alarm Logic 은 Logic_B로 설정합니다.");
                                AddLabel("El Mode", "EL 감지시 정지모드를 설정합니다.");
                                AddUse("Enable : 감속 후 정지", 3);
                                AddUseInfo("Disable : 감속 없이 즉시 정지");
                                AddUseInfo("축의 하중이 크거나 고속 이동으로 인해 부하가 클 경우, 감속 정지를 사용합니다.");
                                AddLabel("Inposition Enable", "Inposition의 사용 여부를 설정합니다.");
                                AddUse("INP 입력신호가 Enable 로 설정되었으면 Command 펄스 출력이 완료되어도 INP 입력이 ON이 되기 전까지는 모션이 완료되지 않은 것으로 간주되어 반환되지 않습니다.", 3);
                                AddUseInfo("서보 드라이버의 게인튜닝이 잘못되었을 경우, 이송 명령이 정상적으로 수행되었어도 INP 신호의 미입력으로 이송이 종료되지 않을 수 있습니다.");
                                AddUseInfo("엔코더가 없는 일부 스텝 드라이버의 경우, INP 신호를 지원하지 않으므로 관련 설정을 반드시 Disable로 설정해야 합니다.");
                            }
                            break;
                        case "Unit":
                            {
                                AddTitle("Parameter", "Siganl");
                                AddLabel("Unit Distance", "논리적 단위 거리에 대한 펄스 수를 설정합니다");
                                // Span 5 covers this row and the four AddUseInfo rows that follow.
                                AddUse("논리적 거리 1 을 이동하기 위해서 필요한 출력 펄스의 수로 다음의 계산식에 따라 결정됩니다.", 5);
                                AddUseInfo("Du = Pr / Lr");
                                AddUseInfo("Du : UnitDistance" + Environment.NewLine + "Pr : 모터 1회전에 필요한 펄스수" + Environment.NewLine + "Lr : 모터 1회전 시의 이동되는 기구물의 거리");
                                AddUseInfo("Unit distance 값이 무한소수(나누어 떨어지지 않음)이면 소수점 오차가 누적될 수 있습니다." + Environment.NewLine + " 따라서 이러한 경우에는 Unit distance 를 1 로 하고 사용자가 논리적거리 단위를 처리하는 것이 바람직합니다.");
                                AddUseInfo("Example" + Environment.NewLine + "볼스크류 Lead(Pb) = 10mm" + Environment.NewLine + "감속비(n) = 1/2" + Environment.NewLine + "모터 1회전시 이동거리 (Lr = 10(1/2) = 5mm" + Environment.NewLine + "모터 Command 분해능 (Pr) = 10000 pulses/rev" + Environment.NewLine + "UnitDistance (Du) = Pr / Lr = 10000 / 5 = 2000" + Environment.NewLine + Environment.NewLine + "20 이송 시 20 * 2000 인 40000 펄스가 출력됩니다.");
                                AddLabel("UnitSpeed", "논리적 단위 속도에 대한 실제 펄스 출력속도(PPS)를 설정합니다.");
                                AddUse("일반적으로 UnitSpeed 값은 UnitDistance 와 같은 값을 사용합니다.", 3);
                                // The example divides 3600 pulses per turn by 60 seconds, giving
                                // 60 so that speeds read as RPM.
                                AddUseInfo("Example" + Environment.NewLine + "1 회전에 필요한 펄스 수가 3600 펄스인 경우에 속도의 단위를 RPM으로 하고자 한다면" + Environment.NewLine + "UnitSpeed = 3600/60 = 60");
                                AddUseInfo("Example" + Environment.NewLine + "1cm 이송에 필요한 펄스 수가 1000 펄스인 경우에 이동량의 단위를 cm/sec 로 하고자 한다면" + Environment.NewLine + " UnitSpeed = 1000");
                            }

                            break;
                        case "SoftLimit":
                            {
                                AddTitle("Parameter", "SoftLimit");
                                AddLabel("SoftLimit Enable", "소프트웨어 리밋(Limit) 기능을 활성 또는 비활성화합니다.");
                                AddLabel("SoftLimit Value(+)", "SoftLimit 사용시 Limit(Positive) 값을 설정합니다.");
                                AddLabel("SoftLimit  Value(-)", "SoftLimit 사용시 Limit(Negative) 값을 설정합니다.");
                                // Span 4 covers this row and the next three AddUseInfo rows.
                                AddUse("Command pulse 카운터의 절대값이 지정한 +/- Limit 값보다 같거나 크게 되면 모션을 자동 정지합니다.", 4);
                                AddUseInfo("S/W Limit 설정 시 Unit Distance 의 값이 고려되지 않는 상황에서 문제가 발생할 수 있습니다");
                                // 268,435,456 is 2^28; with UnitDistance 1000, a limit of 300,000
                                // gives 300,000,000 and exceeds it, while 200,000 gives
                                // 200,000,000 and stays below.
                                AddUseInfo("설정한 Unit Distance 값이 1000 으로 설정되어 있다면, 이 값에 입력된 LimitN 값과 LimitP 값이 28Bit 로 표현할 수 있는 정수값을 초과해서는 안됩니다." + Environment.NewLine + "Unit Distance * S/W Limit Value < 268,435,456(28bit 정수)");
                                AddUseInfo("이 값이 28Bit 정수보다 크게 되면, 변수의 값이 Overflow 되어 내부에서 Negative Limit 이 Positive Limit 효과를 가져와, 모터의 축이 +/- 방향으로 움직이지 못하는 현상을 발생시킬 수 있습니다.");
                            }

                            break;
                        case "RingCounter":
                            {
                                AddTitle("Parameter", "RingCounter");
                                AddLabel("RingCounter Enable", "RingCounter 기능을 활성 또는 비활성화합니다.");
                                AddLabel("RingCounter Maximum", "RingCounter 최대값을 설정합니다.");
                                AddLabel("RingCounter Minimum", "RingCounter 최소값을 설정합니다.");
                                // Span 3 covers this row and the two AddUseInfo rows below it.
                                AddUse("기능 활성화 시, 카운터는 RingCounter Minimum ~ RingCounter Maximum 사이의 값에서만 카운트 됩니다.", 3);
                                AddUseInfo("지정하는 카운터 값의 단위는 “Unit distance”에 의해 정의되는 논리적 거리 단위입니다");
                                AddUseInfo("링 카운트 기능 활성화 시 소프트웨어 리밋 설정 환경이 무효화 됩니다.");
                            }

                            break;
                        case "MasterSlave":
                            {
                                // Pulse types and the network types plus EtherCAT get different
                                // texts; any other type gets an empty page because each title is
                                // inside its case.
                                switch (Device.CurrentDevice.deviceType)
                                {
                                    case d.DevType.cEIP:
                                    case d.DevType.PCI_Pulse:
                                        {
                                            AddTitle("Parameter", "MasterSlave");
                                            AddUse("두 개의 모터축이 하나의 모터처럼 완전한 동기제어가 필요한 시스템에 사용되는 기능입니다.", 2);
                                            AddUseInfo("Slave축은 자동적으로 Master축과 동기되어서 동작하므로 Master축만 제어하면 됩니다.");
                                            AddLabel("MasterSlave Enable", "MasterSlave 기능을 활성 또는 비활성화합니다.");
                                            AddLabel("Master Axis", "MasterAxis 를 확인합니다.");
                                            AddLabel("IsInverse", "slave 축의 구동방향을 설정합니다.");
                                            // Span 6 covers this row and the five AddUseInfo rows
                                            // that follow.
                                            AddUse("마스터축은 자동으로 결정되며, 축 번호상 앞의 축이 자동적으로 Master 축으로 됩니다.", 6);
                                            AddUseInfo("해당 축의 Master/Slave 모드를 설정하는 하드웨어 스위치가 연결되지 않은 경우에는 Slave 축이 등록되어도 Master/Slave 동작이 정상적으로 동작하지 않습니다.");
                                            AddUseInfo("Master 축의 Command 출력모드는 반드시 “CW & CCW 모드 (출력모드 4 ~ 5 번)”로 설정되어 있어야 합니다.");
                                            AddUseInfo("Master 축의 Command 출력모드가 “Pulse & Direction 모드 (출력모드 0 ~ 3 번)”로 설정된 경우에는 Slave 축이 한쪽방향으로만 구동되게 됩니다.");
                                            AddUseInfo("Slave 축은 CLR(Counter Clear) 입력과 INP 입력이 자동으로 Disable 됩니다.");
                                            AddUseInfo("Slave 모드가 해제되면 해당 축의 CLR 입력모드와 INP 입력모드는 이전의 설정으로 복원됩니다.");
                                        }
                                        break;
                                    case d.DevType.RTEX:
                                    case d.DevType.MLink2:
                                    case d.DevType.MLink3:
                                    case d.DevType.SSCNET3:
                                    case d.DevType.EtherCAT:
                                        {
                                            AddTitle("Parameter", "MasterSlave");
                                            AddUse("두 개의 모터축이 하나의 모터처럼 완전한 동기제어가 필요한 시스템에 사용되는 기능입니다.", 3);
                                            AddUseInfo("Slave축은 자동적으로 Master축과 동기되어서 동작하므로 Master축만 제어하면 됩니다.");
                                            AddUseInfo("동기제어가 보정제어를 의미하지는 않습니다.");
                                            AddLabel("MasterSlave Enable", "MasterSlave 기능을 활성 또는 비활성화합니다. Slave 축만 설정합니다.");
                                            AddLabel("Master Axis", "MasterAxis 를 설정합니다. Slave 축만 설정합니다.");
                                        }
                                        break;
                                }
                            }

                            break;
                        case "formDO":
                            {
                                AddTitle("Form", "Digital Out");
                                // The Digital Out page is drawn the same way in both branches, so
                                // it is available whether or not motion devices are listed.
                                AddUse("DigitalOut 모듈을 제어할 수 있는 폼입니다.", 1);
                                AddButton("Setup", "폼의 이름 / 채널 이름 / 로직 / DIO 모드 / 채널의 Visible을 설정합니다." + Environment.NewLine + "Setup 완료 후 State 버튼을 클릭하여 Setup 창을 종료할 수 있습니다.");
                                AddUse("Setup 창의 TreeView는 각 채널의 Visible을 설정합니다." + Environment.NewLine + "Channel Treeview에서 선택 해제된 축은 모니터링 되지 않습니다.", 1);
                                AddButton("Logic", "채널별 로직을 일괄 변경할 수 있습니다.");
                                AddButton("Control", "통합출력을 제어할 수 있는 제어창을 확장합니다. 상세 내용은 다음과 같습니다.");
                                // Span 13 covers this row and the twelve AddUseInfo rows below it.
                                AddUse("All ON : 전 채널의 출력을 ON으로 변경합니다.", 13);
                                AddUseInfo("All OFF : 전 채널의 출력을 OFF로 변경합니다.");
                                AddUseInfo("EVEN : 짝수 채널의 출력을 ON으로 변경합니다.");
                                AddUseInfo("ODD : 홀수 채널의 출력을 ON으로 변경합니다.");
                                AddUseInfo("EVEN-ODD : Repeat 설정 시 EVEN 채널과 ODD 채널이 번갈아 ON으로 변경됩니다.");
                                AddUseInfo("Interval : 반복 작업 시 인터벌을 설정합니다.");
                                AddUseInfo("Start : 반복작업을 시작합니다.");
                                AddUseInfo("Stop : 반복작업을 종료합니다.");
                                AddUseInfo("Custom : 일괄 변경할 채널그룹을 설정할 수 있습니다.");
                                AddUseInfo("Custom 버튼 활성화 후 채널을 선택하면, Custom 그룹에 포함됩니다.");
                                AddUseInfo("Custom 버튼이 활성화되면 채널선택만 가능하며, 비활성화 후 ON-OFF 제어가 가능합니다.");
                                AddUseInfo("ON : Custom그룹에 포함된 채널의 출력을 ON으로 변경합니다.");
                                AddUseInfo("OFF : Custom 그룹에 포함된 채널의 출력을 OFF로 변경합니다.");
                            }
                            break;
                    }

                    // A final Percent row absorbs the leftover height, so the auto-sized and
                    // absolute rows above keep their natural heights and stay at the top.
                    tlpNavi.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
                    // Counts the filler row only when at least one row was added: after a title
                    // and five single rows RowCount goes from 7 to 8, while an unmatched state
                    // leaves it at 0.
                    tlpNavi.RowCount = tlpNavi.RowCount < 1 ? 0 : tlpNavi.RowCount + 1;
                    // Recorded only after the switch completes, including for states with no case,
                    // so a repeat of an unmatched state is also skipped.
                    prvState = e.state;
                }
                else
                {
                    // With no devices listed, Device.CurrentDevice is never read and every state
                    // except "formDO" produces an empty panel.
                    switch (e.state)
                    {
                        case "formDO":
                            {
                                AddTitle("Form", "Digital Out");
                                AddUse("DigitalOut 모듈을 제어할 수 있는 폼입니다.", 1);
                                AddButton("Setup", "폼의 이름 / 채널 이름 / 로직 / DIO 모드 / 채널의 Visible을 설정합니다." + Environment.NewLine + "Setup 완료 후 State 버튼을 클릭하여 Setup 창을 종료할 수 있습니다.");
                                AddUse("Setup 창의 TreeView는 각 채널의 Visible을 설정합니다." + Environment.NewLine + "Channel Treeview에서 선택 해제된 축은 모니터링 되지 않습니다.", 1);
                                AddButton("Logic", "채널별 로직을 일괄 변경할 수 있습니다.");
                                AddButton("Control", "통합출력을 제어할 수 있는 제어창을 확장합니다. 상세 내용은 다음과 같습니다.");
                                // Same 13-row span as in the device branch: this row plus the
                                // twelve AddUseInfo rows below.
                                AddUse("All ON : 전 채널의 출력을 ON으로 변경합니다.", 13);
                                AddUseInfo("All OFF : 전 채널의 출력을 OFF로 변경합니다.");
                                AddUseInfo("EVEN : 짝수 채널의 출력을 ON으로 변경합니다.");
                                AddUseInfo("ODD : 홀수 채널의 출력을 ON으로 변경합니다.");
                                AddUseInfo("EVEN-ODD : Repeat 설정 시 EVEN 채널과 ODD 채널이 번갈아 ON으로 변경됩니다.");
                                AddUseInfo("Interval : 반복 작업 시 인터벌을 설정합니다.");
                                AddUseInfo("Start : 반복작업을 시작합니다.");
                                AddUseInfo("Stop : 반복작업을 종료합니다.");
                                AddUseInfo("Custom : 일괄 변경할 채널그룹을 설정할 수 있습니다.");
                                AddUseInfo("Custom 버튼 활성화 후 채널을 선택하면, Custom 그룹에 포함됩니다.");
                                AddUseInfo("Custom 버튼이 활성화되면 채널선택만 가능하며, 비활성화 후 ON-OFF 제어가 가능합니다.");
                                AddUseInfo("ON : Custom그룹에 포함된 채널의 출력을 ON으로 변경합니다.");
                                AddUseInfo("OFF : Custom 그룹에 포함된 채널의 출력을 OFF로 변경합니다.");
                            }

                            break;
                    }

                    // Same filler and row-count step as the device branch.
                    tlpNavi.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
                    tlpNavi.RowCount = tlpNavi.RowCount < 1 ? 0 : tlpNavi.RowCount + 1;
                    // Here too prvState is recorded even when the state had no case, which blocks
                    // an identical state until a different one arrives.
                    prvState = e.state;
                }
            }
            catch (Exception ex)
            {
                // Logs the failure message to the log view under the Navigator source instead of
                // rethrowing, so the event raiser never sees the exception.
                ucLogView.sLog.Add("Navigator", "UpdateNavi", ex.Message.ToString(), 100, 0);
            }
        }

        // title add
        public void AddTitle(string title, string msg)
        {
            try
            {
                // The parameter shadows the field, hence this.msg; the stored subtitle is what
                // Help_DoubleClick switches on later.
                this.msg = msg;
                {
                    // The title and subtitle share one row, title in the narrow column 0 and
                    // subtitle in column 1, both filling their cells.
                    var titleLabel = new Label();
                    titleLabel.Text = title;
                    titleLabel.Dock = DockStyle.Fill;
                    titleLabel.TextAlign = ContentAlignment.MiddleCenter;
                    titleLabel.BackColor = System.Drawing.Color.Gainsboro;
                    // A new Font per call; UpdateNavi collects these explicitly assigned fonts and
                    // disposes them on the next rebuild.
                    titleLabel.Font = new System.Drawing.Font("Arial", 9.5f, System.Drawing.FontStyle.Bold);
                    titleLabel.Padding = new Padding(3, 3, 3, 3);
                    titleLabel.Margin = new Padding(3, 3, 0, 0);
                    var infoLabel = new Label();
                    infoLabel.Text = msg;
                    infoLabel.Dock = DockStyle.Fill;
                    infoLabel.TextAlign = ContentAlignment.MiddleCenter;
                    infoLabel.BackColor = System.Drawing.Color.Gainsboro;
                    infoLabel.Font = new System.Drawing.Font("Arial", 9.5f, System.Drawing.FontStyle.Bold);
                    infoLabel.Padding = new Padding(3);
                    infoLabel.Margin = new Padding(1, 3, 3, 0);
                    // Two absolute styles, 50 and 20 pixels, for the two rows this method uses;
                    // adding exactly one style per row keeps RowStyles aligned with row indices
                    // for every later helper.
                    tlpNavi.RowStyles.Add(new RowStyle(SizeType.Absolute, 50));
                    tlpNavi.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
                    // Both labels take the current row, and the increment on the second Add moves
                    // RowCount past it, for example from 0 to 1.
                    tlpNavi.Controls.Add(titleLabel, 0, tlpNavi.RowCount);
                    tlpNavi.Controls.Add(infoLabel, 1, tlpNavi.RowCount++);
                    // The hint row goes at the new RowCount, for example row 1, spanning both
                    // columns below the title.
                    var hintLabel = new Label();
                    hintLabel.Text = "Double Click this, for more info.";
                    hintLabel.Dock = DockStyle.Fill;
                    hintLabel.BackColor = System.Drawing.Color.SlateGray;
                    hintLabel.ForeColor = Color.White;
                    hintLabel.Font = new Font("Arial", 8.5f, System.Drawing.FontStyle.Bold);
                    hintLabel.TextAlign = ContentAlignment.MiddleCenter;
                    hintLabel.Margin = new Padding(3, 0, 3, 3);
                    // The hint label is the one control wired to Help_DoubleClick; since Clear
                    // plus Dispose removes it on every rebuild, at most one such hint exists after
                    // any single AddTitle.
                    hintLabel.DoubleClick += Help_DoubleClick;
                    tlpNavi.Controls.Add(hintLabel, 0, tlpNavi.RowCount);
                    {
                        // Spanning both columns lets the hint stretch across the full width;
                        // RowCount then moves past it, so a title started at row 0 leaves RowCount
                        // at 2.
                        tlpNavi.SetColumnSpan(hintLabel, 2);
                        tlpNavi.RowCount += 1;
                    }
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Navigator", "AddTitle", ex.Message.ToString(), 100, 0);
            }
        }

        // use element Add
        public void AddUse(string msg, int row)
        {
            try
            {
                // The icon is created anew each call and stored in the use field before it is
                // added.
                use = new PictureBox();
                {
                    use.Image = Properties.Resources.use;
                    use.SizeMode = PictureBoxSizeMode.CenterImage;
                    // Bands two rows at a time: (RowCount >> 1) & 1 is 0 for rows 0–1 and 4–5
                    // (WhiteSmoke) and 1 for rows 2–3 and 6–7 (White); >> binds tighter than &, so
                    // no inner parentheses are needed.
                    use.BackColor = (tlpNavi.RowCount >> 1 & 1) == 0 ? Color.WhiteSmoke : Color.White;
                    use.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                    use.Margin = new Padding(3, 0, 0, 0);
                }
                var infoLabel = new Label();
                infoLabel.Text = msg;
                infoLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                infoLabel.TextAlign = ContentAlignment.MiddleLeft;
                infoLabel.Padding = new Padding(3, 12, 3, 12);
                infoLabel.Margin = new Padding(1, 0, 3, 0);
                infoLabel.BackColor = (tlpNavi.RowCount >> 1 & 1) == 0 ? Color.WhiteSmoke : Color.White;
                infoLabel.AutoSize = true;
                // A default RowStyle is AutoSize, so the row grows to fit the label's text.
                tlpNavi.RowStyles.Add(new RowStyle());
                // The icon takes column 0 of the current row before SetRowSpan extends it
                // downward.
                tlpNavi.Controls.Add(use, 0, tlpNavi.RowCount);
                // Spanning the given number of rows lets the AddUseInfo rows that follow share
                // this icon; with row 4 and RowCount 2, it covers rows 2 through 5.
                tlpNavi.SetRowSpan(use, row);
                // The info label shares the current row, and the post-increment advances RowCount
                // by exactly one even though the icon spans more.
                tlpNavi.Controls.Add(infoLabel, 1, tlpNavi.RowCount++);
            }
            catch (Exception ex)
            {
                // Any failure while building the row is logged and swallowed, so UpdateNavi
                // continues with the next helper.
                ucLogView.sLog.Add("Navigator", "AddUse", ex.Message.ToString(), 100, 0);
            }
        }

        // element title add
        public void AddLabel(string title, string msg)
        {
            try
            {
                {
                    // Key in column 0 and text in column 1 on one auto-sized row; both cells use
                    // the same banding color so the row reads as one band.
                    var titleLabel = new Label();
                    titleLabel.Text = title;
                    titleLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                    titleLabel.TextAlign = ContentAlignment.MiddleCenter;
                    titleLabel.Padding = new Padding(3, 12, 3, 12);
                    titleLabel.Margin = new Padding(3, 0, 0, 0);
                    // Computed before RowCount is incremented below, so the color follows the row
                    // this label lands in.
                    titleLabel.BackColor = (tlpNavi.RowCount >> 1 & 1) == 0 ? Color.WhiteSmoke : Color.White;
                    titleLabel.AutoSize = true;
                    var infoLabel = new Label();
                    infoLabel.Text = msg;
                    infoLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                    infoLabel.TextAlign = ContentAlignment.MiddleLeft;
                    infoLabel.Padding = new Padding(3, 12, 3, 12);
                    infoLabel.Margin = new Padding(1, 0, 3, 0);
                    infoLabel.BackColor = (tlpNavi.RowCount >> 1 & 1) == 0 ? Color.WhiteSmoke : Color.White;
                    infoLabel.AutoSize = true;
                    // One AutoSize style for one row keeps RowStyles in step with RowCount.
                    tlpNavi.RowStyles.Add(new RowStyle());
                    tlpNavi.Controls.Add(titleLabel, 0, tlpNavi.RowCount);
                    // Advances RowCount by one after placing both labels.
                    tlpNavi.Controls.Add(infoLabel, 1, tlpNavi.RowCount++);
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Navigator", "AddLabel", ex.Message.ToString(), 100, 0);
            }
        }

        // element info Add
        public void AddUseInfo(string msg)
        {
            try
            {
                {
                    // Fills only column 1, leaving column 0 for an icon spanned down from a
                    // preceding AddUse call; without such a span that cell stays empty.
                    var infoLabel = new Label();
                    infoLabel.Text = msg;
                    infoLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                    infoLabel.TextAlign = ContentAlignment.MiddleLeft;
                    infoLabel.Padding = new Padding(3, 12, 3, 12);
                    infoLabel.Margin = new Padding(1, 0, 3, 0);
                    infoLabel.BackColor = (tlpNavi.RowCount >> 1 & 1) == 0 ? Color.WhiteSmoke : Color.White;
                    infoLabel.AutoSize = true;
                    // Adds one style for the single row this helper uses.
                    tlpNavi.RowStyles.Add(new RowStyle());
                    // Only column 1 is written before RowCount advances.
                    tlpNavi.Controls.Add(infoLabel, 1, tlpNavi.RowCount++);
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Navigator", "AddUseInfo", ex.Message.ToString(), 100, 0);
            }
        }

        // element image info
        public void AddImage(Image image, string msg)
        {
            try
            {
                {
                    // The picture is set as BackgroundImage with Zoom, so it scales to fit the
                    // cell while keeping its proportions; SizeMode applies to the Image property,
                    // which is left unset.
                    var imageBox = new PictureBox();
                    imageBox.BackgroundImage = image;
                    imageBox.BackgroundImageLayout = ImageLayout.Zoom;
                    // Padding and the banding color frame the zoomed picture so the row matches
                    // the label beside it.
                    imageBox.SizeMode = PictureBoxSizeMode.CenterImage;
                    imageBox.BackColor = (tlpNavi.RowCount >> 1 & 1) == 0 ? Color.WhiteSmoke : Color.White;
                    imageBox.Padding = new Padding(3, 12, 3, 12);
                    imageBox.Margin = new Padding(3, 0, 0, 0);
                    imageBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                    var infoLabel = new Label();
                    infoLabel.Text = msg;
                    infoLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                    infoLabel.TextAlign = ContentAlignment.MiddleLeft;
                    infoLabel.Padding = new Padding(3, 12, 3, 12);
                    infoLabel.Margin = new Padding(1, 0, 3, 0);
                    infoLabel.BackColor = (tlpNavi.RowCount >> 1 & 1) == 0 ? Color.WhiteSmoke : Color.White;
                    infoLabel.AutoSize = true;
                    // One AutoSize row; its height comes from the caption label rather than from
                    // the picture.
                    tlpNavi.RowStyles.Add(new RowStyle());
                    tlpNavi.Controls.Add(imageBox, 0, tlpNavi.RowCount);
                    tlpNavi.Controls.Add(infoLabel, 1, tlpNavi.RowCount++);
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Navigator", "AddImage", ex.Message.ToString(), 100, 0);
            }
        }

        // element button Add
        public void AddButton(string btnText, string msg)
        {
            try
            {
                {
                    // The button is anchored to all sides, so its cell size in the auto-sized row
                    // decides its final size.
                    var button = new Button();
                    button.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                    // The initial size of 60 by 40 is a starting size; the anchors stretch it to
                    // the cell.
                    button.Size = new System.Drawing.Size(60, 40);
                    // With FlatStyle.System the operating system draws the button, and its
                    // BackColor plays no part in that drawing.
                    button.FlatStyle = FlatStyle.System;
                    button.BackColor = System.Drawing.SystemColors.Control;
                    button.Text = btnText;
                    button.TextAlign = ContentAlignment.MiddleCenter;
                    button.Padding = new Padding(3, 12, 3, 12);
                    button.Margin = new Padding(3, 0, 0, 0);
                    var infoLabel = new Label();
                    infoLabel.Text = msg;
                    infoLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                    infoLabel.TextAlign = ContentAlignment.MiddleLeft;
                    infoLabel.Padding = new Padding(3, 12, 3, 12);
                    infoLabel.Margin = new Padding(1, 0, 3, 0);
                    infoLabel.BackColor = (tlpNavi.RowCount >> 1 & 1) == 0 ? Color.WhiteSmoke : Color.White;
                    infoLabel.AutoSize = true;
                    // One AutoSize row holding the button and its caption; no click handler is
                    // attached, so the button only illustrates the real control.
                    tlpNavi.RowStyles.Add(new RowStyle());
                    tlpNavi.Controls.Add(button, 0, tlpNavi.RowCount);
                    tlpNavi.Controls.Add(infoLabel, 1, tlpNavi.RowCount++);
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Navigator", "AddButton", ex.Message.ToString(), 100, 0);
            }
        }

        // element checkbox Add
        public void AddCheckBox(string chkText, string msg)
        {
            try
            {
                {
                    // Built the same way as AddButton, but as a CheckBox with no handler, so it
                    // can be toggled without any effect.
                    var checkBox = new CheckBox();
                    checkBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                    checkBox.Size = new System.Drawing.Size(60, 40);
                    checkBox.FlatStyle = FlatStyle.System;
                    checkBox.BackColor = System.Drawing.SystemColors.Control;
                    checkBox.Text = chkText;
                    checkBox.TextAlign = ContentAlignment.MiddleCenter;
                    checkBox.Padding = new Padding(3, 12, 3, 12);
                    checkBox.Margin = new Padding(3, 0, 0, 0);
                    var infoLabel = new Label();
                    infoLabel.Text = msg;
                    infoLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
                    infoLabel.TextAlign = ContentAlignment.MiddleLeft;
                    infoLabel.Padding = new Padding(3, 12, 3, 12);
                    infoLabel.Margin = new Padding(1, 0, 3, 0);
                    infoLabel.BackColor = (tlpNavi.RowCount >> 1 & 1) == 0 ? Color.WhiteSmoke : Color.White;
                    infoLabel.AutoSize = true;
                    // One AutoSize row holding the check box and its caption.
                    tlpNavi.RowStyles.Add(new RowStyle());
                    tlpNavi.Controls.Add(checkBox, 0, tlpNavi.RowCount);
                    tlpNavi.Controls.Add(infoLabel, 1, tlpNavi.RowCount++);
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Navigator", "AddCheckBox", ex.Message.ToString(), 100, 0);
            }
        }

        // Form의 Size가 변경될 때 진행되는 함수입니다
        public void formNavigator_Resize(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("Navigator", "formNavigator_Resize", ex.Message.ToString(), 100, 0);
            }
        }

        // 더블클릭 시, Navigator 항목과 관련된 도움말을 호출하는 이벤트
        public void Help_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // Looks for help.chm beside the executable; Application.StartupPath has no
                // trailing separator, so the backslash is written into the format string.
                var path = string.Format(@"{0}\help.chm", Application.StartupPath);
                // With no help file present the double-click silently does nothing.
                if (!System.IO.File.Exists(path))
                    return;
                // Keys on the last AddTitle subtitle stored in msg, not on the clicked label,
                // because the hint label text is the same on every page; a subtitle with no case
                // here, such as "Graph" or "Language", opens nothing.
                switch (msg)
                {
                    // Help.ShowHelp with HelpNavigator.Topic opens the named page inside the
                    // compiled help file.
                    case "Project":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"Main\Project.htm");
                        }

                        break;
                    case "Basic":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"Main\Basic.htm");
                        }

                        break;
                    case "Reset":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"Main\Reset.htm");
                        }

                        break;
                    // Keyed on the subtitle "Panel" set by the "Panel Config" state.
                    case "Panel":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionView\PannelConfig.htm");
                        }

                        break;
                    // Keyed on the subtitle "List" set by the "Monitor" state.
                    case "List":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionView\Monitor.htm");
                        }

                        break;
                    // "Device List", "Logview" and "Navigator" all open the Basic topic shared
                    // with the Basic menu.
                    case "Device List":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"Main\Basic.htm");
                        }

                        break;
                    case "Logview":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"Main\Basic.htm");
                        }

                        break;
                    case "Navigator":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"Main\Basic.htm");
                        }

                        break;
                    case "Additional Application":
                        {
                        }

                        break;
                    case "Setup":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Basic\Setup.htm");
                        }

                        break;
                    // Two spellings share one topic; the Home Return form's title produces the
                    // spaced one.
                    case "HomeReturn":
                    case "Home Return":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Basic\HomeReturn.htm");
                        }
                        break;
                    case "Basic Function":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Basic\Basic.htm");
                        }

                        break;
                    // The single-axis, multi-axes, line and arc pages all open the basic motion
                    // topic.
                    case "SingleAxis":
                    case "MultiAxes":
                    case "Ix Line":
                    case "Ix Arc":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Basic\Basic.htm");
                        }

                        break;
                    case "Ix Helical":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Advanced\Helical.htm");
                        }

                        break;
                    // The Advanced Function menu page opens the spline topic, the same topic as
                    // the Ix Spline form.
                    case "Advanced Function":
                    case "Ix Spline":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Advanced\Spline.htm");
                        }

                        break;
                    case "ListedMotion":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Advanced\ListMotion.htm");
                        }

                        break;
                    case "PT Motion":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Advanced\PtMotion.htm");
                        }

                        break;
                    // The Additional Function menu page opens the CMP topic, shared with the CMP
                    // form.
                    case "Additional Function":
                    case "CMP":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Additional_Pulse\CMP.htm");
                        }

                        break;
                    case "Latch":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Additional_Pulse\Latch.htm");
                        }

                        break;
                    case "External Switch":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Additional_Pulse\DR.htm");
                        }

                        break;
                    case "Manual Pulsar (PA / PB)":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Additional_Pulse\MPG.htm");
                        }

                        break;
                    case "AutoTorque":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Additional_ECat\AutoTorque.htm");
                        }

                        break;
                    case "Mpr2XLine":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Additional_ECat\Mpr2xLin.htm");
                        }

                        break;
                    case "IxVia":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionControl\Additional_ECat\Via.htm");
                        }

                        break;
                    // Both spellings of the signal list subtitle are accepted; the formSignal
                    // state produces "Signal List".
                    case "Servo List":
                    case "PositionList":
                    case "SignalList":
                    case "Signal List":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionView\Monitor.htm");
                        }

                        break;
                    case "Additional Monitor":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"MotionView\Additional Monitor.htm");
                        }

                        break;
                    case "Digital In":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"IO\DIO\DI.htm");
                        }

                        break;
                    case "Digital Out":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"IO\DIO\DO.htm");
                        }

                        break;
                    case "Analog In":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"IO\AIO\AI.htm");
                        }

                        break;
                    case "Analog Out":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"IO\AIO\AO.htm");
                        }

                        break;
                    case "Counter":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"IO\Counter.htm");
                        }

                        break;
                    case "PulseGenerator":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"IO\PulseGenerator.htm");
                        }

                        break;
                    // "Custom DIO" is the subtitle shared by the Custom DI and Custom DO states,
                    // and both open the CustomDO topic.
                    case "Custom DIO":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"IO\DIO\CustomDO.htm");
                        }

                        break;
                    case "Dock Style":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"Style\Dock.htm");
                        }

                        break;
                    case "Theme":
                        {
                            Help.ShowHelp(this, path, HelpNavigator.Topic, @"Style\Theme.htm");
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure such as ShowHelp being unable to open the file is logged rather than
                // shown to the user.
                ucLogView.sLog.Add("Navigator", "Help_DoubleClick", ex.Message.ToString(), 100, 0);
            }
        }
    }
}

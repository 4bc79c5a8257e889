/*
 * Shows live counter values for the channels of one IO device, with a monitor view (a list of the
 * checked channels) and a setup view (a channel tree beside a property grid bound to a parameter
 * object chosen by device type). The constructor registers a ribbon button and the form in the
 * application lists, and that button's click shows or hides the form and turns the 50 ms timer on
 * or off. Load fills the tree with every channel checked, then clicks State, which builds one list
 * row per checked channel and records that count in monitorCount. While monitoring, each timer
 * tick invalidates the form, and Paint copies the channel values into the rows, walking the tree
 * and the rows in the same order. Closing is always cancelled; the ribbon button is clicked
 * instead.
 */
using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using ElvaVia.IO;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.IO
{
    [ComVisible(false)]
    public partial class formCounter : DockContent
    {
        /// <summary>
        /// Tooltips for the menu buttons, set up once in the constructor.
        /// </summary>
        readonly ToolTip ttMenu = new ToolTip();
        public DevInfo_IO info;     // 채널 정보 (채널 값 등)
        int channelNumber = 0;      // 현재 선택된 PG 번호
        /// <summary>
        /// Number of rows built by btnState_Click; Paint reads exactly this many rows, so it must
        /// match the checked channel nodes.
        /// </summary>
        int monitorCount = 0;       // 현재 선택된 채널 수 (상태창)
        bool isSetupMode = false;   // True:설정모드, False:모니터모드
        /// <summary>
        /// errorCode and pData receive the results of the EtherCAT SDO read in
        /// tvwChList_AfterSelect.
        /// </summary>
        int errorCode = 0;
        int pData = 0;
        ListViewItem tempLvItem = new ListViewItem();
        /// <summary>
        /// Row chosen by the last non-left mouse click; the Counter Clear and Overflow Clear
        /// handlers read the channel from this row.
        /// </summary>
        int selectedItemRowIndex = 0;
        internal IoParam pgParam;
        /// <summary>
        /// Last alarm state seen per channel, indexed by position in chList. It is used only when
        /// chCount is 12, so the index stays within its 12 entries.
        /// </summary>
        bool[] tempBool = new bool[12];
        uint tempCount = 0;

        public const int WM_PRINTCLIENT = 0x318;
        public const int PRF_CLIENT = 0x00000004;

        public formCounter(DevInfo_IO info, frmMain pf)
        {
            InitializeComponent();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();
            // Uses the parent name as the title only for a non-zero device type that has a
            // non-empty parent name; otherwise it uses the device's own name.
            Text = (!string.IsNullOrEmpty(info.parentName) && info.devType != 0) ? info.parentName : info.Name;
            this.info = info;
            monitorCount = info.chCount;

            #region [PG 선택]
            // The parameter object shown in the property grid depends on the device. DAQ_SD
            // devices with the Counter_Enc flag get the encoder variant, and their Info column is
            // relabelled "Z Count" because Paint writes Z values there.
            switch (info.devInfo.DeviceType)
            {
                case DevType.cEIP:
                    pgParam = new CntParameter_cEIP(info, tvwChList);
                    break;
                case DevType.DAQ_SD:
                    if (info.ioProperty.HasFlag(IoProperty.Counter_Enc))
                    {
                        pgParam = new CntParameter_501(info, tvwChList);
                        overflowClearToolStripMenuItem.Visible = false;
                        chInfo.Text = "Z Count";
                    }
                    else
                    {
                        pgParam = new IoParam(info, tvwChList);
                        overflowClearToolStripMenuItem.Visible = false;
                    }
                    break;
                default:
                    pgParam = new IoParam(info, tvwChList);
                    overflowClearToolStripMenuItem.Visible = false;
                    break;
            }
            #endregion
            // Starts in setup mode so that the btnState.PerformClick in Load passes
            // btnState_Click's isSetupMode check and builds the monitor list.
            isSetupMode = true;

            // Overflow Clear 메뉴는 표시
            overflowClearToolStripMenuItem.Visible = (info.devInfo.DeviceType == DevType.cEIP);

            pgSetup.SetParent(this);
            #region [설정메뉴 툴팁]
            ttMenu.InitialDelay = 0;
            ttMenu.ReshowDelay = 0;
            ttMenu.SetToolTip(btnState, "State");
            ttMenu.SetToolTip(btnSetup, "Setup");
            ttMenu.SetToolTip(btnClose, "Close");
            #endregion

            #region [리본메뉴 추가]
            // 폼 추가 (포인터)
            MyRibbonButton btn = new MyRibbonButton(Item.IoType.COUNTER, (!string.IsNullOrEmpty(info.parentName) && info.devInfo.DeviceType != 0) ? info.parentName : info.Name, "NULL");
            // The ribbon button and this form are added to the shared application lists when the
            // form is constructed.
            AppList.cntBtnList.Add(btn);
            pf.rbPnlCounter.Items.Add(btn);

            // 폼 추가
            AppList.cntFormList.Add(this);
            #endregion
            #region [폼에서 이름이 바뀌었을 때 이벤트]
            // Keeps the ribbon button text and the form title in step with channel-info renames.
            info.NameChangeEvent += (object s, NameChangeEventArgs ne) =>
            {
                btn.Text = ne.name;
                this.Text = ne.name;
            };
            #endregion
            // Runs after the designer-wired handler that cancels the close, so a close request is
            // handled by clicking the ribbon button.
            this.FormClosing += (object s, FormClosingEventArgs ce) => btn.PerformClick();
            // The timer runs only while the ribbon button is checked, so the form is repainted
            // only while the main form has it shown.
            btn.Click += (object s, EventArgs ce) =>
            {
                pf.ShowIoForm(this, btn.Checked);
                t_CNT.Enabled = btn.Checked;
            };
        }

        public int ChannelCount
        {
            get { return info.chCount; }

        }

        public int ChannelNumber
        {
            get { return channelNumber; }
            set
            {
                channelNumber = value;
                // Passed on to the parameter object so that the property grid edits the selected
                // channel.
                pgParam.channelNumber = channelNumber;
            }
        }
        #region [PopUp Forms]

        private void formCounter_Load(object sender, EventArgs e)
        {
            // The tree has one root node, with one child per channel in chList order. Node i's Tag
            // is chList[i], and btnState_Click and Paint both depend on that index match.
            tvwChList.Nodes.Add(pgParam.FormName);        // Form Name
            tvwChList.Nodes[0].Checked = true;
            // With no channels the tree has only its root and the property grid is left unbound.
            if (info.chCount != 0)
            {
                for (int i = 0; i < info.chCount; i++)
                {
                    tvwChList.Nodes[0].Nodes.Add(info.chList[i].Name);
                    tvwChList.Nodes[0].Nodes[i].Tag = info.chList[i];
                    tvwChList.Nodes[0].Nodes[i].Checked = true;
                }
                tvwChList.Nodes[0].Checked = true;

                tvwChList.ExpandAll();
                pgSetup.SelectedObject = pgParam;
            }
            // Switches to the monitor view and builds the rows from the checked nodes.
            btnState.PerformClick();
        }

        /// <summary>
        /// The monitor panel is hidden and, because isSetupMode is true, the timer and Paint stop
        /// updating values.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            isSetupMode = true;
            pgSetup.Refresh();
            scMain.Panel2Collapsed = false;
            scMain.Panel1Collapsed = true;
        }

        private void btnState_Click(object sender, EventArgs e)
        {
            // Rows are rebuilt only when leaving setup mode, because tree checks can change only
            // there. Example: with four channels and nodes 1 and 3 checked, rows 0 and 1 are
            // tagged chList[1] and chList[3], and monitorCount becomes 2.
            if (isSetupMode)
            {
                monitorCount = 0;
                lvwItem.Items.Clear();

                // 체크된 채널을 카운팅한다.
                for (int i = 0; i < tvwChList.Nodes[0].Nodes.Count; i++)
                {
                    if (!tvwChList.Nodes[0].Nodes[i].Checked) continue;
                    // The first column is the zero-width unnamed column; the other cells are Name,
                    // Value (starting at "0") and Info (starting empty).
                    lvwItem.Items.Add("").Tag = info.chList[i];
                    lvwItem.Items[monitorCount].SubItems.Add(info.chList[i].Name);
                    lvwItem.Items[monitorCount].SubItems.Add("0");
                    lvwItem.Items[monitorCount++].SubItems.Add("");
                }

                scMain.Panel1Collapsed = false;
                scMain.Panel2Collapsed = true;
                isSetupMode = false;
            }
        }

        private void tvwChList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root node and the first channel both map to channel 0.
            ChannelNumber = e.Node.Level == 0 ? 0 : e.Node.Index;

            if (info.devType == DevType.EtherCAT)
            {
                // Reads object 0x6100, subindex 0, of the EtherCAT slave with info.devInfo.ID into
                // pData.
                EtherCAT_ref.ecSlv_ReadCoeSdo_A(0, info.devInfo.ID, 0x6100, 0x00, AppState.isComptAccess, 1, ref pData, ref errorCode, LogLevel.CMD);
                // The same SDO value is written to the Info column of every row.
                for (int i = 0; i < lvwItem.Items.Count; i++) lvwItem.Items[i].SubItems[3].Text = pData.ToString();
            }

            pgSetup.Refresh();
        }

        private void lvwItemState_MouseUp(object sender, MouseEventArgs e)
        {
            // Only right and middle clicks select a row for the clear menu.
            if (e.Button == MouseButtons.Left) return;

            tempLvItem = lvwItem.FocusedItem;
            if (tempLvItem == null) return;
            // The clear handlers take the row's channel from its Tag.
            selectedItemRowIndex = tempLvItem.Index;
            switch (info.devType)
            {
                // The clear menu appears only for DAQ_SD, DAQ_CP and cEIP devices; EtherCAT
                // devices get no menu.
                case DevType.DAQ_SD:
                case DevType.DAQ_CP:
                case DevType.cEIP:
                    cmsClear.Show(f.GetLocation(cmsClear));
                    break;
                case DevType.EtherCAT:

                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formCounter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps this instance alive; the FormClosing lambda added in the
            // constructor handles the close request through the ribbon button.
            e.Cancel = true;
        }

        private void counterClearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (lvwItem.Items[selectedItemRowIndex].Tag as ChInfo_CNT).CntValue = 0;
            // The Z value is cleared only on encoder-type devices.
            if (info.ioProperty.HasFlag(IoProperty.Counter_Enc)) (lvwItem.Items[selectedItemRowIndex].Tag as ChInfo_CNT).ZValue = 0;
        }

        private void counterClearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets every channel in chList, listed or not, and leaves Z values and overflow
            // flags untouched.
            for (int i = 0; i < info.chCount; i++)
            {
                (info.chList[i] as ChInfo_CNT).CntValue = 0;
            }
        }

        /// <summary>
        /// Overflow flag Clear (Only cEIP 4chC)
        /// </summary>
        private void overflowClearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (lvwItem.Items[selectedItemRowIndex].Tag as ChInfo_CNT).OverflowFlag = 0;

            // Clears the cell now instead of waiting for the next Paint.
            lvwItem.FocusedItem.SubItems[3].Text = string.Empty;
        }
        #endregion

        private void formCounter_Paint(object sender, PaintEventArgs e)
        {
            if (isSetupMode) return;
            int viewCount = 0;
            int s = 0;
            // s walks the tree nodes and viewCount walks the rows, skipping unchecked nodes.
            // Example: with node 0 unchecked and node 1 checked, row 0 gets chList[1]. A cell is
            // written only when its text changes.
            while (viewCount < monitorCount)
            {
                if (!tvwChList.Nodes[0].Nodes[s].Checked)
                {
                    s++;
                    continue;
                }
                tempCount = (info.chList[s] as ChInfo_CNT).CntValue;
                if (!info.ioProperty.HasFlag(IoProperty.Counter_Enc))           // Counter_Enc 장착 제품가 아니라면 (501A)
                {
                    if (lvwItem.Items[viewCount].SubItems[2].Text != tempCount.ToString())
                        lvwItem.Items[viewCount].SubItems[2].Text = tempCount.ToString();
                }
                else                                                            // Counter_Enc 장착 제품이라면 (504N)
                {
                    // The cast shows values above int.MaxValue as negative: 4294967295 appears as
                    // -1.
                    if (lvwItem.Items[viewCount].SubItems[2].Text != ((int)tempCount).ToString())
                        lvwItem.Items[viewCount].SubItems[2].Text = ((int)tempCount).ToString();
                }
                viewCount++;
                s++;
            }
            viewCount = 0;
            switch (info.devType)
            {
                case DevType.DAQ_SD:
                    if (info.ioProperty.HasFlag(IoProperty.Counter_Enc))           // Counter_Enc 장착 제품임을 인지
                    {
                        // Each row shows the Z value of the channel in its Tag.
                        while (viewCount < monitorCount)
                        {
                            string zText = (lvwItem.Items[viewCount].Tag as ChInfo_CNT).ZValue.ToString();
                            if (lvwItem.Items[viewCount].SubItems[3].Text != zText)
                                lvwItem.Items[viewCount].SubItems[3].Text = zText;
                            viewCount++;
                        }
                    }
                    break;
                case DevType.cEIP:
                    while (viewCount < monitorCount)
                    {
                        string flagText = (lvwItem.Items[viewCount].Tag as ChInfo_CNT).OverflowFlag == 0 ? "" : "Overflowed";
                        if (lvwItem.Items[viewCount].SubItems[3].Text != flagText)
                            lvwItem.Items[viewCount].SubItems[3].Text = flagText;
                        viewCount++;
                    }
                    break;
                case DevType.EtherCAT:
                    // Info is written only when a channel's alarm state differs from tempBool,
                    // which starts out all false, so a row shows nothing there until its first
                    // alarm.
                    if(info.chCount == 12)
                    {
                        int j;
                        while (viewCount < monitorCount)
                        {
                            j = info.chList.IndexOf(lvwItem.Items[viewCount].Tag as ChInfo);
                            if (tempBool[j] != (info.chList[j] as ChInfo_CNT).IsAlarm)
                            {
                                lvwItem.Items[viewCount].SubItems[3].Text = (info.chList[j] as ChInfo_CNT).IsAlarm ? "ALARM" : "-";
                                tempBool[j] = (info.chList[j] as ChInfo_CNT).IsAlarm;
                            }
                            viewCount++;
                        }
                    }
                    break;
            }

        }

        private void t_CNT_Tick(object sender, EventArgs e)
        {
            // Skips updates while the application is loading, while the form is hidden, and in
            // setup mode.
            if (AppState.IsLoading  || !this.Visible) return;

            //PG가 열릴 경우, 명령 줄 Off
            if (isSetupMode) return;

            // Sets the CNT bit of runningState around Invalidate. Invalidate only queues the
            // repaint, so Paint runs after the bit is cleared.
            v.runningState |= d.RunningState.CNT;
            Invalidate();
            v.runningState &= ~d.RunningState.CNT;
        }
    }
}

/*
 * Polls motion-board registers on a timer and either shows them in a grid, one column per checked
 * axis, or appends one axis's values to a dated text file. UpdateForm fills the axis tree from
 * Device.CurrentMotion, and the two check buttons turn the checked axis and register nodes into
 * axisList, registerList and loggingAxis. t_Register_Tick reads every listed register through
 * cmmAdvReadRegister, and isFileLogging decides whether the values go to the ListView or to
 * AddLog. prvregisterList holds the last shown value per register and axis, so only changed cells
 * are rewritten. The timer runs from Load onward, but its loops do nothing until a monitoring or
 * logging start has filled registerList.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using CMDLL;


namespace MotionBuilder4
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formReadRegister : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Hardware axis IDs, not tree indexes, in the same order as the ListView's axis columns;
        /// the tick passes each one to cmmAdvReadRegister.
        /// </summary>
        private List<int> axisList = new List<int>();
        /// <summary>
        /// Register codes parsed from the register tree nodes' Name strings. In monitoring mode,
        /// entry i is ListView row i.
        /// </summary>
        private List<int> registerList = new List<int>();
        /// <summary>
        /// Last value drawn per [register row, axis column]. It is created with zeros, which match
        /// the "0" placeholder text, so a register reading 0 is never rewritten.
        /// </summary>
        private int[,] prvregisterList = null;
        /// <summary>
        /// Shared out-parameter for every cmmAdvReadRegister call; it only holds the value of the
        /// most recent read.
        /// </summary>
        private int regValue = 0;
        /// <summary>
        /// ID of the single axis written to the log file, taken from the first checked axis node
        /// when logging starts.
        /// </summary>
        private int loggingAxis = 0;
        private bool isFileLogging = false;
        /// <summary>
        /// Starts at suffix 0 for today's date. The field is kept between logging sessions, so the
        /// next search begins from the last name used.
        /// </summary>
        private string FilePath = string.Format(@"{0}\Logs\Reg_{1}_0.txt", Application.StartupPath, System.DateTime.Today.ToString("yyyy_MM_dd"));
        private string DirPath = string.Format(@"{0}\Logs", Application.StartupPath);

        #region 초기화

        public formReadRegister()
        {
            InitializeComponent();

            //업데이트보드 변경 이벤트
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(UpdateForm);

            // The register grid is hidden until monitoring starts, when chkStart_CheckedChanged
            // expands Panel2.
            scMain.Panel2Collapsed = true;

            // Registers the timer in the shared List.motionTimer collection; FormClosing removes
            // it again.
            List.motionTimer.Add(t_Register);
        }

        private void formReadRegister_Load(object sender, EventArgs e)
        {
            // Null arguments are fine because UpdateForm reads only Device.CurrentMotion and
            // Axis.CurrentAxis.
            UpdateForm(null, null);
            t_Register.Start();
        }

        private void formReadRegister_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Delegate removal matches on target and method, so a new delegate instance still
                // unsubscribes the one added in the constructor.
                Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(UpdateForm); //업데이트보드변경 뉴이벤트 로딩하면 꼭 제거
                if (t_Register != null)
                {
                    t_Register.Stop();
                    List.motionTimer.Remove(t_Register);
                }
                if (axisList != null) axisList = null;
                if (registerList != null) registerList = null;
            }
            catch (Exception ex)
            { ucLogView.sLog.Add("ReadRegister", "formReadregister_FormClosing", ex.Message.ToString(), 100, 0); }

        }

        #endregion


        #region 폼 초기화
        public void UpdateForm(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds from scratch on every board change, so axis checks made earlier are
                // lost.
                tvwAxisList.Nodes.Clear(); //기존 노드 삭제

                //상위 노드 추가
                tvwAxisList.Nodes.Add(string.Format("{0}_{1}", Device.CurrentMotion.deviceType.ToString(), Device.CurrentMotion.deviceNumber));

                // With zero axes only the board root node remains, and the register tree is left
                // unexpanded.
                if (Device.CurrentMotion.AxisCount != 0)
                {
                    //축 갯수만큼 노드 추가
                    for (int i = 0; i < Device.CurrentMotion.AxisCount; i++)
                    {
                        // Node i is added and then tagged with i, so a child's Index, its Tag and
                        // the axis index into Device.CurrentMotion all agree.
                        tvwAxisList.Nodes[0].Nodes.Add(Device.CurrentMotion[i].AxisName);
                        tvwAxisList.Nodes[0].Nodes[i].Tag = i; //각 노드의 axisNumber
                    }

                    //기본데이터 1번축 선택해두기
                    tvwAxisList.Nodes[0].Nodes[Axis.CurrentAxis.axisNumber].Checked = true;

                    //기본데이터 메뉴 확장
                    tvwAxisList.ExpandAll();
                    tvwAxisList.Refresh();

                    tvwRegister.ExpandAll();
                    tvwRegister.Refresh();
                }
            }
            catch (Exception ex) { ucLogView.sLog.Add("ReadRegister", "UpdateDevice", ex.Message.ToString(), 100, 0); }
        }

        #endregion


        #region tvwAxisList - 체크박스 선택

        //노드 체크박스 컨트롤
        public void tvwAxisList_NodeMoseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The same handler also serves tvwRegister's clicks, but it always passes tvwAxisList
            // as the tree.
            tvwAxisList.NodeMouseClickCheck(tvwAxisList, e);
        }

        #endregion


        #region chkStart - 레지스터 정보 Monitoring

        /// <summary>
        /// Each start rebuilds the grid from the current checks. Changing checks while monitoring
        /// has no effect until it is stopped and started again.
        /// </summary>
        private void chkStart_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkStart.Checked)
                {
                    scMain.Panel2Collapsed = false;
                    chkStart.Text = "Stop Monitoring";
                    chkFileLog.Enabled = false;
                    // Switches the shared tick into display mode. File logging can't start
                    // meanwhile, because its button is disabled.
                    isFileLogging = false;

                    //해상도에 따라 다르게
                    scMain.Panel2.Controls.Clear();
                    lvwRegister = new ListView
                    {
                        Parent = scMain.Panel2,
                        Dock = DockStyle.Fill,
                        GridLines = true,
                        View = View.Details,
                        SmallImageList = d.lvwHeight
                    };
                    // The new ListView fills Panel2 and so covers its handlers. Hover and
                    // right-click are wired to it directly.
                    lvwRegister.MouseHover += new EventHandler(formReadRegister_MouseHover);
                    //selectAxisNodeList 초기화
                    axisList.Clear();
                    registerList.Clear();
                    // Column 0 holds register names, so axis column j appears as SubItems[j + 1]
                    // in the tick.
                    lvwRegister.Columns.Add("register", 80, HorizontalAlignment.Center);
                    //최소화 상태에서 노드 비활성화 상태라서 넣어줌
                    lvwRegister.MouseUp += new MouseEventHandler(scMain_Panel2_MouseUp);

                    //선택되어잇는 노드 가져오기 - 컬럼추가
                    foreach (TreeNode node in tvwAxisList.Nodes[0].Nodes)
                    {
                        if (node.Parent != null && node.Checked)
                        {
                            //컬럼 추가
                            lvwRegister.Columns.Add(node.Text, 80, HorizontalAlignment.Center);
                            // The axis ID is stored, as file logging does, and the tick passes
                            // axisList[j] straight to cmmAdvReadRegister.
                            axisList.Add(Device.CurrentMotion[node.Index].ID);
                        }
                    }

                    //선택되어잇는 노드 가져오기 - Row추가
                    for (int i = 0; i < tvwRegister.Nodes.Count; i++)
                    {
                        foreach (TreeNode node in tvwRegister.Nodes[i].Nodes)
                        {
                            if (node.Parent != null && node.Checked)
                            {
                                //항목 추가
                                lvwRegister.Items.Add(node.Text);
                                // Only child nodes are visited, and each child's Name is numeric,
                                // such as "16" for RMV; the "Part" group names are never parsed.
                                registerList.Add(Convert.ToInt32(node.Name)); //엑시스 레지스터 상수값 클래스 타입을 리스트에 추가

                                //레지스터<->축 테이블 초기화
                                for (int j = 0; j < tvwAxisList.Nodes[0].Nodes.Count; j++)
                                {
                                    if (tvwAxisList.Nodes[0].Nodes[j].Checked)
                                    {
                                        // Adds one "0" cell per checked axis, the same count as
                                        // axisList. With 2 axes and 3 registers, each of the 3
                                        // rows gets 2 cells.
                                        lvwRegister.Items[registerList.Count - 1].SubItems.Add("0");
                                    }
                                }
                            }
                        }
                    }
                    // Sized after both lists are complete; the tick indexes it as [register,
                    // axis].
                    prvregisterList = new int[registerList.Count, axisList.Count];
                    //Refresh용도로
                    t_Register.Start();

                }
                else
                {
                    t_Register.Stop();
                    chkStart.Text = "Start Monitoring";
                    chkFileLog.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("ReadRegister", "chkStart_CheckedChanged", ex.Message.ToString(), 100, 0);
                // After any failure the start button stays disabled, so monitoring can't be
                // retried in this window.
                chkStart.Enabled = false;
            }
        }
        #endregion


        #region chkFileLog - Monitoring 데이터 Logging
        private void chkFileLog_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkFileLog.Checked)
                {
                    chkStart.Enabled = false;
                    chkExpand.Enabled = false;
                    chkFileLog.Text = "Stop FileLogging";
                    isFileLogging = true;

                    // Unlike monitoring, no ListView is built. Only the register codes are needed,
                    // because the tick writes text lines instead.
                    registerList.Clear();

                    //선택되어잇는 노드 가져오기 - Row추가
                    for (int i = 0; i < tvwRegister.Nodes.Count; i++)
                    {
                        foreach (TreeNode node in tvwRegister.Nodes[i].Nodes)
                        {
                            if (node.Checked)
                            {
                                registerList.Add(Convert.ToInt32(node.Name)); //엑시스 레지스터 상수값 클래스 타입을 리스트에 추가
                            }
                        }
                    }

                    //선택된 축 - 한개이하만 가능
                    bool selectedAxis = false;
                    // Keeps the first checked axis and unchecks the rest, so exactly one axis is
                    // logged. With none checked, loggingAxis keeps its previous value.
                    for (int i = 0; i < tvwAxisList.Nodes[0].Nodes.Count; i++)
                    {
                        if (!tvwAxisList.Nodes[0].Nodes[i].Checked) continue;

                        if (!selectedAxis)
                        {
                            loggingAxis = Device.CurrentMotion[i].ID;
                            selectedAxis = true;
                        }
                        else
                        {
                            tvwAxisList.Nodes[0].Nodes[i].Checked = false;
                        }
                    }


                    //폴더가 없으면 만들자
                    DirectoryInfo dirInfo = new DirectoryInfo(DirPath);
                    // Creates the Logs folder on first use so the StreamWriter below can create
                    // the file.
                    if (!dirInfo.Exists)
                        Directory.CreateDirectory(DirPath);

                    //파일생성
                    for (int i = 1; i < 30; i++)
                    {
                        //[2015_02_11]Reg_0.txt
                        FileInfo fileInfo = new FileInfo(FilePath);
                        // Moves to the next suffix while the candidate exists. With _0 and _1
                        // present, i=1 picks _1, i=2 picks _2, and i=3 finds _2 free and breaks.
                        if (fileInfo.Exists)
                            FilePath = string.Format(@"{0}\Logs\Reg_{1}_{2}.txt", Application.StartupPath, System.DateTime.Today.ToString("yyyy_MM_dd"), i);
                        else
                        {
                            //없으면 바로 생성
                            break;
                        }
                    }

                    //파일 저장시 라인의 제일 첫 행에 입력될 문자열(기준으로 삼을 만한것)
                    //날자 + 시간 + 축에따라 변하는 에러 + 보드에서 발생한 에러(공통)
                    using (StreamWriter writer = new StreamWriter(FilePath))
                    {
                        //라인추가
                        string logString = "";
                        // The header names the axis ID, then a line of column titles.
                        writer.WriteLine(String.Format("Logging Axis : {0}", loggingAxis));
                        logString += String.Format("{0,20}", "Time");

                        //Register
                        for (int i = 0; i < registerList.Count; i++)
                        {
                            // Casting the code to the TMCRegister enum prints its name. The width
                            // of 10 matches the tick's value columns, and "Time" at width 20
                            // matches AddLog's timestamp.
                            logString += String.Format("{0,10}", (SafeNativeMethods.TMCRegister)registerList[i]);
                        }
                        writer.WriteLine(logString);
                    }
                    // The timer now sees isFileLogging set and takes the logging branch.
                    t_Register.Start();
                }
                else
                {
                    t_Register.Stop();
                    chkStart.Enabled = true;
                    chkExpand.Enabled = true;
                    chkFileLog.Text = "Start FileLogging";
                }
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("ReadRegister", "chkFileLog_CheckedChanged", ex.Message.ToString(), 100, 0);
                chkFileLog.Enabled = false;
            }
        }

        private void AddLog(string str)
        {
            try
            {
                // Opens and closes the file on every tick so each line is flushed immediately; an
                // IO error is logged and that line is lost.
                using (StreamWriter writer = File.AppendText(FilePath))
                {
                    string logString = String.Format("{0, 20}{1} ", GetDateTime(), str);
                    writer.WriteLine(logString);
                }
            }
            catch (Exception ex)
            { ucLogView.sLog.Add("ReadRegister", "AddLog", ex.Message.ToString(), 100, 0); }
        }

        public string GetDateTime()
        {
            DateTime dt = DateTime.Now;
            // "hh" is a 12-hour clock, so 14:05:07.042 becomes "[ 02:05:07:042 ]".
            return string.Format("[ {0}:{1:000} ]", dt.ToString("hh:mm:ss"), dt.Millisecond);
        }

        #endregion


        #region t_Register - Update

        private void t_Register_Tick(object sender, EventArgs e)
        {
            // The REGISTER bit is set only while the tick runs and is cleared in finally, even
            // when a read throws.
            v.runningState |= d.RunningState.REGISTER;
            try
            {
                // Display path: reads every register for every monitored axis and touches a cell
                // only when the value differs from prvregisterList, which avoids needless redraws.
                if (!isFileLogging) //화면에 보여주기
                {
                    for (int i = 0; i < registerList.Count; i++)
                    {
                        for (int j = 0; j < axisList.Count; j++)
                        {
                            SafeNativeMethods.cmmAdvReadRegister(axisList[j], registerList[i], ref regValue);
                            if (regValue != prvregisterList[i, j])
                            {
                                lvwRegister.Items[i].SubItems[j + 1].Text = regValue.ToString();
                                prvregisterList[i, j] = regValue;
                            }
                        }
                    }
                }
                else //파일에 저장
                {
                    // Logging path: one line per tick with the values of loggingAxis in
                    // registerList order, matching the header columns.
                    string logString = string.Empty;
                    //Register
                    for (int i = 0; i < registerList.Count; i++)
                    {
                        SafeNativeMethods.cmmAdvReadRegister(loggingAxis, registerList[i], ref regValue);
                        logString += String.Format("{0, 10}", regValue);
                    }
                    AddLog(logString);
                }
            }
            catch (Exception ex) { ucLogView.sLog.Add("ReadRegister", "t_Register_Tick", ex.Message.ToString(), 100, 0); }
            finally
            {
                v.runningState &= ~d.RunningState.REGISTER;
            }
        }

        #endregion


        #region 창 확장 및 축소
        private void chkExpand_CheckedChanged(object sender, EventArgs e)
        {
            // Collapsing Panel1 leaves the register grid filling the window. The context menu
            // below is the way back when the button is hidden.
            scMain.Panel1Collapsed = chkExpand.Checked;
        }

        private void scMain_Panel2_MouseUp(object sender, MouseEventArgs e)
        {
            //축소시 확장기능
            if (chkExpand.Checked && e.Button == MouseButtons.Right)
                cmsExpandCancel.Show(Cursor.Position.X, Cursor.Position.Y);
        }

        private void normalViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unchecking raises chkExpand_CheckedChanged, which shows Panel1 again.
            chkExpand.Checked = false;
        }
        #endregion


        #region edtUpdateInterval - Update Interval 변경
        private void edtUpdateInterval_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text means a 10 ms interval. Non-numeric text or values the Timer rejects,
                // such as 0, throw; the error is logged and the interval is left unchanged.
                t_Register.Interval = (edtUpdateInterval.Text.Length == 0) ? 10 : Convert.ToInt32(edtUpdateInterval.Text);
                // Writes the normalized number back, so "0050" becomes "50" and an empty box
                // becomes "10".
                edtUpdateInterval.Text = (edtUpdateInterval.Text.Length == 0) ? "10" : t_Register.Interval.ToString();
            }
            catch (Exception ex)
            {
                ucLogView.sLog.Add("ReadRegister", "edtUpdateInterval_TextChanged", ex.Message.ToString(), 100, 0);
            }
        }
        #endregion

        private void formReadRegister_MouseHover(object sender, EventArgs e)
        {
            NaviInfo.InfoUpdate(this.Name);
        }

    }
}

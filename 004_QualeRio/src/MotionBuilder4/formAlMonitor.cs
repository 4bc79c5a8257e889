/*
 * Shows the EtherCAT AL state of the current network and of each configured slave in a docked
 * list, plus a per-slave communication-error count when the library version allows it. InitForm
 * builds the rows (row 0 for the network, row i+1 for slave i) on each device change, then starts
 * a 50 ms timer whose tick rewrites only the state and count cells by those positions. Clicks are
 * mapped to cells by pixel arithmetic to open a combo box or to clear error counts. Closing the
 * form stops the timer and detaches the handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Xml.Linq;
using TelmeTro;
using WeifenLuo.WinFormsUI.Docking;
using static TelmeTro.SafeNativeMethods;
using System.Runtime.InteropServices;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public class formAlMonitor : DockContent
    {
        private EEcAlState alState;
        private ColumnHeader chNo;
        private ColumnHeader chDevice;
        public ListViewWithComboBox lvwAlState;
        private Timer t_AlState;
        private ColumnHeader chID;
        private ColumnHeader chErrorCount;
        private ColumnHeader chAlState;
        private int errorCode = 0;
        private int readCount = 0;
        private int deviceID = 0;
        private bool canReadErrorCount = true;
        private uint slaveCount = 0;
        private IContainer components = null;

        public formAlMonitor()
        {
            // Windows Form 디자이너 지원에 필요합니다.
            InitializeComponent();

            // FormClosing later removes an equal delegate over InitForm, which detaches this one,
            // so the event stops calling a closed form.
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(InitForm); //장치가 바뀌면 폼 초기화

            // The first build runs here, before the version check below, so it always uses the
            // default canReadErrorCount of true; if it throws, the flag is cleared and the check
            // may set it again.
            InitForm(null, null);
            lvwAlState.SmallImageList = d.lvwHeight;

            int i = 0;//버전처리
            if (Int32.TryParse(Device.CurrentDevice.ver_Lib.Replace(".", ""), out i))
                canReadErrorCount = i >= 1400 ? true : false; //1400 부터 Error 구분하여 읽기 가능
        }

        private void InitForm(object sender, EventArgs e)
        {
            // The timer is stopped first so no tick reads rows while they are cleared and rebuilt;
            // it restarts only after every slave row is added without an exception.
            t_AlState.Stop();
            if (Device.CurrentDevice.deviceType != d.DevType.EtherCAT)
            {
                List.motionTimer.Remove(t_AlState);
            }//EtherCAT 이외의 경우 검사 중지
            else
            {
                List.motionTimer.Add(t_AlState);
                deviceID = Device.CurrentDevice.ID;
                lvwAlState.Items.Clear();

                //net
                lvwAlState.Items.Add(lvwAlState.Items.Count.ToString());
                lvwAlState.Items[0].SubItems.Add(deviceID.ToString());
                // A name with no "(" is shown whole.
                lvwAlState.Items[0].SubItems.Add(Device.CurrentDevice.name.IndexOf("(") < 0 ? Device.CurrentDevice.name : Device.CurrentDevice.name.Substring(0, Device.CurrentDevice.name.IndexOf("(")));

                alState = ecNet_GetAlState(deviceID, ref errorCode);
                ucLogView.sLog.Add(deviceID.ToString(), "ecNet_GetAlState", $"alState = {alState}", errorCode, 1);
                lvwAlState.Items[0].SubItems.Add(alState.ToString());

                //slave
                slaveCount = ecNet_GetCfgSlaveCount(deviceID, ref errorCode);
                ucLogView.sLog.Add(deviceID.ToString(), "ecNet_GetCfgSlaveCount", $"slaveCount = {slaveCount}", errorCode, 1);
                try
                {
                    TEcSlaveCfg slaveCfg = new TEcSlaveCfg { };
                    int k = 0;
                    string[] strModel;
                    // Each pass appends its row before filling it, so slave i always lands in row
                    // i+1, the index the tick handler relies on.
                    for (ushort i = 0; i < slaveCount; i++)
                    {
                        lvwAlState.Items.Add(lvwAlState.Items.Count.ToString());
                        ecCfg_GetSlaveConfig(deviceID, i, ref slaveCfg, ref errorCode);
                        // Only the low four bits of AxisType choose the row kind; values other
                        // than 0 and 1 add no ID or name cell.
                        if ((slaveCfg.AxisType & 0xF) == 1) //AXIS
                        {
                            lvwAlState.Items[lvwAlState.Items.Count - 1].SubItems.Add($"{slaveCfg.PhysAddr}");
                            // k counts axis slaves only, so the n-th axis slave takes the name of
                            // the n-th Device.CurrentMotion entry; axis addresses show in decimal,
                            // module addresses as four hex digits.
                            lvwAlState.Items[lvwAlState.Items.Count - 1].SubItems.Add($"{Device.CurrentMotion[k++].AxisName}");
                        }
                        else if ((slaveCfg.AxisType & 0xF) == 0) //Module
                        {
                            lvwAlState.Items[lvwAlState.Items.Count - 1].SubItems.Add($"{slaveCfg.PhysAddr.ToString("X4")}");
                            //모듈 인식
                            strModel = List.moduleList.Find(x => x.Contains($"0x{slaveCfg.ProdCode.ToString("X")}"));
                            if (strModel == null)
                            {
                                lvwAlState.Items[lvwAlState.Items.Count - 1].SubItems.Add("Undefined Module");
                            }
                            else
                            {
                                v.deviceName = $"{strModel[1]}";
                                lvwAlState.Items[lvwAlState.Items.Count - 1].SubItems.Add(v.deviceName);
                            }
                        }
                        alState = ecSlv_GetAlState_A(deviceID, i, ref errorCode);
                        ucLogView.sLog.Add(i.ToString(), "ecSlv_GetAlState_A", $"alState = {alState}", errorCode, 1);

                        lvwAlState.Items[lvwAlState.Items.Count - 1].SubItems.Add(alState.ToString());

                        if (canReadErrorCount)
                        {
                            readCount = ecSlv_GetComErrSum_A(deviceID, i, ref errorCode);
                            ucLogView.sLog.Add(i.ToString(), "ecSlv_GetComErrSum_A", $"readCount = {readCount}", errorCode, 1);

                            lvwAlState.Items[lvwAlState.Items.Count - 1].SubItems.Add(readCount.ToString());
                        }
                    }
                    t_AlState.Start();
                }
                catch (Exception ee)
                {
                    ucLogView.sLog.Add("AlMonitor", "InitForm", ee.Message.ToString(), 100, 0);
                    canReadErrorCount = false;
                }
            }
        }

        private void formAlMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            t_AlState.Stop();
            List.motionTimer.Remove(t_AlState);
            Device.deviceNumberChangeEvent -= new Device.deviceNumberChangeHandler(InitForm);

        }

        private void t_AlState_Tick(object sender, EventArgs e)
        {
            // The flag is set for the length of the tick and cleared in the finally block, so it
            // is cleared even when a call throws.
            v.runningState |= d.RunningState.ALMONITOR;
            // The count is re-read on each tick, but no rows are added here; if it exceeds the
            // rows InitForm built, Items[i+1] throws and the catch stops the timer until the next
            // rebuild.
            slaveCount = ecNet_GetCfgSlaveCount(deviceID, ref errorCode); //Slave count 갱신 지원

            try
            {
                try
                {
                    alState = ecNet_GetAlState(deviceID, ref errorCode);
                    ucLogView.sLog.Add(deviceID.ToString(), "ecNet_GetAlState", $"alState = {alState}", errorCode, 3);
                    lvwAlState.Items[0].SubItems[3].Text = alState.ToString();

                    for (int i = 0; i < slaveCount; i++)
                    {
                        alState = ecSlv_GetAlState_A(deviceID, i, ref errorCode);
                        ucLogView.sLog.Add(i.ToString(), "ecSlv_GetAlState_A", $"alState = {alState}", errorCode, 3);
                        lvwAlState.Items[i + 1].SubItems[3].Text = alState.ToString();
                        lvwAlState.Items[i + 1].ForeColor = (alState == 0 ? Color.Gray : Color.Black);

                        if (canReadErrorCount)
                        {
                            readCount = ecSlv_GetComErrSum_A(deviceID, (ushort)i, ref errorCode);
                            lvwAlState.Items[i + 1].SubItems[4].Text = readCount.ToString();
                            ucLogView.sLog.Add(i.ToString(), "ecSlv_GetComErrSum_A", $"readCount = {readCount}", errorCode, 3);
                        }
                    }
                }
                catch (Exception ee)
                {
                    ucLogView.sLog.Add("AlMonitor", "t_AlState_Tick", ee.Message.ToString(), 100, 0);
                    t_AlState.Stop();
                }
            }
            finally
            {
                v.runningState &= ~d.RunningState.ALMONITOR;
            }
        }

        private void lvwAlState_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                int col = 0, row = 0;
                int px = e.X;
                int ls = 0, rs = lvwAlState.Columns[0].Width;
                for (int i = 0; i < lvwAlState.Columns.Count; i++)
                {
                    // Bounds are exclusive, so a click exactly on a border matches no column. With
                    // widths 30, 50, 110, 100 and 100, x = 200 falls in (190, 290), which gives
                    // column 3. A click past the last column returns.
                    if (px > ls && px < rs)
                    {
                        col = i;
                        break;
                    }
                    else if (i == lvwAlState.Columns.Count - 1) return;
                    else
                    {
                        ls = rs;
                        rs = rs + lvwAlState.Columns[i + 1].Width;
                    }
                }
                int py = e.Y;
                int ts = 23, bs = 48;
                // Row 0 spans y 24 to 47 and each later row the next 25 pixels, so y = 60 gives
                // row 1. If no band matches, row stays 0 and the click acts on the network row.
                for (int i = 0; i < lvwAlState.Items.Count; i++)
                {
                    if (py > ts && py < bs)
                    {
                        row = i;
                        break;
                    }
                    else
                    {
                        ts = bs;
                        bs = ts + 25;
                    }
                }

                if (col == 3 && row == 0)
                {
                    lvwAlState.showComboBox(lvwAlState.Items[row], row + 1);
                }
                if (col == 4) //ComError State
                {
                    // Row 0 is the network, so it clears every slave's error sum at once; row r
                    // clears slave r-1, reversing the i+1 layout.
                    if (row == 0)
                    {
                        ecNet_SlvComErrSum_ClearAll(deviceID, ref errorCode);
                        ucLogView.sLog.Add(deviceID.ToString(), "ecNet_SlvComErrSum_ClearAll", errorCode, 1);
                    }
                    else
                    {
                        ecSlv_ClearComErrSum_A(deviceID, row - 1, ref errorCode);
                        ucLogView.sLog.Add((row - 1).ToString(), "ecSlv_ClearComErrSum_A", errorCode, 1);
                    }
                }
            }
            catch (Exception ee)
            {
                ucLogView.sLog.Add("AlMonitor", "lvwAlState_MouseUp", ee.Message.ToString(), 100, 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order set here fixes the SubItems indices used elsewhere: 3 is AlState and 4
        /// is Error Count.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.t_AlState = new Timer(this.components);
            this.lvwAlState = new ListViewWithComboBox();
            this.chNo = new ColumnHeader();
            this.chID = new ColumnHeader();
            this.chDevice = new ColumnHeader();
            this.chAlState = new ColumnHeader();
            this.chErrorCount = new ColumnHeader();
            this.SuspendLayout();
            // 
            // t_AlState
            // 
            this.t_AlState.Interval = 50;
            this.t_AlState.Tick += new EventHandler(this.t_AlState_Tick);
            // 
            // lvwAlState
            // 
            this.lvwAlState.Columns.AddRange(new ColumnHeader[] {
            this.chNo,
            this.chID,
            this.chDevice,
            this.chAlState,
            this.chErrorCount});
            this.lvwAlState.Dock = DockStyle.Fill;
            this.lvwAlState.GridLines = true;
            this.lvwAlState.Location = new Point(0, 0);
            this.lvwAlState.Name = "lvwAlState";
            this.lvwAlState.Size = new Size(473, 584);
            this.lvwAlState.TabIndex = 0;
            this.lvwAlState.UseCompatibleStateImageBehavior = false;
            this.lvwAlState.View = View.Details;
            this.lvwAlState.MouseUp += new MouseEventHandler(this.lvwAlState_MouseUp);
            // 
            // chNo
            // 
            this.chNo.Text = "No";
            this.chNo.Width = 30;
            // 
            // chID
            // 
            this.chID.Text = "ID";
            this.chID.TextAlign = HorizontalAlignment.Center;
            this.chID.Width = 50;
            // 
            // chDevice
            // 
            this.chDevice.Text = "Device";
            this.chDevice.TextAlign = HorizontalAlignment.Center;
            this.chDevice.Width = 110;
            // 
            // chAlState
            // 
            this.chAlState.Text = "AlState";
            this.chAlState.TextAlign = HorizontalAlignment.Center;
            this.chAlState.Width = 100;
            // 
            // chErrorCount
            // 
            this.chErrorCount.Text = "Error Count";
            this.chErrorCount.TextAlign = HorizontalAlignment.Center;
            this.chErrorCount.Width = 100;
            // 
            // formAlMonitor
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(473, 584);
            this.Controls.Add(this.lvwAlState);
            this.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "formAlMonitor";
            this.Text = " Al Monitor";
            this.FormClosing += new FormClosingEventHandler(this.formAlMonitor_FormClosing);
            this.ResumeLayout(false);
        }
    }
}

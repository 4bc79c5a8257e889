/*
 * Shows live register state of one EtherCAT slave's controller, polled by the t_ESC timer. The
 * constructor builds per-port control arrays in InitForm. On each tick UpdateESC reads registers
 * for the current netID and sid, splits packed bytes into the four port list views, and colors the
 * link, loop and comm labels from DL status bits. The slave comes from pf's SelectedSlave when
 * there is one, otherwise from sid, which the arrow buttons and the device-change event move. The
 * *_prv fields let most sections skip rewriting controls when a value is unchanged, and timer
 * start and stop follow EventManager events hooked in Load and removed in FormClosing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QualeRio.AddMonitor
{
    public partial class formEscState : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// pf is assigned before InitForm, which may replace it with a docked topology form. The
        /// device-change handler added here is removed in FormClosing.
        /// </summary>
        public formEscState(EtherCAT.formConfig_Topology formTopol = null)
        {
            InitializeComponent();
            TopMost = true;
            pf = formTopol;
            InitForm();
            ElvaVia.WelredexSys.deviceNumberChangeEvent += new EventHandler(DeviceNumberChangEvent);
        }

        private void InitForm()
        {
            // The image holds no picture; its 22-pixel height sets the row height, so the four
            // rows need 88 pixels and fit the 96-pixel list views, which have scrolling turned
            // off.
            ImageList imgList = new ImageList()
            {
                ImageSize = new Size(1,22),
            };

            // Every array is indexed by port number 0 to 3, so index i in UpdateESC addresses the
            // same port in each array; the order must match the port numbering.
            Label[] ll ={lblLink0, lblLink1, lblLink2, lblLink3};
            lblLinkList = ll;
            Label[] loop = {lblLoop0, lblLoop1, lblLoop2, lblLoop3};
            lblLoopList = loop;
            Label[] comm ={lblComm0, lblComm1, lblComm2, lblComm3};
            lblCommList = comm;
            TextBox [] tbx ={tbxDc0, tbxDc1, tbxDc2, tbxDc3};
            dcList = tbx;
            ListView [] lvw ={lvwPort0, lvwPort1, lvwPort2, lvwPort3};
            lvwList =lvw;
            lvwList.ToList().ForEach(x => x.SmallImageList = imgList);

            //getParentformConfigTopology
            var WelredexTopol = FormManager.T.dockList.Find(x => x.Name.Equals(nameof(EtherCAT.formConfig_Topology)));
            // A docked topology form found by name in dockList overrides the constructor argument.
            if (WelredexTopol != null)
                pf = WelredexTopol as EtherCAT.formConfig_Topology;

            netID = ElvaVia.WelredexSys.Device.ID;

            // sid is still 0 here, so without pf the title starts at slave 0, and only if the
            // network has a slave table.
            if(pf == null)
            {
                if (LazySingleTone<EtherCAT.SlaveManager>.t.DicSlave.ContainsKey(netID))
                    if (LazySingleTone<EtherCAT.SlaveManager>.t[netID].Count > sid)
                        lblSlaveName.Text = string.Format("[0x{0:X2}] {1}", sid, LazySingleTone<EtherCAT.SlaveManager>.t[netID][sid].NodeName);
            }
        }

        private void DeviceNumberChangEvent(object sender, EventArgs e)
        {
            // Non-EtherCAT devices and networks without a slave table are ignored. A sid past the
            // new slave count falls back to 0; for example, sid 5 on a network of 3 slaves becomes
            // 0.
            if(ElvaVia.WelredexSys.Device == null || ElvaVia.WelredexSys.Device.DeviceType != ElvaVia.DevType.EtherCAT)
                return;

            if (!LazySingleTone<EtherCAT.SlaveManager>.t.DicSlave.ContainsKey(ElvaVia.WelredexSys.Device.ID))
                return;

            netID = ElvaVia.WelredexSys.Device.ID;

            if (LazySingleTone<EtherCAT.SlaveManager>.t[netID].Count <= sid)
                sid = 0;

            if (LazySingleTone<EtherCAT.SlaveManager>.t.DicSlave.ContainsKey(netID))
                if (LazySingleTone<EtherCAT.SlaveManager>.t.DicSlave[netID].Count > sid)
                    lblSlaveName.Text = string.Format("[0x{0:X2}] {1}", sid, LazySingleTone<EtherCAT.SlaveManager>.t[netID][sid].NodeName);
        }

        /// <summary>
        /// Starting at -1 makes the first tick normally differ from the cache, which fills the
        /// controls.
        /// </summary>
        int sid_prv = -1;
        int dls_prv = -1;
        int als_prv = -1;
        int fwdError_prv = -1;
        int procError_prv = -1;

        bool[] linkState = new bool[4];
        bool[] loopState = new bool[4];

        private void t_ESC_Tick(object sender, EventArgs e)
        {
            UpdateESC();
        }

        private void UpdateESC()
        {
            // Any exception is logged under the form's Text and swallowed, so the timer keeps
            // ticking.
            try
            {
                if (pf != null && pf.SelectedSlave != null)
                {
                    // A selection in pf overrides netID and sid on every tick, so arrow-button
                    // changes to sid take effect only when pf is null or has no selection.
                    netID = pf.SelectedSlave.netID;
                    sid = pf.SelectedSlave.Index;
                }

                #region nESC_REG_TYPE(0x0000)

                int NescReg = 0;
                ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadReg_A(netID, sid,
                    0x0000, 1, ref NescReg, ref errorCode, ElvaVia.LogLevel.CMD);

                // An undefined type, say 0x7F, shows "Unknown (0x7F)" and returns, which skips
                // every other read this tick.
                if (!Enum.IsDefined(typeof(ElvaVia.EtherCAT.SafeNativeMethods.RegisterType), NescReg))
                {
                    lblESC.Text = String.Format("Unknown (0x{0:X2})", NescReg);
                    return;
                }
                else
                    lblESC.Text = ((ElvaVia.EtherCAT.SafeNativeMethods.RegisterType)NescReg).ToString();

                #endregion

                #region DL_STATUS(0x0110~0x0111)

                ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadReg_A(netID, sid,
                    0x0110, 2, ref dls, ref errorCode, ElvaVia.LogLevel.ALL);

                #endregion

                #region LOST_LINK_COUNTER(0x0310~0x0313)

                // Four bytes are read, one lost-link counter per port: byte i goes to port i. For
                // example, 0x00000302 gives port 0 a count of 2, port 1 a count of 3, and ports 2
                // and 3 a count of 0.
                ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadReg_A(netID, sid,
                    0x0310, 4, ref als, ref errorCode, ElvaVia.LogLevel.ALL);

                if (als != als_prv)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        // Row 0 is the Lost Link row, and column 2 holds the value.
                        lvwList[i].Items[0].SubItems[2].Text = ((als >> 8 * i) & 255).ToString();
                    }
                    als_prv = als;
                }
                #endregion

                #region RECEIVE_ERROR_COUNTER(0x0300~0x0307), FORWARD_ERROR_COUNTER(0x0308)
                for (int i = 0; i < 4; i++)
                {
                    // Each port has two bytes at 0x0300 + 2i, so port 2 reads 0x0304. The low byte
                    // goes to row 1 and the high byte to row 2. These values are not cached and
                    // are rewritten on every tick.
                    ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadReg_A(netID, sid, 0x0300 + i * 2, 2,
                        ref rxError, ref errorCode, ElvaVia.LogLevel.ALL);
                    if (lvwList[i].Items.Count > 2)
                    {
                        lvwList[i].Items[1].SubItems[2].Text = (rxError & 255).ToString();
                        lvwList[i].Items[2].SubItems[2].Text = ((rxError >> 8) & 255).ToString();
                    }
                }

                // As with lost links, byte i of these four bytes belongs to port i and goes to row
                // 3.
                ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadReg_A(netID, sid, 0x0308, 4,
                    ref fwdError, ref errorCode, ElvaVia.LogLevel.ALL);

                if (fwdError != fwdError_prv)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        if (lvwList[i].Items.Count > 3)
                            lvwList[i].Items[3].SubItems[2].Text = ((fwdError >> 8 * i) & 255).ToString();
                    }
                    fwdError_prv = fwdError;
                }
                #endregion

                #region PDI_ERROR_COUNTER(0x030C)

                // This counter is read only when pf has a selection whose register type is not
                // ET1200; otherwise lblEscError keeps its last text.
                if (pf != null)
                {
                    if (pf.SelectedSlave != null)
                    {
                        if (pf.SelectedSlave.regType != ElvaVia.EtherCAT.SafeNativeMethods.RegisterType.ET1200)
                        {
                            ElvaVia.EtherCAT.EtherCAT_ref.ecSlv_ReadReg_A(netID, sid, 0x030C, 1, ref procError,
                                ref errorCode, ElvaVia.LogLevel.ALL);
                            if (procError != procError_prv)
                            {
                                lblEscError.Text = procError.ToString();
                                fwdError_prv = fwdError;
                            }
                        }
                    }
                }
                #endregion

                // In DL status, bit 4+i is port i's link, bit 8+2i its loop (0 shows "Open"), and
                // bit 9+2i its comm. For port 1 these are bits 5, 10 and 11. A set state is shown
                // in DarkOrange and a clear one in Gainsboro.
                if (dls != dls_prv)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        linkState[i] = ((dls >> 4 + i) & 1) == 1;
                        lvwList[i].ForeColor = linkState[i] ? Color.Black : Color.Gainsboro;
                        lvwList[i].Enabled = true;
                        lblLinkList[i].BackColor = linkState[i] ? Color.DarkOrange : Color.Gainsboro;
                        loopState[i] = ((dls >> 8 + 2 * i) & 1) == 0;
                        lblLoopList[i].BackColor = loopState[i] ? Color.DarkOrange : Color.Gainsboro;
                        lblLoopList[i].Text = loopState[i] ? "Open" : "Close";
                        lblCommList[i].BackColor = ((dls >> 9 + 2 * i) & 1) == 1 ? Color.DarkOrange : Color.Gainsboro;
                    }
                    dls_prv = dls;
                }

                // Update DC Setting.
                if (sid != sid_prv)
                {
                    // Port delays are refreshed only when sid changes; a change of netID alone,
                    // with the same sid, leaves the old text.
                    for (int i = 0; i < 4; i++)
                        dcList[i].Text = LazySingleTone<EtherCAT.SlaveManager>.t[netID]?[sid].dcDelayTime.PortDelay[i].ToString();

                    sid_prv = sid;
                }
            }
            catch (Exception ex)
            {
                ElvaVia.Log.Add(new ElvaVia.LogInfo(Text, "UpdateESC", ex));
            }
        }

        #region button event

        private void btnResetError_Click(object sender, EventArgs e)
        {
            // This acts only when the device reports the GetInfo_DcOffset capability. It writes 0
            // to the last AL status code info of the current slave and logs the resulting
            // errorCode.
            if (ElvaVia.WelredexSys.Device.supportDevFunction.HasFlag(ElvaVia.SupportDevFunction.GetInfo_DcOffset))
            {
                ElvaVia.EtherCAT.SafeNativeMethods.ecSlv_SetInfo_A(netID, sid, ElvaVia.EtherCAT.SafeNativeMethods.EEcInfoID.ecINFO_ID_LAST_ALSTATUS_CODE, 0, ref errorCode);

                ElvaVia.Log.Add(new ElvaVia.LogInfo(Text, "ecSlv_SetInfo_A",
                    $"NetID : {netID}. SlaveIndex : {sid}. opDropCount : 0", errorCode, ElvaVia.LogLevel.ALL));
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // With a selection in pf, the current table is deselected, the index wraps from the
            // last slave to 0, and SelectTable is called; the next tick reads the new slave
            // through SelectedSlave.
            if (pf != null && pf.SelectedSlave != null)
            {
                if (pf.selectedTable != null)
                    pf.selectedTable.Selected = false;
                int index = pf.SelectedSlave.Index == LazySingleTone<EtherCAT.SlaveManager>.t[pf.SelectedSlave.netID].Count - 1 ? 0 : pf.SelectedSlave.Index + 1;
                pf.SelectedSlave = LazySingleTone<EtherCAT.SlaveManager>.t[pf.SelectedSlave.netID][index];
                pf.SelectTable();
            }

            else
            {
                // sid wraps the same way: with 3 slaves, sid 2 becomes 0.
                sid = sid + 1 < LazySingleTone<EtherCAT.SlaveManager>.t[netID].Count ? sid + 1 : 0;

                if (LazySingleTone<EtherCAT.SlaveManager>.t.DicSlave.ContainsKey(netID))
                    if (LazySingleTone<EtherCAT.SlaveManager>.t[netID].Count > sid)
                        lblSlaveName.Text = string.Format("[0x{0:X2}] {1}", sid, LazySingleTone<EtherCAT.SlaveManager>.t[netID][sid].NodeName);
            }
        }

        private void btnPrv_Click(object sender, EventArgs e)
        {
            if (pf != null && pf.SelectedSlave != null)
            {
                if (pf.selectedTable != null)
                    pf.selectedTable.Selected = false;
                // This wraps backward: index 0 goes to the last slave.
                int index = pf.SelectedSlave.Index == 0 ? LazySingleTone<EtherCAT.SlaveManager>.t[pf.SelectedSlave.netID].Count - 1 : pf.SelectedSlave.Index - 1;
                pf.SelectedSlave = LazySingleTone<EtherCAT.SlaveManager>.t[pf.SelectedSlave.netID][index];
                pf.SelectTable();
            }

            else
            {
                // With 3 slaves, sid 0 becomes 2.
                sid = sid - 1 >= 0 ? sid - 1 : LazySingleTone<EtherCAT.SlaveManager>.t[netID].Count - 1;

                if (LazySingleTone<EtherCAT.SlaveManager>.t.DicSlave.ContainsKey(netID))
                    if (LazySingleTone<EtherCAT.SlaveManager>.t[netID].Count > sid)
                        lblSlaveName.Text = string.Format("[0x{0:X2}] {1}", sid, LazySingleTone<EtherCAT.SlaveManager>.t[netID][sid].NodeName);
            }
        }
        #endregion

        private void ShowHelp(object sender, EventArgs e)
        {
            FormHelper fh = new FormHelper(this, QualeRio.Properties.Resources.Help_EscState);
        }

        #region Form event

        private void formEscState_Shown(object sender, EventArgs e)
        {
            // This docks beside the topology form so the two views stay side by side, once the Show that raised Shown has
            // ended (Mono raises Shown inside it, while the new pane is still being set up).
            if (pf != null && Pane != pf.Pane)
                BeginInvoke(new Action(() => DockTo(pf.Pane, DockStyle.Right, 1)));
        }

        /// <summary>
        /// The handlers are kept in fields because FormClosing must remove these same delegate
        /// instances; new lambdas there would not match and would stay subscribed.
        /// </summary>
        EventHandler timer_Start, timer_Stop;
        private void formEscState_Load(object sender, EventArgs e)
        {
            timer_Start = (s, ea) => t_ESC.Start();
            timer_Stop = (s, ea) => t_ESC.Stop();
            EventManager.T.TimerStartEvent += timer_Start;
            EventManager.T.TimerStopEvent += timer_Stop;
        }

        private void formEscState_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate over the same method and target compares equal, so this removes the
            // handler added in the constructor.
            ElvaVia.WelredexSys.deviceNumberChangeEvent -= new EventHandler(DeviceNumberChangEvent);
            EventManager.T.TimerStartEvent -= timer_Start;
            EventManager.T.TimerStopEvent -= timer_Stop;
        }
        #endregion
    }
}

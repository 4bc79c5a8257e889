/*
 * Manages the pulse-generator channels of one device in a docked window with two views: a setup
 * view (channel tree plus property grid editing pgParam) and a state view (a list with one
 * checkable row per checked channel). The constructor ties the form to a ribbon button whose click
 * shows or hides the form and switches the refresh timer; Load builds the tree, creates pgParam
 * for DAQ_DX devices, then clicks State to fill the list. Checking a row configures and starts
 * that channel through the DX native calls, unchecking stops it, and each timer tick repaints so
 * formPG_Paint can rewrite the State column. Closing the window is cancelled, and the ribbon
 * button is clicked instead.
 */
using System;
using System.Windows.Forms;
using WelredexControl;
using ElvaVia;
using ElvaVia.IO;
using WelredexDx;
using static ElvaVia.Item;

namespace QualeRio.IO
{

    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formPG : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region Properties & Fields

        public event EventHandler<NameChangeEventArgs> FormNameChangeEvent;

        /// <summary>
        /// Device description; its chList is indexed by channel-node index in the tree and by each
        /// list row's Tag.
        /// </summary>
        public DevInfo_IO info;
        internal PgParameter pgParam;

        private int channelNumber = 0;
        public int ChannelNumber
        {
            get { return channelNumber; }
            // Also pushes the value into pgParam, so pgParam has to exist first; Load creates it
            // only for DAQ_DX devices that have channels.
            set
            {
                channelNumber = value;
                pgParam.channelNumber = channelNumber;
            }
        }

        /// <summary>
        /// Number of rows in lvwItem; btnState_Click recounts it, and formPG_Paint uses it as the
        /// row limit.
        /// </summary>
        private int monitorCount = 0;
        /// <summary>
        /// True while the setup view is shown; btnState_Click rebuilds the list only from this
        /// mode, and the timer does nothing in it.
        /// </summary>
        private bool isSetupMode = false;
        /// <summary>
        /// Result of the last native call, passed on to the log.
        /// </summary>
        private int errorCode = 0;

        #endregion

        #region 생성자/소멸자

        public formPG(DevInfo_IO info, frmMain pf)
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.UpdateStyles();

            this.info = info;
            // The title is the device's own name when it has no parent name or is a DAQ_DX device,
            // otherwise the parent's name.
            this.Text = ((String.IsNullOrEmpty(info.parentName) || info.devType == DevType.DAQ_DX) ? info.Name : info.parentName);
            monitorCount = info.chCount;
            // Starts in setup mode so the State click made by Load passes its guard and builds the
            // list.
            isSetupMode = true;

            // PG
            pgSetup.SetParent(this);

            MyRibbonButton btn = new MyRibbonButton(IoType.PG, ((String.IsNullOrEmpty(info.parentName) || info.devInfo.DeviceType == DevType.DAQ_DX) ? info.Name : info.parentName), "NULL");
            AppList.pgBtnList.Add(btn);
            pf.rbPnlPG.Items.Add(btn);
            AppList.pgFormList.Add(this);
            this.info.NameChangeEvent += (s, ne) => 
                {
                    btn.Text = ne.name;
                    this.Text = ne.name;
                };
            // Runs after formPG_FormClosing has cancelled the close, so closing the window acts
            // like clicking the ribbon button.
            FormClosing += (s, ce) => btn.PerformClick();
            btn.Click += (s, ce) =>
            {
                pf.ShowIoForm(this, btn.Checked);
                // The refresh timer runs only while the ribbon button is checked.
                t_PG.Enabled = btn.Checked;
            };
        }

        #endregion

        #region Form

        private void formPG_Load(object sender, EventArgs e)
        {
            // One root node for the device, with one child per channel whose Tag holds that
            // channel's info; child index equals the chList index.
            tvwChList.Nodes.Add(info.Name);
            tvwChList.Nodes[0].Checked = true;
            if (info.chCount != 0)
            {
                for (int i = 0; i < info.chCount; i++)
                {
                    tvwChList.Nodes[0].Nodes.Add(info.chList[i].Name);
                    tvwChList.Nodes[0].Nodes[i].Tag = info.chList[i];
                    tvwChList.Nodes[0].Nodes[i].Checked = true;

                }
                tvwChList.ExpandAll();

                // Only DAQ_DX devices get a parameter object here.
                switch (info.devType)
                {
                    case DevType.DAQ_DX:
                        pgParam = new PgParameter_DX(info, tvwChList);
                        break;
                    default:
                        break;
                }
                pgParam.FormName = info.Name;
                pgSetup.SelectedObject = pgParam;
            }

            // Leaves the form in the state view with the list built from the checked channels.
            btnState.PerformClick();
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            isSetupMode = true;
            pgSetup.Refresh();
            scMain.Panel2Collapsed = false;
            scMain.Panel1Collapsed = true;
        }

        private void btnState_Click(object sender, EventArgs e)
        {
            // A repeated click from the state view keeps the current list and its checkbox states.
            if (!isSetupMode)
                return;
            monitorCount = 0;
            lvwItem.Items.Clear();
            // Example: four channels with channel 1 unchecked give three rows tagged 0, 2 and 3,
            // and monitorCount ends at 3.
            for (int i = 0; i < tvwChList.Nodes[0].Nodes.Count; i++)
            {
                if (!tvwChList.Nodes[0].Nodes[i].Checked)
                    continue;

                // One row per checked channel; the row's Tag holds its info.chList index, which
                // lvwItem_ItemChecked uses. Subitem 3 is the actual frequency and subitem 4 the state.
                ChInfo_PG ch = info.chList[i] as ChInfo_PG;
                lvwItem.Items.Add("");
                lvwItem.Items[monitorCount].Tag = i;
                lvwItem.Items[monitorCount].SubItems.Add(ch.Name);
                lvwItem.Items[monitorCount].SubItems.Add(ch.SetupFrequency.ToString());
                lvwItem.Items[monitorCount].SubItems.Add(ch.ActualFrequency.ToString());
                lvwItem.Items[monitorCount++].SubItems.Add(ch.IsActive ? "RUN" : "STOP");
            }
            scMain.Panel1Collapsed = false;
            scMain.Panel2Collapsed = true;
            isSetupMode = false;
        }

        private void tvwChList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Child nodes give their index; the root maps to 0, the same as the first channel.
            // Example: selecting the third channel sets ChannelNumber to 2.
            ChannelNumber = (e.Node.Level == 0 ? 0 : e.Node.Index);
            pgSetup.Refresh();
        }

        private void pgSetup_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            string sVar = e.ChangedItem.Value.ToString();

            if (sVar == null)
                return;

            int varI = 0;
            double varD = 0.0;

            // Cases match the grid's display labels. A value that parses needs no action here; one
            // that fails is replaced by a default (frequency 1000, duty 50, pulse count 1) and the
            // grid is refreshed to show it. Example: typing "abc" as Frequency leaves
            // pgParam.Frequency at "1000".
            switch (e.ChangedItem.Label)
            {
                case "Form Name":
                    info.Name = sVar;
                    Text = info.Name;
                    // Lets listeners of this form rename their own views after the user edits the
                    // name.
                    FormNameChangeEvent(this, new NameChangeEventArgs(info.Name)); 
                    break;
                case "Name":
                    break;
                case "Frequency":
                    if (!double.TryParse(sVar, out varD)) 
                    {
                        varD = 1000;
                        pgParam.Frequency = varD.ToString();
                        pgSetup.Refresh();
                    }
                    break;
                case "Duty":
                    if (!int.TryParse(sVar, out varI)) 
                    {
                        varI = 50;
                        pgParam.Duty = varI.ToString();
                        pgSetup.Refresh();
                    }
                    break;
                case "Number of Pulse":
                    if (!int.TryParse(sVar, out varI)) 
                    {
                        varI = 1;
                        pgParam.Number = varI.ToString();
                        pgSetup.Refresh();
                    }
                    break;
                case "Inverse":
                    break;
                default:
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region IO

        private void lvwItem_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Checked)
            {
                // The row's Tag is the chList index set in btnState_Click, not the row's position.
                ChInfo_PG ch = info.chList[(int)e.Item.Tag] as ChInfo_PG;
                switch (info.devType)
                {
                    case DevType.DAQ_DX:
                        // The channel's settings are written first, so the start gives the frequency, duty and
                        // count the sheet holds.
                        errorCode = WelredexDx.SafeNativeMethods.DX_PgSetConfig(info.hDevice, ch.Channel, ch.SetupFrequency, (int)ch.Duty, ch.Number);
                        Log.Add(new LogInfo(ch.Name, "DX_PgSetConfig", errorCode, LogLevel.CMD));
                        errorCode = WelredexDx.SafeNativeMethods.DX_PgStart(info.hDevice, ch.Channel);
                        // Subitem 3 is refreshed from the channel after the start; the State text
                        // is also rewritten later by formPG_Paint.
                        lvwItem.Items[e.Item.Index].SubItems[3].Text = ch.ActualFrequency.ToString();
                        lvwItem.Items[e.Item.Index].SubItems[4].Text = "RUN";
                        break;
                }
                // Logged for every device type.
                Log.Add(new LogInfo(ch.Name, "PG Start", errorCode, LogLevel.CMD));
            }
            else
            {
                // A stop is sent only for rows that already carry their subitems (the item and four more);
                // a row without them raises no device call and no log entry.
                if (lvwItem.Items[e.Item.Index].SubItems.Count == 5)
                {
                    switch (info.devType)
                    {
                        case DevType.DAQ_DX:
                            errorCode = WelredexDx.SafeNativeMethods.DX_PgStop(
                                info.hDevice,
                                info.chList[(int)e.Item.Tag].Channel);
                            // Only the actual frequency column is reset here; the State column
                            // follows the channel's IsActive on the next paint.
                            lvwItem.Items[e.Item.Index].SubItems[3].Text = "0";
                            break;
                        default:
                            break;
                    }
                    Log.Add(new LogInfo(info.chList[(int)e.Item.Tag].Name, "PG Stop", errorCode, LogLevel.CMD));
                }
            }
        }
        private void formPG_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing never disposes the form; it stays in AppList.pgFormList and can be shown
            // again through its ribbon button.
            e.Cancel = true;
        }

        private void formPG_Paint(object sender, PaintEventArgs e)
        {
            // Row i shows the i-th checked channel's state; unchecked nodes are skipped without
            // advancing i. The loop also ends at the last node.
            for (int i = 0, idx = 0; i < monitorCount && idx < tvwChList.Nodes[0].Nodes.Count; idx++)
            {
                if (!tvwChList.Nodes[0].Nodes[idx].Checked)
                    continue;
                lvwItem.Items[i].SubItems[4].Text = (info.chList[idx] as ChInfo_PG).IsActive ? "RUN" : "STOP";
                i++;
            }
        }

        /// <summary>
        /// Fires every 50 ms while enabled, but skips work during app loading, while hidden, or in
        /// setup mode.
        /// </summary>
        private void t_PG_Tick(object sender, EventArgs e)
        {
            if (AppState.IsLoading || !this.Visible)
                return;

            if (isSetupMode)
                return;

            v.runningState |= d.RunningState.MainState;

            // Invalidate only queues a repaint; formPG_Paint then refreshes the State column.
            Invalidate();

            v.runningState &= (~d.RunningState.MainState);
        }

        #endregion
    }
}

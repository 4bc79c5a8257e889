using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Shared004;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    /// <summary>
    /// One digital input or output module: a lamp button per channel that shows the channel's state, read on a
    /// timer; on an output module a click switches the channel. Custom maps (cmbCustom) name groups of channels.
    /// </summary>
    public class formDIO : DockContent
    {
        public d.DevType deviceType;
        public d.IoSubType subType;
        public bool isDO;
        /// <summary>The module's place among all DI (or DO) ribbon buttons, and among the device's modules.</summary>
        public int index, indexOnDevice;
        /// <summary>The DO (or DI) module that shares this module's channels, -1 when none.</summary>
        public int indexOnRelative = -1;
        public int deviceID, channelCount, channelOffset;
        public IntPtr hDevice;
        public int dioUsage;
        public string formName;
        public d.IoChannelDisplayType channelDisplayType = d.IoChannelDisplayType.Bit;
        public List<DioInfo> chList = new List<DioInfo>();
        public List<Button> btnList = new List<Button>();
        public List<customChMap> custom = new List<customChMap>();
        public ComboBox cmbCustom = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        readonly FlowLayoutPanel pnlChannel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        readonly Timer t_Update = new Timer();

        public delegate void DioModeChangeHandler(object sender, DioModeChangeEventArgs e);
        public delegate void DioUsageChangeHandler(object sender, DioUsageChangeEventArgs e);
        public delegate void FormNameChangeHandler(object sender, NameChangeEventArgs e);
        public delegate void UpdateIntervalHandler(object sender, UpdateIntervalEventArgs e);
        public event DioModeChangeHandler DioModeChangeEvent;
        public event DioUsageChangeHandler DioUsageChangeEvent;
        public event FormNameChangeHandler FormNameChangeEvent;
        public event UpdateIntervalHandler UpdateIntervalChangeEvent;
        /// <summary>Whether a channel may switch between input and output, and the module between usages.</summary>
        public bool canDioModeChange, canDioUsageChange;
        /// <summary>The channel at this place.</summary>
        public DioInfo this[int channel] => chList[channel];

        /// <summary>The EtherCAT slave's address, passed as the handle.</summary>
        public int slavePhysAddr => hDevice.ToInt32();

        public formDIO(d.DevType deviceType, d.IoSubType subType, bool isDO, int index, int indexOnDevice, int deviceID, int channelCount, int channelOffset, IntPtr hDevice)
        {
            this.deviceType = deviceType; this.subType = subType; this.isDO = isDO;
            this.index = index; this.indexOnDevice = indexOnDevice; this.deviceID = deviceID;
            this.channelCount = channelCount; this.channelOffset = channelOffset; this.hDevice = hDevice;
            formName = string.Format("{0} {1}", isDO ? "DO" : "DI", index);
            Text = formName;
            Name = "formDIO";
            cmbCustom.Items.Add("ADD");
            var menu = new ContextMenuStrip();
            for (int u = 0; u < Item.dioUsage.Length; u++)
            {
                int usage = u;
                menu.Items.Add(Item.dioUsage[u], null, (s, e) => { if (canDioUsageChange) { dioUsage = usage; DioUsageChangeEvent?.Invoke(this, new DioUsageChangeEventArgs(index, isDO, usage)); } });
            }
            pnlChannel.ContextMenuStrip = menu;
            Controls.Add(pnlChannel);
            Controls.Add(cmbCustom);
            for (int i = 0; i < channelCount; i++)
            {
                DioInfo ch = isDO ? (DioInfo)new DoInfo(deviceType, deviceID, channelOffset + i, hDevice) : new DiInfo(deviceType, deviceID, channelOffset + i, hDevice);
                chList.Add(ch);
                var btn = new Button { Text = (channelOffset + i).ToString(), Size = new Size(44, 30), Tag = i, FlatStyle = FlatStyle.Flat, BackColor = Color.DimGray, ForeColor = Color.White };
                if (isDO) btn.Click += (s, e) => { var c = chList[(int)((Button)s).Tag]; c.State = !c.State; };
                // A right click on a channel of a combined board turns it to the other direction.
                btn.MouseUp += (s, e) =>
                {
                    if (e.Button == MouseButtons.Right && canDioModeChange)
                        DioModeChangeEvent?.Invoke(this, new DioModeChangeEventArgs(indexOnDevice, indexOnRelative, (int)((Button)s).Tag, isDO));
                };
                btnList.Add(btn);
                pnlChannel.Controls.Add(btn);
            }
            t_Update.Interval = isDO ? v.doUpdateInterval : v.diUpdateInterval;
            t_Update.Tick += (s, e) => UpdateState();
            // Closing hides the window, as AI, AO and Counter keep theirs: its ribbon button shows it again.
            VisibleChanged += (s, e) => t_Update.Enabled = Visible;
            FormClosing += (s, e) => { t_Update.Stop(); if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Visible = false; } };
        }

        void UpdateState()
        {
            for (int i = 0; i < chList.Count; i++)
                btnList[i].BackColor = chList[i].State ? Color.LimeGreen : Color.DimGray;
        }
    }
}

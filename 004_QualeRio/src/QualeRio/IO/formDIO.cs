using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElvaVia;
using ElvaVia.IO;
using WelredexControl;
using WeifenLuo.WinFormsUI.Docking;
using static ElvaVia.Item;

namespace QualeRio.IO
{
    /// <summary>
    /// The screen of a digital input or output block (missing from the tree; the scan makes one per block): one lamp per
    /// channel, an output channel switched by a click, the channel list and its property sheet, and the custom channel
    /// groups (custom, cbxCustom) a project file keeps. Only the members called.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formDIO : DockContent
    {
        public DevInfo_IO info;
        public DioParameter pgParam;
        public int indexOnRelative = -1;
        public List<customChMap> custom = new List<customChMap>();
        public ComboBox cbxCustom = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };

        readonly bool isDo;
        readonly MyTreeView tvwChList = new MyTreeView { Dock = DockStyle.Fill, CheckBoxes = true };
        readonly MyPropertyGrid pgSetup = new MyPropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
        readonly FlowLayoutPanel pnlChannel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        readonly List<CheckBox> lamps = new List<CheckBox>();
        readonly Timer t_DIO = new Timer { Interval = 100 };

        public formDIO(DevInfo_IO info, frmMain pf)
        {
            this.info = info;
            isDo = info.ioType == IoType.DO;
            Text = string.IsNullOrEmpty(info.parentName) ? info.Name : info.parentName;

            tvwChList.Nodes.Add(info.Name);
            for (int i = 0; i < info.chCount; i++)
            {
                ChInfo ch = info.chList[i];
                tvwChList.Nodes[0].Nodes.Add(ch.Name).Checked = ch.IsVisible;
                CheckBox lamp = new CheckBox { Appearance = Appearance.Button, Text = ch.Name, Size = new Size(72, 28), TextAlign = ContentAlignment.MiddleCenter, Tag = i, AutoCheck = isDo };
                if (isDo) lamp.CheckedChanged += (s, e) => (info.chList[(int)((CheckBox)s).Tag] as ChInfo_DIO).State = ((CheckBox)s).Checked;
                lamps.Add(lamp);
                pnlChannel.Controls.Add(lamp);
            }
            tvwChList.Nodes[0].Checked = true;
            tvwChList.ExpandAll();
            tvwChList.AfterSelect += (s, e) => { if (e.Node.Parent != null) pgParam.channelNumber = e.Node.Index; pgSetup.Refresh(); };

            pgParam = isDo ? new DioParameter(info, tvwChList) : new DiParameter(info, tvwChList);
            pgSetup.SelectedObject = pgParam;
            pgSetup.SetParent(this);

            SplitContainer sc = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Vertical, Panel1Collapsed = true };
            sc.Panel1.Controls.Add(pgSetup);
            sc.Panel1.Controls.Add(tvwChList);
            sc.Panel2.Controls.Add(pnlChannel);
            Controls.Add(sc);
            Controls.Add(cbxCustom);

            MyRibbonButton btn = new MyRibbonButton(isDo ? IoType.DO : IoType.DI, Text, info.indexOnIoType.ToString());
            (isDo ? pf.rbPnlDo : pf.rbPnlDi).Items.Add(btn);
            (isDo ? AppList.doFormList : AppList.diFormList).Add(this);
            if (isDo)
            {
                AppList.targetDoModules.Add(info);
                Item.DoSlaves.Add(info.Name);
            }
            info.NameChangeEvent += (s, ne) => { btn.Text = ne.name; Text = ne.name; };
            HideOnClose = true;
            FormClosing += (s, e) => btn.PerformClick();
            btn.Click += (s, e) =>
            {
                pf.ShowIoForm(this, btn.Checked);
                t_DIO.Enabled = btn.Checked;
            };
            t_DIO.Tick += (s, e) => UpdateState();
        }

        /// <summary>Shows each channel's state on its device (the lamps of an output follow what it is set to).</summary>
        void UpdateState()
        {
            for (int i = 0; i < lamps.Count; i++)
            {
                bool on = (info.chList[i] as ChInfo_DIO).State;
                lamps[i].BackColor = on ? Color.LimeGreen : SystemColors.Control;
                if (!isDo) lamps[i].Checked = on;
            }
        }
    }
}

using System;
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
    /// A custom digital screen (missing from the tree; made by the Custom I/O tab's ADD): channels picked from the input
    /// or output blocks of the devices, with the settings of CustomDioParameter. Setup shows the sheet and the channel
    /// chooser; closing for good (Delete) tells FormDisposeEvent. Only the members called.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formCustomIO : DockContent
    {
        public event EventHandler<NameChangeEventArgs> FormNameChangeEvent;
        public event EventHandler<FormDisposeEventArgs> FormDisposeEvent;

        public int deviceNumber;
        public Button btnSetup = new Button { Text = "Setup", Dock = DockStyle.Top };
        readonly Button btnDelete = new Button { Text = "Delete", Dock = DockStyle.Top };
        readonly IoType ioType;
        readonly CustomDioParameter pgParam = new CustomDioParameter();
        readonly MyPropertyGrid pgSetup = new MyPropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, Visible = false };
        readonly MyTreeView tvwChList = new MyTreeView { Dock = DockStyle.Left, Width = 200, CheckBoxes = true, Visible = false };
        readonly FlowLayoutPanel pnlChannel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        readonly Timer t_IO = new Timer { Interval = 100 };

        public formCustomIO(IoType ioType, int deviceNumber)
        {
            this.ioType = ioType;
            this.deviceNumber = deviceNumber;
            Text = pgParam.FormName = string.Format("Custom {0} {1}", ioType == IoType.CustomDO ? "DO" : "DI", deviceNumber);
            HideOnClose = true;

            foreach (Info_Dev dev in WelredexSys.Devices)
                foreach (DevInfo_IO io in ioType == IoType.CustomDO ? dev.doList : dev.diList)
                {
                    TreeNode node = tvwChList.Nodes.Add(io.Name);
                    for (int i = 0; i < io.chCount; i++) node.Nodes.Add(io.chList[i].Name).Tag = io.chList[i];
                }
            tvwChList.AfterCheck += (s, e) => UpdateChannels();
            pgSetup.SelectedObject = pgParam;
            pgSetup.PropertyValueChanged += (s, e) =>
            {
                if (e.ChangedItem.PropertyDescriptor.Name != "FormName") return;
                Text = pgParam.FormName;
                FormNameChangeEvent?.Invoke(this, new NameChangeEventArgs(pgParam.FormName));
            };

            btnSetup.Click += (s, e) => { pgSetup.Visible = tvwChList.Visible = !pgSetup.Visible; };
            btnDelete.Click += (s, e) =>
            {
                FormDisposeEvent?.Invoke(this, new FormDisposeEventArgs(ioType == IoType.CustomDO ? IoType.DO : IoType.DI, this.deviceNumber));
                HideOnClose = false;
                Close();
            };
            t_IO.Tick += (s, e) => UpdateState();
            VisibleChanged += (s, e) => t_IO.Enabled = Visible;
            Controls.Add(pnlChannel);
            Controls.Add(pgSetup);
            Controls.Add(tvwChList);
            Controls.Add(btnDelete);
            Controls.Add(btnSetup);
        }

        /// <summary>One lamp per checked channel; an output channel is switched by a click.</summary>
        void UpdateChannels()
        {
            pnlChannel.Controls.Clear();
            foreach (TreeNode module in tvwChList.Nodes)
                foreach (TreeNode node in module.Nodes)
                {
                    if (!node.Checked) continue;
                    ChInfo_DIO ch = (ChInfo_DIO)node.Tag;
                    CheckBox lamp = new CheckBox { Appearance = Appearance.Button, Text = ch.Name, Size = new Size(72, 28), Checked = ch.State, AutoCheck = ioType == IoType.CustomDO, Tag = ch };
                    lamp.CheckedChanged += (s, e) => ch.State = lamp.Checked;
                    pnlChannel.Controls.Add(lamp);
                }
            UpdateState();
        }

        /// <summary>Shows each channel's state on its device (the lamps of an output follow what it is set to).</summary>
        void UpdateState()
        {
            foreach (CheckBox lamp in pnlChannel.Controls)
            {
                bool on = ((ChInfo_DIO)lamp.Tag).State;
                lamp.BackColor = on ? Color.LimeGreen : SystemColors.Control;
                if (ioType == IoType.CustomDI) lamp.Checked = on;
            }
        }
    }
}

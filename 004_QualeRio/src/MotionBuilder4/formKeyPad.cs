using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    /// <summary>
    /// A number pad: it starts from the given value, and OK hands the typed value back through v.fPadValue
    /// (hexadecimal when isHex).
    /// </summary>
    public class formKeyPad : Form
    {
        readonly TextBox edtValue = new TextBox { Dock = DockStyle.Top, TextAlign = HorizontalAlignment.Right };
        readonly bool isHex;

        public formKeyPad(double value, bool isHex)
        {
            this.isHex = isHex;
            Text = "Key Pad";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(200, 230);
            edtValue.Text = isHex ? ((long)value).ToString("X") : value.ToString(CultureInfo.InvariantCulture);
            var keys = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 5 };
            string[] labels = isHex
                ? new[] { "7", "8", "9", "A", "4", "5", "6", "B", "1", "2", "3", "C", "0", "D", "E", "F", "←", "CE", "", "OK" }
                : new[] { "7", "8", "9", "←", "4", "5", "6", "CE", "1", "2", "3", "-", "0", ".", "", "OK" };
            foreach (string label in labels)
            {
                var b = new Button { Text = label, Dock = DockStyle.Fill, Enabled = label.Length > 0 };
                b.Click += (s, e) => Press(((Button)s).Text);
                keys.Controls.Add(b);
            }
            Controls.Add(keys);
            Controls.Add(edtValue);
            AcceptButton = null;
        }

        void Press(string key)
        {
            switch (key)
            {
                case "OK":
                    double value;
                    if (isHex) { long hex; if (long.TryParse(edtValue.Text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out hex)) v.fPadValue = hex; }
                    else if (double.TryParse(edtValue.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value)) v.fPadValue = value;
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
                case "CE": edtValue.Text = string.Empty; break;
                case "←": if (edtValue.Text.Length > 0) edtValue.Text = edtValue.Text.Substring(0, edtValue.Text.Length - 1); break;
                case "-": edtValue.Text = edtValue.Text.StartsWith("-") ? edtValue.Text.Substring(1) : "-" + edtValue.Text; break;
                default: edtValue.Text += key; break;
            }
        }
    }

    /// <summary>
    /// Chooses the monitored axes of the current motion module: one check box per axis, applied on close.
    /// </summary>
    public class formMonitorAxis : Form
    {
        readonly CheckedListBox lstAxis = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public formMonitorAxis()
        {
            Text = "Monitor Axis";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = new Size(200, 240);
            Controls.Add(lstAxis);
            var motion = Device.CurrentMotion;
            if (motion != null)
                foreach (AxisInfo axis in motion.axisList) lstAxis.Items.Add(axis.AxisName, axis.isVisible);
            FormClosing += (s, e) =>
            {
                if (motion == null) return;
                for (int i = 0; i < lstAxis.Items.Count; i++) motion.axisList[i].isVisible = lstAxis.GetItemChecked(i);
                motion.MonitorAxis.MonitorAxisUpdate();
            };
        }
    }

    /// <summary>
    /// A custom I/O window (Custom DI/DO's ADD): the channels ticked in its list of the loaded DI (or DO) modules, one lamp
    /// each, read on a timer; on DO a click switches the channel. Setup shows or hides the list; Delete closes the window for
    /// good (closing by its close box hides it).
    /// </summary>
    public class formCustomIO : DockContent
    {
        readonly Button btnSetup = new Button { Text = "Setup", Dock = DockStyle.Top };
        readonly Button btnDelete = new Button { Text = "Delete", Dock = DockStyle.Top };
        readonly TreeView tvwChList = new TreeView { Dock = DockStyle.Left, Width = 180, CheckBoxes = true };
        readonly FlowLayoutPanel pnlChannel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        readonly Timer t_Update = new Timer { Interval = 100 };

        public formCustomIO(bool isDo, int deviceNumber)
        {
            Text = string.Format("Custom {0} {1}", isDo ? "DO" : "DI", deviceNumber);
            Name = "formCustomIO";
            HideOnClose = true;
            foreach (DeviceInfo dev in List.device)
                foreach (formDIO module in isDo ? dev.doList : dev.diList)
                {
                    TreeNode node = tvwChList.Nodes.Add(string.Format("{0} {1}", dev.name, module.Text));
                    foreach (DioInfo ch in module.chList)
                    {
                        var lamp = new Button { Text = string.Format("{0}.{1}", module.index, ch.Channel), Size = new Size(52, 30), FlatStyle = FlatStyle.Flat, Tag = ch, Visible = false };
                        if (isDo) lamp.Click += (s, e) => ch.State = !ch.State;
                        pnlChannel.Controls.Add(lamp);
                        node.Nodes.Add(ch.Channel.ToString()).Tag = lamp;
                    }
                }
            tvwChList.AfterCheck += (s, e) => { if (e.Node.Tag != null) ((Button)e.Node.Tag).Visible = e.Node.Checked; };
            btnSetup.Click += (s, e) => tvwChList.Visible = !tvwChList.Visible;
            btnDelete.Click += (s, e) => { HideOnClose = false; Close(); };
            t_Update.Tick += (s, e) => { foreach (Button b in pnlChannel.Controls) if (b.Visible) b.BackColor = ((DioInfo)b.Tag).State ? Color.LimeGreen : Color.DimGray; };
            VisibleChanged += (s, e) => t_Update.Enabled = Visible;
            Controls.Add(pnlChannel);
            Controls.Add(tvwChList);
            Controls.Add(btnDelete);
            Controls.Add(btnSetup);
        }
    }
}

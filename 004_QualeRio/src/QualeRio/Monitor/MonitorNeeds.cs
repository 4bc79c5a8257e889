using System;
using System.Drawing;
using System.Windows.Forms;
using ElvaVia;

namespace QualeRio.Monitor
{
    /// <summary>
    /// Chooses the axes the monitor screens show: one check box per axis of the selected motion; OK sets each axis's
    /// IsVisible and tells the monitors (MonitorAxis.Changed).
    /// </summary>
    public static class ViewAxis
    {
        public static void Show()
        {
            if (WelredexSys.Devices.Count == 0 || WelredexSys.Device == null || !WelredexSys.Device.HasMotion) return;
            Info_Mot motion = WelredexSys.Motion;
            using (Form form = new Form { Text = "View Axis", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill };
                CheckedListBox list = new CheckedListBox { CheckOnClick = true, Width = 200, Height = Math.Min(400, 20 + 18 * motion.AxisCount) };
                foreach (Info_Axis axis in motion.axisList) list.Items.Add(axis.AxisName, axis.IsVisible);
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                panel.Controls.Add(list);
                panel.Controls.Add(ok);
                form.Controls.Add(panel);
                form.AcceptButton = ok;
                if (form.ShowDialog() != DialogResult.OK) return;
                for (int i = 0; i < motion.axisList.Count; i++) motion.axisList[i].IsVisible = list.GetItemChecked(i);
                motion.MonitorAxis.Changed();
            }
        }
    }
}

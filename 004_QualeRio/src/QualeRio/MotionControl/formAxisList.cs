using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElvaVia;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.MotionControl
{
    /// <summary>
    /// The axis list (missing from the tree; frmMain docks it above the device info): one button per axis of the selected
    /// motion, a click selects that axis. Only the members called.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formAxisList : DockContent
    {
        /// <summary>Axes the arc, helical and MprLin2X screens use as X, Y and Z; unused slots hold -1.</summary>
        public static int[] helAxesList = new int[] { -1, -1, -1, -1 };

        public List<Button> itemList = new List<Button>();
        readonly FlowLayoutPanel pnlAxisList = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public formAxisList()
        {
            Text = "Axis List";
            Controls.Add(pnlAxisList);
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion) return;
            foreach (Info_Axis axis in WelredexSys.Motion.axisList)
            {
                Button btn = new Button { Text = axis.AxisName, Tag = axis, Size = new Size(64, 40) };
                btn.Click += (s, e) => { Axes.Axis = (Info_Axis)((Button)s).Tag; foreach (Button b in itemList) b.BackColor = b == s ? Color.SteelBlue : SystemColors.Control; };
                itemList.Add(btn);
                pnlAxisList.Controls.Add(btn);
            }
        }
    }
}

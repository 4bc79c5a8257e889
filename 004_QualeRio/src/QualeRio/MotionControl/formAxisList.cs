using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.MotionControl
{
    /// <summary>
    /// The axis list (missing from the tree; frmMain docks it above the device info): one button per axis of the selected
    /// motion, a click makes that axis current. In the screens that move several axes (Setup, Multi, IxLine, Spline, PT) a
    /// click on the current axis selects or unselects it and the selection becomes the axis mask; in IxArc and IxHelical it
    /// picks their X, Y (and Z) axes. An axis mask set by a screen selects its axes here. Only the members called.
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
                btn.Click += (s, e) => SelectAxis((Info_Axis)((Button)s).Tag);
                itemList.Add(btn);
                pnlAxisList.Controls.Add(btn);
            }
            AxisMask.axisMaskChangeEvent += AxisMaskChangeEvent;
            EventManager.T.formTypeChangeEvent += FormTypeChangeEvent;
            FormClosed += (s, e) => { AxisMask.axisMaskChangeEvent -= AxisMaskChangeEvent; EventManager.T.formTypeChangeEvent -= FormTypeChangeEvent; };
            UpdateSelection(false);
        }

        void SelectAxis(Info_Axis axis)
        {
            d.formType type = EventManager.T.CurrentFormType;
            bool isMulti = type == d.formType.SETUP || type == d.formType.Multi || type == d.formType.IxLine || type == d.formType.IxSpline || type == d.formType.PtMotion;
            bool isArc = type == d.formType.IxArc || type == d.formType.IxHelical;
            if ((isMulti || isArc) && Axes.Axis == axis)
            {
                // The arc takes two axes, the helical three: a further one is refused.
                if (isArc && !axis.isSelected && WelredexSys.Motion.axisList.Count(x => x.isSelected) >= (type == d.formType.IxHelical ? 3 : 2)) return;
                axis.isSelected = !axis.isSelected;
            }
            Axes.Axis = axis;
            UpdateSelection(isMulti);
        }

        /// <summary>Counts the selected axes, names the arc's X, Y, Z, colours the buttons and, if asked, sets the axis mask.</summary>
        void UpdateSelection(bool setMask)
        {
            List<Info_Axis> selected = WelredexSys.Motion.axisList.Where(x => x.isSelected).ToList();
            WelredexSys.Motion.MxAxesCount = selected.Count;
            for (int i = 0; i < helAxesList.Length; i++) helAxesList[i] = i < selected.Count ? WelredexSys.Motion.axisList.IndexOf(selected[i]) : -1;
            foreach (Button btn in itemList)
            {
                Info_Axis axis = (Info_Axis)btn.Tag;
                btn.BackColor = axis.isSelected ? Color.SlateGray : axis == Axes.Axis ? Color.SteelBlue : SystemColors.Control;
                btn.Text = axis == Axes.Axis ? axis.AxisName + " *" : axis.AxisName;
            }
            if (setMask) AxisMask.CurrentAxisMask = selected.Sum(x => 1 << x.ID);
        }

        void AxisMaskChangeEvent(object sender, AxisMaskChangeEventArgs e)
        {
            foreach (Info_Axis axis in WelredexSys.Motion.axisList) axis.isSelected = ((e.axisMask >> axis.ID) & 1) == 1;
            UpdateSelection(false);
        }

        /// <summary>The arc screen starts with no axis selected.</summary>
        void FormTypeChangeEvent(object sender, FormTypeChangeEventArgs e)
        {
            if (e.formType == d.formType.IxArc) WelredexSys.Motion.axisList.ForEach(x => x.isSelected = false);
            UpdateSelection(false);
        }
    }
}

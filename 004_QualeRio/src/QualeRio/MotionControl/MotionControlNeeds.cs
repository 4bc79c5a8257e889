using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ElvaVia;

namespace QualeRio.MotionControl
{
    /// <summary>The home-return modes the property grid offers (Item.homeMode).</summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class HomeMode_Converter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) => new StandardValuesCollection(ElvaVia.Item.homeMode);
    }

    /// <summary>The encoder/compare channel of the AB trigger module (0 to 3).</summary>
    public enum ABCmpChannel { Channel_0, Channel_1, Channel_2, Channel_3 }

    /// <summary>The compare mode number of the AB trigger module, passed as is to Trg_SetCmp.</summary>
    public enum ABCmpMode { Mode_0, Mode_1, Mode_2, Mode_3 }
}

namespace QualeRio
{
    /// <summary>
    /// The axis mask the interpolation screens work on, and its change event (the same class as in DeviceAxisGlobal.cs, which
    /// stays out of the build with the older device model; drop this copy when that file comes in).
    /// </summary>
    public static class AxisMask
    {
        public delegate void axisMaskChangeHandler(object sender, AxisMaskChangeEventArgs e);

        public static event axisMaskChangeHandler axisMaskChangeEvent;

        public static int CurrentAxisMask
        {
            get { return currentAxisMask; }
            set
            {
                if (currentAxisMask == value) return;

                currentAxisMask = value;

                if (v.isLoadComplete && axisMaskChangeEvent != null)
                {
                    if (prvAxisMask != currentAxisMask)
                    {
                        axisMaskChangeEvent(null, new AxisMaskChangeEventArgs(currentAxisMask));
                        prvAxisMask = currentAxisMask;
                    }
                }
            }
        }

        private static int prvAxisMask = 0;
        private static int currentAxisMask = 0;
    }

    /// <summary>
    /// Carries the axis bit mask, where bit n is set for axis n (as in Device_Motion.cs, out of the build with the older model).
    /// </summary>
    public class AxisMaskChangeEventArgs : EventArgs
    {
        public int axisMask;
        public AxisMaskChangeEventArgs(int axisMask)
        {
            this.axisMask = axisMask;
        }
    }
}

namespace QualeRio.MotionControl
{
    /// <summary>Sets up a Graphics the way the drawings of the motion screens use it (smooth lines and text).</summary>
    public class GraphicManager
    {
        public static readonly GraphicManager T = new GraphicManager();

        public void GraphicSetUp(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
        }
    }
}

namespace QualeRio
{
    /// <summary>Members the motion screens call on the program's controls (ControlEx.cs, WelredexControl.cs).</summary>
    public static class MotionControlExtensions
    {
        /// <summary>Turns the controls and their children on or off (ControlEnable.Enable).</summary>
        public static void Enable(this Control.ControlCollection controls, bool enable)
        {
            ControlEnable.Enable(controls, enable);
        }

        /// <summary>Makes the screen's controls show their hints (f.SetMouseHoverEvent).</summary>
        public static void SetMouseHoverEvent(this Control control, string name)
        {
            f.SetMouseHoverEvent(control, name);
        }

        /// <summary>Sets the hint the button shows while the pointer is on it.</summary>
        public static void ResetInfo(this WelredexControl.MyButton button, string info)
        {
            button.Tag = info;
            button.Setinfo();
        }

        /// <summary>Appends copies of the selected rows to the end of the list, numbered on from the last row.</summary>
        public static void ItemCopy(this WelredexControl.MyListView list)
        {
            var rows = new List<ListViewItem>();
            foreach (ListViewItem item in list.SelectedItems) rows.Add(item);
            foreach (ListViewItem item in rows)
            {
                ListViewItem copy = list.Items.Add(list.Items.Count.ToString());
                for (int i = 1; i < item.SubItems.Count; i++) copy.SubItems.Add(item.SubItems[i].Text);
            }
        }
    }
}

namespace QualeRio
{
    public partial class frmMain
    {
        /// <summary>
        /// Reads the selected axis's speed pattern and marks in v.speedChangeItem what differs from the values the program
        /// last knew (the speed screen shows those in red), as CheckHomeSpeed does for the home speeds.
        /// </summary>
        public void CheckSxSpeed()
        {
            if (Axes.Axis == null) return;

            if (v.speedChangeItem != ElvaVia.Item.SpeedPatternFlag.NotSet) v.speedChangeItem = ElvaVia.Item.SpeedPatternFlag.NONE;
            Axes.Axis.GetSpeedPattern();
            if (Axes.Axis.axisSpeedMode != Axes.Axis.appSpeedMode)
            {
                Log.Add(new LogInfo(Text, "GetSpeedPattern", string.Format("Axis : {0}. SpeedMode Changed : {1}  →  {2}", Axes.Axis.AxisName, (Item.SpeedMode)Axes.Axis.appSpeedMode, (Item.SpeedMode)Axes.Axis.axisSpeedMode), 110, LogLevel.SETUPCHANGE));
                Axes.Axis.appSpeedMode = Axes.Axis.axisSpeedMode;
                v.speedChangeItem |= ElvaVia.Item.SpeedPatternFlag.SpeedMode;
            }
            for (int i = 0; i < 6; i++)
            {
                if (Axes.Axis.axisSpeed[i] == Axes.Axis.appSpeed[i]) continue;
                Log.Add(new LogInfo(Text, "GetSpeedPattern", string.Format("Axis : {0}. {1} Changed : {2}  →  {3}", Axes.Axis.AxisName, (Item.SpeedPattern)i, Axes.Axis.appSpeed[i], Axes.Axis.axisSpeed[i]), 110, LogLevel.SETUPCHANGE));
                Axes.Axis.appSpeed[i] = Axes.Axis.axisSpeed[i];
                v.speedChangeItem |= (ElvaVia.Item.SpeedPatternFlag)(1 << i);
            }

            if (v.speedChangeItem != 0 && v.speedChangeItem != ElvaVia.Item.SpeedPatternFlag.NotSet) Axes.AxisSpeedChange();
        }
    }
}

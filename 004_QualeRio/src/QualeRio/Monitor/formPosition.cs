using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;

namespace QualeRio.Monitor
{
    /// <summary>
    /// The position list (missing from the tree; the navigator's "PositionList"): the command and feedback positions and
    /// speeds of the shown axes of the current motion, and their torque where the device has one. Reset clears every axis's
    /// positions; a click on an axis's row clears that axis's; a right click chooses the axes shown.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formPosition : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        readonly ListView lvwPosition = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
        readonly Button btnReset = new Button { Text = "Reset", Dock = DockStyle.Bottom, Height = 28 };
        readonly Timer t_Position = new Timer { Interval = 100 };
        EventHandler timer_Start, timer_Stop;

        public formPosition()
        {
            Name = "formPosition";
            Text = " Position";
            foreach (string column in new[] { "Axis", "C_Pos", "F_Pos", "C_Speed", "F_Speed", "Torque" }) lvwPosition.Columns.Add(column, 90);
            Controls.Add(lvwPosition);
            Controls.Add(btnReset);
            CloseButtonVisible = AppSetup.t.style.StyleMode != d.StyleMode.Beginner;

            btnReset.Click += (s, e) => { foreach (ListViewItem item in lvwPosition.Items) ResetAxis((Info_Axis)item.Tag); };
            lvwPosition.MouseUp += lvwPosition_MouseUp;
            t_Position.Tick += (s, e) => UpdateForm();
            f.SetMouseHoverEvent(this, Name);

            WelredexSys.deviceNumberChangeEvent += ChangeForm;
            WelredexSys.Devices.ForEach(dev => dev.motionList.ForEach(mot => mot.MonitorAxis.MonitorAxisChangeEvent += ChangeForm));
            timer_Start = (s, e) => t_Position.Start();
            timer_Stop = (s, e) => t_Position.Stop();
            EventManager.T.TimerStartEvent += timer_Start;
            EventManager.T.TimerStopEvent += timer_Stop;
            FormClosing += (s, e) =>
            {
                t_Position.Stop();
                WelredexSys.deviceNumberChangeEvent -= ChangeForm;
                WelredexSys.Devices.ForEach(dev => dev.motionList.ForEach(mot => mot.MonitorAxis.MonitorAxisChangeEvent -= ChangeForm));
                EventManager.T.TimerStartEvent -= timer_Start;
                EventManager.T.TimerStopEvent -= timer_Stop;
            };

            ChangeForm(null, null);
            t_Position.Start();
        }

        /// <summary>One row per shown axis of the current motion.</summary>
        void ChangeForm(object sender, EventArgs e)
        {
            lvwPosition.Items.Clear();
            if (WelredexSys.Device == null || !WelredexSys.Device.HasMotion || WelredexSys.Motion == null) return;
            // the torque column is the navigator's: devices past the pulse board
            lvwPosition.Columns[5].Width = (int)WelredexSys.Device.DeviceType > 1 ? 90 : 0;
            foreach (Info_Axis axis in WelredexSys.Motion.axisList.Where(x => x.IsVisible))
                lvwPosition.Items.Add(new ListViewItem(new[] { axis.AxisName, "", "", "", "", "" }) { Tag = axis });
            UpdateForm();
        }

        void UpdateForm()
        {
            v.runningState |= d.RunningState.POSITION;
            try
            {
                foreach (ListViewItem item in lvwPosition.Items)
                {
                    Info_Axis axis = (Info_Axis)item.Tag;
                    item.SubItems[1].Text = axis.CommandPosition.ToString();
                    item.SubItems[2].Text = axis.FeedbackPosition.ToString();
                    item.SubItems[3].Text = axis.CommandSpeed.ToString();
                    item.SubItems[4].Text = axis.FeedbackSpeed.ToString();
                    if ((int)WelredexSys.Device.DeviceType > 1) item.SubItems[5].Text = axis.Torque.ToString("0.0");
                }
            }
            catch (Exception ex) { Log.Add(new LogInfo(Text, "UpdateForm", ex)); }
            finally { v.runningState &= ~d.RunningState.POSITION; }
        }

        void ResetAxis(Info_Axis axis)
        {
            axis.CommandPosition = 0;
            axis.FeedbackPosition = 0;
        }

        void lvwPosition_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) { ViewAxis.Show(); return; }
            ListViewItem item = lvwPosition.GetItemAt(e.X, e.Y);
            if (item != null) ResetAxis((Info_Axis)item.Tag);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    /// <summary>
    /// The axes of the current motion module drawn as slides: each axis a rail with a carriage at its command
    /// position, refreshed on a timer.
    /// </summary>
    public class formEmulator : DockContent
    {
        readonly PictureBox pbView = new PictureBox { Dock = DockStyle.Fill, BackColor = Color.White };
        readonly Timer t_Update = new Timer { Interval = 100 };

        public formEmulator()
        {
            Text = "Emulator";
            Name = "formEmulator";
            Controls.Add(pbView);
            pbView.Paint += (s, e) => Draw(e.Graphics);
            t_Update.Tick += (s, e) => pbView.Invalidate();
            Shown += (s, e) => t_Update.Start();
            FormClosing += (s, e) => t_Update.Stop();
        }

        void Draw(Graphics g)
        {
            var motion = Device.CurrentMotion;
            if (motion == null) return;
            int w = pbView.Width - 120;
            for (int i = 0; i < motion.AxisCount; i++)
            {
                var axis = motion[i];
                int y = 20 + i * 40;
                double pos = axis.CommandPosition;
                // The rail spans ±10000 units; the carriage stays on it at the ends.
                int x = 100 + (int)(Math.Max(-1, Math.Min(1, pos / 10000.0)) * w / 2) + w / 2;
                g.DrawString(axis.AxisName, Font, Brushes.Black, 4, y);
                g.DrawLine(Pens.Gray, 100, y + 8, 100 + w, y + 8);
                g.FillRectangle(axis.motorState == d.MotorState.STOP ? Brushes.SteelBlue : Brushes.OrangeRed, x - 10, y, 20, 16);
                g.DrawString(pos.ToString("0.###"), Font, Brushes.Black, 100 + w + 4, y);
            }
        }
    }
}

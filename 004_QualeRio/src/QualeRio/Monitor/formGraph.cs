using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Monitor
{
    /// <summary>
    /// The scope of the current axis (missing from the tree; the View tab's Graph): while Start is checked it samples the
    /// command and feedback positions and draws them over time, keeping the last bufferSize samples.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formGraph : DockContent
    {
        public CheckBox chkStart = new CheckBox { Text = "Start", Dock = DockStyle.Top, Appearance = Appearance.Button, TextAlign = ContentAlignment.MiddleCenter };
        readonly int bufferSize;
        readonly List<PointF> samples = new List<PointF>();
        readonly PictureBox pbGraph = new PictureBox { Dock = DockStyle.Fill, BackColor = Color.Black };
        readonly Timer t_Sample = new Timer { Interval = 50 };

        public formGraph(int bufferSize)
        {
            this.bufferSize = bufferSize;
            Text = "Graph";
            Name = "formGraph";
            Controls.Add(pbGraph);
            Controls.Add(chkStart);
            chkStart.CheckedChanged += (s, e) => { if (chkStart.Checked) { samples.Clear(); t_Sample.Start(); } else t_Sample.Stop(); };
            t_Sample.Tick += (s, e) => Sample();
            pbGraph.Paint += (s, e) => Draw(e.Graphics);
            FormClosing += (s, e) => t_Sample.Stop();
        }

        void Sample()
        {
            Info_Axis axis = Axes.Axis;
            if (axis == null) return;
            samples.Add(new PointF((float)axis.CommandPosition, (float)axis.FeedbackPosition));
            if (samples.Count > bufferSize) samples.RemoveAt(0);
            pbGraph.Invalidate();
        }

        void Draw(Graphics g)
        {
            if (samples.Count < 2 || Axes.Axis == null) return;
            float min = samples.Min(p => Math.Min(p.X, p.Y)), max = samples.Max(p => Math.Max(p.X, p.Y));
            if (max - min < 1) { max += 0.5f; min -= 0.5f; }
            int n = Math.Min(samples.Count, pbGraph.Width);
            List<PointF> shown = samples.Skip(samples.Count - n).ToList();
            Func<float, float> y = val => pbGraph.Height - 4 - (val - min) / (max - min) * (pbGraph.Height - 8);
            g.DrawLines(Pens.Lime, shown.Select((p, i) => new PointF(i, y(p.X))).ToArray());
            g.DrawLines(Pens.Yellow, shown.Select((p, i) => new PointF(i, y(p.Y))).ToArray());
            g.DrawString(string.Format("{0}  cmd {1}  fb {2}", Axes.Axis.AxisName, shown.Last().X, shown.Last().Y), Font, Brushes.White, 4, 4);
        }
    }
}

// Stand-in for the code-editor library's document map (DocumentMap, shown by the Scripter's formDocMap): a miniature of
// the target editor's lines with the lines the editor shows framed; a click or a drag on the map takes the editor to
// that line. Only the members the callers use.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WelredexControl
{
    public class DocumentMap : Control
    {
        /// <summary>A line's height on the map, as a part of its height in the editor.</summary>
        const float Scale = 0.3f;
        WelredexEditor target;
        int startLine;

        public DocumentMap()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The editor the map shows (null: none); the map follows its text and its scrolling.</summary>
        public WelredexEditor Target
        {
            get { return target; }
            set
            {
                if (target == value) return;
                if (target != null) { target.TextChanged -= TargetChanged; target.VisibleRangeChanged -= TargetChanged; target.SelectionChanged -= TargetChanged; }
                target = value;
                if (target != null) { target.TextChanged += TargetChanged; target.VisibleRangeChanged += TargetChanged; target.SelectionChanged += TargetChanged; }
                Invalidate();
            }
        }

        void TargetChanged(object sender, EventArgs e) { Invalidate(); }

        float LineHeight { get { return Math.Max(1f, target.Font.Height * Scale); } }

        /// <summary>The first and the last line the editor shows.</summary>
        void ShownLines(out int first, out int last)
        {
            first = target.GetLineFromCharIndex(target.GetCharIndexFromPosition(new Point(1, 1)));
            last = target.GetLineFromCharIndex(target.GetCharIndexFromPosition(new Point(1, Math.Max(1, target.ClientSize.Height - 1))));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (target == null || target.IsDisposed) return;
            string[] lines = target.Lines;
            float h = LineHeight;
            int first, last;
            ShownLines(out first, out last);
            // the map starts where the frame of the shown lines stays in the middle, when the lines do not all fit
            int fit = (int)(Height / h);
            startLine = lines.Length <= fit ? 0 : Math.Max(0, Math.Min(lines.Length - fit, first - (fit - (last - first + 1)) / 2));
            using (var font = new Font(target.Font.FontFamily, Math.Max(1f, target.Font.Size * Scale)))
            using (var brush = new SolidBrush(ForeColor))
                for (int i = startLine; i < lines.Length && (i - startLine) * h < Height; i++)
                    e.Graphics.DrawString(lines[i], font, brush, 0, (i - startLine) * h);
            using (var frame = new SolidBrush(Color.FromArgb(40, ForeColor)))
            using (var pen = new Pen(ForeColor))
            {
                var r = new RectangleF(0, (first - startLine) * h, Width - 1, (last - first + 1) * h);
                e.Graphics.FillRectangle(frame, r);
                e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) ScrollTo(e.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left) ScrollTo(e.Y);
        }

        /// <summary>Puts the editor's caret on the line under the map's point, which shows it (a rich text box scrolls only to
        /// its caret).</summary>
        void ScrollTo(int y)
        {
            if (target == null || target.IsDisposed) return;
            target.Navigate(Math.Min(target.Lines.Length - 1, startLine + (int)(y / LineHeight)));
            Invalidate();
        }
    }
}

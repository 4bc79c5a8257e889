// Stand-in for the vector-shape editor (outside code, in no file here and not served) that QualeRio's path screen
// (MotionControl/MotionPath/formMotionPath) and the Draw tab of the list-motion screen (formListedMotion_Draw) draw on:
// the drawing control vectShapes with its selection (s, selEle, sRec, PointSet, SelPoly), the document window
// formVectShape and the property pane formPathProperty. Only the members those screens call, working plainly:
// lines, rectangles, rounded rectangles, circles, arcs (a drag from the start to the end point draws a half circle,
// counterclockwise on screen), polylines (Draw: a click adds a point, a double click ends) and freehand lines (Pen)
// are kept in drawing units (one unit a pixel at zoom 1), selected, moved, mirrored, grouped, undone and saved as
// text. A drawing becomes moves two ways: ExtportPointList hands its points (arcs and circles in 10 degree steps) to the
// Spline or PT screen through PointList; GetMoveList reads it as a speed profile of one axis (x the time, TimeUnit
// ms a unit; the height above the bottom edge the speed) and makes one move per segment.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QualeRio.MotionControl
{
    /// <summary>What the drawing surface tells its page when the selection changes: the selected elements and whether redo and undo are possible.</summary>
    public class PropertyEventArgs : EventArgs
    {
        public object[] ele;
        public bool Redoable;
        public bool Undoable;
        public PropertyEventArgs(object[] ele, bool redoable, bool undoable)
        {
            this.ele = ele ?? new object[0];
            Redoable = redoable;
            Undoable = undoable;
        }
    }

    /// <summary>The drawing option (tool) that the surface switched to.</summary>
    public class OptionEventArgs : EventArgs
    {
        public string option;
        public OptionEventArgs(string option) { this.option = option; }
    }

    /// <summary>
    /// The points passed between the drawing screen and the point screens (spline, PT motion, dispensor): the drawing
    /// screen asks a point screen to export its rows into pointList, or to import pointList as its rows. The sender is a
    /// menu item whose name tells which screen answers.
    /// </summary>
    public static class PointList
    {
        public static List<double[]> pointList = new List<double[]>();
        public static bool isImportComplete = false;
        public static event EventHandler pointListExportEvent;
        public static event EventHandler pointListImportEvent;

        internal static void Export(object sender) { pointListExportEvent?.Invoke(sender, EventArgs.Empty); }
        internal static void Import(object sender) { pointListImportEvent?.Invoke(sender, EventArgs.Empty); }
    }

    /// <summary>One drawn shape: its kind and the points that define it (two corners, centre and rim, or the three points of an arc).</summary>
    public class Element
    {
        [Browsable(false)] public string Kind { get; set; }
        [Browsable(false)] public List<PointF> Def = new List<PointF>();
        public Color PenColor { get; set; } = Color.Black;
        public float PenWidth { get; set; } = 1f;
        public bool Filled { get; set; }
        public Color FillColor { get; set; } = Color.Black;

        public Element() { }
        public Element(string kind, params PointF[] def) { Kind = kind; Def.AddRange(def); }

        public float X { get { return Bounds.X; } set { Offset(value - Bounds.X, 0); } }
        public float Y { get { return Bounds.Y; } set { Offset(0, value - Bounds.Y); } }

        /// <summary>The outline in drawing order.</summary>
        public virtual List<PointF> Path()
        {
            switch (Kind)
            {
                case "Line": return new List<PointF>(Def);
                case "Rect": return RectPath(Def[0], Def[1], 0);
                case "RRect": return RectPath(Def[0], Def[1], Math.Min(Math.Abs(Def[1].X - Def[0].X), Math.Abs(Def[1].Y - Def[0].Y)) / 5);
                case "Circle":
                    {
                        float r = Dist(Def[0], Def[1]);
                        double a0 = Math.Atan2(Def[1].Y - Def[0].Y, Def[1].X - Def[0].X);
                        return Enumerable.Range(0, 37).Select(i => Polar(Def[0], r, a0 + i * Math.PI / 18)).ToList();
                    }
                case "Arc": return ArcPath(Def[0], Def[1], Def[2]);
                default: return new List<PointF>(Def);
            }
        }

        static PointF Polar(PointF c, double r, double a) { return new PointF((float)(c.X + r * Math.Cos(a)), (float)(c.Y + r * Math.Sin(a))); }
        internal static float Dist(PointF a, PointF b) { return (float)Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y)); }

        static List<PointF> RectPath(PointF a, PointF b, float round)
        {
            float l = Math.Min(a.X, b.X), t = Math.Min(a.Y, b.Y), r = Math.Max(a.X, b.X), btm = Math.Max(a.Y, b.Y);
            if (round <= 0) return new List<PointF> { new PointF(l, t), new PointF(r, t), new PointF(r, btm), new PointF(l, btm), new PointF(l, t) };
            var list = new List<PointF>();
            PointF[] centres = { new PointF(r - round, t + round), new PointF(r - round, btm - round), new PointF(l + round, btm - round), new PointF(l + round, t + round) };
            for (int c = 0; c < 4; c++)
                for (int i = 0; i <= 9; i++) list.Add(Polar(centres[c], round, (c - 1) * Math.PI / 2 + i * Math.PI / 18));
            list.Add(list[0]);
            return list;
        }

        /// <summary>The arc from p0 through p1 to p2, in 10 degree steps (a straight line when the points are in a row).</summary>
        static List<PointF> ArcPath(PointF p0, PointF p1, PointF p2)
        {
            double ax = p0.X, ay = p0.Y, bx = p1.X, by = p1.Y, cx = p2.X, cy = p2.Y;
            double d = 2 * (ax * (by - cy) + bx * (cy - ay) + cx * (ay - by));
            if (Math.Abs(d) < 1e-9) return new List<PointF> { p0, p2 };
            double ux = ((ax * ax + ay * ay) * (by - cy) + (bx * bx + by * by) * (cy - ay) + (cx * cx + cy * cy) * (ay - by)) / d;
            double uy = ((ax * ax + ay * ay) * (cx - bx) + (bx * bx + by * by) * (ax - cx) + (cx * cx + cy * cy) * (bx - ax)) / d;
            var centre = new PointF((float)ux, (float)uy);
            double r = Math.Sqrt((ax - ux) * (ax - ux) + (ay - uy) * (ay - uy));
            double a0 = Math.Atan2(ay - uy, ax - ux), a1 = Math.Atan2(by - uy, bx - ux), a2 = Math.Atan2(cy - uy, cx - ux);
            double sweep = Norm(a2 - a0), mid = Norm(a1 - a0);
            if (mid > sweep) sweep -= 2 * Math.PI;     // p1 lies on the other way round
            int n = Math.Max(1, (int)Math.Ceiling(Math.Abs(sweep) / (Math.PI / 18)));
            var list = Enumerable.Range(0, n + 1).Select(i => Polar(centre, r, a0 + sweep * i / n)).ToList();
            list[0] = p0; list[n] = p2;
            return list;
        }
        static double Norm(double a) { while (a < 0) a += 2 * Math.PI; while (a >= 2 * Math.PI) a -= 2 * Math.PI; return a; }

        [Browsable(false)]
        public virtual RectangleF Bounds
        {
            get
            {
                var p = Path();
                if (p.Count == 0) return RectangleF.Empty;
                float l = p.Min(q => q.X), t = p.Min(q => q.Y);
                return new RectangleF(l, t, p.Max(q => q.X) - l, p.Max(q => q.Y) - t);
            }
        }

        public virtual void Transform(Func<PointF, PointF> map) { for (int i = 0; i < Def.Count; i++) Def[i] = map(Def[i]); }
        public void Offset(float dx, float dy) { Transform(p => new PointF(p.X + dx, p.Y + dy)); }

        /// <summary>Within tol of the outline (or inside when filled).</summary>
        public virtual bool Hit(PointF p, float tol)
        {
            var path = Path();
            for (int i = 1; i < path.Count; i++) if (SegDist(p, path[i - 1], path[i]) <= tol) return true;
            return path.Count == 1 && Dist(p, path[0]) <= tol || Filled && Bounds.Contains(p);
        }
        static float SegDist(PointF p, PointF a, PointF b)
        {
            float dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
            float t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len));
            return Dist(p, new PointF(a.X + t * dx, a.Y + t * dy));
        }

        public virtual void Draw(Graphics g, float zoom, bool selected)
        {
            var pts = Path().Select(p => new PointF(p.X * zoom, p.Y * zoom)).ToArray();
            if (pts.Length < 2) return;
            if (Filled) using (var b = new SolidBrush(FillColor)) g.FillPolygon(b, pts);
            using (var pen = new Pen(selected ? Color.Red : PenColor, PenWidth)) g.DrawLines(pen, pts);
        }

        public virtual Element Clone()
        {
            var e = (Element)MemberwiseClone();
            e.Def = new List<PointF>(Def);
            return e;
        }

        /// <summary>One line of text: kind, pen, fill and the defining points.</summary>
        public virtual string Save()
        {
            return string.Join(" ", new[] { Kind, PenColor.ToArgb().ToString(), PenWidth.ToString(CultureInfo.InvariantCulture), Filled ? "1" : "0", FillColor.ToArgb().ToString() }
                .Concat(Def.SelectMany(p => new[] { p.X.ToString(CultureInfo.InvariantCulture), p.Y.ToString(CultureInfo.InvariantCulture) })));
        }
        public static Element Load(string line)
        {
            string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length < 5) return null;
            Element e = w[0] == "Poly" ? new PointSet() : new Element { Kind = w[0] };
            e.PenColor = Color.FromArgb(int.Parse(w[1]));
            e.PenWidth = float.Parse(w[2], CultureInfo.InvariantCulture);
            e.Filled = w[3] == "1";
            e.FillColor = Color.FromArgb(int.Parse(w[4]));
            for (int i = 5; i + 1 < w.Length; i += 2)
                e.Def.Add(new PointF(float.Parse(w[i], CultureInfo.InvariantCulture), float.Parse(w[i + 1], CultureInfo.InvariantCulture)));
            return e;
        }
    }

    /// <summary>A polyline (Draw, Pen): its points, one of which may be chosen for delPoints / extPoints.</summary>
    public class PointSet : Element
    {
        [Browsable(false)] public int selPoint = -1;
        [Browsable(false)] public RectangleF size;
        public PointSet() { Kind = "Poly"; }
        public int PointCount => Def.Count;
        /// <summary>Takes the bounds of the points anew (after they changed).</summary>
        public void SetupSize() { size = Bounds; }
        public override List<PointF> Path() { return new List<PointF>(Def); }
    }

    /// <summary>Elements grouped into one (groupSelected).</summary>
    public class Group : Element
    {
        [Browsable(false)] public List<Element> Items = new List<Element>();
        public Group() { Kind = "Group"; }
        public override List<PointF> Path() { return Items.SelectMany(i => i.Path()).ToList(); }
        public override void Transform(Func<PointF, PointF> map) { foreach (var i in Items) i.Transform(map); }
        public override bool Hit(PointF p, float tol) { return Items.Any(i => i.Hit(p, tol)); }
        public override void Draw(Graphics g, float zoom, bool selected) { foreach (var i in Items) i.Draw(g, zoom, selected); }
        public override Element Clone() { var c = (Group)base.Clone(); c.Items = Items.Select(i => i.Clone()).ToList(); return c; }
        public override string Save() { return "Group " + Items.Count + "\n" + string.Join("\n", Items.Select(i => i.Save())); }
    }

    /// <summary>The frame around a selected element while it is moved; EndMoveRedim ends a move.</summary>
    public class SelRect
    {
        public Element ele;
        public SelRect(Element ele) { this.ele = ele; }
        public virtual void EndMoveRedim() { (ele as PointSet)?.SetupSize(); }
    }
    public class SelPoly : SelRect { public SelPoly(Element ele) : base(ele) { } }

    /// <summary>The shapes of a drawing and the zoom they are shown at.</summary>
    public class Shapes
    {
        public List<Element> items = new List<Element>();
        public float zoom = 1f;
        public PointF ToWorld(int x, int y) { return new PointF(x / zoom, y / zoom); }
    }

    /// <summary>The selection of a drawing.</summary>
    public class Selection
    {
        readonly vectShapes owner;
        public List<Element> selected = new List<Element>();
        public Element selEle;
        public SelRect sRec;
        public Selection(vectShapes owner) { this.owner = owner; }

        /// <summary>Selects the top element under the point (pixels), or nothing.</summary>
        public void Click(int x, int y, Shapes r)
        {
            PointF p = r.ToWorld(x, y);
            selEle = r.items.LastOrDefault(e => e.Hit(p, 4 / r.zoom));
            selected = selEle == null ? new List<Element>() : new List<Element> { selEle };
            sRec = selEle == null ? null : new SelRect(selEle);
            var ps = selEle as PointSet;
            if (ps != null) ps.selPoint = ps.Def.FindIndex(q => Element.Dist(q, p) <= 4 / r.zoom);
        }

        /// <summary>Selects every element lying inside the rectangle (pixels).</summary>
        public void MultiSelect(int x0, int y0, int x1, int y1, Shapes r)
        {
            PointF a = r.ToWorld(Math.Min(x0, x1), Math.Min(y0, y1)), b = r.ToWorld(Math.Max(x0, x1), Math.Max(y0, y1));
            var rect = RectangleF.FromLTRB(a.X, a.Y, b.X, b.Y);
            selected = r.items.Where(e => { var bd = e.Bounds; return rect.Contains(bd.Location) && rect.Contains(new PointF(bd.Right, bd.Bottom)); }).ToList();
            selEle = selected.FirstOrDefault();
            sRec = selEle == null ? null : new SelRect(selEle);
        }

        public object[] GetSelectedArray() { return selected.Cast<object>().ToArray(); }
        public bool RedoEnabled() { return owner.RedoEnabled(); }
        public bool UndoEnabled() { return owner.UndoEnabled(); }
    }

    /// <summary>The drawing control.</summary>
    public class vectShapes : UserControl
    {
        /// <summary>One move of the speed profile (GetMoveList): its distance and its speeds.</summary>
        public class MoveItem
        {
            public double dist, init, end, work, acc, dec;
        }

        /// <summary>Milliseconds per drawing unit along x when a drawing is read as a speed profile.</summary>
        public static int TimeUnit = 1;
        public static event KeyEventHandler keyDownEvent;
        public static event KeyEventHandler keyUpEvent;

        public Shapes r = new Shapes();
        public Selection s;
        public List<MoveItem> moveList = new List<MoveItem>();
        public string Option { get; set; } = "Select";
        public bool AlwaysSelected { get; set; }
        public int GridSize { get; set; } = 10;
        public float Zoom { get { return r.zoom; } set { r.zoom = value; Invalidate(); } }
        public int StartX, StartY;
        public bool isSpaceKeyDown;
        public event Action<PropertyEventArgs> SelectionChanged;

        string status = "";
        Color penColor = Color.Black, fillColor = Color.Black;
        float penWidth = 1f;
        bool filled;
        readonly Stack<List<Element>> undo = new Stack<List<Element>>(), redo = new Stack<List<Element>>();
        Element drawing;                // the shape being drawn
        Point down; bool dragging;
        PointF lastWorld;
        string lastFile;

        public vectShapes()
        {
            s = new Selection(this);
            DoubleBuffered = true;
            BackColor = Color.White;
            Dock = DockStyle.Fill;
        }

        public void ChangeStatus(string status) { this.status = status ?? ""; }

        PointF Snap(PointF p)
        {
            if (GridSize <= 1) return p;
            return new PointF((float)Math.Round(p.X / GridSize) * GridSize, (float)Math.Round(p.Y / GridSize) * GridSize);
        }

        #region mouse
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            down = e.Location; dragging = true;
            PointF w = r.ToWorld(e.X, e.Y);
            lastWorld = w;
            switch (Option)
            {
                case "Select":
                    s.Click(e.X, e.Y, r);
                    if (s.selEle != null) Remember();
                    else ChangeStatus("selrect");
                    Selected();
                    break;
                case "Draw":
                    if (drawing is PointSet && r.items.Contains(drawing)) { drawing.Def.Add(Snap(w)); break; }
                    Remember();
                    drawing = new PointSet();
                    Style(drawing);
                    drawing.Def.Add(Snap(w)); drawing.Def.Add(Snap(w));
                    r.items.Add(drawing);
                    break;
                case "Pen":
                    Remember();
                    drawing = new PointSet(); Style(drawing);
                    drawing.Def.Add(w);
                    r.items.Add(drawing);
                    break;
                case "Line": case "Rect": case "RRect": case "Circle":
                    Remember();
                    drawing = new Element(Option, Snap(w), Snap(w)); Style(drawing);
                    r.items.Add(drawing);
                    break;
                case "Arc":
                    Remember();
                    drawing = new Element("Arc", Snap(w), Snap(w), Snap(w)); Style(drawing);
                    r.items.Add(drawing);
                    break;
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            PointF w = r.ToWorld(e.X, e.Y);
            if (drawing != null && Option == "Draw" && drawing.Def.Count > 0) { drawing.Def[drawing.Def.Count - 1] = Snap(w); Invalidate(); return; }
            if (!dragging) return;
            if (Option == "Select" && status != "selrect" && s.selected.Count > 0)
            {
                var ps = s.selEle as PointSet;
                if (ps != null && ps.selPoint >= 0) ps.Def[ps.selPoint] = Snap(w);
                else foreach (var el in s.selected) el.Offset(w.X - lastWorld.X, w.Y - lastWorld.Y);
            }
            else if (drawing != null) SetEnd(Option == "Pen" ? w : Snap(w));
            lastWorld = w;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
            if (Option == "Select")
            {
                if (status == "selrect")
                {
                    s.MultiSelect(down.X, down.Y, e.X, e.Y, r);
                    ChangeStatus("");
                }
                s.sRec?.EndMoveRedim();
                Selected();
            }
            else if (drawing != null && Option != "Draw")
            {
                SetEnd(Option == "Pen" ? r.ToWorld(e.X, e.Y) : Snap(r.ToWorld(e.X, e.Y)));
                if (drawing.Bounds.Width == 0 && drawing.Bounds.Height == 0) r.items.Remove(drawing);      // a click draws nothing
                else if (AlwaysSelected) { s.selected = new List<Element> { drawing }; s.selEle = drawing; Selected(); }
                drawing = null;
            }
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (Option == "Draw" && drawing != null)
            {
                // the double click's own points end the line
                while (drawing.Def.Count > 2 && Element.Dist(drawing.Def[drawing.Def.Count - 1], drawing.Def[drawing.Def.Count - 2]) < 0.5f) drawing.Def.RemoveAt(drawing.Def.Count - 1);
                ((PointSet)drawing).SetupSize();
                if (AlwaysSelected) { s.selected = new List<Element> { drawing }; s.selEle = drawing; Selected(); }
                drawing = null;
                Invalidate();
            }
        }

        void SetEnd(PointF w)
        {
            switch (drawing.Kind)
            {
                case "Poly": drawing.Def.Add(w); break;
                case "Arc":
                    {
                        // a half circle over the chord from the start to here
                        PointF a = drawing.Def[0];
                        float mx = (a.X + w.X) / 2, my = (a.Y + w.Y) / 2, hx = (w.X - a.X) / 2, hy = (w.Y - a.Y) / 2;
                        drawing.Def[1] = new PointF(mx + hy, my - hx);
                        drawing.Def[2] = w;
                        break;
                    }
                default: drawing.Def[1] = w; break;
            }
        }

        void Style(Element e) { e.PenColor = penColor; e.PenWidth = penWidth; e.Filled = filled; e.FillColor = fillColor; }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); keyDownEvent?.Invoke(this, e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); keyUpEvent?.Invoke(this, e); }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float step = GridSize * Zoom;
            if (step >= 4)
                using (var b = new SolidBrush(Color.LightGray))
                    for (float x = 0; x < Width; x += step)
                        for (float y = 0; y < Height; y += step) g.FillRectangle(b, x, y, 1, 1);
            foreach (var el in r.items) el.Draw(g, Zoom, s.selected.Contains(el));
        }

        void Selected()
        {
            SelectionChanged?.Invoke(new PropertyEventArgs(s.GetSelectedArray(), RedoEnabled(), UndoEnabled()));
        }

        public void Redraw(bool all) { Invalidate(); if (all) Update(); }

        #region history
        List<Element> Snapshot() { return r.items.Select(i => i.Clone()).ToList(); }
        void Remember() { undo.Push(Snapshot()); redo.Clear(); }
        void Restore(List<Element> items) { r.items = items; s.selected.Clear(); s.selEle = null; s.sRec = null; drawing = null; Invalidate(); Selected(); }
        public void Undo() { if (undo.Count == 0) return; redo.Push(Snapshot()); Restore(undo.Pop()); }
        public void Redo() { if (redo.Count == 0) return; undo.Push(Snapshot()); Restore(redo.Pop()); }
        public bool UndoEnabled() { return undo.Count > 0; }
        public bool RedoEnabled() { return redo.Count > 0; }
        #endregion

        #region commands on the selection
        /// <summary>Copies the selected elements, a grid step down and right, and selects the copies.</summary>
        public void Copy()
        {
            if (s.selected.Count == 0) return;
            Remember();
            var copies = s.selected.Select(e => { var c = e.Clone(); c.Offset(GridSize, GridSize); return c; }).ToList();
            r.items.AddRange(copies);
            s.selected = copies; s.selEle = copies[0];
            Invalidate(); Selected();
        }

        public void rmSelected()
        {
            if (s.selected.Count == 0) return;
            Remember();
            r.items.RemoveAll(e => s.selected.Contains(e));
            s.selected.Clear(); s.selEle = null; s.sRec = null;
            Invalidate(); Selected();
        }

        /// <summary>Removes the chosen point of the selected polyline (its last point when none was chosen).</summary>
        public void delPoints()
        {
            var ps = s.selEle as PointSet;
            if (ps == null || ps.Def.Count <= 2) return;
            Remember();
            ps.Def.RemoveAt(ps.selPoint >= 0 && ps.selPoint < ps.Def.Count ? ps.selPoint : ps.Def.Count - 1);
            ps.selPoint = -1; ps.SetupSize();
            Invalidate();
        }

        /// <summary>Adds a point halfway after the chosen point of the selected polyline (after its first point when none was chosen).</summary>
        public void extPoints()
        {
            var ps = s.selEle as PointSet;
            if (ps == null || ps.Def.Count < 2) return;
            Remember();
            int i = Math.Max(0, Math.Min(ps.selPoint, ps.Def.Count - 2));
            ps.Def.Insert(i + 1, new PointF((ps.Def[i].X + ps.Def[i + 1].X) / 2, (ps.Def[i].Y + ps.Def[i + 1].Y) / 2));
            ps.SetupSize();
            Invalidate();
        }

        public void groupSelected(bool group)
        {
            if (group)
            {
                if (s.selected.Count < 2) return;
                Remember();
                var g = new Group(); g.Items.AddRange(r.items.Where(e => s.selected.Contains(e)));
                int at = r.items.IndexOf(g.Items[0]);
                r.items.RemoveAll(e => g.Items.Contains(e));
                r.items.Insert(at, g);
                s.selected = new List<Element> { g }; s.selEle = g;
            }
            else
            {
                var groups = s.selected.OfType<Group>().ToList();
                if (groups.Count == 0) return;
                Remember();
                var parts = new List<Element>();
                foreach (var g in groups)
                {
                    int at = r.items.IndexOf(g);
                    r.items.RemoveAt(at);
                    r.items.InsertRange(at, g.Items);
                    parts.AddRange(g.Items);
                }
                s.selected = parts; s.selEle = parts.FirstOrDefault();
            }
            Invalidate(); Selected();
        }

        /// <summary>Joins the selected polylines into one, in drawing order.</summary>
        public void mergePolygons()
        {
            var sets = r.items.Where(e => s.selected.Contains(e) && e is PointSet).ToList();
            if (sets.Count < 2) return;
            Remember();
            var first = (PointSet)sets[0];
            foreach (var ps in sets.Skip(1)) { first.Def.AddRange(ps.Def); r.items.Remove(ps); }
            first.SetupSize();
            s.selected = new List<Element> { first }; s.selEle = first;
            Invalidate(); Selected();
        }

        void MirrorSelected(bool x, bool y)
        {
            if (s.selected.Count == 0) return;
            Remember();
            RectangleF b = s.selected.Select(e => e.Bounds).Aggregate(RectangleF.Union);
            float cx = b.X + b.Width / 2, cy = b.Y + b.Height / 2;
            foreach (var e in s.selected) e.Transform(p => new PointF(x ? 2 * cx - p.X : p.X, y ? 2 * cy - p.Y : p.Y));
            Invalidate();
        }
        public void XMirror() { MirrorSelected(true, false); }
        public void YMirror() { MirrorSelected(false, true); }
        public void Mirror() { MirrorSelected(true, true); }

        /// <summary>Brings the selected elements to the front (drawn and exported last).</summary>
        public void primoPiano()
        {
            if (s.selected.Count == 0) return;
            Remember();
            var sel = r.items.Where(e => s.selected.Contains(e)).ToList();
            r.items.RemoveAll(e => sel.Contains(e)); r.items.AddRange(sel);
            Invalidate();
        }
        /// <summary>Sends the selected elements to the back (drawn and exported first).</summary>
        public void secondoPiano()
        {
            if (s.selected.Count == 0) return;
            Remember();
            var sel = r.items.Where(e => s.selected.Contains(e)).ToList();
            r.items.RemoveAll(e => sel.Contains(e)); r.items.InsertRange(0, sel);
            Invalidate();
        }

        IEnumerable<Element> Targets => s.selected.Count > 0 ? s.selected : (IEnumerable<Element>)r.items;
        public void setPenColor(Color c) { penColor = c; foreach (var e in s.selected) e.PenColor = c; Invalidate(); }
        public void setPenWidth(float w) { penWidth = w; foreach (var e in s.selected) e.PenWidth = w; Invalidate(); }
        public void setFilled(bool f) { filled = f; foreach (var e in s.selected) e.Filled = f; Invalidate(); }
        public void setFillColor(Color c) { fillColor = c; foreach (var e in s.selected) e.FillColor = c; Invalidate(); }
        #endregion

        #region files
        static IEnumerable<string> Lines(IEnumerable<Element> items) { return items.Select(e => e.Save()); }
        static List<Element> Parse(string[] lines)
        {
            var list = new List<Element>();
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].StartsWith("Group "))
                {
                    int n = int.Parse(lines[i].Substring(6));
                    var g = new Group();
                    g.Items.AddRange(Parse(lines.Skip(i + 1).Take(n).ToArray()));
                    list.Add(g); i += n; continue;
                }
                var e = Element.Load(lines[i]);
                if (e != null) list.Add(e);
            }
            return list;
        }

        string Ask(FileDialog dlg)
        {
            dlg.Filter = "Shapes (*.vsf)|*.vsf|All files (*.*)|*.*";
            return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
        }

        /// <summary>Writes the whole drawing to a file (the file of the last Saver or Loader, else asked).</summary>
        public void Saver() { string f = lastFile ?? Ask(new SaveFileDialog()); if (f == null) return; SaveTo(f, r.items); lastFile = f; }
        /// <summary>Replaces the drawing with a file's.</summary>
        public void Loader() { string f = Ask(new OpenFileDialog()); if (f == null) return; Remember(); r.items = Parse(File.ReadAllLines(f)); lastFile = f; Invalidate(); }
        /// <summary>Writes the selected elements (all when none is selected) to a file.</summary>
        public void SaveObj() { string f = Ask(new SaveFileDialog()); if (f != null) SaveTo(f, Targets); }
        /// <summary>Adds a file's elements to the drawing, selected.</summary>
        public void LoadObj() { string f = Ask(new OpenFileDialog()); if (f != null) AddFrom(f); }

        public void SaveTo(string file, IEnumerable<Element> items) { File.WriteAllLines(file, Lines(items).SelectMany(l => l.Split('\n'))); }
        public void AddFrom(string file)
        {
            Remember();
            var added = Parse(File.ReadAllLines(file));
            r.items.AddRange(added);
            s.selected = added; s.selEle = added.FirstOrDefault();
            Invalidate(); Selected();
        }
        #endregion

        #region to and from motion
        static ToolStripMenuItem Target(object sender)
        {
            string name = (sender as ToolStripItem)?.Name ?? (sender as RibbonItem)?.Text ?? sender?.ToString() ?? "";
            return new ToolStripMenuItem { Name = name };
        }

        /// <summary>The points of the drawing in order (x, y in drawing units), each shape's outline after the other's.</summary>
        public List<double[]> GetPoints()
        {
            var points = new List<double[]>();
            foreach (var p in r.items.SelectMany(e => e.Path()))
                if (points.Count == 0 || points[points.Count - 1][0] != p.X || points[points.Count - 1][1] != p.Y)
                    points.Add(new double[] { p.X, p.Y });
            return points;
        }

        /// <summary>Hands the drawing's points to the point screen the sender names (Spline or PT).</summary>
        public void ExtportPointList(object sender, EventArgs e)
        {
            PointList.pointList = GetPoints();
            PointList.Export(Target(sender));
        }

        /// <summary>Asks the point screen the sender names for its points and adds them as a polyline.</summary>
        public void ImportPointList(object sender, EventArgs e)
        {
            PointList.pointList = new List<double[]>();
            PointList.Import(Target(sender));
            if (PointList.pointList.Count == 0) return;
            Remember();
            var ps = new PointSet(); Style(ps);
            ps.Def.AddRange(PointList.pointList.Select(p => new PointF((float)p[0], (float)p[1])));
            ps.SetupSize();
            r.items.Add(ps);
            Invalidate();
        }

        /// <summary>Orders the shapes so that each starts nearest where the one before ends (shortest travel between them).</summary>
        public void Optimizer(object state)
        {
            if (r.items.Count < 2) return;
            Remember();
            var left = new List<Element>(r.items);
            var order = new List<Element> { left[0] };
            left.RemoveAt(0);
            while (left.Count > 0)
            {
                var path = order[order.Count - 1].Path();
                PointF end = path.Count > 0 ? path[path.Count - 1] : PointF.Empty;
                var next = left.OrderBy(e => { var p = e.Path(); return p.Count > 0 ? Element.Dist(end, p[0]) : float.MaxValue; }).First();
                order.Add(next); left.Remove(next);
            }
            r.items = order;
            if (IsHandleCreated) BeginInvoke((Action)Invalidate);
        }

        float Baseline => Math.Max(1, ClientSize.Height) / Zoom;

        /// <summary>
        /// Reads the drawing as one axis's speed profile (x the time, TimeUnit ms a unit; the height above the bottom edge
        /// the speed, units/s) into moveList: one move per segment that goes forward in time.
        /// </summary>
        public void GetMoveList()
        {
            moveList = new List<MoveItem>();
            foreach (var el in r.items)
            {
                var path = el.Path();
                for (int i = 1; i < path.Count; i++)
                {
                    double dt = (path[i].X - path[i - 1].X) * TimeUnit / 1000.0;
                    if (dt <= 0) continue;
                    double v0 = Math.Max(0, Baseline - path[i - 1].Y), v1 = Math.Max(0, Baseline - path[i].Y);
                    double work = Math.Max(v0, v1);
                    if (work <= 0) continue;
                    double acc = Math.Abs(v1 - v0) / dt;
                    if (acc == 0) acc = work / dt;
                    moveList.Add(new MoveItem { dist = (v0 + v1) / 2 * dt, init = v0, end = v1, work = work, acc = acc, dec = acc });
                }
            }
        }

        /// <summary>Scales the speeds of the shape at index so that its profile covers dist.</summary>
        public void SyncDistance(double dist, int index)
        {
            if (index < 0 || index >= r.items.Count) return;
            var el = r.items[index];
            var path = el.Path();
            double area = 0;
            for (int i = 1; i < path.Count; i++)
            {
                double dt = (path[i].X - path[i - 1].X) * TimeUnit / 1000.0;
                if (dt > 0) area += (Math.Max(0, Baseline - path[i - 1].Y) + Math.Max(0, Baseline - path[i].Y)) / 2 * dt;
            }
            if (area <= 0) return;
            Remember();
            float k = (float)(dist / area), b = Baseline;
            el.Transform(p => new PointF(p.X, b - (b - p.Y) * k));
        }
        #endregion
    }

    /// <summary>A drawing document: the drawing control with its grid and zoom bars.</summary>
    public class formVectShape : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public vectShapes vs;
        public TrackBar trbGrid, trbZoom;
        public string fileName;
        readonly object parent;

        public formVectShape(WeifenLuo.WinFormsUI.Docking.DockContent parent, string fileName)
        {
            this.parent = parent;
            this.fileName = fileName ?? "";
            Text = this.fileName;
            vs = new vectShapes();
            trbGrid = new TrackBar { Minimum = 0, Maximum = 10, Value = 1, Width = 120, TickStyle = TickStyle.None };
            trbZoom = new TrackBar { Minimum = 10, Maximum = 200, Value = 100, Width = 160, TickStyle = TickStyle.None };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            bar.Controls.Add(new Label { Text = "Grid", AutoSize = true, Margin = new Padding(3, 8, 0, 0) });
            bar.Controls.Add(trbGrid);
            bar.Controls.Add(new Label { Text = "Zoom", AutoSize = true, Margin = new Padding(3, 8, 0, 0) });
            bar.Controls.Add(trbZoom);
            Controls.Add(vs);
            Controls.Add(bar);
            trbGrid.ValueChanged += (s, e) => { vs.GridSize = trbGrid.Value * 10; vs.Invalidate(); };
            trbZoom.ValueChanged += (s, e) => { vs.Zoom = trbZoom.Value / 100f; };
            vs.SelectionChanged += e => OnObjectSelected(vs, e);
            ClientSize = new Size(600, 400);
        }

        public int GridSize { get { return vs.GridSize; } set { vs.GridSize = value; vs.Invalidate(); } }
        public float Zoom
        {
            get { return vs.Zoom; }
            set { vs.Zoom = value; int v = (int)Math.Round(value * 100); if (v >= trbZoom.Minimum && v <= trbZoom.Maximum) trbZoom.Value = v; }
        }

        /// <summary>Tells the path screen (its SetProperty) what is selected.</summary>
        public void OnObjectSelected(object sender, PropertyEventArgs e)
        {
            if (parent != null) ((dynamic)parent).SetProperty(sender, e);
            formPathProperty.Current?.Track(sender as vectShapes);
        }
    }

    /// <summary>The property pane of the path screen: the selected shapes (or the drawing) in a property grid.</summary>
    public class formPathProperty : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        internal static formPathProperty Current;
        public PropertyGrid pgItem;
        vectShapes shown;

        public formPathProperty(WeifenLuo.WinFormsUI.Docking.DockContent parent)
        {
            Text = "Property";
            pgItem = new PropertyGrid { Dock = DockStyle.Fill };
            pgItem.PropertyValueChanged += (s, e) => shown?.Redraw(true);
            Controls.Add(pgItem);
            Current = this;
            FormClosed += (s, e) => { if (Current == this) Current = null; };
        }

        internal void Track(vectShapes vs) { shown = vs; }
    }
}

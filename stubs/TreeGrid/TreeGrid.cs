// Stand-in for the tree-list control library (outside code, not served here) that QualeRio names WelredexControl:
// TreeGridView, TreeColumn, NodeControls.NodeTextBox, TreeNodeAdv and the tree-model types ITreeModel, TreePath,
// TreeModelEventArgs, TreePathEventArgs. A plain working control: it asks its model for the rows, draws one line per
// shown node with the value of each node control's property (read as it is drawn), expands a node on a click of its
// sign, selects on a click and edits an editable cell on a double click (Enter writes the text to the property).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelredexControl.NodeControls;

namespace WelredexControl
{
    /// <summary>The path from the root to a node of a tree model: its ancestors' objects, then its own.</summary>
    public class TreePath
    {
        public static readonly TreePath Empty = new TreePath();
        private readonly object[] path;

        public TreePath() { path = new object[0]; }
        public TreePath(object node) { path = new[] { node }; }
        public TreePath(object[] path) { this.path = path; }

        public object[] FullPath { get { return path; } }
        public object FirstNode { get { return path.Length > 0 ? path[0] : null; } }
        public object LastNode { get { return path.Length > 0 ? path[path.Length - 1] : null; } }
        public bool IsEmpty() { return path.Length == 0; }
    }

    public class TreePathEventArgs : EventArgs
    {
        public TreePath Path { get; private set; }
        public TreePathEventArgs() : this(TreePath.Empty) { }
        public TreePathEventArgs(TreePath path) { Path = path; }
    }

    public class TreeModelEventArgs : TreePathEventArgs
    {
        public object[] Children { get; private set; }
        public int[] Indices { get; private set; }
        public TreeModelEventArgs(TreePath parent, object[] children) : this(parent, null, children) { }
        public TreeModelEventArgs(TreePath parent, int[] indices, object[] children) : base(parent)
        {
            Children = children ?? new object[0];
            Indices = indices;
        }
    }

    /// <summary>What a tree shows: the children of a path and whether a path ends in a leaf.</summary>
    public interface ITreeModel
    {
        IEnumerable GetChildren(TreePath treePath);
        bool IsLeaf(TreePath treePath);
        event EventHandler<TreeModelEventArgs> NodesChanged;
        event EventHandler<TreeModelEventArgs> NodesInserted;
        event EventHandler<TreeModelEventArgs> NodesRemoved;
        event EventHandler<TreePathEventArgs> StructureChanged;
    }

    /// <summary>A column of the grid: its header text, alignment and width.</summary>
    public class TreeColumn
    {
        public string Header { get; set; } = "";
        public HorizontalAlignment TextAlign { get; set; }
        public int Width { get; set; } = 50;
    }

    /// <summary>A node of the shown tree: the model's object in Tag, its level (1 for the root's children).</summary>
    public class TreeNodeAdv
    {
        internal readonly List<TreeNodeAdv> children = new List<TreeNodeAdv>();
        internal bool loaded;

        public TreeNodeAdv(TreeNodeAdv parent, object tag) { Parent = parent; Tag = tag; }
        public object Tag { get; private set; }
        public TreeNodeAdv Parent { get; private set; }
        public bool IsExpanded { get; set; }
        public bool IsLeaf { get; internal set; }
        public ReadOnlyCollection<TreeNodeAdv> Children { get { return children.AsReadOnly(); } }
        public int Level { get { return Parent == null ? 0 : Parent.Level + 1; } }

        internal TreePath Path
        {
            get
            {
                var l = new List<object>();
                for (var n = this; n != null && n.Parent != null; n = n.Parent) l.Insert(0, n.Tag);
                return new TreePath(l.ToArray());
            }
        }
    }

    public class TreeGridView : Control
    {
        private ITreeModel model;
        private readonly TreeNodeAdv root = new TreeNodeAdv(null, null);
        private TextBox editor;
        private NodeTextBox editing;
        private TreeNodeAdv editNode;

        public TreeGridView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Columns = new Collection<TreeColumn>();
            NodeControls = new Collection<NodeControl>();
            RowHeight = 18;
            LineColor = SystemColors.ControlDark;
        }

        public Collection<TreeColumn> Columns { get; private set; }
        public Collection<NodeControl> NodeControls { get; private set; }
        public BorderStyle BorderStyle { get; set; }
        public Color DragDropMarkColor { get; set; }
        public int FirstVisibleRow { get; set; }
        public bool FullRowSelect { get; set; }
        public bool KeepNodesExpanded { get; set; }
        public Color LineColor { get; set; }
        public int RowHeight { get; set; }
        public bool ShowLines { get; set; }
        public bool UseColumns { get; set; }
        public TreeNodeAdv SelectedNode { get; set; }
        public TreeNodeAdv CurrentNode { get { return SelectedNode; } }
        public TreeNodeAdv Root { get { return root; } }

        /// <summary>The model: setting it shows the root's children anew.</summary>
        public ITreeModel Model
        {
            get { return model; }
            set
            {
                if (model != null) { model.NodesChanged -= Changed; model.NodesInserted -= Changed; model.NodesRemoved -= Changed; model.StructureChanged -= Structure; }
                model = value;
                if (model != null) { model.NodesChanged += Changed; model.NodesInserted += Changed; model.NodesRemoved += Changed; model.StructureChanged += Structure; }
                Reload();
            }
        }

        private void Changed(object sender, TreeModelEventArgs e) { Repaint(); }

        /// <summary>Asks for a repaint; from another thread (a model filled in the background) through the control's thread.</summary>
        private void Repaint()
        {
            if (InvokeRequired && IsHandleCreated) BeginInvoke((Action)Invalidate);
            else Invalidate();
        }
        private void Structure(object sender, TreePathEventArgs e) { Reload(); }

        private void Reload()
        {
            lock (root)
            {
                root.children.Clear();
                root.loaded = false;
                SelectedNode = null;
                if (model != null) Load(root);
            }
            Repaint();
        }

        private void Load(TreeNodeAdv node)
        {
            node.children.Clear();
            foreach (object child in model.GetChildren(node.Path))
            {
                var n = new TreeNodeAdv(node, child);
                n.IsLeaf = model.IsLeaf(n.Path);
                node.children.Add(n);
            }
            node.loaded = true;
        }

        /// <summary>The shown nodes from top to bottom: the root's children and the children of expanded nodes.</summary>
        public List<TreeNodeAdv> VisibleNodes
        {
            get
            {
                var list = new List<TreeNodeAdv>();
                lock (root) Add(root, list);
                return list;
            }
        }
        private static void Add(TreeNodeAdv node, List<TreeNodeAdv> list)
        {
            foreach (var c in node.children)
            {
                list.Add(c);
                if (c.IsExpanded) Add(c, list);
            }
        }

        public void Expand(TreeNodeAdv node, bool expand)
        {
            if (expand && !node.loaded && model != null) lock (root) Load(node);
            node.IsExpanded = expand;
            Invalidate();
        }

        /// <summary>The text a node control shows for a node: the value of its property on the node's object.</summary>
        public static string GetText(NodeControl control, TreeNodeAdv node)
        {
            var tb = control as BindableControl;
            if (tb == null || node.Tag == null || string.IsNullOrEmpty(tb.DataPropertyName)) return "";
            var p = node.Tag.GetType().GetProperty(tb.DataPropertyName);
            object v = p == null ? null : p.GetValue(node.Tag, null);
            return v == null ? "" : v.ToString();
        }

        private int ColumnLeft(int column)
        {
            int x = 0;
            for (int i = 0; i < column && i < Columns.Count; i++) x += Columns[i].Width;
            return x;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int y = 0;
            using (var pen = new Pen(LineColor))
            {
                for (int c = 0; c < Columns.Count; c++)
                {
                    var r = new Rectangle(ColumnLeft(c), 0, Columns[c].Width, RowHeight);
                    g.FillRectangle(SystemBrushes.Control, r);
                    g.DrawRectangle(pen, r);
                    TextRenderer.DrawText(g, Columns[c].Header, Font, r, ForeColor, Flags(Columns[c].TextAlign));
                }
                y = RowHeight;
                foreach (var node in VisibleNodes)
                {
                    if (y > Height) break;
                    if (node == SelectedNode) g.FillRectangle(SystemBrushes.Highlight, 0, y, ColumnLeft(Columns.Count), RowHeight);
                    Color fore = node == SelectedNode ? SystemColors.HighlightText : ForeColor;
                    foreach (var nc in NodeControls)
                    {
                        int col = nc.Column;
                        if (col >= Columns.Count) continue;
                        var r = new Rectangle(ColumnLeft(col), y, Columns[col].Width, RowHeight);
                        string text = "";
                        try { text = GetText(nc, node); } catch (Exception) { }
                        if (col == 0)
                        {
                            int indent = (node.Level - 1) * 12;
                            if (!node.IsLeaf) TextRenderer.DrawText(g, node.IsExpanded ? "-" : "+", Font, new Rectangle(r.X + indent, y, 12, RowHeight), fore);
                            r = new Rectangle(r.X + indent + 12, y, Math.Max(0, r.Width - indent - 12), RowHeight);
                        }
                        var tb = nc as BaseTextControl;
                        TextRenderer.DrawText(g, text, Font, r, fore, Flags(tb != null ? tb.TextAlign : HorizontalAlignment.Left));
                    }
                    g.DrawLine(pen, 0, y + RowHeight - 1, ColumnLeft(Columns.Count), y + RowHeight - 1);
                    y += RowHeight;
                }
            }
            if (BorderStyle != BorderStyle.None) ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        private static TextFormatFlags Flags(HorizontalAlignment a)
        {
            var f = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            return f | (a == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : a == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left);
        }

        private TreeNodeAdv NodeAt(int y)
        {
            int row = y / RowHeight - 1;
            var nodes = VisibleNodes;
            return row >= 0 && row < nodes.Count ? nodes[row] : null;
        }

        private int ColumnAt(int x)
        {
            for (int c = 0; c < Columns.Count; c++) if (x < ColumnLeft(c + 1)) return c;
            return -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var node = NodeAt(e.Y);
            if (node == null) return;
            SelectedNode = node;
            int signX = (node.Level - 1) * 12;
            if (!node.IsLeaf && e.X >= signX && e.X < signX + 12) Expand(node, !node.IsExpanded);
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var node = NodeAt(e.Y);
            int col = ColumnAt(e.X);
            if (node == null || col < 0) return;
            SelectedNode = node;
            var nc = NodeControls.OfType<NodeTextBox>().FirstOrDefault(x => x.Column == col);
            if (nc == null || !nc.EditEnabled) { if (!node.IsLeaf) Expand(node, !node.IsExpanded); return; }
            BeginEdit(nc, node);
        }

        /// <summary>Shows the editor of a cell unless the control's EditorShowing handlers cancel it.</summary>
        public void BeginEdit(NodeTextBox nc, TreeNodeAdv node)
        {
            if (!nc.OnEditorShowing()) return;
            EndEdit(false);
            int row = VisibleNodes.IndexOf(node) + 1;
            editing = nc; editNode = node;
            editor = new TextBox { Text = GetText(nc, node), Bounds = new Rectangle(ColumnLeft(nc.Column), row * RowHeight, Columns[nc.Column].Width, RowHeight) };
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) EndEdit(true);
                else if (e.KeyCode == Keys.Escape) EndEdit(false);
            };
            editor.LostFocus += (s, e) => EndEdit(false);
            Controls.Add(editor);
            editor.Focus();
        }

        /// <summary>Closes the editor; apply writes its text to the node's property.</summary>
        public void EndEdit(bool apply)
        {
            if (editor == null) return;
            var box = editor; var nc = editing; var node = editNode;
            editor = null;
            if (apply)
            {
                var p = node.Tag.GetType().GetProperty(nc.DataPropertyName);
                if (p != null && p.CanWrite) p.SetValue(node.Tag, box.Text, null);
            }
            Controls.Remove(box);
            box.Dispose();
            Invalidate();
        }
    }
}

namespace WelredexControl.NodeControls
{
    /// <summary>What a node shows in a column.</summary>
    public abstract class NodeControl : Component
    {
        public int Column { get; set; }
    }

    public abstract class BindableControl : NodeControl
    {
        public string DataPropertyName { get; set; }
    }

    public abstract class BaseTextControl : BindableControl
    {
        public HorizontalAlignment TextAlign { get; set; }
    }

    /// <summary>A text cell bound to a property of the node's object; editable when EditEnabled.</summary>
    public class NodeTextBox : BaseTextControl
    {
        public bool EditEnabled { get; set; }
        public event CancelEventHandler EditorShowing;

        internal bool OnEditorShowing()
        {
            var e = new CancelEventArgs();
            if (EditorShowing != null) EditorShowing(this, e);
            return !e.Cancel;
        }
    }
}

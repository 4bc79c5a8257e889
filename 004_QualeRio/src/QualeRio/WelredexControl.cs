using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WelredexControl
{
    // The program's control set (missing from the tree; files name it WelredexControl, ComiControl and ElvaVia.MyControl,
    // and all point here). MyButton, MyCheckBox, MyRadioButton and MyTextBox are in ControlEx.cs. Only the members called.

    /// <summary>A control that shows its Tag as a hint while the pointer is on it (Setinfo).</summary>
    public interface MyControl
    {
        void Setinfo();
    }

    /// <summary>A list view whose rows can be moved up and down, deleted, reordered by dragging and hit-tested by cell.</summary>
    public class MyListView : ListView
    {
        Point lastMouse;
        ListViewItem dragged;

        /// <summary>Rows can be dragged to another place; LineColor marks where a dragged row goes.</summary>
        public bool AllowReorder { get; set; }
        public Color LineColor { get; set; } = Color.Red;

        public MyListView()
        {
            DoubleBuffered = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            lastMouse = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            lastMouse = e.Location;
            base.OnMouseUp(e);
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (!AllowReorder) return;
            dragged = e.Item as ListViewItem;
            AllowDrop = true;
            DoDragDrop(dragged, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            if (dragged != null) e.Effect = DragDropEffects.Move;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            if (dragged == null) return;
            ListViewItem target = GetItemAt(0, PointToClient(new Point(e.X, e.Y)).Y);
            int index = target == null ? Items.Count - 1 : target.Index;
            Items.Remove(dragged);
            Items.Insert(Math.Min(index, Items.Count), dragged);
            dragged.Selected = true;
            dragged = null;
        }

        /// <summary>Column under the pointer (-1 when none).</summary>
        public int GetCellColumnIndex(MouseEventArgs e)
        {
            ListViewHitTestInfo hit = HitTest(e.Location);
            return hit.Item == null || hit.SubItem == null ? -1 : hit.Item.SubItems.IndexOf(hit.SubItem);
        }

        /// <summary>Row under the pointer's last press (-1 when none).</summary>
        public int GetCellRowIndex()
        {
            ListViewItem item = GetItemAt(lastMouse.X, lastMouse.Y);
            return item == null ? -1 : item.Index;
        }

        /// <summary>Moves the selected row one place up.</summary>
        public void ItemUp()
        {
            if (SelectedItems.Count == 0) return;
            ListViewItem item = SelectedItems[0];
            int index = item.Index;
            if (index == 0) return;
            Items.RemoveAt(index);
            Items.Insert(index - 1, item);
            item.Selected = true;
            item.Focused = true;
        }

        /// <summary>Moves the selected row one place down.</summary>
        public void ItemDown()
        {
            if (SelectedItems.Count == 0) return;
            ListViewItem item = SelectedItems[0];
            int index = item.Index;
            if (index == Items.Count - 1) return;
            Items.RemoveAt(index);
            Items.Insert(index + 1, item);
            item.Selected = true;
            item.Focused = true;
        }

        /// <summary>Deletes the selected rows.</summary>
        public void ItemDelete()
        {
            foreach (ListViewItem item in SelectedItems) Items.Remove(item);
        }

        /// <summary>Makes the clicked row the focused one, so the buttons that follow act on it.</summary>
        public void ItemClick()
        {
            ListViewItem item = GetItemAt(lastMouse.X, lastMouse.Y);
            if (item == null) return;
            item.Selected = true;
            item.Focused = true;
        }
    }

    /// <summary>A tree view that keeps a list of selected nodes and checks a node when its check box area is clicked.</summary>
    public class MyTreeView : TreeView
    {
        List<TreeNode> selectedNodes = new List<TreeNode>();
        /// <summary>The selected nodes (Ctrl+click adds); a designer's null leaves an empty list.</summary>
        public List<TreeNode> SelectedNodes { get { return selectedNodes; } set { selectedNodes = value ?? new List<TreeNode>(); } }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) == 0) SelectedNodes.Clear();
            if (e.Node != null && !SelectedNodes.Contains(e.Node)) SelectedNodes.Add(e.Node);
            base.OnAfterSelect(e);
        }

        /// <summary>A click on a node's image or check box toggles the node's check.</summary>
        public void NodeMouseClickCheck(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeViewHitTestLocations where = HitTest(e.Location).Location;
            if (where == TreeViewHitTestLocations.Image) e.Node.Checked = !e.Node.Checked;
        }

        readonly List<TreeView> linked = new List<TreeView>();
        bool syncing;

        /// <summary>Links another tree view: expanding or collapsing a node here does the same to the node at the same
        /// place there (two trees side by side, as the configurator's compare view).</summary>
        public void AddLinkedTreeView(TreeView other)
        {
            if (other == null || other == this || linked.Contains(other)) return;
            linked.Add(other);
        }

        static TreeNode Same(TreeView tv, TreeNode node)
        {
            var path = new Stack<int>();
            for (var n = node; n != null; n = n.Parent) path.Push(n.Index);
            TreeNodeCollection nodes = tv.Nodes;
            TreeNode found = null;
            while (path.Count > 0)
            {
                int i = path.Pop();
                if (i >= nodes.Count) return null;
                found = nodes[i];
                nodes = found.Nodes;
            }
            return found;
        }

        void Sync(TreeNode node, bool expand)
        {
            if (syncing) return;
            syncing = true;
            try
            {
                foreach (var tv in linked)
                {
                    var n = Same(tv, node);
                    if (n == null) continue;
                    if (expand) n.Expand(); else n.Collapse();
                }
            }
            finally { syncing = false; }
        }

        protected override void OnAfterExpand(TreeViewEventArgs e) { base.OnAfterExpand(e); if (e.Node != null) Sync(e.Node, true); }
        protected override void OnAfterCollapse(TreeViewEventArgs e) { base.OnAfterCollapse(e); if (e.Node != null) Sync(e.Node, false); }
    }

    /// <summary>A property grid whose values are edited on behalf of a form (SetParent).</summary>
    public class MyPropertyGrid : PropertyGrid
    {
        Form owner;

        /// <summary>The form whose items the grid edits: its dialogs open over that form.</summary>
        public void SetParent(Form form)
        {
            owner = form;
        }
    }

    /// <summary>A track bar with the colours and scale settings the screens set; it draws as a plain track bar.</summary>
    public class MyTrackBar : TrackBar
    {
        public Color BarInnerColor { get; set; }
        public Color BarPenColorBottom { get; set; }
        public Color BarPenColorTop { get; set; }
        public Size BorderRoundRectSize { get; set; }
        public Color ElapsedInnerColor { get; set; }
        public Color ElapsedPenColorBottom { get; set; }
        public Color ElapsedPenColorTop { get; set; }
        public decimal ScaleDivisions { get; set; }
        public decimal ScaleSubDivisions { get; set; }
        public bool ShowDivisionsText { get; set; }
        public bool ShowSmallScale { get; set; }
        public Color ThumbInnerColor { get; set; }
        public Color ThumbOuterColor { get; set; }
        public Color ThumbPenColor { get; set; }
        public Size ThumbRoundRectSize { get; set; }
        public Size ThumbSize { get; set; }
        public float TickAdd { get; set; }
        public Color TickColor { get; set; }
        public float TickDivide { get; set; }

        // The screens give the range and value as decimals and listen to Scroll with scroll arguments.
        public new decimal Value { get { return base.Value; } set { base.Value = (int)value; } }
        public new decimal Minimum { get { return base.Minimum; } set { base.Minimum = (int)value; } }
        public new decimal Maximum { get { return base.Maximum; } set { base.Maximum = (int)value; } }
        public new decimal LargeChange { get { return base.LargeChange; } set { base.LargeChange = (int)value; } }
        public new decimal SmallChange { get { return base.SmallChange; } set { base.SmallChange = (int)value; } }
        public new event ScrollEventHandler Scroll;

        protected override void OnScroll(EventArgs e)
        {
            base.OnScroll(e);
            Scroll?.Invoke(this, new ScrollEventArgs(ScrollEventType.ThumbTrack, base.Value));
        }
    }
}

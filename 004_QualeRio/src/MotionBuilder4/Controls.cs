using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MotionBuilder4
{
    /// <summary>The screens' buttons: Setinfo makes the Tag's text show as the button's tip.</summary>
    public class MyButton : Button { public void Setinfo() { Tips.Show(this); } }

    public class MyRadioButton : RadioButton { public void Setinfo() { Tips.Show(this); } }

    public class MyCheckBox : CheckBox { public void Setinfo() { Tips.Show(this); } }

    static class Tips
    {
        static readonly ToolTip tip = new ToolTip();
        public static void Show(Control c) { if (c.Tag != null) tip.SetToolTip(c, c.Tag.ToString()); }
    }

    /// <summary>
    /// A list view whose rows can be picked, dragged to another place, deleted and moved up or down.
    /// </summary>
    public class CustomListView : ListView
    {
        /// <summary>The row picked last, -1 when none.</summary>
        public int selectedRowIndex = -1;

        public CustomListView() { DoubleBuffered = true; }

        /// <summary>Remembers the focused row as the picked one.</summary>
        public void ItemClick()
        {
            selectedRowIndex = FocusedItem == null ? -1 : FocusedItem.Index;
        }

        /// <summary>On mouse up, moves the picked row to the row under the mouse.</summary>
        public void ItemMove(object sender, MouseEventArgs e)
        {
            var target = GetItemAt(e.X, e.Y);
            if (target == null || selectedRowIndex < 0 || selectedRowIndex >= Items.Count || target.Index == selectedRowIndex) return;
            var item = Items[selectedRowIndex];
            int to = target.Index;
            Items.RemoveAt(selectedRowIndex);
            Items.Insert(to, item);
            item.Selected = true;
            item.Focused = true;
            selectedRowIndex = to;
        }

        public void ItemDelete()
        {
            if (FocusedItem == null) return;
            int index = FocusedItem.Index;
            Items.RemoveAt(index);
            selectedRowIndex = Math.Min(index, Items.Count - 1);
            if (selectedRowIndex >= 0) { Items[selectedRowIndex].Selected = true; Items[selectedRowIndex].Focused = true; }
        }

        public void ItemUp() { Shift(-1); }

        public void ItemDown() { Shift(1); }

        void Shift(int by)
        {
            if (FocusedItem == null) return;
            int from = FocusedItem.Index, to = from + by;
            if (to < 0 || to >= Items.Count) return;
            var item = Items[from];
            Items.RemoveAt(from);
            Items.Insert(to, item);
            item.Selected = true;
            item.Focused = true;
            selectedRowIndex = to;
        }
    }

    /// <summary>
    /// A tree view where Ctrl+click adds nodes to the selection; SelectedNodes holds them in click order.
    /// </summary>
    public class CustomTreeView : TreeView
    {
        public List<TreeNode> SelectedNodes = new List<TreeNode>();

        public void NodeMouseClickCheck(TreeView tree, TreeNodeMouseClickEventArgs e)
        {
            if ((ModifierKeys & Keys.Control) == 0)
            {
                foreach (var n in SelectedNodes) n.BackColor = tree.BackColor;
                SelectedNodes.Clear();
            }
            if (SelectedNodes.Contains(e.Node))
            {
                SelectedNodes.Remove(e.Node);
                e.Node.BackColor = tree.BackColor;
            }
            else
            {
                SelectedNodes.Add(e.Node);
                e.Node.BackColor = SystemColors.Highlight;
            }
            tree.SelectedNode = e.Node;
        }
    }

    /// <summary>
    /// A list view that can put a drop-down over a row's state column to choose a new state.
    /// </summary>
    public class ListViewWithComboBox : ListView
    {
        const int StateColumn = 3;
        readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
        ListViewItem editing;

        public ListViewWithComboBox()
        {
            Controls.Add(combo);
            combo.Items.AddRange(new object[] { "INIT", "PREOP", "BOOT", "SAFEOP", "OP" });
            combo.SelectionChangeCommitted += (s, e) => { if (editing != null) editing.SubItems[StateColumn].Text = combo.Text; combo.Visible = false; };
            combo.LostFocus += (s, e) => combo.Visible = false;
        }

        /// <summary>Shows the drop-down over the item's state column, on the given row.</summary>
        public void showComboBox(ListViewItem item, int row)
        {
            if (item.SubItems.Count <= StateColumn) return;
            editing = item;
            combo.Bounds = item.SubItems[StateColumn].Bounds;
            combo.Text = item.SubItems[StateColumn].Text;
            combo.Visible = true;
            combo.Focus();
        }
    }
}

using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QualeRio
{
    /// <summary>
    /// The number pad (missing from the tree): a small dialog to type a value in decimal or hex. Show edits the text of the
    /// control that was clicked; ShowWithValue starts from a value and leaves the result in value (isCancel when the
    /// dialog was cancelled).
    /// </summary>
    public static class KeyPad
    {
        public static double value;
        public static bool isCancel;

        /// <summary>Edits the clicked control's text with the pad.</summary>
        public static void Show(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null) return;
            ShowWithValue(control.Text, false);
            if (!isCancel) control.Text = value.ToString(CultureInfo.InvariantCulture);
        }

        public static void ShowWithValue(string text, bool isHexadecimal)
        {
            using (Form pad = new Form { Text = "Key Pad", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(200, 230), MinimizeBox = false, MaximizeBox = false })
            {
                TextBox tbx = new TextBox { Text = text, Dock = DockStyle.Top, TextAlign = HorizontalAlignment.Right };
                TableLayoutPanel keys = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4 };
                for (int c = 0; c < keys.ColumnCount; c++) keys.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
                string[] labels = isHexadecimal
                    ? new[] { "A", "B", "C", "D", "E", "F", "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", "←", "OK" }
                    : new[] { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ".", "-", "←", "OK" };
                foreach (string label in labels)
                {
                    Button key = new Button { Text = label, Dock = DockStyle.Fill };
                    key.Click += (s, e) =>
                    {
                        if (label == "OK") pad.DialogResult = DialogResult.OK;
                        else if (label == "←") { if (tbx.Text.Length > 0) tbx.Text = tbx.Text.Substring(0, tbx.Text.Length - 1); }
                        else tbx.Text += label;
                    };
                    keys.Controls.Add(key);
                }
                pad.Controls.Add(keys);
                pad.Controls.Add(tbx);
                pad.AcceptButton = null;
                // Cancel, or an entry that is not a number, leaves value at the starting text's value (the callers use value either way).
                bool Parse(string t, out double v)
                {
                    t = t.Trim();
                    if (!isHexadecimal) return double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out v);
                    bool parsed = long.TryParse(t.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? t.Substring(2) : t, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out long h);
                    v = h;
                    return parsed;
                }
                isCancel = pad.ShowDialog() != DialogResult.OK;
                if (isCancel |= !Parse(isCancel ? text : tbx.Text, out value)) Parse(text, out value);
            }
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace MotionBuilder4
{
    /// <summary>
    /// Settings page "Form" of the setup window: the log file size (MB), the log buffer (lines) and the graph buffer
    /// (points), read from AppSetup when built and written back on each change (formSetup_Main's OK saves them to the
    /// ini file under [Form]). A text that is not a number leaves the setting as it was.
    /// </summary>
    public class ucForm : UserControl
    {
        private readonly TextBox edtLogFileSize = new TextBox(), edtLogBufferSize = new TextBox(), edtGraphBufferSize = new TextBox();

        public ucForm()
        {
            this.Name = "ucForm";
            this.BackColor = Color.White;
            this.Dock = DockStyle.Fill;
            TableLayoutPanel tlpForm = new TableLayoutPanel() { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            tlpForm.Controls.Add(new Label() { Text = "Form", Font = new Font("굴림", 9F, FontStyle.Bold), BackColor = Color.Gainsboro, TextAlign = ContentAlignment.MiddleLeft, Dock = DockStyle.Fill }, 0, 0);
            tlpForm.SetColumnSpan(tlpForm.GetControlFromPosition(0, 0), 2);
            AddRow(tlpForm, 1, "Log File Size (MB)", edtLogFileSize, AppSetup.logFileSize, v => AppSetup.logFileSize = v);
            AddRow(tlpForm, 2, "Log Buffer Size (Line)", edtLogBufferSize, AppSetup.logBufferSize, v => AppSetup.logBufferSize = v);
            AddRow(tlpForm, 3, "Graph Buffer Size", edtGraphBufferSize, AppSetup.graphBufferSize, v => AppSetup.graphBufferSize = v);
            this.Controls.Add(tlpForm);
        }

        private static void AddRow(TableLayoutPanel tlp, int row, string text, TextBox edt, int value, Action<int> apply)
        {
            tlp.Controls.Add(new Label() { Text = text, AutoSize = true, Anchor = AnchorStyles.Left, Padding = new Padding(24, 0, 0, 0) }, 0, row);
            edt.Text = value.ToString();
            edt.TextChanged += (s, e) => { if (int.TryParse(edt.Text, out int v)) apply(v); };
            tlp.Controls.Add(edt, 1, row);
        }
    }
}

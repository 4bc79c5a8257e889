using System;
using System.Linq;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using ElvaVia.GCode;

namespace QualeRio.Scripter.GCode
{
    /// <summary>
    /// Debug Info (Build tab, beside Run Step; missing from the tree): the state of the G-code run (running or not, in debug
    /// mode when it stops at break points or goes step by step), the line it is at and the break points of the open
    /// documents with their code. Read from the Scripter's interpreter and documents while the window is open.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formDebugInfo : DockContent
    {
        private formScripter pf;

        public Label lblState = new Label { Dock = DockStyle.Top, Height = 40 };
        public ListView lvwBreakPoint = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private Timer tmrUpdate = new Timer { Interval = 200 };
        private string shownBreakPoints;

        public formDebugInfo(formScripter pf)
        {
            this.pf = pf;
            Text = "Debug Info";
            lvwBreakPoint.Columns.Add("File", 120);
            lvwBreakPoint.Columns.Add("Line", 50);
            lvwBreakPoint.Columns.Add("Code", 200);
            Controls.Add(lvwBreakPoint);
            Controls.Add(lblState);
            tmrUpdate.Tick += (s, e) => UpdateInfo();
            Shown += (s, e) => { UpdateInfo(); tmrUpdate.Start(); };
            FormClosed += (s, e) => tmrUpdate.Dispose();
        }

        public void UpdateInfo()
        {
            GInterpreter interpreter = pf.interpreter;
            bool isRun = interpreter != null && interpreter.IsRun;
            formEditor at = formScripter.TbList.FirstOrDefault(x => x.tbEditor.debugStep.LineIndex >= 0);
            lblState.Text = string.Format("State : {0}{1}\r\nLine : {2}", isRun ? "Run" : "Stop",
                isRun && interpreter.debugInfo.IsDebugMode ? " (Debug)" : string.Empty,
                isRun && at != null ? string.Format("{0} ({1})", at.fileName, at.tbEditor.debugStep.LineIndex + 1) : "-");

            var rows = formScripter.TbList.SelectMany(x => x.tbEditor.BreakPoints.Select(line => new { x, line })).ToList();
            string key = string.Join(";", rows.Select(r => r.x.filePath + ":" + r.line));
            if (key == shownBreakPoints)
                return;
            shownBreakPoints = key;
            lvwBreakPoint.Items.Clear();
            foreach (var r in rows)
            {
                string[] lines = r.x.tbEditor.Lines;
                lvwBreakPoint.Items.Add(new ListViewItem(new[] { r.x.fileName, (r.line + 1).ToString(), r.line < lines.Length ? lines[r.line].Trim() : string.Empty }));
            }
        }
    }
}

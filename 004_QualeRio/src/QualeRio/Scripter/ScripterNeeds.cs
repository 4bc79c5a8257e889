using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ElvaVia.GCode;
using ElvaVia.GCode.GCodeViewer;
using WelredexControl;
using WeifenLuo.WinFormsUI.Docking;

// The Scripter's windows that formScripter opens (missing from the tree): the document editor, the output, object and
// find-result panes, the start page, the new-file, hot-key and tool-layer dialogs and the host of a built program.
namespace QualeRio.Scripter
{
    public class EditorChangedEventArgs : EventArgs
    {
        public WelredexEditor editor;
        public EditorChangedEventArgs(WelredexEditor editor) { this.editor = editor; }
    }

    public class ProjectChangeEventArgs : EventArgs
    {
        public GProject project;
        public ProjectChangeEventArgs(GProject project) { this.project = project; }
    }

    /// <summary>A document: one file in an editor. It is in formScripter.TbList while open.</summary>
    public class formEditor : DockContent
    {
        readonly formScripter pf;
        public WelredexEditor tbEditor;
        public string filePath;
        public string fileName;
        WelredexEditor splitView;

        public formEditor(formScripter pf, string fileName)
        {
            this.pf = pf;
            // kept as given: the project and the interpreter find the document by this same text
            filePath = fileName;
            this.fileName = Path.GetFileName(fileName);
            Name = Text = this.fileName;
            tbEditor = new WelredexEditor { Dock = DockStyle.Fill, Name = this.fileName, WordWrap = false, AcceptsTab = true, ContextMenuStrip = pf.cmsMain, Font = new Font(FontFamily.GenericMonospace, 10f) };
            tbEditor.Language = pf.IsGFile(fileName) ? Language.GCode : fileName.EndsWith(".cs", StringComparison.OrdinalIgnoreCase) ? Language.CSharp
                : fileName.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) ? Language.XML : Language.Custom;
            if (File.Exists(filePath)) tbEditor.Text = File.ReadAllText(filePath);
            tbEditor.IsChanged = false;
            tbEditor.ShowLineNumbers = pf.IsLineNumberVisible;
            tbEditor.ShowFoldingLines = pf.IsFoldingLineVisible;
            tbEditor.CurrentLineColor = pf.IsHighLightCurrentLine ? pf.currentLineColor : Color.Transparent;
            Controls.Add(tbEditor);
            formScripter.TbList.Add(this);
            pf.TbCount = formScripter.TbList.Count;
            // The dock panel makes a shown document the active content inside Show on Windows (formScripter then makes its
            // editor current); under Mono that waits for the focus, when NewEditorForm has already taken the document as
            // prvContent and the change is skipped: a document shown the first time makes its editor current.
            bool shown = false;
            VisibleChanged += (s, e) => { if (Visible && !shown) { shown = true; pf.CurrentTB = tbEditor; } };
            FormClosed += (s, e) =>
            {
                formScripter.TbList.Remove(this);
                pf.TbCount = formScripter.TbList.Count;
                if (pf.CurrentTB == tbEditor) pf.CurrentTB = null;
            };
            // closing the Scripter disposes its documents without closing them: they leave the (static) list too
            Disposed += (s, e) => formScripter.TbList.Remove(this);
        }

        /// <summary>Writes the text to the file; a document never saved asks where first.</summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(Path.GetDirectoryName(filePath)))
            {
                using (var sfd = new SaveFileDialog { FileName = fileName, Filter = "G file|*.g|C# file|*.cs|All Files|*.*" })
                {
                    if (sfd.ShowDialog() != DialogResult.OK) return;
                    filePath = sfd.FileName;
                    Text = fileName = Path.GetFileName(filePath);
                }
            }
            File.WriteAllText(filePath, tbEditor.Text.Replace("\n", Environment.NewLine));
            tbEditor.IsChanged = false;
        }

        /// <summary>Marks the spaces and tabs of the range (grey) while formScripter.IsInvisibleChars, else unmarks them.</summary>
        public void HighlightInvisibleChars(Range range)
        {
            int start = tbEditor.SelectionStart, length = tbEditor.SelectionLength;
            bool changed = tbEditor.IsChanged;
            int from = tbEditor.PlaceToPosition(range.Start), to = tbEditor.PlaceToPosition(range.End);
            foreach (Match m in Regex.Matches(tbEditor.Text.Substring(from, to - from), "[ \t]+"))
            {
                tbEditor.Select(from + m.Index, m.Length);
                tbEditor.SelectionBackColor = formScripter.IsInvisibleChars ? Color.Gainsboro : tbEditor.BackColor;
            }
            tbEditor.Select(start, length);
            tbEditor.IsChanged = changed;
        }

        /// <summary>A second view of the same text above the editor.</summary>
        public void CreateSplitter()
        {
            if (splitView != null) return;
            splitView = new WelredexEditor { Dock = DockStyle.Top, Height = Height / 2, Font = tbEditor.Font, WordWrap = tbEditor.WordWrap, Text = tbEditor.Text };
            tbEditor.TextChanged += SyncSplit;
            splitView.TextChanged += SyncSplit;
            Controls.Add(splitView);
            Controls.Add(new Splitter { Dock = DockStyle.Top });
            splitView.SendToBack();
        }

        void SyncSplit(object sender, EventArgs e)
        {
            WelredexEditor other = sender == tbEditor ? splitView : tbEditor;
            WelredexEditor from = (WelredexEditor)sender;
            if (other != null && other.Text != from.Text) other.Text = from.Text;
        }

        public void RemoveSplitter()
        {
            if (splitView == null) return;
            tbEditor.TextChanged -= SyncSplit;
            foreach (Control c in Controls.OfType<Splitter>().ToList()) Controls.Remove(c);
            Controls.Remove(splitView);
            splitView.Dispose();
            splitView = null;
        }

        public void AddBreakPoint() { tbEditor.AddBreakPoint(); }
    }

    /// <summary>The output pane: messages of builds and runs, each in its style's colour.</summary>
    public class formOutput : DockContent
    {
        public WelredexEditor tbxOutput = new WelredexEditor { Dock = DockStyle.Fill, ReadOnly = true, BackColor = Color.White, WordWrap = false };
        public TextStyle infoStyle = new TextStyle(Brushes.Black, null, FontStyle.Regular);
        public TextStyle warningStyle = new TextStyle(Brushes.DarkOrange, null, FontStyle.Regular);
        public TextStyle errorStyle = new TextStyle(Brushes.Red, null, FontStyle.Regular);

        public formOutput(formScripter pf)
        {
            Text = " Output";
            Controls.Add(tbxOutput);
        }

        /// <summary>Adds the message as a line of its own.</summary>
        public void Output(string msg, Style style)
        {
            tbxOutput.AppendText(msg.EndsWith("\n") ? msg : msg + "\r\n", style);
            tbxOutput.GoEnd();
        }

        public void Clear() { tbxOutput.Clear(); }
    }

    /// <summary>The object pane: the declarations of the current document (classes and methods; program numbers, sequence
    /// labels and tool changes of G-code). A double click goes to the line.</summary>
    public class formObject : DockContent
    {
        readonly formScripter pf;
        public TreeView tvwObject = new TreeView { Dock = DockStyle.Fill };
        WelredexEditor editor;

        public formObject(formScripter pf)
        {
            this.pf = pf;
            Text = " Object Explorer";
            Controls.Add(tvwObject);
            pf.EditorChangedEvent += (s, e) => { editor = e.editor; UpdateList(); };
            pf.TextChangedDelayed += (s, e) => UpdateList();
            tvwObject.NodeMouseDoubleClick += (s, e) => { if (editor != null && e.Node.Tag is int) { editor.Navigate((int)e.Node.Tag); editor.Focus(); } };
            editor = pf.CurrentTB;
            UpdateList();
        }

        public void UpdateList()
        {
            tvwObject.Nodes.Clear();
            if (editor == null || editor.IsDisposed) return;
            Regex decl = editor.Language == Language.GCode ? new Regex(@"^\s*(?:N\d+\s*)?(O\d+)|(T\d+)", RegexOptions.IgnoreCase)
                : new Regex(@"^\s*(?:(?:public|private|protected|internal|static|partial|abstract|override|virtual)\s+)*(?:class|struct|enum|interface|[\w<>\[\],]+)\s+(\w+)\s*[({]?\s*$|^\s*(?:(?:public|private|protected|internal|static|partial)\s+)*(?:class|struct|enum|interface)\s+(\w+)");
            string[] lines = editor.Lines;
            for (int i = 0; i < lines.Length; i++)
            {
                Match m = decl.Match(lines[i]);
                if (m.Success) tvwObject.Nodes.Add(new TreeNode(string.Format("{0}  ({1})", m.Groups[m.Groups[2].Success ? 2 : 1].Value, i + 1)) { Tag = i });
            }
        }
    }

    /// <summary>The find-result pane: the lines the last "find all" found. A double click goes to the line.</summary>
    public class formFind : DockContent
    {
        public ListView lvwResult = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public formFind(WelredexEditor tb)
        {
            Text = " Find Result";
            lvwResult.Columns.Add("File", 150);
            lvwResult.Columns.Add("Line", 50);
            lvwResult.Columns.Add("Text", 600);
            lvwResult.DoubleClick += (s, e) =>
            {
                FindResult r = lvwResult.SelectedItems.Count > 0 ? lvwResult.SelectedItems[0].Tag as FindResult : null;
                if (r == null || r.TB.IsDisposed) return;
                r.TB.FindForm()?.Activate();
                r.TB.Navigate(r.LineIndex);
                r.TB.Focus();
            };
            Controls.Add(lvwResult);
            UpdateResult(null, null);
        }

        public void UpdateResult(object sender, EventArgs e)
        {
            lvwResult.Items.Clear();
            foreach (FindResult r in WelredexControl.FindForm.Results)
                lvwResult.Items.Add(new ListViewItem(new[] { r.TB.Name, (r.LineIndex + 1).ToString(), r.LineText.Trim() }) { Tag = r });
        }
    }

    /// <summary>The start page: make a new G-code project in a folder or open one.</summary>
    public class formStart : DockContent
    {
        readonly formScripter pf;

        public formStart(formScripter pf)
        {
            this.pf = pf;
            Text = " Start Page";
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(30) };
            panel.Controls.Add(new Label { Text = "Scripter", AutoSize = true, Font = new Font(Font.FontFamily, 18f, FontStyle.Bold) });
            panel.Controls.Add(Link("New G-Code Project...", NewProject));
            panel.Controls.Add(Link("Open Project...", OpenProject));
            Controls.Add(panel);
        }

        static LinkLabel Link(string text, EventHandler click)
        {
            var link = new LinkLabel { Text = text, AutoSize = true, Margin = new Padding(3, 12, 3, 3) };
            link.Click += click;
            return link;
        }

        /// <summary>A new G-code project in the chosen folder, saved there as &lt;folder name&gt;.gpf.</summary>
        void NewProject(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog { Description = "Project folder" })
            {
                if (fbd.ShowDialog() != DialogResult.OK) return;
                Directory.CreateDirectory(fbd.SelectedPath);
                pf.MakeGCodeProject(fbd.SelectedPath, true);
                pf.project.Save(pf.project.OutputFilePath);
                Close();
            }
        }

        /// <summary>Opens the project of a .gpf file (the project of its folder).</summary>
        void OpenProject(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog { Filter = "G Code Project File|*.gpf" })
            {
                if (ofd.ShowDialog() != DialogResult.OK) return;
                pf.MakeGCodeProject(Path.GetDirectoryName(ofd.FileName));
                Close();
            }
        }
    }

    /// <summary>The host of a built program's window.</summary>
    public class formApp : DockContent
    {
        public Panel pnlMain = new Panel { Dock = DockStyle.Fill };
        public formApp() { Text = " Application"; Controls.Add(pnlMain); }
    }

    /// <summary>Asks the name of a new file of the project; filePath holds its path after OK.</summary>
    public class formNewFile : Form
    {
        public static string filePath = string.Empty;
        public TextBox tbxName = new TextBox { Dock = DockStyle.Top, Text = "New.g" };

        public formNewFile(formScripter pf)
        {
            Text = "New File";
            Size = new Size(300, 110);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            ok.Click += (s, e) =>
            {
                string name = tbxName.Text.Trim();
                if (name.Length == 0) return;
                if (!Path.HasExtension(name)) name += ".g";
                filePath = Path.Combine(pf.project.ProjectPath, name);
            };
            Controls.Add(tbxName);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }

    /// <summary>Edits the hot keys: each row a key (as "Ctrl+F") and the editor command it runs.</summary>
    public class formHotKey : Form
    {
        public DataGridView dgvKeys = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, ColumnCount = 2 };
        static readonly KeysConverter converter = new KeysConverter();

        public formHotKey(HotkeysMapping mapping)
        {
            Text = "Hot keys";
            Size = new Size(420, 360);
            dgvKeys.Columns[0].HeaderText = "Key";
            dgvKeys.Columns[1].HeaderText = "Command";
            dgvKeys.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (var pair in mapping) dgvKeys.Rows.Add(converter.ConvertToInvariantString(pair.Key), pair.Value);
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(dgvKeys);
            Controls.Add(ok);
        }

        public HotkeysMapping GetHotkeys()
        {
            var mapping = new HotkeysMapping();
            foreach (DataGridViewRow row in dgvKeys.Rows)
            {
                if (row.IsNewRow || row.Cells[0].Value == null || row.Cells[1].Value == null) continue;
                mapping[(Keys)converter.ConvertFromInvariantString(row.Cells[0].Value.ToString())] = row.Cells[1].Value.ToString();
            }
            return mapping;
        }
    }
}

namespace QualeRio.Scripter.GCode
{
    /// <summary>The tool layers of the viewer: a checked tool is drawn.</summary>
    public class formToolLayer : Form
    {
        public TreeView tvwItem = new TreeView { Dock = DockStyle.Fill, CheckBoxes = true, ForeColor = Color.White };

        public formToolLayer()
        {
            Text = "Tools";
            Size = new Size(200, 260);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            tvwItem.AfterCheck += (s, e) => { if (e.Node.Tag is GToolLayer) ((GToolLayer)e.Node.Tag).hidden = !e.Node.Checked; };
            Controls.Add(tvwItem);
        }
    }
}

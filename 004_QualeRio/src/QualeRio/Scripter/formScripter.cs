/*
 * Hosts a script editor: a ribbon of buttons above a docking panel that shows editor documents and
 * tool windows for the project tree, objects, output, find results and a G-code viewer. The static
 * TbList of editor forms is what every broadcast setting, search, bookmark and save walks, and the
 * CurrentTB setter ties the ribbon to the active editor by raising EditorChangedEvent and
 * refreshing the Save and Undo/Redo buttons. Many buttons work by name through reflection:
 * DoEditorCommand calls a parameterless editor method named in the button Value or menu Tag,
 * DoScriptCommand calls a public method of this form, and rbBtnForm_Click builds a window from a
 * type name. A project comes from MakeGCodeProject, and Compile then sends it to Build_CS, which
 * writes an executable, or to Build_GCode, which uses the shared GCompiler. DebugRun then either
 * runs that executable inside a floating window or drives a GInterpreter, whose line changes move
 * the debug marker in the matching editor.
 */
using WelredexControl;
using ElvaVia;
using ElvaVia.GCode;
using ElvaVia.GCode.GCodeViewer;
using QualeRio.Scripter.GCode;
using QualeRio.Properties;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Microsoft.CSharp;
using SafeNativeMethods = ElvaVia.WinAPI.SafeNativeMethods;

namespace QualeRio.Scripter
{
    /// <summary>
    /// Holds at most one GProject in project; while it is null, New, Save and Compile follow their
    /// no-project branches and work on single files.
    /// </summary>
    public class formScripter : Form
    {
        #region define

        /// <summary>
        /// Raised from the CurrentTB setter each time the active editor is set, including when it
        /// is set to null.
        /// </summary>
        public delegate void EditorChangedEventHandler(object sender, EditorChangedEventArgs e);
        /// <summary>
        /// Raised at the end of MakeGCodeProject with the project that was just created or loaded.
        /// </summary>
        public delegate void ProjectChangedHandler(object sender, ProjectChangeEventArgs e);

        #endregion

        #region variable

        /// <summary>
        /// Null until MakeGCodeProject runs, and set back to null only by ClearGCodeProject; Open,
        /// Compile and the Open/Save handlers all branch on whether it is null.
        /// </summary>
        public GProject project;
        /// <summary>
        /// Set by GetForm when the Object Explorer button opens its window;
        /// SetFormLocation_Scripter reads its Pane to dock the project window above it.
        /// </summary>
        public formObject formObject;
        /// <summary>
        /// Set by GetForm when the Output button opens it; every build, debug and homing message is
        /// written through this field.
        /// </summary>
        public formOutput formOutput;
        /// <summary>
        /// Set by GetForm from the current editor at the moment it opens; FindResult refreshes it
        /// when a find-all finishes.
        /// </summary>
        public formFind formFindResult;
        /// <summary>
        /// The last editor form created by NewEditorForm, or the one rbBtnAddDoc moved; it is not
        /// kept in step with the active document.
        /// </summary>
        public formEditor formEditor;
        public formProject formProject;
        /// <summary>
        /// Created each time the Simulator button is turned on; Build_GCode and SelectedLineChange
        /// use it only while that button is checked.
        /// </summary>
        public formGCodeViewer formGCodeViewer;

        /// <summary>
        /// Docking layout file under the startup folder; the constructor loads it only if it
        /// exists, and FormClosing always rewrites it.
        /// </summary>
        string configFile = string.Format(@"{0}\Data\Scripter\dock.config", Application.StartupPath);
        DeserializeDockContent deserializeDockContent;

        /// <summary>
        /// Backing field of CurrentTB; assign through the property so listeners and button states
        /// follow, though several methods read the field directly.
        /// </summary>
        WelredexEditor currentTB;

        /// <summary>
        /// Last editor document that became active; dockPanel_ActiveContentChanged compares against
        /// it so reactivating the same document does not set CurrentTB again, and NewEditorForm
        /// stores each new editor here.
        /// </summary>
        public IDockContent prvContent;

        /// <summary>
        /// Backing field of TbCount, whose setter enables or disables ribbon panels on the change
        /// to or from zero.
        /// </summary>
        int tbCount = 0;

        /// <summary>
        /// Cleared by the CurrentTB setter before it syncs the Word Wrap button;
        /// rbBtnWordWrap_Click then skips one application of the button state and sets this back to
        /// true, so only later clicks change the editor's WordWrap.
        /// </summary>
        bool isWordWrapChanged = true;

        /// <summary>
        /// Reference time for NavigateBackward and NavigateForward; it starts at construction time
        /// and each successful jump moves it to the LastVisit of the line reached.
        /// </summary>
        internal DateTime lastNavigatedDateTime = DateTime.Now;

        /// <summary>
        /// Alpha 100 of 255 keeps the current-line fill partly transparent so the text under it
        /// stays visible; rbBtnLineHighlight_Click applies it to every editor.
        /// </summary>
        public Color currentLineColor = Color.FromArgb(100, 210, 210, 255);
        public Color changedLineColor = Color.FromArgb(255, 230, 230, 255);

        /// <summary>
        /// Static, so every formScripter instance shares one list; rbBtnLoadPjt_Click replaces the
        /// whole list, and every "apply to all editors" loop here walks it.
        /// </summary>
        public static List<formEditor> TbList = new List<formEditor>();

        /// <summary>
        /// The start page; rbBtnNewPjt_Click disposes the previous one before making a new one, so
        /// only one start page is open at a time.
        /// </summary>
        formStart formStart;

        /// <summary>
        /// Process started by Debug_CS; its main window is re-parented into a formApp panel.
        /// </summary>
        Process p;

        /// <summary>
        /// Created by Debug_G and reused by DebugRun while IsRun is true; the pause, step, stop and
        /// breakpoint handlers act on it once it exists, and Dispose releases it.
        /// </summary>
        public GInterpreter interpreter;

        #endregion

        #region Init / Instance

        /// <summary>
        /// The order of steps matters: controls first, then the theme, then the saved layout, then
        /// the toggle buttons. Each PerformClick checks a CheckOnClick button and runs its handler.
        /// Project is clicked before Object Explorer so that SetFormLocation_Scripter can dock the
        /// object window below the project pane. The Indent Guide button runs
        /// rbBtnFoldingLine_Click.
        /// </summary>
        public formScripter()
        {
            InitializeComponent();

            // DockPanelSuite shows no window in a dock panel without a theme: the main window's one.
            dockPanel.Theme = FormManager.Theme(AppSetup.t.style.ColorMode);
            // WinForms lays out docked controls from the back of the z-order, so bringing the Fill
            // panel to the front makes it take only the space the other docked controls leave.
            dockPanel.BringToFront();

            // Without a saved layout the panel keeps the layout from InitializeComponent and the
            // tool windows opened by the clicks below.
            if (File.Exists(configFile))
            {
                // Passed to LoadFromXml as the callback that maps each persisted string to a dock
                // content.
                deserializeDockContent = new DeserializeDockContent(GetContentFromPersistString);
                dockPanel.LoadFromXml(configFile, deserializeDockContent);
            }

            FormManager.T.SetFormSize(300, 100);

            rbBtnProject.PerformClick();
            rbBtnObjectExplorer.PerformClick();
            rbBtnOutput.PerformClick();
            rbBtnIndentGuide.PerformClick();
            rbBtnLineHighlight.PerformClick();
            rbBtnLineNumber.PerformClick();
            rbBtnAutoBracket.PerformClick();

            // Goes through the setter: with no editor yet, Print and every Edit tab panel start
            // disabled.
            TbCount = 0;
        }

        /// <summary>
        /// The field: target puts NonSerialized on the compiler-generated delegate field, so binary
        /// serialization of this object does not try to write the event's subscribers.
        /// </summary>
        [field: NonSerialized]
        public event EditorChangedEventHandler EditorChangedEvent;       

        /// <summary>
        /// Clicking New Project at load puts the start page in the document area, and turns the
        /// simulator off first if it is on.
        /// </summary>
        private void formScripter_Load(object sender, EventArgs e)
        {
            rbBtnNewPjt.PerformClick();
        }

        /// <summary>
        /// Subscribed to the interpreter's DebugLineChangeEvent in Debug_G. string.Equals is
        /// ordinal and case-sensitive, so the interpreter's source name must match an open editor's
        /// filePath exactly; for a file that is not open, nothing happens. Setting
        /// debugStep.LineIndex and invalidating makes the editor repaint its debug marker on the
        /// new line.
        /// </summary>
        private void OnDebugLineChange(string sourceName, int lineIndex)
        {
            formEditor tb = TbList.Find(x => x.filePath.Equals(sourceName));

            if (tb == null) return;

            tb.tbEditor.debugStep.LineIndex = lineIndex;

            tb.tbEditor.Invalidate();
        }

        /// <summary>
        /// Listeners get the project that MakeGCodeProject just created or loaded;
        /// ClearGCodeProject does not raise it.
        /// </summary>
        public event ProjectChangedHandler ProjectChangeEvent;
        #endregion

        #region Main buttons

        private IDockContent GetContentFromPersistString(string persistString)
        {
            string stringPersistName;
            stringPersistName = persistString;

            return null;
        }


        /// <summary>
        /// Set from the invisible-chars button just before every open editor re-highlights its
        /// whole range.
        /// </summary>
        public static bool IsInvisibleChars { get; set; }

        /// <summary>
        /// Only the change to or from zero alters the ribbon: setting 0 disables Print and every
        /// Edit tab panel, and going from 0 to a positive count enables them again along with
        /// Select All, Paste and Add Bookmark. For example 0→1 enables, 1→2 changes only the count,
        /// and 2→0 disables.
        /// </summary>
        public int TbCount
        {
            get { return tbCount; }
            set
            {
                if (value == 0)
                {
                    rbBtnPrint.Enabled = false;
                    rbTabEdit.Panels.ForEach(x => x.Enabled = false);
                }
                else
                {
                    if (tbCount == 0 && value > 0)
                    {
                        rbBtnPrint.Enabled = true;
                        rbBtnSelectAll.Enabled = true;
                        rbBtnPaste.Enabled = true;
                        rbTabEdit.Panels.ForEach(x => x.Enabled = true);
                        rbBtnBookMarkAdd.Enabled = true;
                    }
                }
                tbCount = value;
            }
        }

        /// <summary>
        /// CurrentTB
        /// </summary>
        public WelredexEditor CurrentTB
        {
            get { return currentTB; }
            set
            {
                currentTB = value;
                // Raised before the null check, so listeners also learn when no editor is current,
                // as FormClosing causes.
                EditorChangedEvent?.Invoke(this, new EditorChangedEventArgs(currentTB));

                if (currentTB == null) return;

                // Set before rbBtnWordWrap.Checked is synced so the sync does not count as a user
                // change; see isWordWrapChanged.
                isWordWrapChanged = false;

                rbBtnWordWrap.Checked = currentTB.WordWrap;

                // Save and Save All follow the new editor's IsChanged, and Undo/Redo follow its
                // history, so the ribbon matches the editor just activated.
                DockChange(currentTB);
                ReDoUnDoStateChange(currentTB);
            }
        }

        /// <summary>
        /// DefaultValue only informs designers and serializers; the auto-property still starts
        /// false until rbBtnLineHighlight_Click sets it.
        /// </summary>
        [DefaultValue(true)]
        public bool IsHighLightCurrentLine { get; set; }

        public bool IsLineNumberVisible { get; set; }

        /// <summary>
        /// As with IsHighLightCurrentLine, the attribute does not initialize the value;
        /// rbBtnFoldingLine_Click sets it from the Indent Guide button.
        /// </summary>
        [DefaultValue(true)]
        public bool IsFoldingLineVisible { get; set; }

        /// <summary>
        /// Scans every line of every editor in TbList for the latest LastVisit that is strictly
        /// earlier than lastNavigatedDateTime. With visits at 10:00, 10:05 and 10:07 and a
        /// reference of 10:06, it jumps to the 10:05 line, and the next call goes on to 10:00.
        /// Because the comparison is strict, the first line found wins a tie. It returns false when
        /// no earlier visit exists. The Back button reaches it through DoScriptCommand.
        /// </summary>
        public bool NavigateBackward()
        {
            DateTime prvLast = default(DateTime); //==> MinValue
            int idx = -1;
            WelredexEditor tb = null;
            for (int i = 0; i < TbList.Count; i++)
            {
                WelredexEditor editor = TbList[i].tbEditor;
                for (int j = 0; j < editor.LinesCount; j++)
                    if (editor[j].LastVisit < lastNavigatedDateTime && editor[j].LastVisit > prvLast)
                    {
                        prvLast = editor[j].LastVisit;
                        idx = j;
                        tb = editor;
                    }
            }
            // idx stays -1 when no line qualified; otherwise tb is the editor holding the chosen
            // line, and its form is activated before navigating so the jump happens in a visible
            // document.
            if (idx >= 0)
            {
                (tb.Parent as formEditor).Activate();
                tb.Navigate(idx);
                // Moving the reference to the line reached makes the next call step one visit
                // further back, not repeat this one.
                lastNavigatedDateTime = tb[idx].LastVisit;
                tb.Focus();
                tb.Invalidate();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirror of NavigateBackward: it picks the earliest LastVisit strictly after
        /// lastNavigatedDateTime and before the current time, which is the starting bound. With a
        /// reference of 10:05 and visits at 10:06 and 10:07, it jumps to 10:06.
        /// </summary>
        public bool NavigateForward()
        {
            DateTime prvLast = DateTime.Now;
            int idx = -1;
            WelredexEditor tb = null;
            for (int i = 0; i < TbList.Count; i++)
            {
                WelredexEditor editor = TbList[i].tbEditor;
                for (int j = 0; j < editor.LinesCount; j++)
                    if (editor[j].LastVisit > lastNavigatedDateTime && editor[j].LastVisit < prvLast)
                    {
                        prvLast = editor[j].LastVisit;
                        idx = j;
                        tb = editor;
                    }
            }
            if (idx >= 0)
            {
                (tb.Parent as formEditor).Activate();
                tb.Navigate(idx);
                lastNavigatedDateTime = tb[idx].LastVisit;
                tb.Focus();
                tb.Invalidate();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only content whose exact type is formEditor counts, because GetType() == typeof excludes
        /// subclasses; tool windows that become active leave CurrentTB as it was.
        /// </summary>
        private void dockPanel_ActiveContentChanged(object sender, EventArgs e)
        {
            if (dockPanel.ActiveContent != null && dockPanel.ActiveContent.GetType() == typeof(formEditor))
            {
                // Reactivating the same document does not set CurrentTB again, so
                // EditorChangedEvent is not raised twice for one editor.
                if (dockPanel.ActiveContent == prvContent) return;

                prvContent = dockPanel.ActiveContent;

                CurrentTB = (dockPanel.ActiveContent as formEditor).tbEditor;
            }
        }

        /// <summary>
        /// Clearing CurrentTB first tells EditorChangedEvent listeners that no editor is active;
        /// the layout written next is what the constructor loads on the next start.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            CurrentTB = null;
            dockPanel.SaveAsXml(configFile);
        }

        #region FILE

        /// <summary>
        /// With a project, the project window makes the new file; without one, the first name New_i
        /// that no form in TbList uses is taken. With New_0 and New_1 open, i runs 0, 1, 2 and the
        /// editor is named New_2.
        /// </summary>
        private void rbBtnNew_Click(object sender, EventArgs e)
        {
            if (project != null)
                formProject.ShowNewForm();
            else
            {
                int i = 0;
                string newName = string.Empty;
                while (true)
                {
                    newName = string.Format("New_{0}", i++);
                    if (!TbList.Exists(x => x.Name.Equals(newName)))
                        break;
                }

                NewEditorForm(newName);
            }
        }

        /// <summary>
        /// If the simulator is on, clicking its button again turns it off and closes the viewer
        /// before the start page is rebuilt.
        /// </summary>
        private void rbBtnNewPjt_Click(object sender, EventArgs e)
        {
            if (rbBtnSimulator.Checked)
                rbBtnSimulator.PerformClick();

            if(formStart != null)
            {
                formStart.Dispose();
                formStart = null;
            }

            formStart = new formStart(this);
            // The start page is shown as a document and then limited to the document area, so the
            // user cannot float or dock it to a side.
            formStart.Show(dockPanel, DockState.Document);
            formStart.DockAreas = DockAreas.Document;
        }

        /// <summary>
        /// Makes a GProject named after the last folder of path, so a path ending in \Mill gives
        /// the name "Mill". When isNew is false and the folder exists, a project whose
        /// OutputFilePath file exists replaces the fresh instance with the loaded one. In every
        /// other case the fresh instance becomes a G project rooted at path. Listeners always hear
        /// of the result through ProjectChangeEvent.
        /// </summary>
        public void MakeGCodeProject(string path, bool isNew = false)
        {
            project = new GProject(Path.GetFileName(path));
            // Fills ProjectPath only when the GProject constructor left it empty, so
            // OutputFilePath can be computed from it below.
            if (string.IsNullOrEmpty(project.ProjectPath))
                project.ProjectPath = path;

            if (!isNew && Directory.Exists(path))
            {
                // LoadProject_G calls Load on the fresh instance, and whatever Load returns
                // becomes the project.
                if (File.Exists(project.OutputFilePath))
                    project = LoadProject_G(project.OutputFilePath);
                else
                {
                    project.ProjectType = ElvaVia.Enums.ProjectType.G;
                    project.ProjectPath = path;
                }
            }
            else
            {
                project.ProjectType = ElvaVia.Enums.ProjectType.G;
                project.ProjectPath = path;
            }

            ProjectChangeEvent?.Invoke(this, new ProjectChangeEventArgs(project));
        }

        /// <summary>
        /// Only drops the reference: no event is raised and the open editors stay as they are.
        /// </summary>
        public void ClearGCodeProject()
        {
            project = null;
        }

        /// <summary>
        /// A .gpf choice opens the project of the file's folder; MakeGCodeProject then finds the
        /// project file through OutputFilePath, not through the chosen file name. Any other file
        /// opens in a new editor and, when a G project is open, joins its file list flagged by
        /// IsGFile.
        /// </summary>
        private void rbBtnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog()
            {
                DefaultExt = "gpf",
                Filter = "G Code Project File|*.gpf|G file|*.g|C# file(*.cs)|*.cs|Xml File |*.Xml|All Files |*.*"
            };

            if (ofd.ShowDialog() != DialogResult.OK) return;

            string openFilePath = ofd.FileName;

            if (Path.GetExtension(openFilePath).EqualsEx(".gpf"))
            {
                MakeGCodeProject(Path.GetDirectoryName(openFilePath));
            }
            else
            {
                NewEditorForm(ofd.FileName);

                if (project != null && project.ProjectType.Equals(ElvaVia.Enums.ProjectType.G))
                    project.fileInfoList.Add(new GFileInfo(ofd.FileName, IsGFile(ofd.FileName)));
            }
        }

        /// <summary>
        /// Path.GetExtension keeps the dot, so "part.nc" gives ".nc" and true, while "part.txt" and
        /// a name with no extension give false.
        /// </summary>
        public bool IsGFile(string filePath)
        {
            string ext = Path.GetExtension(filePath);

            bool isG = ext.EqualsEx(".g") ||
                ext.EqualsEx(".nc") ||
                ext.EqualsEx(".cnc") ||
                ext.EqualsEx(".gcode");

            return isG;
        }

        /// <summary>
        /// MenuInit runs first so that the Undo, Redo and Save buttons start disabled for an editor
        /// with no history or changes. The editor's events are then wired so that ribbon state, the
        /// G-code overlay, text-change listeners and breakpoint checks follow it.
        /// </summary>
        public void NewEditorForm(string fileName)
        {
            MenuInit();

            formEditor = new formEditor(this, fileName);
            WelredexEditor editor = formEditor.tbEditor;
            WelredexControl.FindForm.FindAllPerformed += FindResult;
            // The editor is shown as a document, and DockAreas then lets it either float or stay a
            // document but not dock to a side.
            formEditor.Show(dockPanel, DockState.Document);
            formEditor.DockAreas = DockAreas.Float | DockAreas.Document;
            prvContent = formEditor;
            editor.SelectedLineChanged += SelectedLineChange;
            // The lambdas capture this editor, so each editor's events update the shared ribbon
            // with that editor's own state.
            editor.IsDocChanged += (s, e) => DockChange(editor);
            editor.RedoUndoStateChanged += (s, e) => ReDoUnDoStateChange(editor);
            editor.SelectionChanged += (s, e) => SelectionChange(editor);

            editor.TextChangedDelayed += Editor_TextChangedDelayed;
            editor.BreakPointAdded += OnBreakPointAdded;
            editor.BreakPointRemoved += OnBreakPointRemoved;
        }

        /// <summary>
        /// EditorTextChangeDelay 이벤트
        /// </summary>
        public event EventHandler<TextChangedEventArgs> TextChangedDelayed;
        /// <summary>
        /// Re-raises the editor's delayed text change with this form as sender, so outside
        /// listeners need only one subscription here instead of one per editor.
        /// </summary>
        private void Editor_TextChangedDelayed(object sender, TextChangedEventArgs e)
        {
            TextChangedDelayed?.Invoke(this, e);
        }

        private void MenuInit()
        {
            rbBtnReDo.Enabled = false;
            rbBtnUnDo.Enabled = false;
            rbBtnSave.Enabled = false;
            rbBtnSaveAll.Enabled = false;
        }

        /// <summary>
        /// Reads the editor's RedoEnabled and UndoEnabled flags straight into the two buttons.
        /// </summary>
        private void ReDoUnDoStateChange(WelredexEditor editor)
        {
            rbBtnReDo.Enabled = editor.RedoEnabled;
            rbBtnUnDo.Enabled = editor.UndoEnabled;
        }

        /// <summary>
        /// Copy and Cut are enabled only when the selection length is above zero; an empty caret
        /// position disables both.
        /// </summary>
        private void SelectionChange(WelredexEditor editor)
        {
            bool inSelect = editor.SelectionLength > 0;

            rbBtnCopy.Enabled = inSelect;
            rbBtnCut.Enabled = inSelect;
        }

        /// <summary>
        /// Save and Save All both follow the given editor's IsChanged flag only, not the state of
        /// the other editors.
        /// </summary>
        private void DockChange(WelredexEditor editor)
        {
            rbBtnSave.Enabled = editor.IsChanged;
            rbBtnSaveAll.Enabled = editor.IsChanged;
        }

        /// <summary>
        /// The overlay is updated only when the viewer exists, the Simulator button is checked and
        /// the current editor's language is GCode.
        /// </summary>
        private void SelectedLineChange(int line)
        {
            if (formGCodeViewer != null && rbBtnSimulator.Checked && currentTB.Language.Equals(Language.GCode))
                formGCodeViewer.UpdateOverlay(line);
        }

        /// <summary>
        /// The save question appears only when the current editor has unsaved changes, and only Yes
        /// saves that editor through its parent formEditor; after the prompt, SaveProject writes
        /// the project file.
        /// </summary>
        private void rbBtnSave_Click(object sender, EventArgs e)
        {
            if (CurrentTB.IsChanged)
            {
                switch (MessageBox.Show(string.Format("Do you want save {0} ?", CurrentTB.Name), "Save",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk))
                {
                    case DialogResult.Yes:
                        (CurrentTB.Parent as formEditor).Save();
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }

            SaveProject();
        }

        /// <summary>
        /// The dialog starts in the file's folder, the path up to and including the last backslash.
        /// The filter is built from the extension, so "main.g" gives "G File|*.g|Text File|*.txt".
        /// After OK, the editor's path, its name (the text after the last backslash) and its tab
        /// text change before it saves, and the project file is then rewritten.
        /// </summary>
        private void rbBtnSaveAs_Click(object sender, EventArgs e)
        {
            if (CurrentTB == null) return;

            formEditor editor = CurrentTB.Parent as formEditor;
            string path = editor.filePath.Substring(0, editor.filePath.LastIndexOf("\\")+1);
            FileInfo fi = new FileInfo(editor.filePath);
            string ext = fi.Extension.Replace(".", "");
            string extString = string.Format("{0} File|*.{1}|Text File|*.txt", ext.ToUpper(), ext);
            SaveFileDialog sfd = new SaveFileDialog() { InitialDirectory = path, Filter = extString, FileName = editor.fileName };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string fileName = sfd.FileName;

                editor.filePath = fileName;
                editor.fileName = 
                    editor.filePath.Remove(0, editor.filePath.LastIndexOf("\\")+1);
                editor.Text = editor.fileName;

                editor.Save();

                SaveProject();
            }
        }

        /// <summary>
        /// Only editors with unsaved changes are written, and the project file is written
        /// afterwards in every case.
        /// </summary>
        private void rbBtnSaveAll_Click(object sender, EventArgs e)
        {
            foreach (formEditor form in TbList)
            {
                if (form.tbEditor.IsChanged)
                    form.Save();
            }

            SaveProject();
        }

        /// <summary>
        /// Only a G project writes a file, to &lt;ProjectPath&gt;\&lt;ProjectName&gt;.gpf; a cs
        /// project or a null project writes nothing.
        /// </summary>
        private void SaveProject()
        {
            if(project != null)
            {
                switch (project.ProjectType)
                {
                    case ElvaVia.Enums.ProjectType.cs:
                        break;
                    case ElvaVia.Enums.ProjectType.G:
                        project.Save(String.Format("{0}\\{1}.gpf", project.ProjectPath, project.ProjectName));
                        break;
                    default:
                        break;
                }
            }       
        }

        /// <summary>
        /// Calls Load on the current project instance and returns its result; MakeGCodeProject
        /// assigns that result to project.
        /// </summary>
        private GProject LoadProject_G(string filePath)
        {
            return project.Load(filePath);
        }

        /// <summary>
        /// Does nothing without a current editor; the print title is the editor's name.
        /// </summary>
        private void rbBtnPrint_Click(object sender, EventArgs e)
        {
            if (CurrentTB != null)
            {
                PrintDialogSettings pDialogSettings = new PrintDialogSettings();
                pDialogSettings.Title = CurrentTB.Name;
                pDialogSettings.Header = "&b&w&b";
                pDialogSettings.Footer = "&b&p";
                CurrentTB.Print(pDialogSettings);
            }
        }

        /// <summary>
        /// The command name comes from a RibbonButton's Value or a menu item's Tag. GetMethod with
        /// Type.EmptyTypes finds only a public parameterless method with that name, which is then
        /// invoked on CurrentTB; the Undo button's Value "Undo", for example, calls
        /// CurrentTB.Undo(). The Add Breakpoint button is routed here too, so it calls the editor's
        /// AddBreakPoint. A name with no matching method leaves method null and the Invoke call
        /// throws.
        /// </summary>
        private void DoEditorCommand(object sender, EventArgs e)
        {
            string btnName = string.Empty;
            if (sender is RibbonButton)
                btnName = (sender as RibbonButton).Value;
            else if(sender is ToolStripMenuItem)
                btnName = (sender as ToolStripMenuItem).Tag as string;

            Type type = CurrentTB.GetType();
            MethodInfo method = type.GetMethod(btnName, Type.EmptyTypes);
            method.Invoke(this.CurrentTB, null);
        }

        /// <summary>
        /// Calls a public method of this form named in the button Value; the Compile, Debug, Back
        /// and Forward buttons reach Compile, DebugRun, NavigateBackward and NavigateForward this
        /// way, which is why those are public. GetMethod by name alone throws
        /// AmbiguousMatchException if that name is ever overloaded, and any return value is
        /// discarded.
        /// </summary>
        private void DoScriptCommand(object sender, EventArgs e)
        {
            string btnName = (sender as RibbonButton).Value;
            Type type = this.GetType();
            MethodInfo method = type.GetMethod(btnName);
            method.Invoke(this, null);
        }
        #endregion

        #region play ground
        /// <summary>
        /// Selects the whole text of the current editor.
        /// </summary>
        private void rbBtnSelectAll_Click(object sender, EventArgs e)
        {
            CurrentTB.Selection.SelectAll();
        }

        /// <summary>
        /// Turning the button off applies Color.Transparent to every open editor; turning it on
        /// applies currentLineColor. Only the current editor is repainted at once.
        /// </summary>
        private void rbBtnLineHighlight_Click(object sender, EventArgs e)
        {
            IsHighLightCurrentLine = rbBtnLineHighlight.Checked;
            foreach (formEditor form in TbList)
                form.tbEditor.CurrentLineColor = IsHighLightCurrentLine ? currentLineColor : Color.Transparent;

            if (CurrentTB != null)
                CurrentTB.Invalidate();
        }

        /// <summary>
        /// Sets every open editor's line-number gutter from the button state and repaints the
        /// current editor.
        /// </summary>
        private void rbBtnLineNumber_Click(object sender, EventArgs e)
        {
            IsLineNumberVisible = rbBtnLineNumber.Checked;
            foreach (formEditor form in TbList)
                form.tbEditor.ShowLineNumbers = IsLineNumberVisible;

            if (CurrentTB != null)
                CurrentTB.Invalidate();
        }

        /// <summary>
        /// Wired to the Indent Guide button, so it reads rbBtnIndentGuide's Checked state, not that
        /// of a button of its own.
        /// </summary>
        private void rbBtnFoldingLine_Click(object sender, EventArgs e)
        {
            IsFoldingLineVisible = rbBtnIndentGuide.Checked;
            foreach (formEditor form in TbList)
                form.tbEditor.ShowFoldingLines = IsFoldingLineVisible;

            if (CurrentTB != null)
                CurrentTB.Invalidate();
        }

        /// <summary>
        /// No flag is stored, so the setting reaches only the editors open at the time of the
        /// click.
        /// </summary>
        private void rbBtnAutoBracket_Click(object sender, EventArgs e)
        {
            foreach (formEditor form in TbList)
                form.tbEditor.AutoCompleteBrackets = rbBtnAutoBracket.Checked;
        }

        /// <summary>
        /// The static flag is set before the loop so each editor sees the new value while it
        /// re-highlights its whole range.
        /// </summary>
        private void rbBtnInvisibleChars_Click(object sender, EventArgs e)
        {
            IsInvisibleChars = rbBtnInvisibleChars.Checked;
            foreach (formEditor form in TbList)
            {
                form.HighlightInvisibleChars(form.tbEditor.Range);
            }

            if (CurrentTB != null)
                CurrentTB.Invalidate();
        }

        /// <summary>
        /// With a project, a project folder with no top-level files is skipped. Otherwise the build
        /// follows the project type. Without a project, the active file is saved first and only a
        /// .G file is built: the project of its folder is opened (as Open does) and the file added.
        /// </summary>
        public void Compile()
        {
            if(project != null)
            {
                // GetFiles lists only the top-level files of the project folder; if there are
                // none, the build stops without writing any output.
                if (new DirectoryInfo(project.ProjectPath).GetFiles().Count() == 0) return;

                switch (project.ProjectType)
                {
                    case ElvaVia.Enums.ProjectType.cs:
                        Build_CS();
                        break;
                    case ElvaVia.Enums.ProjectType.G:
                        Build_GCode();
                        break;
                }
            }
            else
            {
                // Without a project, the current editor is saved first so the compiler reads what
                // is on screen.
                if (CurrentTB.IsChanged)
                    (CurrentTB.Parent as formEditor).Save();

                string filePath = (CurrentTB.Parent as formEditor).filePath;
                FileInfo fi = new FileInfo(filePath);

                // Only a .G file is built without a project; other files are saved and nothing
                // more happens.
                if (fi.Extension.EqualsEx(".G"))
                {
                    // This creates or loads the project of the file's folder and raises
                    // ProjectChangeEvent. Once it has run, project is no longer null, so later
                    // Compile calls take the project branch.
                    MakeGCodeProject(fi.DirectoryName);
                    // The path is compared exactly, so the file is added only once even when
                    // Compile runs again.
                    if (!project.fileInfoList.Exists(x => x.filePath.Equals(filePath)))
                        project.fileInfoList.Add(new GFileInfo(filePath, true));
                    Build_GCode();
                    project.ProjectType = ElvaVia.Enums.ProjectType.G;
                }

            }
        }

        /// <summary>
        /// Saves every open editor, then compiles every .cs file under the project folder, recursively,
        /// into &lt;ProjectPath&gt;\bin\&lt;ProjectName&gt;.exe. Unsafe code is allowed and
        /// warnings count as errors. Returns true only when no errors are reported.
        /// </summary>
        private bool Build_CS()
        {
            // This line is cleared from the output once compilation returns.
            formOutput.Output("Compile Start", formOutput.infoStyle);

            // Every open editor is saved whether or not it changed, since the compiler reads the
            // files from disk.
            TbList.ForEach(x => x.Save());

            // The CompilerVersion option chooses the .NET 4 C# compiler for the CodeDom provider.
            CSharpCodeProvider provider = new CSharpCodeProvider(new Dictionary<string, string>
            { { "CompilerVersion", "v4.0" } });

            CompilerParameters cp = new CompilerParameters();
            // The result goes to disk as an executable, the file Debug_CS later starts.
            cp.GenerateInMemory = false;
            cp.GenerateExecutable = true;

            string binPath = string.Format(@"{0}\bin", project.ProjectPath);
            // The bin folder is created on the first build.
            if (!Directory.Exists(binPath))
                Directory.CreateDirectory(binPath);

            cp.OutputAssembly = string.Format(@"{0}\{1}.exe", binPath, project.ProjectName);
            // Passing true keeps the compiler's temporary files in the TEMP folder after the
            // build.
            cp.TempFiles = new TempFileCollection(Environment.GetEnvironmentVariable("TEMP"), true);
            cp.CompilerOptions = "/unsafe";
            // Writes debug symbols next to the executable.
            cp.IncludeDebugInformation = true;
            cp.TreatWarningsAsErrors = true;

            // These are the only assemblies the user code can reference; a script that needs
            // another assembly fails to compile until it is added here.
            cp.ReferencedAssemblies.Add("System.dll");
            cp.ReferencedAssemblies.Add("System.Collections.dll");
            cp.ReferencedAssemblies.Add("System.ComponentModel.dll");
            cp.ReferencedAssemblies.Add("System.Data.dll");
            cp.ReferencedAssemblies.Add("System.Drawing.dll");
            cp.ReferencedAssemblies.Add("System.Linq.dll");
            cp.ReferencedAssemblies.Add("System.Windows.Forms.dll");
            cp.ReferencedAssemblies.Add("System.IO.dll");
            cp.ReferencedAssemblies.Add("System.Threading.dll");
            cp.ReferencedAssemblies.Add("System.Reflection.dll");
            cp.ReferencedAssemblies.Add("System.Dynamic.dll");

            List<string> files = new List<string>();
            // Every .cs file under the project folder, in subfolders too, goes into the one
            // assembly.
            GetAllFileNames(new DirectoryInfo(project.ProjectPath), files);

            CompilerResults cr = null;
            // An exception from the compiler itself, not from the user code, is written to the
            // output, and cr stays null so the method returns false.
            try
            {
                cr = provider.CompileAssemblyFromFile(cp, files.ToArray());
            }
            catch (Exception ex)
            {
                formOutput.Output(string.Format("[{0}] [ERROR] {1}\r\n", DateTime.Now, ex.ToString()), formOutput.errorStyle);
            }

            if (cr == null) return false;

            // The output is cleared before the results are listed.
            this.formOutput.tbxOutput.Clear();

            bool isError = false;
            int errorCount = 0, warningCount = 0;
            if (cr.Errors.HasErrors)
            {
                // Each entry is written as a header with its number, file and line, followed by an
                // indented line holding the compiler's message text.
                foreach (CompilerError ce in cr.Errors)
                {
                    if (ce.IsWarning)
                    {
                        formOutput.Output(string.Format("[{0}] [WARN {1}] {2} ({3})\r\n", DateTime.Now, ce.ErrorNumber, ce.FileName, ce.Line), formOutput.warningStyle);
                        formOutput.Output(string.Format("\t{0}\r\n", ce.ErrorText), formOutput.errorStyle);
                        warningCount++;
                    }
                    else
                    {
                        formOutput.Output(string.Format("[{0}] [ERROR {1}] {2} ({3})\r\n", DateTime.Now, ce.ErrorNumber, ce.FileName, ce.Line), formOutput.errorStyle);
                        formOutput.Output(string.Format("\t{0}\r\n", ce.ErrorText), formOutput.errorStyle);
                        errorCount++;
                        isError = true;
                    }

                    if (isError)
                        formOutput.Output(string.Format("\r\n\tCompile Failed\r\n\t\t[Error] : {0}\r\n\t\t[Warn] : {1}\r\n\r\n", errorCount, warningCount), formOutput.errorStyle);
                }
            }
            else
            {
                formOutput.Output("\r\n\tCompile Success\r\n\r\n", formOutput.infoStyle);
            }

            // True only when the compiler reported no errors, so warnings alone do not count as
            // failure.
            return !cr.Errors.HasErrors;
        }

        /// <summary>
        /// Sends the project to the shared GCompiler, saves any open editors of the project's
        /// files, then compiles. Warnings are listed only when no errors occurred; with errors,
        /// only the errors are listed. The return value is GCompiler's own success flag.
        /// </summary>
        bool Build_GCode()
        {
            // The output is cleared before the build, so only this build's messages are shown.
            formOutput.Clear();

            formOutput.Output("Compile Start", formOutput.infoStyle);

            // The compiler is a shared instance, so it is given the current project before every
            // build.
            GCompiler.T.SetProject(project);

            foreach (GFileInfo fi in project.fileInfoList)
            {
                // Only project files that are open in an editor are saved; files that are not open
                // are compiled as they are on disk.
                formEditor find = TbList.Find(x => x.filePath.Equals(fi.filePath));
                if (find != null) find.Save();
            }

            bool isSuccess = GCompiler.T.Compile();
            // While the Simulator button is on, the viewer reloads the project so its drawing
            // follows the new build.
            if (rbBtnSimulator.Checked)
                formGCodeViewer.OpenProject();

            List<GCompiler.CompileError> ce = GCompiler.T.compileErrorList.FindAll(x => x.type.Equals(GCompiler.ErrorType.Error));
            List<GCompiler.CompileError> cw = GCompiler.T.compileErrorList.FindAll(x => x.type.Equals(GCompiler.ErrorType.Warning));

            if (ce.Count == 0)
            {
                foreach (GCompiler.CompileError err in cw)
                    this.formOutput.Output(string.Format("[Warning] {0}", err.msg), this.formOutput.warningStyle);

                this.formOutput.Output("Compile Success", this.formOutput.infoStyle);
            }
            else
            {
                foreach (GCompiler.CompileError err in ce)
                    formOutput.Output(string.Format("[Error] {0}", err.msg), formOutput.errorStyle);

                formOutput.Output(string.Format("Compile Failed. Error : {0}\r\n", GCompiler.T.compileErrorList.Count), formOutput.infoStyle);
            }

            return isSuccess;
        }

        /// <summary>
        /// Collects .cs file paths depth first, subfolders before the folder's own files. Any path
        /// containing ".png" is dropped.
        /// </summary>
        private void GetAllFileNames(DirectoryInfo directoryInfo, List<string> files)
        {
            // Recursion goes depth first with no depth limit, and every level adds to the same
            // list.
            foreach (DirectoryInfo di in directoryInfo.GetDirectories())
                GetAllFileNames(di, files);

            foreach (FileInfo fi in directoryInfo.GetFiles())
                if (fi.Extension.EqualsEx(".cs")) files.Add(fi.FullName);

            files.RemoveAll(x => x.Contains(".png"));
        }

        /// <summary>
        /// The executable must already exist at the path Build_CS writes to; otherwise only a
        /// message is written and nothing is started.
        /// </summary>
        private void Debug_CS()
        {
            string exePath = string.Format(@"{0}\bin\{1}.exe", project.ProjectPath, project.ProjectName);

            if (!File.Exists(exePath))
            {
                this.formOutput.Output("Compile, First", this.formOutput.errorStyle);
                return;
            }

            this.formOutput.Output("Debug, Start", this.formOutput.infoStyle);

            ProcessStartInfo info = new ProcessStartInfo()
            {
                FileName = exePath,
                WindowStyle = ProcessWindowStyle.Minimized
            };

            // The process is started minimized so its window is not shown on its own before it is
            // moved into the panel.
            p = Process.Start(info);

            // Waits half a second so the new process can create the window whose handle is read
            // next; MainWindowHandle is zero while a process has no main window.
            System.Threading.Thread.Sleep(500);

            // -16 : GWL_STYLE
            Int64 style = SafeNativeMethods.GetWindowLong(p.MainWindowHandle, -16);
            Int64 before = style;
            // Some style bits are cleared before the window is re-parented into the panel.
            style = style & 0xFF3FFFFFL;
            SafeNativeMethods.SetWindowLong(p.MainWindowHandle, -16, style);

            // The floating formApp supplies the panel that hosts the started program's window.
            formApp appForm = new formApp();
            appForm.Show(this.dockPanel, DockState.Float);

            // SetParent moves the program's main window inside pnlMain, so the program now shows
            // inside the docking layout.
            IntPtr IP = SafeNativeMethods.SetParent(p.MainWindowHandle, appForm.pnlMain.Handle);

            // 0x0112 : WM_SYSCOMMAND, 0xF030 : SC_MAXIMIZE
            SafeNativeMethods.SendMessage(p.MainWindowHandle, 0x0112, (IntPtr)0xF030, (IntPtr)0);
            
        }

        /// <summary>
        /// Builds a new interpreter for the project and the current axis mask on every call, and
        /// routes its line changes to OnDebugLineChange. If Init fails, the errors are listed and
        /// nothing runs. Otherwise the current editor's breakpoints are copied in before Start;
        /// breakpoints in other editors are not copied.
        /// </summary>
        private void Debug_G()
        {
            interpreter = new GInterpreter(project, AxisMask.CurrentAxisMask);
            interpreter.DebugLineChangeEvent += OnDebugLineChange;

            if (interpreter.Init())
            {
                formOutput.Output("Interpreter Init Success", formOutput.infoStyle);
            }
            else
            {
                formOutput.Output(string.Format("Interpreter Init Failed. Error : {0}\r\n", interpreter.errorList.Count), formOutput.infoStyle);
                foreach (string msg in interpreter.errorList)
                    formOutput.Output(msg, formOutput.infoStyle);

                return;
            }

            // currentTB is read directly, so only the active editor's debug points reach the
            // interpreter.
            List<int> debugInfo = currentTB.BreakPoints.GetDebugPoints();

            foreach (int point in debugInfo)
            {
                interpreter.debugInfo.BreakPoint_Add(point);
            }

            interpreter.Start();
        }
        #endregion

        #region ToolWindows

        /// <summary>
        /// Opens a tool window of the type named in the button Value, or closes the one kept in the
        /// button Tag. An error while opening is logged and unchecks the button.
        /// </summary>
        private void rbBtnForm_Click(object sender, EventArgs e)
        {
            RibbonButton btn = sender as RibbonButton;

            // Checked true means the window should open, false means the one kept in Tag should
            // close.
            if (btn.Checked)
            {
                try
                {
                    DockContent form = CreateDockContent(sender);
                    // Closing the window from its own close box unchecks the button, so the button
                    // keeps matching the window.
                    form.FormClosing += (s, ex) => btn.Checked = false;
                    FormManager.T.SetFormSize(form.Width, form.Height);
                    SetFormLocation_Scripter(btn, form);
                }
                catch (Exception ex)
                {
                    // Unchecking makes the next click try to open the window again, not close a
                    // window that does not exist.
                    btn.Checked = false;
                    ElvaVia.Log.Add(new ElvaVia.LogInfo("Scripter", btn.Text + "_Click", ex));
                }
            }
            else
            {
                (btn.Tag as DockContent).Close();
                // Clearing Tag means the next open builds a fresh instance.
                btn.Tag = null;
            }
        }

        /// <summary>
        /// Maps a button Value (a full type name) to a constructor and stores the instance in the
        /// matching field so the rest of the form can reach it. The find window is built from
        /// currentTB as it is at that moment. An unknown name returns null, and the caller then
        /// throws when it subscribes to FormClosing; its catch block turns the button back off and
        /// logs the error.
        /// </summary>
        private DockContent GetForm(string formName)
        {
            switch (formName)
            {
                case "QualeRio.Scripter.formProject":
                    formProject = new formProject(this);
                    return formProject;

                case "QualeRio.Scripter.formObject":
                    formObject = new formObject(this);
                    return formObject;

                case "QualeRio.Scripter.formOutput":
                    formOutput = new formOutput(this);
                    return formOutput;

                case "QualeRio.Scripter.formFindResult":
                    formFindResult = new formFind(currentTB);
                    return formFindResult;
            }

            return null;
        }

        /// <summary>
        /// Closes the window held in the field that matches the name; the names are the same
        /// strings GetForm accepts.
        /// </summary>
        private void CloseForm(string formName)
        {
            switch (formName)
            {
                case "QualeRio.Scripter.formProject":
                    formProject.Close();
                    break;

                case "QualeRio.Scripter.formObject":
                    formObject.Close();
                    break;

                case "QualeRio.Scripter.formOutput":
                    formOutput.Close();
                    break;

                case "QualeRio.Scripter.formFindResult":
                    formFindResult.Close();
                    break;
            }
        }

        /// <summary>
        /// Like rbBtnForm_Click, but the window is built by GetForm so it lands in one of the named
        /// fields. On an exception the button is clicked again to turn it back off, and the error
        /// is logged.
        /// </summary>
        private void rbBtnFormInst_Click(object sender, EventArgs e)
        {
            RibbonButton btn = (RibbonButton)sender;

            if (btn.Checked)
            {
                DockContent form = null;
                try
                {
                    form = GetForm(btn.Value);
                    // Closing the window from its own close box unchecks the button.
                    form.FormClosing += (s, ex) => (sender as RibbonButton).Checked = false;
                    SetFormLocation_Scripter(btn, form);
                    // Tag keeps the instance so that turning the button off closes this same
                    // window.
                    btn.Tag = form;
                }
                catch (Exception ex)
                {
                    btn.PerformClick();
                    ElvaVia.Log.Add(new ElvaVia.LogInfo("Scripter", btn.Text + "_Click", ex));
                }
            }
            else
            {
                (btn.Tag as DockContent).Close();
            }
        }

        /// <summary>
        /// Type.GetType with a namespace-qualified name searches only the calling assembly and
        /// mscorlib, so the named type must live in this assembly. Only the first constructor is
        /// used: each parameter named "pf" receives this form, and every other parameter is
        /// skipped. So ctor(formScripter pf) gets [this] and ctor() gets []. A constructor with
        /// other parameters matches no argument list, and CreateInstance throws.
        /// </summary>
        private DockContent CreateDockContent(object sender)
        {
            RibbonButton rb = sender as RibbonButton;
            Type type = Type.GetType(rb.Value);

            ConstructorInfo[] ci = type.GetConstructors();
            List<object> pars = new List<object>();

            ParameterInfo[] parms = ci[0].GetParameters();
            foreach (ParameterInfo pif in parms)
            {

                switch (pif.Name)
                {
                    case "pf":
                        break;
                    default:
                        continue;
                }
                pars.Add(this);
            }

            DockContent dc = Activator.CreateInstance(type, pars.ToArray()) as DockContent;
            // Tag keeps the instance so that turning the button off closes it, and setting Checked
            // keeps the button in step when this is called directly.
            rb.Tag = dc;

            rb.Checked = true;
            return dc;
        }

        /// <summary>
        /// In the simple style mode every window fills the panel. Otherwise the project and object
        /// windows share the left side when the other one is open and not auto-hidden, splitting
        /// that pane 50/50 with project above and object below. Output and find results dock at the
        /// bottom, the setup window floats, and any other type docks on the right.
        /// </summary>
        private void SetFormLocation_Scripter(RibbonButton btn, DockContent form)
        {
            if (AppSetup.t.style.StyleMode == d.StyleMode.Simple)
            {
                form.Dock = DockStyle.Fill;
                form.Show(dockPanel);
                return;
            }

            switch (btn.Value)
            {
                case "QualeRio.Scripter.formProject":
                    // The object window counts as present only when it exists and its pane is not
                    // auto-hidden on the left; otherwise the project window takes the left side
                    // alone.
                    bool isFormObjectNotHidden = object.ReferenceEquals(this.formObject, null) ? false : !(this.formObject.Pane.DockState == DockState.DockLeftAutoHide);
                    if (isFormObjectNotHidden)
                        form.Show(this.formObject.Pane, DockAlignment.Top, 0.5);
                    else
                        form.Show(this.dockPanel, DockState.DockLeft);

                    break;
                case "QualeRio.Scripter.formObject":
                    bool isFormProjectNotHidden = object.ReferenceEquals(this.formProject, null) ? false : !(this.formProject.Pane.DockState == DockState.DockLeftAutoHide);
                    if (isFormProjectNotHidden)
                        form.Show(this.formProject.Pane, DockAlignment.Bottom, 0.5);
                    else
                        form.Show(this.dockPanel, DockState.DockLeft);
                    break;
                case "QualeRio.Scripter.formOutput":
                case "QualeRio.Scripter.formFindResult":
                    form.Show(dockPanel, DockState.DockBottom);
                    break;
                case "QualeRio.Scripter.GCode.formScripter_Setup":
                    form.Show(dockPanel, DockState.Float);
                    break;
                default:
                    form.Show(dockPanel, DockState.DockRight);
                    break;
            }
        }

        /// <summary>
        /// Needs a project: without one the button is unchecked again and nothing opens. Turning it
        /// on builds a viewer for the project, docks it right and subscribes to the viewer's
        /// selection event. Turning it off unsubscribes and closes the viewer.
        /// </summary>
        private void rbBtnSimulator_Click(object sender, EventArgs e)
        {
            if (rbBtnSimulator.Checked)
            {
                if (project == null)
                {
                    rbBtnSimulator.Checked = false;
                    return;
                }

                formGCodeViewer = new formGCodeViewer(this, project);
                // Closing the viewer from its own close box unchecks the button, which also stops
                // overlay updates and viewer reloads after builds.
                formGCodeViewer.FormClosing += (s, ex) => rbBtnSimulator.Checked = false;
                // GViewer.OnSelection is static, so this subscription stays until it is removed;
                // the off branch removes it before closing the viewer.
                GViewer.OnSelection += Viewer_OnSelection;
                FormManager.T.SetFormSize(1280, 800);
                formGCodeViewer.Show(dockPanel, DockState.DockRight);
                formGCodeViewer.viewer.Redraw(true);
            }
            else
            {
                if (formGCodeViewer != null)
                {
                    GViewer.OnSelection -= Viewer_OnSelection;
                    formGCodeViewer.Close();
                }
            }
        }

        /// <summary>
        /// Subscribed to the static FindForm.FindAllPerformed in NewEditorForm. When the results
        /// window is closed, clicking its button opens it through rbBtnFormInst_Click; when it is
        /// open, UpdateResult(null, null) refreshes it.
        /// </summary>
        private void FindResult(object sender, EventArgs e)
        {
            if(!rbBtnFindResult.Checked)
            {
                // The event may be raised on a thread other than the UI thread, so the click is
                // then queued to the ribbon's thread with BeginInvoke.
                if(rbScripter.InvokeRequired)
                    rbScripter.BeginInvoke(new Action(() => rbBtnFindResult.PerformClick()));
                else
                    rbBtnFindResult.PerformClick();
            }
            else
                formFindResult.UpdateResult(null, null);
        }
        #endregion

        #region Bookmark
        /// <summary>
        /// Bookmarks from all editors in the order they were added; bmIndex is the cursor the
        /// Forward and Backward buttons move through it.
        /// </summary>
        List<Bookmark> bmList = new List<Bookmark>();
        int bmIndex = 0;
        /// <summary>
        /// Toggles a bookmark on the line where the selection starts. A new bookmark is taken as
        /// the last entry of the editor's Bookmarks list. Removing the last remaining one disables
        /// the Backward, Forward and Clear buttons.
        /// </summary>
        private void rbBtnBookMarkAdd_Click(object sender, EventArgs e)
        {
            if (CurrentTB == null) return;

            Bookmark bm = CurrentTB.Bookmarks.FirstOrDefault(x => x.LineIndex == CurrentTB.Selection.Start.LineIndex);

            if (bm == null)
            {
                CurrentTB.BookmarkLine(CurrentTB.Selection.Start.LineIndex);
                bmList.Add(CurrentTB.Bookmarks.Last());

                rbBtnBookMarkBackward.Enabled = true;
                rbBtnBookMarkForward.Enabled = true;
                rbBtnBookMarkClear.Enabled = true;
            }
            else
            {
                CurrentTB.UnbookmarkLine(CurrentTB.Selection.Start.LineIndex);
                bmList.Remove(bm);

                if (bmList.Count == 0)
                {
                    rbBtnBookMarkBackward.Enabled = false;
                    rbBtnBookMarkForward.Enabled = false;
                    rbBtnBookMarkClear.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Steps the cursor forward and wraps: with 3 bookmarks, bmIndex 2 becomes 3 and then 0.
        /// The bookmark's editor becomes CurrentTB and its form is activated before the bookmark is
        /// scrolled into view.
        /// </summary>
        private void rbBtnBookMarkForward_Click(object sender, EventArgs e)
        {
            if (CurrentTB == null || bmList.Count == 0) return;

            if (++bmIndex == bmList.Count)
                bmIndex = 0;

            CurrentTB = bmList[bmIndex].TB;
            CurrentTB.ParentForm.Activate();
            bmList[bmIndex].DoVisible();
        }

        /// <summary>
        /// Steps the cursor back and wraps: with 3 bookmarks, bmIndex 0 becomes -1 and then 2.
        /// </summary>
        private void rbBtnBookMarkBackward_Click(object sender, EventArgs e)
        {
            if (CurrentTB == null || bmList.Count == 0) return;

            if (--bmIndex < 0)
                bmIndex = bmList.Count - 1;

            CurrentTB = bmList[bmIndex].TB;
            CurrentTB.ParentForm.Activate();
            bmList[bmIndex].DoVisible();
        }

        /// <summary>
        /// Clears the bookmarks in every open editor and empties bmList; only the current editor is
        /// repainted.
        /// </summary>
        private void rbBtnBookMarkClear_Click(object sender, EventArgs e)
        {
            if (CurrentTB == null || bmList.Count == 0) return;

            foreach (formEditor editor in TbList)
                editor.tbEditor.Bookmarks.Clear();

            bmList.Clear();
            CurrentTB.Invalidate();
        }

        #endregion
        /// <summary>
        /// Checking the button adds a splitter to the current editor's form, and unchecking removes
        /// it.
        /// </summary>
        private void rbBtnSplitter_Click(object sender, EventArgs e)
        {
            if (rbBtnSplitter.Checked)
            {
                (CurrentTB.ParentForm as formEditor).CreateSplitter();
            }
            else
            {
                (CurrentTB.ParentForm as formEditor).RemoveSplitter();
            }
        }

        /// <summary>
        /// Hands every drop on the dock panel to the project window.
        /// </summary>
        private void dockPanel_DragDrop(object sender, DragEventArgs e)
        {
            formProject.ItemDrop(e);
        }

        private void dockPanel_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag is accepted as a copy; deciding what to do with the dropped items is left
            // to formProject.ItemDrop.
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// The selection is expanded, its text is captured with a leading newline, the selection
        /// collapses to its end, and the copy is inserted there, so the cloned text follows the
        /// original.
        /// </summary>
        private void cloneLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.Selection.Expand();
            var str = Environment.NewLine + CurrentTB.Selection.Text;
            CurrentTB.Selection.Start = CurrentTB.Selection.End;
            CurrentTB.InsertText(str);
        }

        private void cloneLinesAndCommentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The auto-undo bracket makes the prefixing and the insertion undo as one step.
            CurrentTB.BeginAutoUndo();
            CurrentTB.Selection.Expand();
            // The text is captured before the "//" prefix is added, so the clone is uncommented
            // and the original lines become comments.
            var str = Environment.NewLine + CurrentTB.Selection.Text;
            CurrentTB.InsertLinePrefix("//");
            CurrentTB.Selection.Start = CurrentTB.Selection.End;
            CurrentTB.InsertText(str);
            CurrentTB.EndAutoUndo();
        }

        /// <summary>
        /// Acts only when the button becomes checked and an editor is current. The dialog starts
        /// from the current editor's mapping, and on OK the result is given to every open editor.
        /// </summary>
        private void rbBtnHotKey_Click(object sender, EventArgs e)
        {
            RibbonButton btn = sender as RibbonButton;

            if (btn.Checked)
            {
                if(CurrentTB != null)
                {
                    formHotKey formHotKey = new formHotKey(CurrentTB.HotkeysMapping);
                    if (formHotKey.ShowDialog() == DialogResult.OK)
                    {
                        foreach (formEditor form in TbList)
                            form.tbEditor.HotkeysMapping = formHotKey.GetHotkeys();
                    }
                }
                
            }
        }


        #endregion
        /// <summary>
        /// Closes the form whose editor is the current one; with no match, nothing happens.
        /// </summary>
        private void rbBtnClose_Click(object sender, EventArgs e)
        {
            var form = TbList.Find(x => x.tbEditor == CurrentTB);
            if (form != null)
                form.Close();
        }

        private void rbBtnCloseAll_Click(object sender, EventArgs e)
        {
            // Runs from the end so the indexes of the forms not yet closed stay valid if closing
            // one removes it from TbList.
            for (int i = TbList.Count - 1; i >= 0; i--)
                TbList[i].Close();
        }

        /// <summary>
        /// After folding, the current editor scrolls so the selection is visible again.
        /// </summary>
        private void rbBtnFoldAll_Click(object sender, EventArgs e)
        {
            CurrentTB.CollapseAllFoldingBlocks();
            CurrentTB.DoSelectionVisible();
        }

        private void rbBtnUnfold_Click(object sender, EventArgs e)
        {
            CurrentTB.ExpandAllFoldingBlocks();
            CurrentTB.DoSelectionVisible();
        }

        /// <summary>
        /// Adds "//" to the start of each selected line.
        /// </summary>
        private void rbBtnComment_Click(object sender, EventArgs e)
        {
            CurrentTB.InsertLinePrefix("//");
        }

        private void rbBtnUnComment_Click(object sender, EventArgs e)
        {
            CurrentTB.RemoveLinePrefix("//");
        }

        /// <summary>
        /// Folds the lines from the selection's first line to its last.
        /// </summary>
        private void rbBtnCollapse_Click(object sender, EventArgs e)
        {
            CurrentTB.CollapseBlock(CurrentTB.Selection.Start.LineIndex, CurrentTB.Selection.End.LineIndex);
        }

        /// <summary>
        /// Both macro buttons come here: Value "Start" turns recording on, disables Start and
        /// enables Stop, while "Stop" does the opposite.
        /// </summary>
        private void rbBtnMacroStart_Click(object sender, EventArgs e)
        {
            bool isStart = (sender as RibbonButton).Value.Equals("Start");

            CurrentTB.MacrosManager.IsRecording = isStart;
            rbBtnMacroStart.Enabled = !isStart;
            rbBtnMacroStop.Enabled = isStart;
        }

        private void rbBtnMacroExcute_Click(object sender, EventArgs e)
        {
            CurrentTB.MacrosManager.ExecuteMacros();
        }

        /// <summary>
        /// Both buttons come here: only the ReadOnly button has the Value "ReadOnly", so the
        /// Writable button, which has no Value, gives false and makes the selection writable.
        /// </summary>
        private void rbBtnReadOnly_Click(object sender, EventArgs e)
        {
            bool isReadOnly = "ReadOnly".Equals((sender as RibbonButton).Value);

            CurrentTB.Selection.ReadOnly = isReadOnly;
        }

        /// <summary>
        /// Acts only with more than one document open and fewer than two document panes. The
        /// current editor's form then moves into a new pane to the right of the first editor's
        /// pane, taking half the width. The formEditor field is set to that form.
        /// </summary>
        private void rbBtnAddDoc_Click(object sender, EventArgs e)
        {
            if (dockPanel.DocumentsCount > 1)
            {
                int cnt = dockPanel.Panes.Where(x => x.DockState == DockState.Document).Count();

                if (cnt < 2)
                {
                    formEditor = TbList.Find(x => x.tbEditor == currentTB);
                    if (formEditor != null)
                    {
                        formEditor.Show(TbList[0].Pane, DockAlignment.Right, 0.5);
                    }
                }
            }
        }


        /// <summary>
        /// Skips the one click that follows an editor change (see isWordWrapChanged); otherwise it
        /// applies the button state to the current editor.
        /// </summary>
        private void rbBtnWordWrap_Click(object sender, EventArgs e)
        {
            if (isWordWrapChanged)
                CurrentTB.WordWrap = rbBtnWordWrap.Checked;
            else
                isWordWrapChanged = true;

        }

        /// <summary>
        /// A cs project runs the compiled executable. For a G project, a running interpreter is
        /// restarted when it is in debug mode and resumed otherwise, and with no running
        /// interpreter a new one is built by Debug_G. Other project types do nothing.
        /// </summary>
        public void DebugRun()
        {
            switch (project.ProjectType)
            {
                case ElvaVia.Enums.ProjectType.cs:
                    Debug_CS();
                    break;
                case ElvaVia.Enums.ProjectType.G:
                    if (interpreter != null && interpreter.IsRun)
                    {
                        if (interpreter.debugInfo.IsDebugMode)
                            interpreter.Start();
                        else
                            interpreter.Resume();
                    }
                    else
                        Debug_G();
                    break;
            }
        }

        /// <summary>
        /// Stops only a G interpreter; a cs project's started process is left as it is.
        /// </summary>
        private void rbBtnDebugStop_Click(object sender, EventArgs e)
        {
            switch (project.ProjectType)
            {
                case ElvaVia.Enums.ProjectType.cs:
                    break;
                case ElvaVia.Enums.ProjectType.G:
                    if (interpreter != null)
                        interpreter.Stop();
                    break;
            }
        }

        /// <summary>
        /// Only the first hit is used. Its line index is clamped to the current editor's lines, so
        /// 120 in a 100-line editor gives 99 and -3 gives 0. With more than one project file, the
        /// editor of the hit's source becomes current, and the file is opened if it exists on disk;
        /// otherwise the selection is dropped. The caret then moves to the start of the line and
        /// scrolls into view.
        /// </summary>
        private void Viewer_OnSelection(List<GMotionBlock> hits)
        {
            if (currentTB == null) return;
            int idx = hits[0].LineIndex;
            // The clamp uses the editor that is current before any switch to the hit's source
            // file.
            idx = Math.Min(currentTB.LinesCount - 1, Math.Max(0, idx));

            if (project.fileInfoList.Count > 1)
            {
                formEditor editor = TbList.Find(x => x.filePath.Equals(hits[0].sourceName));
                if (editor == null)
                {
                    if (System.IO.File.Exists(hits[0].sourceName))
                        NewEditorForm(hits[0].sourceName);
                    else
                        return;
                }
                else
                    editor.Select();


                CurrentTB = TbList.Find(x => x.filePath.Equals(hits[0].sourceName)).tbEditor;
            }

            currentTB.Selection = new Range(currentTB, 0, idx, 0, idx);
            currentTB.DoSelectionVisible();
        }



        /// <summary>
        /// Adds a breakpoint through the current editor's parent form.
        /// </summary>
        private void rbBtnAddBreakPoint_Click(object sender, EventArgs e)
        {
            (currentTB.Parent as formEditor).AddBreakPoint();
        }

        /// <summary>
        /// A breakpoint stays only on a line whose motion block is a move; on any other line, or
        /// when no block has that line index, the editor removes it at once. With an interpreter,
        /// the block is also marked to break.
        /// </summary>
        private void OnBreakPointAdded(int lineIndex)
        {
            GMotionBlock mb = project.motionBlockList.Find(x => x.LineIndex.Equals(lineIndex));

            if (mb == null || !mb.IsMove)
                currentTB.BreakPoints.Remove(lineIndex);
            else
            {
                if (interpreter != null)
                    mb.IsBreak = true;
            }
        }

        /// <summary>
        /// Clears the break mark on the block with that line index, but only while an interpreter
        /// exists.
        /// </summary>
        private void OnBreakPointRemoved(int lineIndex)
        {
            GMotionBlock mb = project.motionBlockList.Find(x => x.LineIndex.Equals(lineIndex));

            if (mb == null) return;

            if (interpreter != null)
                mb.IsBreak = false;
        }

        /// <summary>
        /// Clears the breakpoints in every open editor and repaints them, then empties the
        /// interpreter's list if there is one.
        /// </summary>
        private void rdBtnRemoveAllBreakPoint_Click(object sender, EventArgs e)
        {
            foreach (formEditor editor in TbList)
            {
                editor.tbEditor.BreakPoints.Clear();
                editor.tbEditor.Refresh();
            }

            if (interpreter != null)
                interpreter.debugInfo.BreakPoint_Clear();
        }

        /// <summary>
        /// Serializes a copy of TbList to WorkData\ProjectTest.ttt under the startup folder,
        /// replacing any earlier file.
        /// </summary>
        private void rbBtnSavePjt_Click(object sender, EventArgs e)
        {
            List<formEditor> testTbList = new List<formEditor>();
            foreach (formEditor form in TbList)
            {
                testTbList.Add(form);
            }
            
            string path = string.Format(@"{0}\WorkData\ProjectTest.ttt", Application.StartupPath);

            BinaryFormatter formatter = new BinaryFormatter();
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                formatter.Serialize(fs, testTbList);
            }
        }
        /// <summary>
        /// Reads the file written by rbBtnSavePjt_Click back into TbList, with the binder given the
        /// list type, and replaces the whole static list.
        /// </summary>
        private void rbBtnLoadPjt_Click(object sender, EventArgs e)
        {
            string path = string.Format(@"{0}\WorkData\ProjectTest.ttt", Application.StartupPath);

            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new SavedTypesBinder(typeof(List<formEditor>));
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                TbList = (List<formEditor>)formatter.Deserialize(fs);

            }
        }

        /// <summary>
        /// Run Step
        /// </summary>
        private void btnBtnRunStep_Click(object sender, EventArgs e)
        {
            // Stepping needs an interpreter from DebugRun; without one, a message asks for a build
            // first.
            if (interpreter == null)
            {
                this.formOutput.Output("Build, First.\r\n", formOutput.infoStyle);
                return;
            }

            interpreter.debugInfo.RunStep();
        }

        private void rbBtnPause_Click(object sender, EventArgs e)
        {
            // Pausing needs an interpreter; without one, the same message is written.
            if (interpreter == null)
            {
                this.formOutput.Output("Build, First.\r\n", formOutput.infoStyle);
                return;
            }

            interpreter.Pause();
        }

        /// <summary>
        /// Passes the project's homing mode, the work and reverse speeds and the timeout to the
        /// interpreter, then writes the outcome in the info style on success or the error style on
        /// failure.
        /// </summary>
        private void rbBtnHomingStart_Click(object sender, EventArgs e)
        {
            MachineInfo info = project.machineInfo;
            this.formOutput.Output("HomeMoveStart.\r\n", formOutput.infoStyle);
            bool excuted = interpreter.HomeMoveStart(info.homeMode, info.homeWorkSpeed, info.homeReverseSpeed, info.homingTimeOut);
            this.formOutput.Output(string.Format("HomeMove {0}.\r\n", excuted ? "Success" : "Failed"), excuted ? this.formOutput.infoStyle : this.formOutput.errorStyle);
        }

        private void rbBtnAllowDocking_Click(object sender, EventArgs e)
        {
            // End-user docking starts off because InitializeComponent sets it false; this button
            // turns it on and off.
            dockPanel.AllowEndUserDocking = rbBtnAllowDocking.Checked;
        }

        #region Dispose
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The interpreter is released inside the components check; since InitializeComponent
        /// always creates components, that happens on every disposing call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (interpreter != null)
                    interpreter.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the ribbon, its tabs and buttons, the dock panel and the context menu. Many
        /// buttons carry a Value that is resolved at run time, either as an editor method name, a
        /// method of this form or a full type name, so renaming such a method or type makes its
        /// button fail only when clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(QualeRio.Scripter.formScripter));
            this.rbScripter = new global::System.Windows.Forms.Ribbon();
            this.rbTabFile = new global::System.Windows.Forms.RibbonTab();
            this.rbPnlFile = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnNewPjt = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnNew = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnOpen = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnSave = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnSaveAs = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnSaveAll = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnPrint = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlClose = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnClose = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnCloseAll = new global::System.Windows.Forms.RibbonButton();
            this.rbTabEdit = new global::System.Windows.Forms.RibbonTab();
            this.rbPnlDoList = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnUnDo = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnReDo = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlEdit = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnCut = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnCopy = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnPaste = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnSelectAll = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlSelectedText = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnAutoIndent = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnCollapse = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnComment = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnUnComment = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnReadOnly = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnWritable = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlMacro = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnMacroStart = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnMacroStop = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnMacroExcute = new global::System.Windows.Forms.RibbonButton();
            this.rbTabSearch = new global::System.Windows.Forms.RibbonTab();
            this.rbPnlNavigate = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnPrv = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnNext = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnFind = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnReplace = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnGoLine = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlBookMark = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnBookMarkAdd = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnBookMarkClear = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnBookMarkBackward = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnBookMarkForward = new global::System.Windows.Forms.RibbonButton();
            this.rbTabView = new global::System.Windows.Forms.RibbonTab();
            this.rbPnlView2 = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnSplitter = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnAddDoc = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnDocMap = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlFold = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnFoldAll = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnUnfold = new global::System.Windows.Forms.RibbonButton();
            this.rbTabBuild = new global::System.Windows.Forms.RibbonTab();
            this.rbPnlBuild = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnCompile = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlDebug = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnDebug = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnPause = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnDebugStop = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlDebugOption = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnAddBreakPoint = new global::System.Windows.Forms.RibbonButton();
            this.rdBtnRemoveAllBreakPoint = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlDebugStep = new global::System.Windows.Forms.RibbonPanel();
            this.btnBtnRunStep = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnDebugInfo = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlHomeReturnl = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnHomingStart = new global::System.Windows.Forms.RibbonButton();
            this.rbTabWindow = new global::System.Windows.Forms.RibbonTab();
            this.rbPnlWindows = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnProject = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnObjectExplorer = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnOutput = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnFindResult = new global::System.Windows.Forms.RibbonButton();
            this.rbTabSettings = new global::System.Windows.Forms.RibbonTab();
            this.rbPnlShow = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnLineHighlight = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnLineNumber = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnIndentGuide = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnInvisibleChars = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnWordWrap = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlAuto = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnAutoBracket = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlHotKey = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnHotKey = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnAllowDocking = new global::System.Windows.Forms.RibbonButton();
            this.rbTabGcode = new global::System.Windows.Forms.RibbonTab();
            this.rbPnlGviewer = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnSimulator = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnEmulator = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlMachine = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnSetup = new global::System.Windows.Forms.RibbonButton();
            this.rbPnlCodeDefine = new global::System.Windows.Forms.RibbonPanel();
            this.rbBtnGcodeDefine = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnMcodeDefine = new global::System.Windows.Forms.RibbonButton();
            this.rbBtnCodeDefine = new global::System.Windows.Forms.RibbonButton();
            this.dockPanel = new global::WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.cmsMain = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.undoToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.findToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.replaceToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.autoIndentSelectedTextToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.collapseToolStipMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.commentSelectedToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.uncommentSelectedToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.cloneLinesToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.cloneLinesAndCommentToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.cmsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbScripter
            // 
            this.rbScripter.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.rbScripter.Location = new System.Drawing.Point(0, 0);
            this.rbScripter.Margin = new System.Windows.Forms.Padding(30, 3, 30, 3);
            this.rbScripter.Minimized = false;
            this.rbScripter.Name = "rbScripter";
            this.rbScripter.OrbDropDown.BorderRoundness = 8;
            this.rbScripter.OrbDropDown.Enabled = false;
            this.rbScripter.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.rbScripter.OrbDropDown.Name = "";
            this.rbScripter.OrbDropDown.Size = new System.Drawing.Size(0, 72);
            this.rbScripter.OrbDropDown.TabIndex = 0;
            this.rbScripter.OrbDropDown.Text = "Setup";
            this.rbScripter.OrbImage = null;
            this.rbScripter.OrbStyle = global::System.Windows.Forms.RibbonOrbStyle.Office_2013;
            this.rbScripter.OrbText = "Setup";
            this.rbScripter.PanelCaptionHeight = 5;
            this.rbScripter.QuickAcessToolbar.DropDownButtonVisible = false;
            this.rbScripter.QuickAcessToolbar.Visible = false;
            this.rbScripter.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.rbScripter.Size = new System.Drawing.Size(1264, 80);
            this.rbScripter.TabIndex = 0;
            this.rbScripter.Tabs.Add(this.rbTabFile);
            this.rbScripter.Tabs.Add(this.rbTabEdit);
            this.rbScripter.Tabs.Add(this.rbTabSearch);
            this.rbScripter.Tabs.Add(this.rbTabView);
            this.rbScripter.Tabs.Add(this.rbTabBuild);
            this.rbScripter.Tabs.Add(this.rbTabWindow);
            this.rbScripter.Tabs.Add(this.rbTabSettings);
            this.rbScripter.Tabs.Add(this.rbTabGcode);
            this.rbScripter.TabsMargin = new global::System.Windows.Forms.Padding(20, 10, 20, 0);
            this.rbScripter.TabSpacing = 15;
            this.rbScripter.ThemeColor = global::System.Windows.Forms.RibbonTheme.JellyBelly;
            // 
            // rbTabFile
            // 
            this.rbTabFile.Panels.Add(this.rbPnlFile);
            this.rbTabFile.Panels.Add(this.rbPnlClose);
            this.rbTabFile.Text = "File";
            // 
            // rbPnlFile
            // 
            this.rbPnlFile.ButtonMoreVisible = false;
            this.rbPnlFile.Items.Add(this.rbBtnNewPjt);
            this.rbPnlFile.Items.Add(this.rbBtnNew);
            this.rbPnlFile.Items.Add(this.rbBtnOpen);
            this.rbPnlFile.Items.Add(this.rbBtnSave);
            this.rbPnlFile.Items.Add(this.rbBtnSaveAs);
            this.rbPnlFile.Items.Add(this.rbBtnSaveAll);
            this.rbPnlFile.Items.Add(this.rbBtnPrint);
            this.rbPnlFile.Text = "";
            this.rbBtnNewPjt.Image = global::QualeRio.Properties.Resources.script_project_new;
            this.rbBtnNewPjt.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnNewPjt.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnNewPjt.SmallImage")));
            this.rbBtnNewPjt.ToolTip = "New Project";
            this.rbBtnNewPjt.Click += new System.EventHandler(this.rbBtnNewPjt_Click);
            this.rbBtnNew.Image = global::QualeRio.Properties.Resources.script_new;
            this.rbBtnNew.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnNew.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnNew.SmallImage")));
            this.rbBtnNew.ToolTip = "New File";
            this.rbBtnNew.Click += new System.EventHandler(this.rbBtnNew_Click);
            this.rbBtnOpen.Image = global::QualeRio.Properties.Resources.script_open;
            this.rbBtnOpen.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnOpen.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnOpen.SmallImage")));
            this.rbBtnOpen.ToolTip = "Open";
            this.rbBtnOpen.Click += new System.EventHandler(this.rbBtnOpen_Click);
            this.rbBtnSave.Image = global::QualeRio.Properties.Resources.script_save;
            this.rbBtnSave.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnSave.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnSave.SmallImage")));
            this.rbBtnSave.ToolTip = "Save";
            this.rbBtnSave.Click += new System.EventHandler(this.rbBtnSave_Click);
            this.rbBtnSaveAs.Image = global::QualeRio.Properties.Resources.script_saveas;
            this.rbBtnSaveAs.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnSaveAs.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnSaveAs.SmallImage")));
            this.rbBtnSaveAs.ToolTip = "Save As";
            this.rbBtnSaveAs.Click += new System.EventHandler(this.rbBtnSaveAs_Click);
            this.rbBtnSaveAll.Image = global::QualeRio.Properties.Resources.script_save_all;
            this.rbBtnSaveAll.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnSaveAll.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnSaveAll.SmallImage")));
            this.rbBtnSaveAll.ToolTip = "Save All";
            this.rbBtnSaveAll.Click += new System.EventHandler(this.rbBtnSaveAll_Click);
            this.rbBtnPrint.Image = global::QualeRio.Properties.Resources.script_print;
            this.rbBtnPrint.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnPrint.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnPrint.SmallImage")));
            this.rbBtnPrint.ToolTip = "Print";
            this.rbBtnPrint.Click += new System.EventHandler(this.rbBtnPrint_Click);
            // 
            // rbPnlClose
            // 
            this.rbPnlClose.ButtonMoreEnabled = false;
            this.rbPnlClose.ButtonMoreVisible = false;
            this.rbPnlClose.Items.Add(this.rbBtnClose);
            this.rbPnlClose.Items.Add(this.rbBtnCloseAll);
            this.rbPnlClose.Text = "";
            this.rbBtnClose.Image = global::QualeRio.Properties.Resources.script_close;
            this.rbBtnClose.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnClose.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnClose.SmallImage")));
            this.rbBtnClose.ToolTip = "Close";
            this.rbBtnClose.Click += new System.EventHandler(this.rbBtnClose_Click);
            this.rbBtnCloseAll.Image = global::QualeRio.Properties.Resources.script_close_all;
            this.rbBtnCloseAll.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnCloseAll.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnCloseAll.SmallImage")));
            this.rbBtnCloseAll.ToolTip = "Close All";
            this.rbBtnCloseAll.Click += new System.EventHandler(this.rbBtnCloseAll_Click);
            // 
            // rbTabEdit
            // 
            this.rbTabEdit.Panels.Add(this.rbPnlDoList);
            this.rbTabEdit.Panels.Add(this.rbPnlEdit);
            this.rbTabEdit.Panels.Add(this.rbPnlSelectedText);
            this.rbTabEdit.Panels.Add(this.rbPnlMacro);
            this.rbTabEdit.Text = "Edit";
            // 
            // rbPnlDoList
            // 
            this.rbPnlDoList.ButtonMoreVisible = false;
            this.rbPnlDoList.Items.Add(this.rbBtnUnDo);
            this.rbPnlDoList.Items.Add(this.rbBtnReDo);
            this.rbPnlDoList.Text = "";
            this.rbBtnUnDo.Image = global::QualeRio.Properties.Resources.script_undo;
            this.rbBtnUnDo.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnUnDo.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnUnDo.SmallImage")));
            this.rbBtnUnDo.Text = "";
            this.rbBtnUnDo.ToolTip = "Undo (Ctrl + Z)";
            this.rbBtnUnDo.Value = "Undo";
            this.rbBtnUnDo.Click += new System.EventHandler(this.DoEditorCommand);
            this.rbBtnReDo.Image = global::QualeRio.Properties.Resources.script_redo;
            this.rbBtnReDo.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnReDo.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnReDo.SmallImage")));
            this.rbBtnReDo.ToolTip = "Redo (Ctrl + R)";
            this.rbBtnReDo.Value = "Redo";
            this.rbBtnReDo.Click += new System.EventHandler(this.DoEditorCommand);
            // 
            // rbPnlEdit
            // 
            this.rbPnlEdit.ButtonMoreVisible = false;
            this.rbPnlEdit.Items.Add(this.rbBtnCut);
            this.rbPnlEdit.Items.Add(this.rbBtnCopy);
            this.rbPnlEdit.Items.Add(this.rbBtnPaste);
            this.rbPnlEdit.Items.Add(this.rbBtnSelectAll);
            this.rbPnlEdit.Text = "";
            this.rbBtnCut.Image = global::QualeRio.Properties.Resources.script_cut;
            this.rbBtnCut.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnCut.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnCut.SmallImage")));
            this.rbBtnCut.ToolTip = "Cut (Ctrl + X)";
            this.rbBtnCut.Value = "Cut";
            this.rbBtnCut.Click += new System.EventHandler(this.DoEditorCommand);
            this.rbBtnCopy.Image = global::QualeRio.Properties.Resources.script_copy;
            this.rbBtnCopy.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnCopy.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnCopy.SmallImage")));
            this.rbBtnCopy.ToolTip = "Copy (Ctrl + C)";
            this.rbBtnCopy.Value = "Copy";
            this.rbBtnCopy.Click += new System.EventHandler(this.DoEditorCommand);
            this.rbBtnPaste.Image = global::QualeRio.Properties.Resources.script_paste;
            this.rbBtnPaste.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnPaste.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnPaste.SmallImage")));
            this.rbBtnPaste.ToolTip = "Paste (Ctrl + V)";
            this.rbBtnPaste.Value = "Paste";
            this.rbBtnPaste.Click += new System.EventHandler(this.DoEditorCommand);
            this.rbBtnSelectAll.Image = ((global::System.Drawing.Image)(resources.GetObject("rbBtnSelectAll.Image")));
            this.rbBtnSelectAll.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnSelectAll.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnSelectAll.SmallImage")));
            this.rbBtnSelectAll.ToolTip = "Select All (Ctrl + A)";
            this.rbBtnSelectAll.Click += new System.EventHandler(this.rbBtnSelectAll_Click);
            // 
            // rbPnlSelectedText
            // 
            this.rbPnlSelectedText.ButtonMoreEnabled = false;
            this.rbPnlSelectedText.ButtonMoreVisible = false;
            this.rbPnlSelectedText.Items.Add(this.rbBtnAutoIndent);
            this.rbPnlSelectedText.Items.Add(this.rbBtnCollapse);
            this.rbPnlSelectedText.Items.Add(this.rbBtnComment);
            this.rbPnlSelectedText.Items.Add(this.rbBtnUnComment);
            this.rbPnlSelectedText.Items.Add(this.rbBtnReadOnly);
            this.rbPnlSelectedText.Items.Add(this.rbBtnWritable);
            this.rbPnlSelectedText.Text = "";
            this.rbBtnAutoIndent.Image = global::QualeRio.Properties.Resources.script_autoindent;
            this.rbBtnAutoIndent.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnAutoIndent.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnAutoIndent.SmallImage")));
            this.rbBtnAutoIndent.ToolTip = "Auto Indent Selected";
            this.rbBtnAutoIndent.Value = "DoAutoIndent";
            this.rbBtnAutoIndent.Click += new System.EventHandler(this.DoEditorCommand);
            this.rbBtnCollapse.Image = global::QualeRio.Properties.Resources.script_collapse;
            this.rbBtnCollapse.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnCollapse.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnCollapse.SmallImage")));
            this.rbBtnCollapse.ToolTip = "Fold Selected";
            this.rbBtnCollapse.ToolTipTitle = "Collapse Selected";
            this.rbBtnCollapse.Click += new System.EventHandler(this.rbBtnCollapse_Click);
            this.rbBtnComment.Image = global::QualeRio.Properties.Resources.script_comment;
            this.rbBtnComment.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnComment.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnComment.SmallImage")));
            this.rbBtnComment.ToolTip = "Comment Selected";
            this.rbBtnComment.Click += new System.EventHandler(this.rbBtnComment_Click);
            this.rbBtnUnComment.Image = global::QualeRio.Properties.Resources.script_uncomment;
            this.rbBtnUnComment.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnUnComment.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnUnComment.SmallImage")));
            this.rbBtnUnComment.ToolTip = "UnComment Selected";
            this.rbBtnUnComment.Click += new System.EventHandler(this.rbBtnUnComment_Click);
            this.rbBtnReadOnly.Image = global::QualeRio.Properties.Resources.script_readonly;
            this.rbBtnReadOnly.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnReadOnly.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnReadOnly.SmallImage")));
            this.rbBtnReadOnly.ToolTip = "ReadOnly Selected";
            this.rbBtnReadOnly.Value = "ReadOnly";
            this.rbBtnReadOnly.Click += new System.EventHandler(rbBtnReadOnly_Click);
            this.rbBtnWritable.Image = global::QualeRio.Properties.Resources.script_writable;
            this.rbBtnWritable.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnWritable.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnWritable.SmallImage")));
            this.rbBtnWritable.ToolTip = "Writable Selected";
            this.rbBtnWritable.Click += new System.EventHandler(rbBtnReadOnly_Click);
            // 
            // rbPnlMacro
            // 
            this.rbPnlMacro.ButtonMoreEnabled = false;
            this.rbPnlMacro.ButtonMoreVisible = false;
            this.rbPnlMacro.Items.Add(this.rbBtnMacroStart);
            this.rbPnlMacro.Items.Add(this.rbBtnMacroStop);
            this.rbPnlMacro.Items.Add(this.rbBtnMacroExcute);
            this.rbPnlMacro.Text = "";
            this.rbBtnMacroStart.Image = global::QualeRio.Properties.Resources.script_macro_start;
            this.rbBtnMacroStart.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnMacroStart.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnMacroStart.SmallImage")));
            this.rbBtnMacroStart.ToolTip = "Macro Start";
            this.rbBtnMacroStart.Value = "Start";
            this.rbBtnMacroStart.Click += new System.EventHandler(this.rbBtnMacroStart_Click);
            this.rbBtnMacroStop.Image = global::QualeRio.Properties.Resources.script_macro_stop;
            this.rbBtnMacroStop.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnMacroStop.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnMacroStop.SmallImage")));
            this.rbBtnMacroStop.ToolTip = "Macro Stop";
            this.rbBtnMacroStop.Value = "Stop";
            this.rbBtnMacroStop.Click += new System.EventHandler(this.rbBtnMacroStart_Click);
            this.rbBtnMacroExcute.Image = global::QualeRio.Properties.Resources.script_macro_excute;
            this.rbBtnMacroExcute.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnMacroExcute.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnMacroExcute.SmallImage")));
            this.rbBtnMacroExcute.ToolTip = "Macro Excute";
            this.rbBtnMacroExcute.Click += new System.EventHandler(this.rbBtnMacroExcute_Click);
            // 
            // rbTabSearch
            // 
            this.rbTabSearch.Panels.Add(this.rbPnlNavigate);
            this.rbTabSearch.Panels.Add(this.rbPnlBookMark);
            this.rbTabSearch.Text = "Search";
            // 
            // rbPnlNavigate
            // 
            this.rbPnlNavigate.ButtonMoreVisible = false;
            this.rbPnlNavigate.Items.Add(this.rbBtnPrv);
            this.rbPnlNavigate.Items.Add(this.rbBtnNext);
            this.rbPnlNavigate.Items.Add(this.rbBtnFind);
            this.rbPnlNavigate.Items.Add(this.rbBtnReplace);
            this.rbPnlNavigate.Items.Add(this.rbBtnGoLine);
            this.rbPnlNavigate.Text = "";
            this.rbBtnPrv.Image = global::QualeRio.Properties.Resources.script_back;
            this.rbBtnPrv.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnPrv.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnPrv.SmallImage")));
            this.rbBtnPrv.ToolTip = "Navigate Backward (Ctrl+ -)";
            this.rbBtnPrv.Value = "NavigateBackward";
            this.rbBtnPrv.Click += new System.EventHandler(this.DoScriptCommand);
            this.rbBtnNext.Image = global::QualeRio.Properties.Resources.script_next;
            this.rbBtnNext.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnNext.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnNext.SmallImage")));
            this.rbBtnNext.ToolTip = "Navigate Forward (Ctrl+Shift+ -)";
            this.rbBtnNext.Value = "NavigateForward";
            this.rbBtnNext.Click += new System.EventHandler(this.DoScriptCommand);
            this.rbBtnFind.Image = global::QualeRio.Properties.Resources.script_find;
            this.rbBtnFind.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnFind.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnFind.SmallImage")));
            this.rbBtnFind.ToolTip = "Find (Ctrl + F)";
            this.rbBtnFind.Value = "ShowFindDialog";
            this.rbBtnFind.Click += new System.EventHandler(this.DoEditorCommand);
            this.rbBtnReplace.Image = global::QualeRio.Properties.Resources.script_replace;
            this.rbBtnReplace.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnReplace.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnReplace.SmallImage")));
            this.rbBtnReplace.ToolTip = "Replace (Ctrl + H)";
            this.rbBtnReplace.Value = "ShowReplaceDialog";
            this.rbBtnReplace.Click += new System.EventHandler(this.DoEditorCommand);
            this.rbBtnGoLine.Image = global::QualeRio.Properties.Resources.script_goline;
            this.rbBtnGoLine.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnGoLine.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnGoLine.SmallImage")));
            this.rbBtnGoLine.ToolTip = "GoTo Line (Ctrl + G)";
            this.rbBtnGoLine.Value = "ShowGoToDialog";
            this.rbBtnGoLine.Click += new System.EventHandler(this.DoEditorCommand);
            // 
            // rbPnlBookMark
            // 
            this.rbPnlBookMark.ButtonMoreVisible = false;
            this.rbPnlBookMark.Items.Add(this.rbBtnBookMarkAdd);
            this.rbPnlBookMark.Items.Add(this.rbBtnBookMarkClear);
            this.rbPnlBookMark.Items.Add(this.rbBtnBookMarkBackward);
            this.rbPnlBookMark.Items.Add(this.rbBtnBookMarkForward);
            this.rbPnlBookMark.Text = "";
            this.rbBtnBookMarkAdd.Image = global::QualeRio.Properties.Resources.script_bookmark;
            this.rbBtnBookMarkAdd.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnBookMarkAdd.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnBookMarkAdd.SmallImage")));
            this.rbBtnBookMarkAdd.ToolTip = "Add bookmark (Ctrl-B)";
            this.rbBtnBookMarkAdd.Click += new System.EventHandler(this.rbBtnBookMarkAdd_Click);
            this.rbBtnBookMarkClear.Image = global::QualeRio.Properties.Resources.script_bookmark_clear;
            this.rbBtnBookMarkClear.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnBookMarkClear.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnBookMarkClear.SmallImage")));
            this.rbBtnBookMarkClear.ToolTip = "Clear bookmark";
            this.rbBtnBookMarkClear.Click += new System.EventHandler(this.rbBtnBookMarkClear_Click);
            this.rbBtnBookMarkBackward.Image = global::QualeRio.Properties.Resources.script_bookmark_prv;
            this.rbBtnBookMarkBackward.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnBookMarkBackward.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnBookMarkBackward.SmallImage")));
            this.rbBtnBookMarkBackward.ToolTip = "BookMark Navigate Backward";
            this.rbBtnBookMarkBackward.Click += new System.EventHandler(this.rbBtnBookMarkBackward_Click);
            this.rbBtnBookMarkForward.Image = global::QualeRio.Properties.Resources.script_bookmark_next;
            this.rbBtnBookMarkForward.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnBookMarkForward.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnBookMarkForward.SmallImage")));
            this.rbBtnBookMarkForward.ToolTip = "BookMark Navigate Forward";
            this.rbBtnBookMarkForward.Click += new System.EventHandler(this.rbBtnBookMarkForward_Click);
            // 
            // rbTabView
            // 
            this.rbTabView.Panels.Add(this.rbPnlView2);
            this.rbTabView.Panels.Add(this.rbPnlFold);
            this.rbTabView.Text = "View";
            // 
            // rbPnlView2
            // 
            this.rbPnlView2.ButtonMoreVisible = false;
            this.rbPnlView2.Items.Add(this.rbBtnSplitter);
            this.rbPnlView2.Items.Add(this.rbBtnAddDoc);
            this.rbPnlView2.Items.Add(this.rbBtnDocMap);
            this.rbPnlView2.Text = "";
            this.rbBtnSplitter.CheckOnClick = true;
            this.rbBtnSplitter.Image = ((global::System.Drawing.Image)(resources.GetObject("rbBtnSplitter.Image")));
            this.rbBtnSplitter.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnSplitter.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnSplitter.SmallImage")));
            this.rbBtnSplitter.ToolTip = "Splitter";
            this.rbBtnSplitter.Click += new System.EventHandler(this.rbBtnSplitter_Click);
            this.rbBtnAddDoc.CheckOnClick = true;
            this.rbBtnAddDoc.Image = global::QualeRio.Properties.Resources.script_split2;
            this.rbBtnAddDoc.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnAddDoc.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnAddDoc.SmallImage")));
            this.rbBtnAddDoc.ToolTip = "View Add";
            this.rbBtnAddDoc.Click += new System.EventHandler(this.rbBtnAddDoc_Click);
            this.rbBtnDocMap.CheckOnClick = true;
            this.rbBtnDocMap.Image = global::QualeRio.Properties.Resources.Script_DocMap;
            this.rbBtnDocMap.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnDocMap.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnDocMap.SmallImage")));
            this.rbBtnDocMap.ToolTip = "Document Map";
            this.rbBtnDocMap.Value = "QualeRio.Scripter.formDocMap";
            this.rbBtnDocMap.Click += new System.EventHandler(this.rbBtnForm_Click);
            // 
            // rbPnlFold
            // 
            this.rbPnlFold.ButtonMoreEnabled = false;
            this.rbPnlFold.ButtonMoreVisible = false;
            this.rbPnlFold.Items.Add(this.rbBtnFoldAll);
            this.rbPnlFold.Items.Add(this.rbBtnUnfold);
            this.rbPnlFold.Text = "";
            this.rbBtnFoldAll.Image = global::QualeRio.Properties.Resources.script_fold;
            this.rbBtnFoldAll.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnFoldAll.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnFoldAll.SmallImage")));
            this.rbBtnFoldAll.ToolTip = "Fold All";
            this.rbBtnFoldAll.Click += new System.EventHandler(this.rbBtnFoldAll_Click);
            this.rbBtnUnfold.Image = global::QualeRio.Properties.Resources.script_unfold;
            this.rbBtnUnfold.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnUnfold.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnUnfold.SmallImage")));
            this.rbBtnUnfold.ToolTip = "UnFold All";
            this.rbBtnUnfold.Click += new System.EventHandler(this.rbBtnUnfold_Click);
            // 
            // rbTabBuild
            // 
            this.rbTabBuild.Panels.Add(this.rbPnlBuild);
            this.rbTabBuild.Panels.Add(this.rbPnlDebug);
            this.rbTabBuild.Panels.Add(this.rbPnlDebugOption);
            this.rbTabBuild.Panels.Add(this.rbPnlDebugStep);
            this.rbTabBuild.Panels.Add(this.rbPnlHomeReturnl);
            this.rbTabBuild.Text = "Build";
            // 
            // rbPnlBuild
            // 
            this.rbPnlBuild.ButtonMoreVisible = false;
            this.rbPnlBuild.Items.Add(this.rbBtnCompile);
            this.rbPnlBuild.Text = "";
            this.rbBtnCompile.Image = global::QualeRio.Properties.Resources.script_compile;
            this.rbBtnCompile.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnCompile.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnCompile.SmallImage")));
            this.rbBtnCompile.ToolTip = "Compile";
            this.rbBtnCompile.Value = "Compile";
            this.rbBtnCompile.Click += new System.EventHandler(this.DoScriptCommand);
            // 
            // rbPnlDebug
            // 
            this.rbPnlDebug.ButtonMoreVisible = false;
            this.rbPnlDebug.Items.Add(this.rbBtnDebug);
            this.rbPnlDebug.Items.Add(this.rbBtnPause);
            this.rbPnlDebug.Items.Add(this.rbBtnDebugStop);
            this.rbPnlDebug.Text = "";
            this.rbBtnDebug.Image = global::QualeRio.Properties.Resources.script_run;
            this.rbBtnDebug.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnDebug.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnDebug.SmallImage")));
            this.rbBtnDebug.ToolTip = "Debug Start";
            this.rbBtnDebug.Value = "DebugRun";
            this.rbBtnDebug.Click += new System.EventHandler(this.DoScriptCommand);
            this.rbBtnPause.Image = global::QualeRio.Properties.Resources.script_pause;
            this.rbBtnPause.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnPause.SmallImage")));
            this.rbBtnPause.Click += new System.EventHandler(this.rbBtnPause_Click);
            this.rbBtnDebugStop.Image = global::QualeRio.Properties.Resources.script_stop1;
            this.rbBtnDebugStop.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnDebugStop.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnDebugStop.SmallImage")));
            this.rbBtnDebugStop.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnDebugStop.ToolTip = "Debug Stop";
            this.rbBtnDebugStop.Click += new System.EventHandler(this.rbBtnDebugStop_Click);
            // 
            // rbPnlDebugOption
            // 
            this.rbPnlDebugOption.ButtonMoreVisible = false;
            this.rbPnlDebugOption.Items.Add(this.rbBtnAddBreakPoint);
            this.rbPnlDebugOption.Items.Add(this.rdBtnRemoveAllBreakPoint);
            this.rbPnlDebugOption.Text = "";
            this.rbBtnAddBreakPoint.Image = global::QualeRio.Properties.Resources.script_breakpoint;
            this.rbBtnAddBreakPoint.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnAddBreakPoint.SmallImage")));
            this.rbBtnAddBreakPoint.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAddBreakPoint.Value = "AddBreakPoint";
            this.rbBtnAddBreakPoint.Click += new System.EventHandler(this.DoEditorCommand);
            this.rdBtnRemoveAllBreakPoint.Image = global::QualeRio.Properties.Resources.script_breakpoint_remove;
            this.rdBtnRemoveAllBreakPoint.SmallImage = global::QualeRio.Properties.Resources.script_breakpoint_remove;
            this.rdBtnRemoveAllBreakPoint.Text = "Stop";
            this.rdBtnRemoveAllBreakPoint.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rdBtnRemoveAllBreakPoint.ToolTip = "Remove All BreakPoint";
            this.rdBtnRemoveAllBreakPoint.Click += new System.EventHandler(this.rdBtnRemoveAllBreakPoint_Click);
            // 
            // rbPnlDebugStep
            // 
            this.rbPnlDebugStep.ButtonMoreVisible = false;
            this.rbPnlDebugStep.Items.Add(this.btnBtnRunStep);
            this.rbPnlDebugStep.Items.Add(this.rbBtnDebugInfo);
            this.rbPnlDebugStep.Text = "";
            this.btnBtnRunStep.Image = global::QualeRio.Properties.Resources.script_breakpoint_step;
            this.btnBtnRunStep.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("btnBtnRunStep.SmallImage")));
            this.btnBtnRunStep.Text = "";
            this.btnBtnRunStep.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnBtnRunStep.ToolTip = "Run Step";
            this.btnBtnRunStep.Click += new System.EventHandler(this.btnBtnRunStep_Click);
            this.rbBtnDebugInfo.CheckOnClick = true;
            this.rbBtnDebugInfo.Image = global::QualeRio.Properties.Resources.script_debug_option;
            this.rbBtnDebugInfo.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnDebugInfo.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnDebugInfo.SmallImage")));
            this.rbBtnDebugInfo.Tag = "Debug Info";
            this.rbBtnDebugInfo.Text = "";
            this.rbBtnDebugInfo.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnDebugInfo.ToolTip = "Debug Info";
            this.rbBtnDebugInfo.Value = "QualeRio.Scripter.GCode.formDebugInfo";
            this.rbBtnDebugInfo.Click += new System.EventHandler(this.rbBtnForm_Click);
            // 
            // rbPnlHomeReturnl
            // 
            this.rbPnlHomeReturnl.Items.Add(this.rbBtnHomingStart);
            this.rbPnlHomeReturnl.Text = "";
            this.rbBtnHomingStart.Image = global::QualeRio.Properties.Resources.script_Homing;
            this.rbBtnHomingStart.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnHomingStart.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnHomingStart.SmallImage")));
            this.rbBtnHomingStart.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnHomingStart.Click += new System.EventHandler(this.rbBtnHomingStart_Click);
            // 
            // rbTabWindow
            // 
            this.rbTabWindow.Panels.Add(this.rbPnlWindows);
            this.rbTabWindow.Text = "Windows";
            // 
            // rbPnlWindows
            // 
            this.rbPnlWindows.ButtonMoreVisible = false;
            this.rbPnlWindows.Items.Add(this.rbBtnProject);
            this.rbPnlWindows.Items.Add(this.rbBtnObjectExplorer);
            this.rbPnlWindows.Items.Add(this.rbBtnOutput);
            this.rbPnlWindows.Items.Add(this.rbBtnFindResult);
            this.rbPnlWindows.Text = "";
            this.rbBtnProject.CheckOnClick = true;
            this.rbBtnProject.Image = global::QualeRio.Properties.Resources.script_project_explorer;
            this.rbBtnProject.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnProject.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnProject.SmallImage")));
            this.rbBtnProject.ToolTip = "Project Explorer";
            this.rbBtnProject.Value = "QualeRio.Scripter.formProject";
            this.rbBtnProject.Click += new System.EventHandler(this.rbBtnFormInst_Click);
            this.rbBtnObjectExplorer.CheckOnClick = true;
            this.rbBtnObjectExplorer.Image = global::QualeRio.Properties.Resources.script_object_explorer;
            this.rbBtnObjectExplorer.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnObjectExplorer.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnObjectExplorer.SmallImage")));
            this.rbBtnObjectExplorer.ToolTip = "Object Explorer";
            this.rbBtnObjectExplorer.Value = "QualeRio.Scripter.formObject";
            this.rbBtnObjectExplorer.Click += new System.EventHandler(this.rbBtnFormInst_Click);
            this.rbBtnOutput.CheckOnClick = true;
            this.rbBtnOutput.Image = global::QualeRio.Properties.Resources.script_output;
            this.rbBtnOutput.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnOutput.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnOutput.SmallImage")));
            this.rbBtnOutput.ToolTip = "Ouput";
            this.rbBtnOutput.Value = "QualeRio.Scripter.formOutput";
            this.rbBtnOutput.Click += new System.EventHandler(this.rbBtnFormInst_Click);
            this.rbBtnFindResult.CheckOnClick = true;
            this.rbBtnFindResult.Image = global::QualeRio.Properties.Resources.script_search;
            this.rbBtnFindResult.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnFindResult.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnFindResult.SmallImage")));
            this.rbBtnFindResult.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnFindResult.ToolTip = "Find Result";
            this.rbBtnFindResult.Value = "QualeRio.Scripter.formFindResult";
            this.rbBtnFindResult.Click += new System.EventHandler(this.rbBtnFormInst_Click);
            // 
            // rbTabSettings
            // 
            this.rbTabSettings.Panels.Add(this.rbPnlShow);
            this.rbTabSettings.Panels.Add(this.rbPnlAuto);
            this.rbTabSettings.Panels.Add(this.rbPnlHotKey);
            this.rbTabSettings.Text = "Settings";
            // 
            // rbPnlShow
            // 
            this.rbPnlShow.ButtonMoreVisible = false;
            this.rbPnlShow.Items.Add(this.rbBtnLineHighlight);
            this.rbPnlShow.Items.Add(this.rbBtnLineNumber);
            this.rbPnlShow.Items.Add(this.rbBtnIndentGuide);
            this.rbPnlShow.Items.Add(this.rbBtnInvisibleChars);
            this.rbPnlShow.Items.Add(this.rbBtnWordWrap);
            this.rbPnlShow.Text = "";
            this.rbBtnLineHighlight.CheckOnClick = true;
            this.rbBtnLineHighlight.Image = global::QualeRio.Properties.Resources.script_line_highlight;
            this.rbBtnLineHighlight.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnLineHighlight.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnLineHighlight.SmallImage")));
            this.rbBtnLineHighlight.ToolTip = "Highlight current line";
            this.rbBtnLineHighlight.Click += new System.EventHandler(this.rbBtnLineHighlight_Click);
            this.rbBtnLineNumber.CheckOnClick = true;
            this.rbBtnLineNumber.Image = global::QualeRio.Properties.Resources.script_linenumber;
            this.rbBtnLineNumber.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnLineNumber.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnLineNumber.SmallImage")));
            this.rbBtnLineNumber.ToolTip = "Show Line Number";
            this.rbBtnLineNumber.Click += new System.EventHandler(this.rbBtnLineNumber_Click);
            this.rbBtnIndentGuide.CheckOnClick = true;
            this.rbBtnIndentGuide.Image = global::QualeRio.Properties.Resources.script_folding_line;
            this.rbBtnIndentGuide.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnIndentGuide.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnIndentGuide.SmallImage")));
            this.rbBtnIndentGuide.ToolTip = "Show Indent Guide";
            this.rbBtnIndentGuide.Click += new System.EventHandler(this.rbBtnFoldingLine_Click);
            this.rbBtnInvisibleChars.CheckOnClick = true;
            this.rbBtnInvisibleChars.Image = global::QualeRio.Properties.Resources.script_invisiblechar;
            this.rbBtnInvisibleChars.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnInvisibleChars.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnInvisibleChars.SmallImage")));
            this.rbBtnInvisibleChars.Tag = "Show invisible chars";
            this.rbBtnInvisibleChars.ToolTip = "Show All Characters";
            this.rbBtnInvisibleChars.Click += new System.EventHandler(this.rbBtnInvisibleChars_Click);
            this.rbBtnWordWrap.CheckOnClick = true;
            this.rbBtnWordWrap.Image = global::QualeRio.Properties.Resources.script_wordwrap;
            this.rbBtnWordWrap.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnWordWrap.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnWordWrap.SmallImage")));
            this.rbBtnWordWrap.ToolTip = "Word Wrap";
            this.rbBtnWordWrap.Click += new System.EventHandler(this.rbBtnWordWrap_Click);
            // 
            // rbPnlAuto
            // 
            this.rbPnlAuto.ButtonMoreEnabled = false;
            this.rbPnlAuto.ButtonMoreVisible = false;
            this.rbPnlAuto.Items.Add(this.rbBtnAutoBracket);
            this.rbPnlAuto.Text = "";
            this.rbBtnAutoBracket.CheckOnClick = true;
            this.rbBtnAutoBracket.Image = global::QualeRio.Properties.Resources.script_AutocompleteBracket;
            this.rbBtnAutoBracket.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnAutoBracket.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnAutoBracket.SmallImage")));
            this.rbBtnAutoBracket.ToolTip = "Auto Complete Brackets";
            this.rbBtnAutoBracket.Click += new System.EventHandler(this.rbBtnAutoBracket_Click);
            // 
            // rbPnlHotKey
            // 
            this.rbPnlHotKey.ButtonMoreEnabled = false;
            this.rbPnlHotKey.ButtonMoreVisible = false;
            this.rbPnlHotKey.Items.Add(this.rbBtnHotKey);
            this.rbPnlHotKey.Items.Add(this.rbBtnAllowDocking);
            this.rbPnlHotKey.Text = "";
            this.rbBtnHotKey.CheckOnClick = true;
            this.rbBtnHotKey.Image = global::QualeRio.Properties.Resources.script_HotKey;
            this.rbBtnHotKey.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnHotKey.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnHotKey.SmallImage")));
            this.rbBtnHotKey.Text = "HK";
            this.rbBtnHotKey.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnHotKey.ToolTip = "HoyKey";
            this.rbBtnHotKey.Click += new System.EventHandler(this.rbBtnHotKey_Click);
            this.rbBtnAllowDocking.CheckOnClick = true;
            this.rbBtnAllowDocking.Image = ((global::System.Drawing.Image)(resources.GetObject("rbBtnAllowDocking.Image")));
            this.rbBtnAllowDocking.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnAllowDocking.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnAllowDocking.SmallImage")));
            this.rbBtnAllowDocking.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAllowDocking.Click += new System.EventHandler(this.rbBtnAllowDocking_Click);
            // 
            // rbTabGcode
            // 
            this.rbTabGcode.Panels.Add(this.rbPnlGviewer);
            this.rbTabGcode.Panels.Add(this.rbPnlMachine);
            this.rbTabGcode.Panels.Add(this.rbPnlCodeDefine);
            this.rbTabGcode.Text = "G-Code";
            // 
            // rbPnlGviewer
            // 
            this.rbPnlGviewer.ButtonMoreEnabled = false;
            this.rbPnlGviewer.ButtonMoreVisible = false;
            this.rbPnlGviewer.Items.Add(this.rbBtnSimulator);
            this.rbPnlGviewer.Items.Add(this.rbBtnEmulator);
            this.rbPnlGviewer.Text = "";
            this.rbBtnSimulator.CheckOnClick = true;
            this.rbBtnSimulator.Image = global::QualeRio.Properties.Resources.script_simul;
            this.rbBtnSimulator.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnSimulator.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnSimulator.SmallImage")));
            this.rbBtnSimulator.Text = "";
            this.rbBtnSimulator.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnSimulator.ToolTip = "Simulator";
            this.rbBtnSimulator.Value = "QualeRio.Scripter.GCode.formGCodeViewer";
            this.rbBtnSimulator.Click += new System.EventHandler(this.rbBtnSimulator_Click);
            this.rbBtnEmulator.CheckOnClick = true;
            this.rbBtnEmulator.Image = global::QualeRio.Properties.Resources.script_emul;
            this.rbBtnEmulator.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnEmulator.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnEmulator.SmallImage")));
            this.rbBtnEmulator.ToolTip = "Emulator";
            this.rbBtnEmulator.Value = "QualeRio.Monitor.formEmulator";
            this.rbBtnEmulator.Click += new System.EventHandler(this.rbBtnForm_Click);
            // 
            // rbPnlMachine
            // 
            this.rbPnlMachine.ButtonMoreVisible = false;
            this.rbPnlMachine.Items.Add(this.rbBtnSetup);
            this.rbPnlMachine.Text = "";
            this.rbBtnSetup.CheckOnClick = true;
            this.rbBtnSetup.Image = global::QualeRio.Properties.Resources.script_axis;
            this.rbBtnSetup.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnSetup.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnSetup.SmallImage")));
            this.rbBtnSetup.Tag = "Axis Setup";
            this.rbBtnSetup.Text = "";
            this.rbBtnSetup.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnSetup.ToolTip = "Axis Setup";
            this.rbBtnSetup.Value = "QualeRio.Scripter.GCode.formScripter_Setup";
            this.rbBtnSetup.Click += new System.EventHandler(this.rbBtnForm_Click);
            // 
            // rbPnlCodeDefine
            // 
            this.rbPnlCodeDefine.ButtonMoreVisible = false;
            this.rbPnlCodeDefine.Items.Add(this.rbBtnGcodeDefine);
            this.rbPnlCodeDefine.Items.Add(this.rbBtnMcodeDefine);
            this.rbPnlCodeDefine.Items.Add(this.rbBtnCodeDefine);
            this.rbPnlCodeDefine.Text = "";
            this.rbBtnGcodeDefine.CheckOnClick = true;
            this.rbBtnGcodeDefine.Image = global::QualeRio.Properties.Resources.script_gCode;
            this.rbBtnGcodeDefine.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnGcodeDefine.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnGcodeDefine.SmallImage")));
            this.rbBtnGcodeDefine.Text = "";
            this.rbBtnGcodeDefine.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnGcodeDefine.ToolTip = "G-Code Define";
            this.rbBtnGcodeDefine.Value = "QualeRio.Scripter.GCode.formCodeDefine_G";
            this.rbBtnGcodeDefine.Click += new System.EventHandler(this.rbBtnForm_Click);
            this.rbBtnMcodeDefine.CheckOnClick = true;
            this.rbBtnMcodeDefine.Image = global::QualeRio.Properties.Resources.script_mCode;
            this.rbBtnMcodeDefine.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnMcodeDefine.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnMcodeDefine.SmallImage")));
            this.rbBtnMcodeDefine.Text = "";
            this.rbBtnMcodeDefine.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnMcodeDefine.ToolTip = "M-Code Define";
            this.rbBtnMcodeDefine.Value = "QualeRio.Scripter.GCode.formCodeDefine_M";
            this.rbBtnMcodeDefine.Click += new System.EventHandler(this.rbBtnForm_Click);
            this.rbBtnCodeDefine.CheckOnClick = true;
            this.rbBtnCodeDefine.Image = global::QualeRio.Properties.Resources.script_code;
            this.rbBtnCodeDefine.MinimumSize = new global::System.Drawing.Size(40, 0);
            this.rbBtnCodeDefine.SmallImage = ((global::System.Drawing.Image)(resources.GetObject("rbBtnCodeDefine.SmallImage")));
            this.rbBtnCodeDefine.Tag = "Code Define";
            this.rbBtnCodeDefine.Text = "";
            this.rbBtnCodeDefine.TextAlignment = global::System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnCodeDefine.ToolTip = "Code Define";
            this.rbBtnCodeDefine.Value = "QualeRio.Scripter.GCode.formCodeDefine_ETC";
            this.rbBtnCodeDefine.Click += new System.EventHandler(this.rbBtnForm_Click);
            // 
            // dockPanel
            // 
            this.dockPanel.AllowDrop = true;            
            this.dockPanel.AllowEndUserDocking = false;
            this.dockPanel.BackColor = SystemColors.Control;
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.Location = new System.Drawing.Point(0, 80);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.ShowDocumentIcon = true;
            this.dockPanel.Size = new System.Drawing.Size(1264, 686);
            this.dockPanel.TabIndex = 1;
            this.dockPanel.ActiveContentChanged += new System.EventHandler(this.dockPanel_ActiveContentChanged);
            this.dockPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.dockPanel_DragDrop);
            this.dockPanel.DragEnter +=new System.Windows.Forms.DragEventHandler(this.dockPanel_DragEnter);
            // 
            // cmsMain
            // 
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.toolStripMenuItem2,
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem3,
            this.findToolStripMenuItem,
            this.replaceToolStripMenuItem,
            this.toolStripMenuItem4,
            this.autoIndentSelectedTextToolStripMenuItem,
            this.collapseToolStipMenuItem,
            this.commentSelectedToolStripMenuItem,
            this.uncommentSelectedToolStripMenuItem,
            this.cloneLinesToolStripMenuItem,
            this.cloneLinesAndCommentToolStripMenuItem});
            this.cmsMain.Name = "cmMain";
            this.cmsMain.Size = new System.Drawing.Size(222, 330);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.cutToolStripMenuItem.Tag = "Cut";
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.DoEditorCommand);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.copyToolStripMenuItem.Tag = "Copy";
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.DoEditorCommand);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.pasteToolStripMenuItem.Tag = "Paste";
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.DoEditorCommand);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.selectAllToolStripMenuItem.Text = "Select all";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.rbBtnSelectAll_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(218, 6);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.undoToolStripMenuItem.Tag = "Undo";
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.DoEditorCommand);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.redoToolStripMenuItem.Tag = "Redo";
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.DoEditorCommand);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(218, 6);
            // 
            // findToolStripMenuItem
            // 
            this.findToolStripMenuItem.Name = "findToolStripMenuItem";
            this.findToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.findToolStripMenuItem.Tag = "ShowFindDialog";
            this.findToolStripMenuItem.Text = "Find";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.DoEditorCommand);
            // 
            // replaceToolStripMenuItem
            // 
            this.replaceToolStripMenuItem.Name = "replaceToolStripMenuItem";
            this.replaceToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.replaceToolStripMenuItem.Tag = "ShowReplaceDialog";
            this.replaceToolStripMenuItem.Text = "Replace";
            this.replaceToolStripMenuItem.Click += new System.EventHandler(this.DoEditorCommand);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(218, 6);
            // 
            // autoIndentSelectedTextToolStripMenuItem
            // 
            this.autoIndentSelectedTextToolStripMenuItem.Name = "autoIndentSelectedTextToolStripMenuItem";
            this.autoIndentSelectedTextToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.autoIndentSelectedTextToolStripMenuItem.Tag = "DoAutoIndent";
            this.autoIndentSelectedTextToolStripMenuItem.Text = "Indent selected text";
            this.autoIndentSelectedTextToolStripMenuItem.Click += new System.EventHandler(this.DoEditorCommand);
            // 
            // collapseToolStipMenuItem
            // 
            this.collapseToolStipMenuItem.Name = "collapseToolStipMenuItem";
            this.collapseToolStipMenuItem.Size = new System.Drawing.Size(221, 22);
            this.collapseToolStipMenuItem.Text = "Collapse selected";
            this.collapseToolStipMenuItem.Click += new System.EventHandler(this.rbBtnCollapse_Click);
            // 
            // commentSelectedToolStripMenuItem
            // 
            this.commentSelectedToolStripMenuItem.Name = "commentSelectedToolStripMenuItem";
            this.commentSelectedToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.commentSelectedToolStripMenuItem.Text = "Comment selected";
            this.commentSelectedToolStripMenuItem.Click += new System.EventHandler(this.rbBtnComment_Click);
            // 
            // uncommentSelectedToolStripMenuItem
            // 
            this.uncommentSelectedToolStripMenuItem.Name = "uncommentSelectedToolStripMenuItem";
            this.uncommentSelectedToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.uncommentSelectedToolStripMenuItem.Text = "Uncomment selected";
            this.uncommentSelectedToolStripMenuItem.Click += new System.EventHandler(this.rbBtnUnComment_Click);
            // 
            // cloneLinesToolStripMenuItem
            // 
            this.cloneLinesToolStripMenuItem.Name = "cloneLinesToolStripMenuItem";
            this.cloneLinesToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.cloneLinesToolStripMenuItem.Text = "Clone line(s)";
            this.cloneLinesToolStripMenuItem.Click += new System.EventHandler(this.cloneLinesToolStripMenuItem_Click);
            // 
            // cloneLinesAndCommentToolStripMenuItem
            // 
            this.cloneLinesAndCommentToolStripMenuItem.Name = "cloneLinesAndCommentToolStripMenuItem";
            this.cloneLinesAndCommentToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.cloneLinesAndCommentToolStripMenuItem.Text = "Clone line(s) and comment";
            this.cloneLinesAndCommentToolStripMenuItem.Click += new System.EventHandler(this.cloneLinesAndCommentToolStripMenuItem_Click);
            // 
            // formScripter
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White; 
            this.ClientSize = new System.Drawing.Size(1264, 766);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.rbScripter);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IsMdiContainer = true;
            this.Name = "formScripter";
            this.Text = " Script Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.formScripter_Load);
            this.cmsMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Also used by FindResult to test InvokeRequired before it clicks the Find Result button.
        /// </summary>
        private Ribbon rbScripter;
        private RibbonTab rbTabFile;
        private RibbonButton rbBtnNew;
        private RibbonButton rbBtnOpen;
        private RibbonButton rbBtnSave;
        private RibbonButton rbBtnPrint;
        private RibbonPanel rbPnlFile;
        private RibbonTab rbTabEdit;
        private RibbonPanel rbPnlDoList;
        private RibbonButton rbBtnUnDo;
        private RibbonButton rbBtnReDo;
        private RibbonPanel rbPnlEdit;
        private RibbonButton rbBtnCut;
        private RibbonButton rbBtnCopy;
        private RibbonButton rbBtnPaste;
        private RibbonPanel rbPnlNavigate;
        private RibbonButton rbBtnPrv;
        private RibbonButton rbBtnNext;
        private RibbonPanel rbPnlBookMark;
        private RibbonButton rbBtnBookMarkAdd;
        private RibbonButton rbBtnBookMarkClear;
        private RibbonButton rbBtnBookMarkBackward;
        private RibbonButton rbBtnBookMarkForward;
        private RibbonTab rbTabBuild;
        private RibbonPanel rbPnlBuild;
        private RibbonButton rbBtnCompile;
        private RibbonPanel rbPnlDebug;
        private RibbonButton rbBtnDebug;
        private RibbonTab rbTabView;
        private RibbonPanel rbPnlShow;
        private RibbonButton rbBtnLineHighlight;
        private RibbonButton rbBtnIndentGuide;
        private RibbonPanel rbPnlView2;
        /// <summary>
        /// Public host of every document and tool window; its layout is saved to configFile on
        /// closing.
        /// </summary>
        public DockPanel dockPanel;
        private RibbonButton rbBtnSelectAll;
        public ContextMenuStrip cmsMain;
        private ToolStripMenuItem collapseToolStipMenuItem;
        private RibbonButton rbBtnSplitter;
        private RibbonPanel rbPnlHotKey;
        private RibbonButton rbBtnHotKey;
        private RibbonButton rbBtnSaveAll;
        private RibbonPanel rbPnlClose;
        private RibbonButton rbBtnClose;
        private RibbonButton rbBtnCloseAll;
        private RibbonTab rbTabSettings;
        private RibbonPanel rbPnlAuto;
        private RibbonPanel rbPnlFold;
        private RibbonButton rbBtnFoldAll;
        private RibbonButton rbBtnUnfold;
        private RibbonTab rbTabSearch;
        private RibbonButton rbBtnFind;
        private RibbonButton rbBtnReplace;
        private RibbonPanel rbPnlSelectedText;
        private RibbonButton rbBtnComment;
        private RibbonButton rbBtnUnComment;
        private RibbonButton rbBtnCollapse;
        private RibbonTab rbTabWindow;
        private RibbonPanel rbPnlWindows;
        private RibbonButton rbBtnAutoIndent;
        private RibbonButton rbBtnInvisibleChars;
        private RibbonButton rbBtnOutput;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem findToolStripMenuItem;
        private ToolStripMenuItem replaceToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem autoIndentSelectedTextToolStripMenuItem;
        private ToolStripMenuItem commentSelectedToolStripMenuItem;
        private ToolStripMenuItem uncommentSelectedToolStripMenuItem;
        private ToolStripMenuItem cloneLinesToolStripMenuItem;
        private ToolStripMenuItem cloneLinesAndCommentToolStripMenuItem;
        private RibbonButton rbBtnGoLine;
        private RibbonButton rbBtnFindResult;
        private RibbonButton rbBtnLineNumber;
        private RibbonButton rbBtnAutoBracket;

        private RibbonPanel rbPnlMacro;

        private RibbonButton rbBtnMacroStart;

        private RibbonButton rbBtnMacroStop;

        private RibbonButton rbBtnMacroExcute;

        private RibbonButton rbBtnSaveAs;

        private RibbonButton rbBtnReadOnly;

        private RibbonButton rbBtnWritable;

        private RibbonButton rbBtnDocMap;

        private RibbonButton rbBtnAddDoc;

        private RibbonButton rbBtnWordWrap;

        private RibbonButton rbBtnProject;

        private RibbonButton rbBtnNewPjt;

        private RibbonPanel rbPnlDebugOption;

        private RibbonButton rbBtnDebugStop;

        private RibbonTab rbTabGcode;

        private RibbonPanel rbPnlGviewer;

        private RibbonButton rbBtnAddBreakPoint;

        private RibbonButton rdBtnRemoveAllBreakPoint;

        /// <summary>
        /// Public; while it is checked, builds reload the viewer and selected lines update its
        /// overlay.
        /// </summary>
        public RibbonButton rbBtnSimulator;

        private RibbonPanel rbPnlDebugStep;

        private RibbonButton btnBtnRunStep;

        private RibbonPanel rbPnlMachine;

        private RibbonButton rbBtnGcodeDefine;

        private RibbonButton rbBtnMcodeDefine;

        private RibbonButton rbBtnDebugInfo;

        private RibbonButton rbBtnCodeDefine;

        private RibbonButton rbBtnSetup;

        internal RibbonButton rbBtnObjectExplorer;

        private RibbonButton rbBtnEmulator;

        private RibbonButton rbBtnPause;

        private RibbonPanel rbPnlCodeDefine;

        private RibbonPanel rbPnlHomeReturnl;

        private RibbonButton rbBtnHomingStart;

        private RibbonButton rbBtnAllowDocking;
        #endregion

    }
}

/*
 * Runs a docked script editor for G-code and C# projects. Ribbon toggles create tool windows
 * (project tree, object explorer, output, find results, document map, G-code viewer) when checked
 * and close them when unchecked, and each window's FormClosing handler unchecks its button again.
 * The static TbList holds the editor forms that the save, toggle, navigation and bookmark code
 * walks. CurrentTB points at the active editor, and setting it pushes that editor into the open
 * tool windows. The project field is created or loaded by MakeGCodeProject and written by
 * SaveProject, and Compile and DebugRun branch on its ProjectType to the C# compiler, the G-code
 * compiler or the G-code interpreter.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.CodeDom.Compiler;
using System.Linq;
using Microsoft.CSharp;
using WeifenLuo.WinFormsUI.Docking;
using ElvaVia;
using ElvaVia.GCode;
using ElvaVia.GCode.GCodeViewer;

namespace QualeRio.Main.Tool
{
    public partial class formScripter : Form
    {
        /// <summary>
        /// Null until MakeGCodeProject runs and again after ClearGCodeProject; Build_CS,
        /// Build_GCode, DebugRun and the breakpoint handlers dereference it without a check.
        /// </summary>
        public GProject project;
        /// <summary>
        /// Shared instance that GetMachineInfos fills from disk on Load; MakeGCodeProject hands it
        /// to every new project.
        /// </summary>
        public MachineSetup machineSetup = MachineSetup.Instance();
        /// <summary>
        /// Dock layout file under the startup folder; the constructor reads it only if it exists,
        /// and FormClosing writes it back.
        /// </summary>
        string configFile = string.Format("{0}\\Data\\Scripter\\dock.config", System.Windows.Forms.Application.StartupPath);

        public formObjectExplorer formObjectExplorer;
        public formOutput formOutput;
        public formFindResult formFindResult;
        /// <summary>
        /// Holds the editor form most recently made by NewEditorForm; rbBtnAddDoc_Click also
        /// reassigns it to the active editor's form.
        /// </summary>
        public formEditor formEditor;
        public formDocMap formDocMap;
        public formProject formProject;
        public formDebugOption formOption;
        /// <summary>
        /// Created only while the emulator toggle is checked; the CurrentTB setter and
        /// SelectedLineChange drive it.
        /// </summary>
        public QualeRio.Main.Tool.GCodeViewer.formGCodeViewer formGCodeViewer;
        #region " Field "

        /// <summary>
        /// Callback passed to LoadFromXml to turn each persisted content name back into a dock
        /// content.
        /// </summary>
        private DeserializeDockContent deserializeDockContent;
        /// <summary>
        /// Backing value for TbCount; compare the setter, which reacts to the change from zero.
        /// </summary>
        private int tbCount = 0;
        /// <summary>
        /// Static, so every formScripter and the static NavigateBackward/NavigateForward see the
        /// same list of editor forms.
        /// </summary>
        public static List<formEditor> TbList = new List<formEditor>();
        /// <summary>
        /// Backing field for CurrentTB; SelectedLineChange, Viewer_OnSelection, Debug_G and
        /// rbBtnAddDoc_Click read it directly, which skips the setter's side effects.
        /// </summary>
        private WelredexEditor currentTB;
        /// <summary>
        /// Last document content handled by dockPanel_ActiveContentChanged, so re-activating the
        /// same editor does not rerun the CurrentTB setter.
        /// </summary>
        public IDockContent prvContent;
        public static bool IsInvisibleChars { get; set; }

        private formStart formStart;
        /// <summary>
        /// Cursor into the visit history: NavigateBackward moves it to the newest visit before it,
        /// NavigateForward to the oldest visit after it.
        /// </summary>
        internal static DateTime lastNavigatedDateTime = DateTime.Now;

        /// <summary>
        /// Process started by Debug_CS, whose main window is embedded in a formApp.
        /// </summary>
        private System.Diagnostics.Process p;

        /// <summary>
        /// The CurrentTB setter clears this before syncing rbBtnWordWrap.Checked;
        /// rbBtnWordWrap_Click then skips one pass and sets it back, so only a click made while it
        /// is true writes WordWrap to the editor.
        /// </summary>
        bool isWordWrapChanged = true;

        /// <summary>
        /// Alpha 100 of 255 makes the highlight semi-transparent so text under it stays readable;
        /// used while line highlight is on.
        /// </summary>
        public static Color currentLineColor = Color.FromArgb(100, 210, 210, 255);
        public static Color changedLineColor = Color.FromArgb(255, 230, 230, 255);

        #region " Bookmark "

        /// <summary>
        /// Position in bmList for forward/backward cycling; both handlers wrap it at the list ends.
        /// </summary>
        private int bmIndex = 0;

        /// <summary>
        /// Bookmarks added through this form, in the order they were added, across all editors.
        /// </summary>
        private List<Bookmark> bmList = new List<Bookmark>();

        #endregion
        #endregion

        /// <summary>
        /// Win32 window-style values used by Debug_CS: GWL_STYLE picks the style word, and the
        /// three WS_ bits are the caption, system menu and sizing border that get stripped from the
        /// child window.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const uint WS_CAPTION = 0x00C00000;
        private const uint WS_SYSMENU = 0x00080000;
        private const uint WS_THICKFRAME = 0x00040000;
        /// <summary>
        /// Sent with SC_MAXIMIZE after reparenting so the child window fills its host panel.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MAXIMIZE = 0xF030;

        /// <summary>
        /// Created by Debug_G; DebugRun checks IsRun and IsDebugMode on it to choose between
        /// resuming and starting a new run.
        /// </summary>
        public GInterpreter gInterpreter;

        /// <summary>
        /// Order matters here: the project panel is toggled before the object explorer because the
        /// explorer docks under formProject.Pane when it is open, and TbCount is set last because
        /// its setter touches formObjectExplorer, which must exist by then.
        /// </summary>
        public formScripter()
        {
            InitializeComponent();
            TopLevel = true;
            // Without a saved layout the panel starts empty and the toggles below create the
            // default windows.
            if (File.Exists(configFile))
            {
                deserializeDockContent = new DeserializeDockContent(GetContentFromPersistString);
                dockPanel.LoadFromXml(configFile, deserializeDockContent);
            }
            // Small default float size; rbBtnEmulator_Click raises it to 1280x800 when the viewer
            // opens.
            dockPanel.DefaultFloatWindowSize = new Size(300, 100);
            rbBtnProject.PerformClick();
            rbBtnObjectExplorer.PerformClick();
            rbBtnOutput.PerformClick();

            // At construction TbList may still be empty, so these clicks mainly set the static
            // display flags that later editors can read.
            rbBtnIndentGuide.PerformClick();
            rbBtnLineHighlight.PerformClick();
            rbBtnLineNumber.PerformClick();
            rbBtnAutoBracket.PerformClick();

            // Zero disables save, print and the edit panels and clears the object explorer grid
            // until an editor opens.
            TbCount = 0;
        }

        /// <summary>
        /// Maps each persisted content name from dock.config back to a dock content; as written it
        /// returns null for every name.
        /// </summary>
        private IDockContent GetContentFromPersistString(string persistString)
        {
            string contentName = persistString;
            return null;
        }

        #region " [ Form Events ] "
        /// <summary>
        /// Machine definitions are loaded before the start page opens, so a project created from it
        /// gets a filled machineSetup.
        /// </summary>
        private void formScripter_Load(object sender, EventArgs e)
        {
            GetMachineInfos();

            rbBtnNewPjt.PerformClick();
        }

        /// <summary>
        /// Only the change into and out of zero touches the ribbon. For example, 0→1 enables print,
        /// select all, paste, bookmark add and the edit panels; 1→2 changes nothing; 2→0 disables
        /// save, save all, print and the edit panels and empties the explorer grid. Save and save
        /// all are re-enabled by the update timer instead.
        /// </summary>
        public int TbCount { get { return this.tbCount; } set {
            if (value == 0)
            {
                rbBtnSave.Enabled = false;
                rbBtnSaveAll.Enabled = false;
                rbBtnPrint.Enabled = false;
                rbTabEdit.Panels.ForEach(x => x.Enabled = false);
                this.formObjectExplorer.dgvObjectExplorer.RowCount = 0;
            }
            else
            {
                if (this.tbCount == 0 && value > 0)
                {
                    rbBtnPrint.Enabled = true;
                    rbBtnSelectAll.Enabled = true;
                    rbBtnPaste.Enabled = true;
                    rbTabEdit.Panels.ForEach(x => x.Enabled = true);
                    rbBtnBookMarkAdd.Enabled = true;
                }
            }
            this.tbCount = value;
        }
        }

        /// <summary>
        /// Polls the active editor on each tick so save, undo, redo, copy and cut follow its state;
        /// save all uses only the active editor's IsChanged. Exceptions are written to the console
        /// and do not leave the tick.
        /// </summary>
        private void t_Update_Tick(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentTB != null && TbList.Count > 0)
                {
                    this.rbBtnSave.Enabled = this.CurrentTB.IsChanged;
                    this.rbBtnSaveAll.Enabled = this.CurrentTB.IsChanged;
                    this.rbBtnUnDo.Enabled = this.CurrentTB.UndoEnabled;
                    this.rbBtnReDo.Enabled = this.CurrentTB.RedoEnabled;
                    this.rbBtnCopy.Enabled = !this.CurrentTB.Selection.IsEmpty;
                    this.rbBtnCut.Enabled = !this.CurrentTB.Selection.IsEmpty;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Assigning null only stores it and returns, which FormClosing relies on. For a real
        /// editor it retargets the document map, queues an object explorer rebuild on the thread
        /// pool from the editor's language and text, reopens the viewer project when the emulator
        /// is on, and syncs the word-wrap button.
        /// </summary>
        public WelredexEditor CurrentTB { get { return currentTB; }
            set {
                currentTB = value;
                if (currentTB == null)
                    return;
                if (rbBtnDocMap.Checked)
                    formDocMap.docMap.Target = currentTB;
                if (rbBtnObjectExplorer.Checked)
                    System.Threading.ThreadPool.QueueUserWorkItem(o => this.formObjectExplorer.ReBuildObjectExplorer(CurrentTB.Language, currentTB.Text));
                // Editors with an empty filePath (new, unsaved ones) do not trigger a viewer
                // reload.
                if (rbBtnEmulator.Checked && !string.IsNullOrEmpty((currentTB.Parent as formEditor).filePath))
                {
                    formGCodeViewer.OpenProject();
                }
                // Clears the guard before setting Checked; see isWordWrapChanged and
                // rbBtnWordWrap_Click.
                isWordWrapChanged = false;
                rbBtnWordWrap.Checked = currentTB.WordWrap;
            }
        }

        /// <summary>
        /// DefaultValue is designer metadata only and does not initialize the property; the value
        /// actually comes from the toggle handlers run in the constructor.
        /// </summary>
        [DefaultValue(true)]
        static public bool IsHighLightCurrentLine { get; set; }
        static public bool IsLineNumberVisible { get; set; }

        [DefaultValue(true)]
        static public bool IsFoldingLineVisible { get; set; }

        /// <summary>
        /// Scans every line of every editor for the newest LastVisit strictly earlier than
        /// lastNavigatedDateTime. For example, with visits at 10:00, 10:05 and 10:10 and the cursor
        /// at the current time, it goes to the 10:10 line, and the next call goes to 10:05. min
        /// starts at the default DateTime, so lines whose LastVisit is still that default never
        /// match. Returns false when nothing older exists.
        /// </summary>
        static public bool NavigateBackward()
        {
            DateTime min = new DateTime();
            int iLine = -1;
            WelredexEditor nearestTB = null;
            for (int i = 0; i < TbList.Count; i++)
            {
                WelredexEditor tb = TbList[i].tbEditor;
                for (int iChar = 0; iChar < tb.LinesCount; iChar++)
                    if (tb[iChar].LastVisit < lastNavigatedDateTime && tb[iChar].LastVisit > min)
                    {
                        min = tb[iChar].LastVisit;
                        iLine = iChar;
                        nearestTB = tb;
                    }
            }
            // No earlier visit found; the cursor stays where it is.
            if (iLine < 0) return false;
            (nearestTB.Parent as formEditor).Activate();
            nearestTB.Navigate(iLine);
            // Moving the cursor to the chosen visit time is what lets repeated calls step further
            // back.
            lastNavigatedDateTime = nearestTB[iLine].LastVisit;
            nearestTB.Focus();
            nearestTB.Invalidate();
            return true;
        }

        /// <summary>
        /// Mirror of NavigateBackward: picks the oldest LastVisit strictly after
        /// lastNavigatedDateTime and before the current time. With the cursor at 10:05 and visits
        /// at 10:10 and 10:20, it goes to 10:10. Returns false when the cursor is already at the
        /// newest visit.
        /// </summary>
        static public bool NavigateForward()
        {
            DateTime max = DateTime.Now;
            int iLine = -1;
            WelredexEditor nearestTB = null;
            for (int i = 0; i < TbList.Count; i++)
            {
                WelredexEditor tb = TbList[i].tbEditor;
                for (int iChar = 0; iChar < tb.LinesCount; iChar++)
                    if (tb[iChar].LastVisit > lastNavigatedDateTime && tb[iChar].LastVisit < max)
                    {
                        max = tb[iChar].LastVisit;
                        iLine = iChar;
                        nearestTB = tb;
                    }
            }
            if (iLine < 0) return false;
            (nearestTB.Parent as formEditor).Activate();
            nearestTB.Navigate(iLine);
            lastNavigatedDateTime = nearestTB[iLine].LastVisit;
            nearestTB.Focus();
            nearestTB.Invalidate();
            return true;
        }
        #endregion

        #region " [ DockPanel Event ] "

        /// <summary>
        /// Only contents whose exact type is formEditor change CurrentTB, so activating a tool
        /// window keeps the last editor as the target of ribbon commands.
        /// </summary>
        private void dockPanel_ActiveContentChanged(object sender, EventArgs e)
        {
            if (dockPanel.ActiveContent != null && dockPanel.ActiveContent.GetType() == typeof(formEditor))
            {
                if (dockPanel.ActiveContent == prvContent)
                    return;
                else
                    prvContent = dockPanel.ActiveContent;
                CurrentTB = (dockPanel.ActiveContent as formEditor).tbEditor;
            }
        }

        /// <summary>
        /// CurrentTB is nulled first; the setter returns early on null, so closing causes no
        /// explorer rebuild or viewer reload before the layout is saved.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.CurrentTB = null;
            // serializes and write the configuration file
            this.dockPanel.SaveAsXml(configFile);
        }
        #endregion


        #region " [ File Menu ] "

        private void rbBtnNew_Click(object sender, EventArgs e)
        {
            NewEditorForm(string.Empty);
        }

        /// <summary>
        /// Turns the emulator off first if it is on, then replaces any existing start page with a
        /// fresh one that can only dock as a document.
        /// </summary>
        private void rbBtnNewPjt_Click(object sender, EventArgs e)
        {
            if (rbBtnEmulator.Checked) rbBtnEmulator.PerformClick();
            if (formStart != null)
            {
                formStart.Dispose();
                formStart = null;
            }
            formStart = new formStart(this);
            formStart.Show(dockPanel, DockState.Document);
            formStart.DockAreas = DockAreas.Document;
        }

        /// <summary>
        /// Machine definitions are read from Data\GCode\MachineInfos under the startup folder.
        /// </summary>
        public void GetMachineInfos()
        {
            string dirPath = string.Format("{0}\\Data\\GCode\\MachineInfos", System.Windows.Forms.Application.StartupPath);
            machineSetup.LoadMachinesInfos(dirPath);
        }

        /// <summary>
        /// Raised at the end of MakeGCodeProject with whichever project it settled on, loaded or
        /// new.
        /// </summary>
        public event ProjectChangedHandler ProjectChangeEvent;
        public delegate void ProjectChangedHandler(ElvaVia.GCode.GProject project);
        /// <summary>
        /// Starts from GProject.Instance(true). For an existing directory opened without isNew it
        /// looks for a .gpf named after the last folder and deserializes it if present; otherwise
        /// the fresh instance is kept as is. A new or non-directory path instead gets named from
        /// Path.GetFileName, typed as a G project, given machineSetup and initialized.
        /// </summary>
        public void MakeGCodeProject(string path, bool isNew = false)
        {
            project = GProject.Instance(true);
            if (!isNew && Directory.Exists(path))
            {
                // Takes the text after the last backslash. For "C:\Work\Mill" that is "Mill",
                // giving "C:\Work\Mill\Mill.gpf". A path with no backslash makes LastIndexOf
                // return -1 and Substring throw.
                string ProjectName = path.Substring(path.LastIndexOf("\\"), path.Length - path.LastIndexOf("\\")).Replace("\\", "");
                string filePath = string.Format("{0}\\{1}.gpf", path, ProjectName);

                if (File.Exists(filePath))
                    project = LoadProject_G(filePath);
            }
            else
            {
                project.ProjectName = Path.GetFileName(path);
                project.ProjectType = ElvaVia.Enums.ProjectType.G;
                project.ProjectPath = path;
                project.machineSetup = machineSetup;
                project.Init();
            }
            if (ProjectChangeEvent != null) ProjectChangeEvent(project);
        }

        /// <summary>
        /// Requires project to be non-null; after this call every project-dependent handler sees
        /// null.
        /// </summary>
        public void ClearGCodeProject()
        {
            project.Clear();
            project = null;
        }

        /// <summary>
        /// A .gpf choice, compared case-insensitively, goes to MakeGCodeProject with the chosen
        /// path. Any other file opens in an editor and is added to the file list of an open G
        /// project.
        /// </summary>
        private void rbBtnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog()
            {
                DefaultExt = "gpf",
                Filter = "G Code Project File|*.gpf|G file|*.g|C# file(*.cs)|*.cs|Xml File |*.Xml|All Files |*.*",
            };
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            string path = dlg.FileName;
            if (Path.GetExtension(path).ToLower().Equals(".gpf"))
            {
                MakeGCodeProject(path);
            }
            else
            {
                NewEditorForm(dlg.FileName);
                if (project != null && project.ProjectType.Equals(ElvaVia.Enums.ProjectType.G))
                {
                    project.fileList.Add(dlg.FileName);
                }
            }
        }

        #region " [Make Form] "

        /// <summary>
        /// An empty fileName makes a new unsaved editor. The editor's line-change event feeds the
        /// G-code viewer overlay, and the find form's static FindAllPerformed event feeds
        /// FindResult.
        /// </summary>
        public void NewEditorForm(string fileName)
        {
            formEditor = new formEditor(this, fileName);
            formEditor.tbEditor.SelectedLineChanged += new WelredexEditor.OnSelectionEventHandler(SelectedLineChange);
            WelredexEditorNS.FindForm.FindAllPerformed += FindResult;
            formEditor.Show(dockPanel, DockState.Document);
            formEditor.DockAreas = DockAreas.Float | DockAreas.Document;
            prvContent = formEditor;
        }

        void SelectedLineChange(int line)
        {
            if (formGCodeViewer != null && rbBtnEmulator.Checked && currentTB.Language.Equals(Language.GCode))
            {
                formGCodeViewer.UpdateOverlay(line - 2);
            }
        }
        #endregion
        /// <summary>
        /// Asks only when the active editor has changes. Yes saves it, while No and Cancel both
        /// skip the save; the project file is written in every case.
        /// </summary>
        private void rbBtnSave_Click(object sender, EventArgs e)
        {
            if (CurrentTB.IsChanged)
            {
                switch (MessageBox.Show(string.Format("Do you want save {0} ?", CurrentTB.Name), "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information))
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
        /// Builds the dialog from the current path. For "C:\Jobs\part.g" the initial folder is
        /// "C:\Jobs\", the extension is "g", and the filter reads "G File|*.g|Text File|*.txt". On
        /// OK the editor's path, name and tab text switch to the new file before it is saved, then
        /// the project is saved.
        /// </summary>
        private void rbBtnSaveAs_Click(object sender, EventArgs e)
        {
            if (CurrentTB == null) return;
            formEditor te = (CurrentTB.Parent as formEditor);
            string initDir = te.filePath.Substring(0, te.filePath.LastIndexOf("\\") + 1);
            FileInfo fi = new FileInfo(te.filePath);
            string extName = fi.Extension.Replace(".", "");

            string filter = string.Format("{0} File|*.{1}|Text File|*.txt", extName.ToUpper(), extName);

            SaveFileDialog dlg = new SaveFileDialog()
            {
                InitialDirectory = initDir,
                Filter = filter,
                FileName = te.fileName,
            };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Set Temp FilePath
                string filePath = dlg.FileName;

                te.filePath = filePath;
                te.fileName = te.filePath.Remove(0, te.filePath.LastIndexOf("\\") + 1);
                te.Text = te.fileName;
                te.Save();

                SaveProject();
            }
        }

        /// <summary>
        /// Saves only editors with changes, then writes the project file.
        /// </summary>
        private void rbBtnSaveAll_Click(object sender, EventArgs e)
        {
            foreach (var tb in TbList)
            {
                if (tb.tbEditor.IsChanged)
                    tb.Save();
            }
            SaveProject();
        }

        /// <summary>
        /// C# projects are not serialized. G projects go to ProjectPath\ProjectName.gpf, and a null
        /// project does nothing.
        /// </summary>
        void SaveProject()
        {
            if (project != null)
            {
                ElvaVia.Enums.ProjectType type = project.ProjectType;
                switch (type)
                {
                    case ElvaVia.Enums.ProjectType.cs:
                        return;
                    case ElvaVia.Enums.ProjectType.G:
                        project.Serialize(string.Format("{0}\\{1}.gpf", project.ProjectPath, project.ProjectName));
                        break;
                }
            }
        }

        /// <summary>
        /// Reads a .gpf with BinaryFormatter through a SavedTypesBinder built from
        /// typeof(GProject). FileMode.Open throws FileNotFoundException for a missing file, which
        /// is why MakeGCodeProject checks File.Exists first.
        /// </summary>
        GProject LoadProject_G(string filePath)
        {
            var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Binder = new SavedTypesBinder(typeof(GProject));
            using (FileStream fs = new FileStream(filePath, FileMode.Open))
            {
                var project = (GProject)bf.Deserialize(fs);
                return project;
            }
        }

        /// <summary>
        /// Prints the active editor with its name as the title; does nothing without an editor.
        /// </summary>
        private void rbBtnPrint_Click(object sender, EventArgs e)
        {
            if (CurrentTB != null)
            {
                PrintDialogSettings settings = new PrintDialogSettings();
                settings.Title = CurrentTB.Name;
                settings.Header = "&b&w&b";
                settings.Footer = "&b&p";
                CurrentTB.Print(settings);
            }
        }
        #endregion

        #region " [ Edit Menu ] "

        /// <summary>
        /// The edit handlers below act on CurrentTB without a null check; their panels are enabled
        /// by the TbCount setter only once an editor exists.
        /// </summary>
        private void rbBtnUnDo_Click(object sender, EventArgs e)
        {
            if (CurrentTB.UndoEnabled)
                CurrentTB.Undo();
        }

        private void rbBtnReDo_Click(object sender, EventArgs e)
        {
            if (CurrentTB.RedoEnabled)
                CurrentTB.Redo();
        }

        private void rbBtnCut_Click(object sender, EventArgs e)
        {
            CurrentTB.Cut();
        }

        private void rbBtnCopy_Click(object sender, EventArgs e)
        {
            CurrentTB.Copy();
        }

        private void rbBtnPaste_Click(object sender, EventArgs e)
        {
            CurrentTB.Paste();
        }

        private void rbBtnSelectAll_Click(object sender, EventArgs e)
        {
            CurrentTB.Selection.SelectAll();
        }

        private void rbBtnFind_Click(object sender, EventArgs e)
        {
            CurrentTB.ShowFindDialog();
        }

        private void rbBtnReplace_Click(object sender, EventArgs e)
        {
            CurrentTB.ShowReplaceDialog();
        }

        private void rbBtnGoLine_Click(object sender, EventArgs e)
        {
            CurrentTB.ShowGoToDialog();
        }

        /// <summary>
        /// The bool result of the navigation is ignored; a failed step simply leaves the view
        /// unchanged.
        /// </summary>
        private void rbBtnPrv_Click(object sender, EventArgs e)
        {
            NavigateBackward();
        }

        private void rbBtnNext_Click(object sender, EventArgs e)
        {
            NavigateForward();
        }

        #endregion

        #region " [ ToggleMode ] "

        /// <summary>
        /// Off means a transparent line color, not a removed property. Only the active editor is
        /// invalidated here; the others repaint with the new color later.
        /// </summary>
        private void rbBtnLineHighlight_Click(object sender, EventArgs e)
        {
            IsHighLightCurrentLine = rbBtnLineHighlight.Checked;
            foreach (var tb in TbList)
                tb.tbEditor.CurrentLineColor = IsHighLightCurrentLine ? currentLineColor : Color.Transparent;
            if (CurrentTB != null) CurrentTB.Invalidate();
        }

        private void rbBtnLineNumber_Click(object sender, EventArgs e)
        {
            IsLineNumberVisible = rbBtnLineNumber.Checked;
            foreach (var tb in TbList)
                tb.tbEditor.ShowLineNumbers = IsLineNumberVisible;
            if (CurrentTB != null) CurrentTB.Invalidate();
        }

        /// <summary>
        /// Takes its state from rbBtnIndentGuide, the button the constructor clicks.
        /// </summary>
        private void rbBtnFoldingLine_Click(object sender, EventArgs e)
        {
            IsFoldingLineVisible = rbBtnIndentGuide.Checked;
            foreach (var tb in TbList)
                tb.tbEditor.ShowFoldingLines = IsFoldingLineVisible;
            if (CurrentTB != null) CurrentTB.Invalidate();
        }

        /// <summary>
        /// Unlike the other toggles this stores no static flag; only editors already in TbList
        /// receive the setting.
        /// </summary>
        private void rbBtnAutoBracket_Click(object sender, EventArgs e)
        {
            foreach (var tb in TbList)
                tb.tbEditor.AutoCompleteBrackets = rbBtnAutoBracket.Checked;
        }

        /// <summary>
        /// Re-runs each editor form's invisible-character highlighting over its whole text range so
        /// the new flag takes effect in every open file.
        /// </summary>
        private void rbBtnInvisibleChars_Click(object sender, EventArgs e)
        {
            IsInvisibleChars = rbBtnInvisibleChars.Checked;
            foreach (var tb in TbList)
            {
                tb.HighlightInvisibleChars(tb.tbEditor.Range);
            }
            if (CurrentTB != null) CurrentTB.Invalidate();
        }

        #endregion

        #region " [ Build ] "

        private void rbBtnBuild_Click(object sender, EventArgs e)
        {
            Compile();
        }

        /// <summary>
        /// With a project, it returns early when the project folder holds no files at its top level
        /// (GetFiles is not recursive), otherwise builds by ProjectType. Without a project it saves
        /// the active editor if changed and builds only when that file's extension is ".g",
        /// compared in upper case.
        /// </summary>
        public void Compile()
        {
            if (project != null)
            {
                if (new DirectoryInfo(project.ProjectPath).GetFiles().Count() == 0)
                    return;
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
                if(CurrentTB.IsChanged)
                    (CurrentTB.Parent as formEditor).Save();
                string filePath = (CurrentTB.Parent as formEditor).filePath;
                FileInfo fileInfo = new FileInfo(filePath);
                if (fileInfo.Extension.ToUpper().Equals(".G"))
                {
                    Build_GCode();
                    project.ProjectType = ElvaVia.Enums.ProjectType.G;
                }
            }
        }

        /// <summary>
        /// Saves every open editor first so the compiler reads current text. It then compiles all
        /// .cs files under the project folder into bin\ProjectName.exe with /unsafe and a .pdb.
        /// Returns false when the compiler call throws and otherwise whether the results hold no
        /// errors.
        /// </summary>
        private bool Build_CS()
        {
            this.formOutput.Output(string.Format("Compile Start"), this.formOutput.infoStyle);
            TbList.ForEach(x => x.Save());

            // declare the compiler and the compiler governing parameters
            CSharpCodeProvider codeProvider = new CSharpCodeProvider(new Dictionary<string, string> { { "CompilerVersion", "v4.0" } });
            CompilerParameters parameters = new CompilerParameters();

            parameters.GenerateInMemory = false;

            // Generate executable 
            parameters.GenerateExecutable = true;

            string dirPath = string.Format("{0}\\bin", project.ProjectPath);
            if (!Directory.Exists(dirPath)) Directory.CreateDirectory(dirPath);
            parameters.OutputAssembly = string.Format("{0}\\{1}.exe", dirPath, project.ProjectName);
            // keepFiles is true, so the compiler's temporary files stay in the TEMP folder after
            // the build.
            parameters.TempFiles = new TempFileCollection(Environment.GetEnvironmentVariable("TEMP"), true);

            parameters.CompilerOptions = "/unsafe";

            // create pdb file
            parameters.IncludeDebugInformation = true;
            // Any warning fails the build and is reported through the error list below.
            parameters.TreatWarningsAsErrors = true;

            parameters.ReferencedAssemblies.Add("System.dll");
            parameters.ReferencedAssemblies.Add("System.Collections.dll");
            parameters.ReferencedAssemblies.Add("System.ComponentModel.dll");
            parameters.ReferencedAssemblies.Add("System.Data.dll");
            parameters.ReferencedAssemblies.Add("System.Drawing.dll");
            parameters.ReferencedAssemblies.Add("System.Linq.dll");
            parameters.ReferencedAssemblies.Add("System.Windows.Forms.dll");
            parameters.ReferencedAssemblies.Add("System.IO.dll");
            parameters.ReferencedAssemblies.Add("System.Threading.dll");
            parameters.ReferencedAssemblies.Add("System.Reflection.dll");
            parameters.ReferencedAssemblies.Add("System.Dynamic.dll");
            List<string> fileList = new List<string>();
            GetAllFileNames(new DirectoryInfo(project.ProjectPath), fileList);

            CompilerResults res = null;

            try
            {
                res = codeProvider.CompileAssemblyFromFile(parameters, fileList.ToArray());
            }
            catch (Exception ex)
            {
                this.formOutput.Output(string.Format("[{0}] [ERROR] {1}\r\n", DateTime.Now, ex.ToString()), formOutput.errorStyle);
            }
            if (res == null)
                return false;
            // Cleared after compiling, so the log shows only this run's results and drops the
            // "Compile Start" line.
            this.formOutput.tbxOutput.Clear();

            // Compile Log
            bool compileError = false;
            int iError = 0, iWarn = 0;
            // HasErrors is true only for real errors; with warnings promoted to errors, an entry
            // still marked IsWarning is logged in the warning style but counted separately.
            if (res.Errors.HasErrors)
            {
                foreach (CompilerError CompErr in res.Errors)
                {
                    if (CompErr.IsWarning)
                    {
                        this.formOutput.Output(string.Format("[{0}] [WARN {1}] {2} ({3})\r\n", DateTime.Now, CompErr.ErrorNumber, CompErr.FileName, CompErr.Line), formOutput.warningStyle);
                        this.formOutput.Output(string.Format("\t{0}\r\n", CompErr.ErrorText), formOutput.errorStyle);
                        iWarn++;
                    }
                    else
                    {
                        this.formOutput.Output(string.Format("[{0}] [ERROR {1}] {2} ({3})\r\n", DateTime.Now, CompErr.ErrorNumber, CompErr.FileName, CompErr.Line), formOutput.errorStyle);
                        this.formOutput.Output(string.Format("\t{0}\r\n", CompErr.ErrorText), formOutput.errorStyle);

                        iError++;
                        compileError = true;
                    }
                    if (compileError) this.formOutput.Output(string.Format("\r\n\tCompile Failed\r\n\t\t[Error] : {0}\r\n\t\t[Warn] : {1}\r\n\r\n", iError, iWarn), formOutput.errorStyle);
                }
            }
            else
            {
                this.formOutput.Output(string.Format("\r\n\tCompile Success\r\n\r\n"), formOutput.infoStyle);
            }

            // Success is judged from the compiler results, not from the counts gathered above.
            return !res.Errors.HasErrors;
        }

        /// <summary>
        /// Clears the output first, makes sure bin exists, then has the G compiler write
        /// bin\ProjectName.gpf. The success message depends on compileErrorList being empty, while
        /// the return value depends on the ErrorCode from Compile, so the two are checked
        /// separately.
        /// </summary>
        private bool Build_GCode()
        {
            this.formOutput.Clear();
            this.formOutput.Output(string.Format("Compile Start"), this.formOutput.infoStyle);

            // dirPath already ends in a backslash, so ProjectPath "C:\P" and name "Mill" give
            // "C:\P\bin\Mill.gpf".
            string dirPath = string.Format("{0}\\bin\\", project.ProjectPath);
            if (!Directory.Exists(dirPath)) Directory.CreateDirectory(dirPath);
            string filePath = string.Format("{0}{1}.gpf", dirPath, project.ProjectName);

            // declare the compiler and the compiler governing parameters
            GCompiler gCompiler = GCompiler.Instance(project, true);
            // Init is called on the instance before Compile.
            gCompiler.Init();

            //Execute Compile GCode 
            var result = gCompiler.Compile(filePath);

            if (gCompiler.compileErrorList.Count == 0)
            {
                this.formOutput.Output(string.Format("Compile Success"), this.formOutput.infoStyle);
            }
            else
            {
                this.formOutput.Output(string.Format("Compile Failed. Error : {0}\r\n", gCompiler.compileErrorList.Count), this.formOutput.infoStyle);
                foreach (var item in gCompiler.compileErrorList)
                {
                    this.formOutput.Output(item, this.formOutput.infoStyle);
                }
            }

            return result == ElvaVia.ErrorCode.ERROR_NONE;
        }

        /// <summary>
        /// Walks depth-first, adding subfolder files before the files of this folder, and keeps
        /// only .cs files by case-insensitive extension. The .png filter runs on the whole
        /// collected list at every level, so a path such as "C:\P\x.png\Main.cs" is dropped.
        /// </summary>
        private void GetAllFileNames(DirectoryInfo directoryInfo, List<string> files)
        {
            foreach (var dir in directoryInfo.GetDirectories())
                GetAllFileNames(dir, files);
            foreach (var file in directoryInfo.GetFiles()) if (file.Extension.ToLower().Equals(".cs")) files.Add(file.FullName);
            files.RemoveAll(x => x.Contains(".png"));
        }

        /// <summary>
        /// Needs bin\ProjectName.exe from an earlier C# build. It starts the program minimized and
        /// waits 500 ms on the UI thread for its main window. It then strips the window's frame,
        /// reparents it into a new floating formApp panel and maximizes it there. If the window
        /// does not exist yet, MainWindowHandle is IntPtr.Zero and the calls below receive that
        /// handle.
        /// </summary>
        private void Debug_CS()
        {
            string exePath = string.Format("{0}\\bin\\{1}.exe", project.ProjectPath, project.ProjectName);
            if (!File.Exists(exePath))
            {
                this.formOutput.Output(string.Format("Compile, First"), this.formOutput.errorStyle);
                return;
            }

            this.formOutput.Output(string.Format("Debug, Start"), this.formOutput.infoStyle);

            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.FileName = exePath;
            startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Minimized;
            p = Process.Start(startInfo);
            System.Threading.Thread.Sleep(500);

            long Style = ElvaVia.WinAPI.SafeNativeMethods.GetWindowLong(p.MainWindowHandle, GWL_STYLE);
            long AndStyle = Style;
            // Clears 0x00C00000 | 0x00080000 | 0x00040000 = 0x00CC0000, so only the caption,
            // system menu and sizing border bits change.
            AndStyle &= ~(WS_CAPTION | WS_SYSMENU | WS_THICKFRAME);
            ElvaVia.WinAPI.SafeNativeMethods.SetWindowLong(p.MainWindowHandle, GWL_STYLE, AndStyle);

            var app = new formApp();
            app.Show(dockPanel, DockState.Float);
            var parentHnd = ElvaVia.WinAPI.SafeNativeMethods.SetParent(p.MainWindowHandle, app.pnlMain.Handle);

            ElvaVia.WinAPI.SafeNativeMethods.SendMessage(p.MainWindowHandle, WM_SYSCOMMAND, (IntPtr)SC_MAXIMIZE, (IntPtr)0);
        }

        /// <summary>
        /// Builds a new interpreter over the project's motion blocks on every call and reports Init
        /// errors to the output. On success it loads breakpoints from the active editor only, then
        /// starts. DebugRun calls this only when no interpreter is running.
        /// </summary>
        private void Debug_G()
        {
            gInterpreter = new GInterpreter(7, this.project.motionBlockList);
            gInterpreter.OnDebugLineChange += OnDebugLineChange;
            if (gInterpreter.Init(10000))
            {
                this.formOutput.Output(string.Format("Interpreter Init Success"), this.formOutput.infoStyle);
            }
            else
            {
                this.formOutput.Output(string.Format("Interpreter Init Failed. Error : {0}\r\n",gInterpreter.errorList.Count), this.formOutput.infoStyle);
                foreach (var item in gInterpreter.errorList)
                    this.formOutput.Output(item, this.formOutput.infoStyle);
                return;
            }

            var debugPoints = currentTB.BreakPoints.GetDebugPoints();
            foreach (var item in debugPoints)
                gInterpreter.BreakPoint_Add(item);

            gInterpreter.Start();
        }

        /// <summary>
        /// Finds the editor whose filePath equals sourceName exactly; unknown sources are ignored.
        /// The step marker moves to lineIndex and that editor repaints.
        /// </summary>
        void OnDebugLineChange(string sourceName, int lineIndex)
        {
            var bind = TbList.Find(x => x.filePath.Equals(sourceName));
            if (bind == null)
                return;
            bind.tbEditor.debugStep.LineIndex = lineIndex;
            bind.tbEditor.Invalidate();
        }
        #endregion

        #region " [ Windows ] "
        /// <summary>
        /// A new document map is created on every check; its FormClosing unchecks the button, so
        /// closing the pane directly keeps the ribbon in step.
        /// </summary>
        private void rbBtnDocMap_Click(object sender, EventArgs e)
        {
            if (rbBtnDocMap.Checked)
            {
                formDocMap = new formDocMap(this);
                formDocMap.FormClosing += (s, ex) => rbBtnDocMap.Checked = false;
                formDocMap.Show(dockPanel, DockState.DockRight);
            }
            else
            {
                if (formDocMap != null) formDocMap.Close();
            }
        }

        /// <summary>
        /// Docks below the project panel at half its height when that panel is open, otherwise on
        /// the left. It rebuilds at once for the active editor instead of waiting for the next
        /// CurrentTB change.
        /// </summary>
        private void rbBtnObjectExplorer_Click(object sender, EventArgs e)
        {
            if (rbBtnObjectExplorer.Checked)
            {
                formObjectExplorer = new global::QualeRio.Main.Tool.formObjectExplorer(this);
                formObjectExplorer.FormClosing += (s, ex) => rbBtnObjectExplorer.Checked = false;
                if(rbBtnProject.Checked)
                    this.formObjectExplorer.Show(formProject.Pane, DockAlignment.Bottom, 0.5);
                else
                    this.formObjectExplorer.Show(dockPanel, DockState.DockLeft);
                if (CurrentTB != null)
                    formObjectExplorer.ReBuildObjectExplorer(CurrentTB.Language, CurrentTB.Text);
            }
            else
            {
                if (formObjectExplorer != null) formObjectExplorer.Close();
            }
        }

        /// <summary>
        /// Docks above the object explorer at half its height when the explorer is open, otherwise
        /// on the left; the list is filled only when an editor is active.
        /// </summary>
        private void rbBtnProject_Click(object sender, EventArgs e)
        {
            if (rbBtnProject.Checked)
            {
                formProject = new global::QualeRio.Main.Tool.formProject(this);
                formProject.FormClosing += (s, ex) => rbBtnProject.Checked = false;
                if (rbBtnObjectExplorer.Checked)
                    this.formProject.Show(formObjectExplorer.Pane, DockAlignment.Top, 0.5);
                else
                    this.formProject.Show(dockPanel, DockState.DockLeft);
                if (CurrentTB != null)
                    this.formProject.InitList();
            }
            else
            {
                if (formProject != null) formProject.Close();
            }
        }

        /// <summary>
        /// Build and debug messages go to formOutput, which this toggle creates.
        /// </summary>
        private void rbBtnOutput_Click(object sender, EventArgs e)
        {
            if (rbBtnOutput.Checked)
            {
                formOutput = new formOutput();
                formOutput.FormClosing += (s, ex) => rbBtnOutput.Checked = false;
                formOutput.Show(dockPanel, DockState.DockBottom);
            }
            else
            {
                if (formOutput != null) formOutput.Close();
            }
        }

        /// <summary>
        /// The results are refreshed right after the panel is shown, so a panel opened by
        /// FindResult shows the search that opened it.
        /// </summary>
        private void rbBtnFindResult_Click(object sender, EventArgs e)
        {
            if (rbBtnFindResult.Checked)
            {
                formFindResult = new formFindResult(this);
                formFindResult.FormClosing += (s, ex) => rbBtnFindResult.Checked = false;
                formFindResult.Show(dockPanel, DockState.DockBottom);
                formFindResult.UpdateResult();
            }
            else
            {
                if (formFindResult != null) formFindResult.Close();
            }
        }

        /// <summary>
        /// Refuses to open without a project by unchecking itself. While open it listens to the
        /// static GViewer.OnSelection event, and unchecking removes that handler before closing the
        /// window so no stale subscription stays.
        /// </summary>
        private void rbBtnEmulator_Click(object sender, EventArgs e)
        {
            if (rbBtnEmulator.Checked)
            {
                if (project == null)
                {
                    rbBtnEmulator.Checked = false;
                    return;
                }
                formGCodeViewer = new QualeRio.Main.Tool.GCodeViewer.formGCodeViewer(project);
                formGCodeViewer.FormClosing += (s, ex) =>
                {
                    rbBtnEmulator.Checked = false;
                };
                GViewer.OnSelection += Viewer_OnSelection;
                dockPanel.DefaultFloatWindowSize = new Size(1280,800);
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
            // Shows the viewer again after docking when the toggle stayed on.
            if (rbBtnEmulator.Checked)
                formGCodeViewer.Show();
        }
        #endregion

        #region " [ Search Mode ] "
        /// <summary>
        /// The find-all event may arrive off the UI thread, so opening the panel is marshalled
        /// through rbScripter.BeginInvoke. Opening it runs rbBtnFindResult_Click, which also
        /// refreshes it; an open panel is refreshed directly.
        /// </summary>
        void FindResult(object sender, EventArgs e)
        {
            if (!rbBtnFindResult.Checked)
            {
                if (rbScripter.InvokeRequired)
                    rbScripter.BeginInvoke(new Action(() => rbBtnFindResult.PerformClick()));
                else
                    rbBtnFindResult.PerformClick();
            }
            else
                formFindResult.UpdateResult();
        }

        /// <summary>
        /// Toggles a bookmark on the line at the selection start. Adding appends the editor's
        /// newest bookmark to bmList and enables navigation. Removing deletes that Bookmark object
        /// from bmList and disables navigation when the list becomes empty.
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
        /// Pre-increments and wraps: with 3 bookmarks, index 2 becomes 3 and then 0. Assigning
        /// CurrentTB runs the setter's side effects for the bookmark's editor before its form is
        /// activated and the line scrolled into view.
        /// </summary>
        private void rbBtnBookMarkForward_Click(object sender, EventArgs e)
        {
            if (CurrentTB == null || bmList.Count == 0) return;
            if (++this.bmIndex == bmList.Count) bmIndex = 0;
            CurrentTB = bmList[bmIndex].TB;
            CurrentTB.ParentForm.Activate();
            bmList[bmIndex].DoVisible();
        }

        /// <summary>
        /// Pre-decrements and wraps: with 3 bookmarks, index 0 becomes -1 and then 2.
        /// </summary>
        private void rbBtnBookMarkBackward_Click(object sender, EventArgs e)
        {
            if (CurrentTB == null || bmList.Count == 0) return;
            if (--this.bmIndex < 0) bmIndex = bmList.Count - 1;
            CurrentTB = bmList[bmIndex].TB;
            CurrentTB.ParentForm.Activate();
            bmList[bmIndex].DoVisible();
        }

        /// <summary>
        /// Clears the bookmarks of every open editor as well as bmList; the Count checks in the
        /// forward and backward handlers then stop navigation.
        /// </summary>
        private void rbBtnBookMarkClear_Click(object sender, EventArgs e)
        {
            if (CurrentTB == null || bmList.Count == 0) return;
            foreach (var tb in TbList) tb.tbEditor.Bookmarks.Clear();
            bmList.Clear();
            CurrentTB.Invalidate();
        }
        #endregion

        #region " [ Viewer Mode ] "

        /// <summary>
        /// Adds or removes a split view on the active editor's form, following the button state.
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
        #endregion
        #region " Drapping "
        /// <summary>
        /// Skips files already open under the same exact path. Keeps a file when its lowercased
        /// full path contains ".cs", ".vs", ".xml" or ".g". Unlike NewEditorForm, this path hooks
        /// neither SelectedLineChange nor FindAllPerformed for the new editor.
        /// </summary>
        private void dockPanel_DragDrop(object sender, DragEventArgs e)
        {
            var files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files == null) return;

            foreach (var file in files)
            {
                if (TbList.Exists(x => x.filePath.Equals(file)))
                    continue;
                if (!file.ToLower().Contains(".cs")
                    && !file.ToLower().Contains(".vs")
                    && !file.ToLower().Contains(".xml")
                    && !file.ToLower().Contains(".g"))
                    continue;

                var te = new formEditor(this, file);
                te.Show(dockPanel, DockState.Document);
                prvContent = te;
            }
        }

        /// <summary>
        /// Every drag is accepted as a copy; filtering happens in dockPanel_DragDrop.
        /// </summary>
        private void dockPanel_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }
        #endregion

        #region " ContextMenuStrip "
        /// <summary>
        /// The context-menu handlers mirror the ribbon edit commands and likewise assume an active
        /// editor.
        /// </summary>
        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.Cut();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.Paste();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.Selection.SelectAll();
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentTB.UndoEnabled)
                CurrentTB.Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CurrentTB.RedoEnabled)
                CurrentTB.Redo();
        }

        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.ShowFindDialog();
        }

        private void replaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.ShowReplaceDialog();
        }

        private void autoIndentSelectedTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.DoAutoIndent();
        }

        private void collapseToolStipMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.CollapseBlock(CurrentTB.Selection.Start.LineIndex, CurrentTB.Selection.End.LineIndex);
        }

        private void commentSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.InsertLinePrefix("//");
        }

        private void uncommentSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.RemoveLinePrefix("//");
        }

        /// <summary>
        /// Expands the selection, captures its text with a leading newline, collapses the selection
        /// to its end and inserts the copy there, so the duplicated lines appear below the
        /// originals.
        /// </summary>
        private void cloneLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.Selection.Expand();
            string text = Environment.NewLine + CurrentTB.Selection.Text;
            CurrentTB.Selection.Start = CurrentTB.Selection.End;
            CurrentTB.InsertText(text);
        }

        /// <summary>
        /// The auto-undo bracket makes the whole clone one undo step. The text is captured before
        /// the "//" prefix is added, so the copy stays uncommented while the original lines become
        /// comments.
        /// </summary>
        private void cloneLinesAndCommentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentTB.BeginAutoUndo();
            CurrentTB.Selection.Expand();
            string text = Environment.NewLine + CurrentTB.Selection.Text;
            CurrentTB.InsertLinePrefix("//");
            CurrentTB.Selection.Start = CurrentTB.Selection.End;
            CurrentTB.InsertText(text);
            CurrentTB.EndAutoUndo();
        }
        #endregion

        /// <summary>
        /// Runs only when the button is checked. The dialog starts from the active editor's
        /// mapping, and OK applies the result to every open editor.
        /// </summary>
        private void rbBtnHotKey_Click(object sender, EventArgs e)
        {
            var rb = sender as RibbonButton;
            if (rb.Checked)
            {
                var hotForm = new formHotKey(CurrentTB.HotkeysMapping);
                if (hotForm.ShowDialog() == DialogResult.OK)
                {
                    foreach (var tb in TbList)
                        tb.tbEditor.HotkeysMapping = hotForm.GetHotkeys();
                }
            }
        }

        /// <summary>
        /// Closes the form whose editor is the active one; nothing happens without a match.
        /// </summary>
        private void rbBtnClose_Click(object sender, EventArgs e)
        {
            var form = TbList.Find(x => x.tbEditor == this.CurrentTB);
            if (form != null)
                form.Close();
        }

        /// <summary>
        /// Walks from the end so the loop still holds if closing a form removes it from TbList.
        /// </summary>
        private void rbBtnCloseAll_Click(object sender, EventArgs e)
        {
            for (int iTb = TbList.Count - 1; iTb >= 0; iTb--)
                TbList[iTb].Close();
        }

        private void rbBtnFoldAll_Click(object sender, EventArgs e)
        {
            //DEFECT: Not automatically scroll after CollapseAllFoldingBlocks
            CurrentTB.CollapseAllFoldingBlocks();
            // Brings the caret back into view after the blocks fold.
            CurrentTB.DoSelectionVisible();
        }

        private void rbBtnUnfold_Click(object sender, EventArgs e)
        {
            CurrentTB.ExpandAllFoldingBlocks();
            CurrentTB.DoSelectionVisible();
        }

        private void rbBtnAutoIndent_Click(object sender, EventArgs e)
        {
            CurrentTB.DoAutoIndent();
        }

        private void rbBtnComment_Click(object sender, EventArgs e)
        {
            CurrentTB.InsertLinePrefix("//");
        }

        private void rbBtnUnComment_Click(object sender, EventArgs e)
        {
            CurrentTB.RemoveLinePrefix("//");
        }

        private void rbBtnCollapse_Click(object sender, EventArgs e)
        {
            CurrentTB.CollapseBlock(CurrentTB.Selection.Start.LineIndex, CurrentTB.Selection.End.LineIndex);
        }

        /// <summary>
        /// Recording is a flag on the active editor's macro manager, so a macro recorded in one
        /// editor lives in that editor; the buttons swap so only the opposite action is offered.
        /// </summary>
        private void rbBtnMacroStart_Click(object sender, EventArgs e)
        {
            CurrentTB.MacrosManager.IsRecording = true;
            this.rbBtnMacroStart.Enabled = false;
            this.rbBtnMacroStop.Enabled = true;
        }

        private void rbBtnMacroStop_Click(object sender, EventArgs e)
        {
            CurrentTB.MacrosManager.IsRecording = false;
            rbBtnMacroStart.Enabled = true;
            rbBtnMacroStop.Enabled = false;
        }

        private void rbBtnMacroExcute_Click(object sender, EventArgs e)
        {
            CurrentTB.MacrosManager.ExecuteMacros();
        }

        /// <summary>
        /// Marks just the current selection read-only; rbBtnWritable_Click undoes it for the
        /// selection.
        /// </summary>
        private void rbBtnReadOnly_Click(object sender, EventArgs e)
        {
            CurrentTB.Selection.ReadOnly = true;
        }

        private void rbBtnWritable_Click(object sender, EventArgs e)
        {
            CurrentTB.Selection.ReadOnly = false;
        }

        //View
        private void rbBtnAddDoc_Click(object sender, EventArgs e)
        {
            // Acts only with more than one document open and fewer than two document panes. It
            // moves the active editor's form into a new pane to the right of the first editor's
            // pane at half width, and also stores that form in formEditor.
            if (dockPanel.DocumentsCount > 1)
            {
                int iCount = dockPanel.Panes.Count(x => x.DockState == DockState.Document);
                if (iCount < 2)
                {
                    formEditor = TbList.Find(x => x.tbEditor == currentTB);
                    if (formEditor != null)
                    {
                        this.formEditor.Show(TbList[0].Pane, DockAlignment.Right, 0.5);
                    }
                }
            }
        }

        /// <summary>
        /// Writes WordWrap only on a real click; a pass triggered by the CurrentTB setter just
        /// resets the guard.
        /// </summary>
        private void rbBtnWordWrap_Click(object sender, EventArgs e)
        {
            if (isWordWrapChanged)
                CurrentTB.WordWrap = rbBtnWordWrap.Checked;
            else
                isWordWrapChanged = true;
        }

        /// <summary>
        /// Reuses the options form once it exists instead of creating another.
        /// </summary>
        private void rbBtnDebugOption_Click(object sender, EventArgs e)
        {
            if (formOption != null)
            {
                formOption.Show();
            }
            else
            {
                formOption = new formDebugOption(this);
                formOption.Show(dockPanel, DockState.Document);
                formOption.DockAreas = DockAreas.Document;
            }
        }

        private void rbBtnDebug_Click(object sender, EventArgs e)
        {
            DebugRun();
        }
        /// <summary>
        /// C# projects run the built exe. For G projects a running interpreter in debug mode is
        /// resumed with Start, a running one not in debug mode is left alone, and otherwise a new
        /// run starts through Debug_G. Requires a project.
        /// </summary>
        public void DebugRun()
        {
            switch (project.ProjectType)
            {
                case ElvaVia.Enums.ProjectType.cs:
                    Debug_CS();
                    break;
                case ElvaVia.Enums.ProjectType.G:
                    if (gInterpreter != null && gInterpreter.IsRun)
                    {
                        if (gInterpreter.IsDebugMode)
                        {
                            gInterpreter.Start();
                        }
                    }
                    else
                        Debug_G();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only G projects have a stop action; a C# program started by Debug_CS is not touched
        /// here.
        /// </summary>
        private void rbBtnDebugStop_Click(object sender, EventArgs e)
        {
            ElvaVia.Enums.ProjectType type = project.ProjectType;
            switch (type)
            {
                case ElvaVia.Enums.ProjectType.cs:
                    break;
                case ElvaVia.Enums.ProjectType.G:
                    if (gInterpreter != null)
                        gInterpreter.Stop();
                    break;
            }
        }

        private void formScripter_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps the first hit's one-based LineIndex to a zero-based editor line, clamped to the
        /// document: 1 becomes 0, and 500 in a 120-line file becomes 119. The caret is placed at
        /// column 0 and scrolled into view. Expects at least one hit.
        /// </summary>
        void Viewer_OnSelection(List<GMotionBlock> hits)
        {
            int index = hits[0].LineIndex;
            index = Math.Min(currentTB.LinesCount - 1, Math.Max(0, index - 1));
            currentTB.Selection = new Range(currentTB, 0, index, 0, index);
            currentTB.DoSelectionVisible();
        }

        /// <summary>
        /// Delegates to the active editor's form.
        /// </summary>
        private void rbBtnAddBreakPoint_Click(object sender, EventArgs e)
        {
            (this.currentTB.Parent as formEditor).AddBreakPoint();
        }

        /// <summary>
        /// A breakpoint may only sit on a block that moves; otherwise the editor's breakpoint is
        /// removed again. The block's IsBreak flag is set only while an interpreter exists.
        /// </summary>
        private void OnBreakPointAdded(int lineIndex)
        {
            var block = project.motionBlockList.Find(x => x.LineIndex.Equals(lineIndex));
            if (block == null || !block.IsMove)
            {
                currentTB.BreakPoints.Remove(lineIndex);
                return;
            }
            if (gInterpreter != null) block.IsBreak = true;
        }

        /// <summary>
        /// Clears IsBreak on the matching block only while an interpreter exists; lines without a
        /// block are ignored.
        /// </summary>
        private void OnBreakPointRemoved(int lineIndex)
        {
            var block = project.motionBlockList.Find(x => x.LineIndex.Equals(lineIndex));
            if (block == null) return;
            if (gInterpreter != null) block.IsBreak = false;
        }

        /// <summary>
        /// Refresh repaints each editor at once so the markers disappear, and the interpreter's own
        /// breakpoint list is cleared too.
        /// </summary>
        private void rdBtnRemoveAllBreakPoint_Click(object sender, EventArgs e)
        {
            foreach (formEditor form in TbList)
            {
                form.tbEditor.BreakPoints.Clear();
                form.tbEditor.Refresh();
            }
            if (gInterpreter != null) gInterpreter.BreakPoint_Clear();
        }

        /// <summary>
        /// Copies the open editor forms into a new list and writes it with BinaryFormatter to
        /// WorkData\ProjectTest.ttt, replacing any earlier file.
        /// </summary>
        private void rbBtnSavePjt_Click(object sender, EventArgs e)
        {

            List<formEditor> list = new List<formEditor>();

            foreach (formEditor form in TbList)
            {
                list.Add(form);
            }

            string path = string.Format(@"{0}\WorkData\ProjectTest.ttt",Application.StartupPath);
            var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                bf.Serialize(fs, list);
            }
        }

        /// <summary>
        /// Reads the file written by rbBtnSavePjt_Click and replaces the static TbList with the
        /// deserialized list; FileMode.Open throws if the file is missing.
        /// </summary>
        private void rbBtnLoadPjt_Click(object sender, EventArgs e)
        {
            string path = string.Format(@"{0}\WorkData\ProjectTest.ttt", Application.StartupPath);
            var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Binder = new SavedTypesBinder(typeof(List<formEditor>));
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                TbList = (List<formEditor>) bf.Deserialize(fs);
            }
        }

        /// <summary>
        /// Single-steps the current interpreter, so Debug_G must have created one first.
        /// </summary>
        private void btnBtnRunStep_Click(object sender, EventArgs e)
        {
            this.gInterpreter.RunStep();
        }
    }
}

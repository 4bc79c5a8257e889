using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Main.Tool
{
    public partial class formScripter : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                if(gInterpreter!=null)
                gInterpreter.Dispose();
            }
            base.Dispose(disposing);
        }

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formScripter));
            this.rbScripter = new System.Windows.Forms.Ribbon();
            this.rbTabFile = new System.Windows.Forms.RibbonTab();
            this.rbPnlFile = new System.Windows.Forms.RibbonPanel();
            this.rbBtnNewPjt = new System.Windows.Forms.RibbonButton();
            this.rbBtnSavePjt = new System.Windows.Forms.RibbonButton();
            this.rbBtnLoadPjt = new System.Windows.Forms.RibbonButton();
            this.rbBtnNew = new System.Windows.Forms.RibbonButton();
            this.rbBtnOpen = new System.Windows.Forms.RibbonButton();
            this.rbBtnSave = new System.Windows.Forms.RibbonButton();
            this.rbBtnSaveAs = new System.Windows.Forms.RibbonButton();
            this.rbBtnSaveAll = new System.Windows.Forms.RibbonButton();
            this.rbBtnPrint = new System.Windows.Forms.RibbonButton();
            this.rbPnlClose = new System.Windows.Forms.RibbonPanel();
            this.rbBtnClose = new System.Windows.Forms.RibbonButton();
            this.rbBtnCloseAll = new System.Windows.Forms.RibbonButton();
            this.rbTabEdit = new System.Windows.Forms.RibbonTab();
            this.rbPnlDoList = new System.Windows.Forms.RibbonPanel();
            this.rbBtnUnDo = new System.Windows.Forms.RibbonButton();
            this.rbBtnReDo = new System.Windows.Forms.RibbonButton();
            this.rbPnlEdit = new System.Windows.Forms.RibbonPanel();
            this.rbBtnCut = new System.Windows.Forms.RibbonButton();
            this.rbBtnCopy = new System.Windows.Forms.RibbonButton();
            this.rbBtnPaste = new System.Windows.Forms.RibbonButton();
            this.rbBtnSelectAll = new System.Windows.Forms.RibbonButton();
            this.rbPnlSelectedText = new System.Windows.Forms.RibbonPanel();
            this.rbBtnAutoIndent = new System.Windows.Forms.RibbonButton();
            this.rbBtnCollapse = new System.Windows.Forms.RibbonButton();
            this.rbBtnComment = new System.Windows.Forms.RibbonButton();
            this.rbBtnUnComment = new System.Windows.Forms.RibbonButton();
            this.rbBtnReadOnly = new System.Windows.Forms.RibbonButton();
            this.rbBtnWritable = new System.Windows.Forms.RibbonButton();
            this.rbPnlMacro = new System.Windows.Forms.RibbonPanel();
            this.rbBtnMacroStart = new System.Windows.Forms.RibbonButton();
            this.rbBtnMacroStop = new System.Windows.Forms.RibbonButton();
            this.rbBtnMacroExcute = new System.Windows.Forms.RibbonButton();
            this.rbTabSearch = new System.Windows.Forms.RibbonTab();
            this.rbPnlNavigate = new System.Windows.Forms.RibbonPanel();
            this.rbBtnPrv = new System.Windows.Forms.RibbonButton();
            this.rbBtnNext = new System.Windows.Forms.RibbonButton();
            this.rbBtnFind = new System.Windows.Forms.RibbonButton();
            this.rbBtnReplace = new System.Windows.Forms.RibbonButton();
            this.rbBtnGoLine = new System.Windows.Forms.RibbonButton();
            this.rbPnlBookMark = new System.Windows.Forms.RibbonPanel();
            this.rbBtnBookMarkAdd = new System.Windows.Forms.RibbonButton();
            this.rbBtnBookMarkClear = new System.Windows.Forms.RibbonButton();
            this.rbBtnBookMarkBackward = new System.Windows.Forms.RibbonButton();
            this.rbBtnBookMarkForward = new System.Windows.Forms.RibbonButton();
            this.rbTabView = new System.Windows.Forms.RibbonTab();
            this.rbPnlView2 = new System.Windows.Forms.RibbonPanel();
            this.rbBtnSplitter = new System.Windows.Forms.RibbonButton();
            this.rbBtnAddDoc = new System.Windows.Forms.RibbonButton();
            this.rbBtnDocMap = new System.Windows.Forms.RibbonButton();
            this.rbPnlFold = new System.Windows.Forms.RibbonPanel();
            this.rbBtnFoldAll = new System.Windows.Forms.RibbonButton();
            this.rbBtnUnfold = new System.Windows.Forms.RibbonButton();
            this.rbTabBuild = new System.Windows.Forms.RibbonTab();
            this.rbPnlBuild = new System.Windows.Forms.RibbonPanel();
            this.rbBtnBuild = new System.Windows.Forms.RibbonButton();
            this.rbPnlDebug = new System.Windows.Forms.RibbonPanel();
            this.rbBtnDebug = new System.Windows.Forms.RibbonButton();
            this.rbBtnDebugStop = new System.Windows.Forms.RibbonButton();
            this.rbPnlDebugOption = new System.Windows.Forms.RibbonPanel();
            this.rbBtnDebugOption = new System.Windows.Forms.RibbonButton();
            this.rbBtnAddBreakPoint = new System.Windows.Forms.RibbonButton();
            this.rdBtnRemoveAllBreakPoint = new System.Windows.Forms.RibbonButton();
            this.rbTabWindow = new System.Windows.Forms.RibbonTab();
            this.rbPnlWindows = new System.Windows.Forms.RibbonPanel();
            this.rbBtnProject = new System.Windows.Forms.RibbonButton();
            this.rbBtnObjectExplorer = new System.Windows.Forms.RibbonButton();
            this.rbBtnOutput = new System.Windows.Forms.RibbonButton();
            this.rbBtnFindResult = new System.Windows.Forms.RibbonButton();
            this.rbTabSettings = new System.Windows.Forms.RibbonTab();
            this.rbPnlShow = new System.Windows.Forms.RibbonPanel();
            this.rbBtnLineHighlight = new System.Windows.Forms.RibbonButton();
            this.rbBtnLineNumber = new System.Windows.Forms.RibbonButton();
            this.rbBtnIndentGuide = new System.Windows.Forms.RibbonButton();
            this.rbBtnInvisibleChars = new System.Windows.Forms.RibbonButton();
            this.rbBtnWordWrap = new System.Windows.Forms.RibbonButton();
            this.rbPnlAuto = new System.Windows.Forms.RibbonPanel();
            this.rbBtnAutoBracket = new System.Windows.Forms.RibbonButton();
            this.rbPnlHotKey = new System.Windows.Forms.RibbonPanel();
            this.rbBtnHotKey = new System.Windows.Forms.RibbonButton();
            this.rbTabTool = new System.Windows.Forms.RibbonTab();
            this.rbPnlTool = new System.Windows.Forms.RibbonPanel();
            this.rbBtnEmulator = new System.Windows.Forms.RibbonButton();
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.t_Update = new System.Windows.Forms.Timer(this.components);
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.findToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.autoIndentSelectedTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseToolStipMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commentSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uncommentSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cloneLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cloneLinesAndCommentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rbPnlDebugStep = new System.Windows.Forms.RibbonPanel();
            this.btnBtnRunStep = new System.Windows.Forms.RibbonButton();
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
            // 
            // 
            // 
            this.rbScripter.OrbDropDown.BorderRoundness = 8;
            this.rbScripter.OrbDropDown.Enabled = false;
            this.rbScripter.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.rbScripter.OrbDropDown.Name = "";
            this.rbScripter.OrbDropDown.Size = new System.Drawing.Size(0, 72);
            this.rbScripter.OrbDropDown.TabIndex = 0;
            this.rbScripter.OrbDropDown.Text = "Setup";
            this.rbScripter.OrbImage = null;
            this.rbScripter.OrbText = "Setup";
            this.rbScripter.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2013;
            this.rbScripter.PanelCaptionHeight = 5;
            // 
            // 
            // 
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
            this.rbScripter.Tabs.Add(this.rbTabTool);
            this.rbScripter.TabsMargin = new System.Windows.Forms.Padding(20, 10, 20, 0);
            this.rbScripter.TabSpacing = 15;
            this.rbScripter.ThemeColor = System.Windows.Forms.RibbonTheme.JellyBelly;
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
            this.rbPnlFile.Items.Add(this.rbBtnSavePjt);
            this.rbPnlFile.Items.Add(this.rbBtnLoadPjt);
            this.rbPnlFile.Items.Add(this.rbBtnNew);
            this.rbPnlFile.Items.Add(this.rbBtnOpen);
            this.rbPnlFile.Items.Add(this.rbBtnSave);
            this.rbPnlFile.Items.Add(this.rbBtnSaveAs);
            this.rbPnlFile.Items.Add(this.rbBtnSaveAll);
            this.rbPnlFile.Items.Add(this.rbBtnPrint);
            this.rbPnlFile.Text = "";
            // 
            // rbBtnNewPjt
            // 
            this.rbBtnNewPjt.Image = global::QualeRio.Properties.Resources.script_project_new;
            this.rbBtnNewPjt.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnNewPjt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnNewPjt.SmallImage")));
            this.rbBtnNewPjt.ToolTip = "New Project";
            this.rbBtnNewPjt.Click += new System.EventHandler(this.rbBtnNewPjt_Click);
            // 
            // rbBtnSavePjt
            // 
            this.rbBtnSavePjt.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnSavePjt.Image")));
            this.rbBtnSavePjt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSavePjt.SmallImage")));
            this.rbBtnSavePjt.Click += new System.EventHandler(this.rbBtnSavePjt_Click);
            // 
            // rbBtnLoadPjt
            // 
            this.rbBtnLoadPjt.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnLoadPjt.Image")));
            this.rbBtnLoadPjt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLoadPjt.SmallImage")));
            this.rbBtnLoadPjt.Click += new System.EventHandler(this.rbBtnLoadPjt_Click);
            // 
            // rbBtnNew
            // 
            this.rbBtnNew.Image = global::QualeRio.Properties.Resources.script_new;
            this.rbBtnNew.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnNew.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnNew.SmallImage")));
            this.rbBtnNew.ToolTip = "New File";
            this.rbBtnNew.Click += new System.EventHandler(this.rbBtnNew_Click);
            // 
            // rbBtnOpen
            // 
            this.rbBtnOpen.Image = global::QualeRio.Properties.Resources.script_open;
            this.rbBtnOpen.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnOpen.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnOpen.SmallImage")));
            this.rbBtnOpen.ToolTip = "Open";
            this.rbBtnOpen.Click += new System.EventHandler(this.rbBtnOpen_Click);
            // 
            // rbBtnSave
            // 
            this.rbBtnSave.Image = global::QualeRio.Properties.Resources.script_save;
            this.rbBtnSave.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSave.SmallImage")));
            this.rbBtnSave.ToolTip = "Save";
            this.rbBtnSave.Click += new System.EventHandler(this.rbBtnSave_Click);
            // 
            // rbBtnSaveAs
            // 
            this.rbBtnSaveAs.Image = global::QualeRio.Properties.Resources.script_saveas;
            this.rbBtnSaveAs.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnSaveAs.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSaveAs.SmallImage")));
            this.rbBtnSaveAs.ToolTip = "Save As";
            this.rbBtnSaveAs.Click += new System.EventHandler(this.rbBtnSaveAs_Click);
            // 
            // rbBtnSaveAll
            // 
            this.rbBtnSaveAll.Image = global::QualeRio.Properties.Resources.script_save_all;
            this.rbBtnSaveAll.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnSaveAll.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSaveAll.SmallImage")));
            this.rbBtnSaveAll.ToolTip = "Save All";
            this.rbBtnSaveAll.Click += new System.EventHandler(this.rbBtnSaveAll_Click);
            // 
            // rbBtnPrint
            // 
            this.rbBtnPrint.Image = global::QualeRio.Properties.Resources.script_print;
            this.rbBtnPrint.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnPrint.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnPrint.SmallImage")));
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
            // 
            // rbBtnClose
            // 
            this.rbBtnClose.Image = global::QualeRio.Properties.Resources.script_close;
            this.rbBtnClose.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnClose.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnClose.SmallImage")));
            this.rbBtnClose.ToolTip = "Close";
            this.rbBtnClose.Click += new System.EventHandler(this.rbBtnClose_Click);
            // 
            // rbBtnCloseAll
            // 
            this.rbBtnCloseAll.Image = global::QualeRio.Properties.Resources.script_close_all;
            this.rbBtnCloseAll.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnCloseAll.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCloseAll.SmallImage")));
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
            // 
            // rbBtnUnDo
            // 
            this.rbBtnUnDo.Image = global::QualeRio.Properties.Resources.script_undo;
            this.rbBtnUnDo.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnUnDo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnUnDo.SmallImage")));
            this.rbBtnUnDo.Text = "";
            this.rbBtnUnDo.ToolTip = "Undo (Ctrl + Z)";
            this.rbBtnUnDo.Click += new System.EventHandler(this.rbBtnUnDo_Click);
            // 
            // rbBtnReDo
            // 
            this.rbBtnReDo.Image = global::QualeRio.Properties.Resources.script_redo;
            this.rbBtnReDo.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnReDo.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnReDo.SmallImage")));
            this.rbBtnReDo.ToolTip = "Redo (Ctrl + R)";
            this.rbBtnReDo.Click += new System.EventHandler(this.rbBtnReDo_Click);
            // 
            // rbPnlEdit
            // 
            this.rbPnlEdit.ButtonMoreVisible = false;
            this.rbPnlEdit.Items.Add(this.rbBtnCut);
            this.rbPnlEdit.Items.Add(this.rbBtnCopy);
            this.rbPnlEdit.Items.Add(this.rbBtnPaste);
            this.rbPnlEdit.Items.Add(this.rbBtnSelectAll);
            this.rbPnlEdit.Text = "";
            // 
            // rbBtnCut
            // 
            this.rbBtnCut.Image = global::QualeRio.Properties.Resources.script_cut;
            this.rbBtnCut.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnCut.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCut.SmallImage")));
            this.rbBtnCut.ToolTip = "Cut (Ctrl + X)";
            this.rbBtnCut.Click += new System.EventHandler(this.rbBtnCut_Click);
            // 
            // rbBtnCopy
            // 
            this.rbBtnCopy.Image = global::QualeRio.Properties.Resources.script_copy;
            this.rbBtnCopy.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnCopy.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCopy.SmallImage")));
            this.rbBtnCopy.ToolTip = "Copy (Ctrl + C)";
            this.rbBtnCopy.Click += new System.EventHandler(this.rbBtnCopy_Click);
            // 
            // rbBtnPaste
            // 
            this.rbBtnPaste.Image = global::QualeRio.Properties.Resources.script_paste;
            this.rbBtnPaste.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnPaste.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnPaste.SmallImage")));
            this.rbBtnPaste.ToolTip = "Paste (Ctrl + V)";
            this.rbBtnPaste.Click += new System.EventHandler(this.rbBtnPaste_Click);
            // 
            // rbBtnSelectAll
            // 
            this.rbBtnSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnSelectAll.Image")));
            this.rbBtnSelectAll.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnSelectAll.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSelectAll.SmallImage")));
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
            // 
            // rbBtnAutoIndent
            // 
            this.rbBtnAutoIndent.Image = global::QualeRio.Properties.Resources.script_autoindent;
            this.rbBtnAutoIndent.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnAutoIndent.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAutoIndent.SmallImage")));
            this.rbBtnAutoIndent.ToolTip = "Auto Indent Selected";
            this.rbBtnAutoIndent.Click += new System.EventHandler(this.rbBtnAutoIndent_Click);
            // 
            // rbBtnCollapse
            // 
            this.rbBtnCollapse.Image = global::QualeRio.Properties.Resources.script_collapse;
            this.rbBtnCollapse.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnCollapse.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnCollapse.SmallImage")));
            this.rbBtnCollapse.ToolTip = "Fold Selected";
            this.rbBtnCollapse.ToolTipTitle = "Collapse Selected";
            this.rbBtnCollapse.Click += new System.EventHandler(this.rbBtnCollapse_Click);
            // 
            // rbBtnComment
            // 
            this.rbBtnComment.Image = global::QualeRio.Properties.Resources.script_comment;
            this.rbBtnComment.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnComment.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnComment.SmallImage")));
            this.rbBtnComment.ToolTip = "Comment Selected";
            this.rbBtnComment.Click += new System.EventHandler(this.rbBtnComment_Click);
            // 
            // rbBtnUnComment
            // 
            this.rbBtnUnComment.Image = global::QualeRio.Properties.Resources.script_uncomment;
            this.rbBtnUnComment.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnUnComment.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnUnComment.SmallImage")));
            this.rbBtnUnComment.ToolTip = "UnComment Selected";
            this.rbBtnUnComment.Click += new System.EventHandler(this.rbBtnUnComment_Click);
            // 
            // rbBtnReadOnly
            // 
            this.rbBtnReadOnly.Image = global::QualeRio.Properties.Resources.script_readonly;
            this.rbBtnReadOnly.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnReadOnly.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnReadOnly.SmallImage")));
            this.rbBtnReadOnly.ToolTip = "ReadOnly Selected";
            this.rbBtnReadOnly.Click += new System.EventHandler(this.rbBtnReadOnly_Click);
            // 
            // rbBtnWritable
            // 
            this.rbBtnWritable.Image = global::QualeRio.Properties.Resources.script_writable;
            this.rbBtnWritable.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnWritable.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnWritable.SmallImage")));
            this.rbBtnWritable.ToolTip = "Writable Selected";
            this.rbBtnWritable.Click += new System.EventHandler(this.rbBtnWritable_Click);
            // 
            // rbPnlMacro
            // 
            this.rbPnlMacro.ButtonMoreEnabled = false;
            this.rbPnlMacro.ButtonMoreVisible = false;
            this.rbPnlMacro.Items.Add(this.rbBtnMacroStart);
            this.rbPnlMacro.Items.Add(this.rbBtnMacroStop);
            this.rbPnlMacro.Items.Add(this.rbBtnMacroExcute);
            this.rbPnlMacro.Text = "";
            // 
            // rbBtnMacroStart
            // 
            this.rbBtnMacroStart.Image = global::QualeRio.Properties.Resources.script_macro_start;
            this.rbBtnMacroStart.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnMacroStart.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMacroStart.SmallImage")));
            this.rbBtnMacroStart.ToolTip = "Macro Start";
            this.rbBtnMacroStart.Click += new System.EventHandler(this.rbBtnMacroStart_Click);
            // 
            // rbBtnMacroStop
            // 
            this.rbBtnMacroStop.Image = global::QualeRio.Properties.Resources.script_macro_stop;
            this.rbBtnMacroStop.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnMacroStop.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMacroStop.SmallImage")));
            this.rbBtnMacroStop.ToolTip = "Macro Stop";
            this.rbBtnMacroStop.Click += new System.EventHandler(this.rbBtnMacroStop_Click);
            // 
            // rbBtnMacroExcute
            // 
            this.rbBtnMacroExcute.Image = global::QualeRio.Properties.Resources.script_macro_excute;
            this.rbBtnMacroExcute.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnMacroExcute.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnMacroExcute.SmallImage")));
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
            // 
            // rbBtnPrv
            // 
            this.rbBtnPrv.Image = global::QualeRio.Properties.Resources.script_back;
            this.rbBtnPrv.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnPrv.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnPrv.SmallImage")));
            this.rbBtnPrv.ToolTip = "Navigate Backward (Ctrl+ -)";
            this.rbBtnPrv.Click += new System.EventHandler(this.rbBtnPrv_Click);
            // 
            // rbBtnNext
            // 
            this.rbBtnNext.Image = global::QualeRio.Properties.Resources.script_next;
            this.rbBtnNext.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnNext.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnNext.SmallImage")));
            this.rbBtnNext.ToolTip = "Navigate Forward (Ctrl+Shift+ -)";
            this.rbBtnNext.Click += new System.EventHandler(this.rbBtnNext_Click);
            // 
            // rbBtnFind
            // 
            this.rbBtnFind.Image = global::QualeRio.Properties.Resources.script_find;
            this.rbBtnFind.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnFind.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnFind.SmallImage")));
            this.rbBtnFind.ToolTip = "Find (Ctrl + F)";
            this.rbBtnFind.Click += new System.EventHandler(this.rbBtnFind_Click);
            // 
            // rbBtnReplace
            // 
            this.rbBtnReplace.Image = global::QualeRio.Properties.Resources.script_replace;
            this.rbBtnReplace.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnReplace.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnReplace.SmallImage")));
            this.rbBtnReplace.ToolTip = "Replace (Ctrl + H)";
            this.rbBtnReplace.Click += new System.EventHandler(this.rbBtnReplace_Click);
            // 
            // rbBtnGoLine
            // 
            this.rbBtnGoLine.Image = global::QualeRio.Properties.Resources.script_goline;
            this.rbBtnGoLine.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnGoLine.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnGoLine.SmallImage")));
            this.rbBtnGoLine.ToolTip = "GoTo Line (Ctrl + G)";
            this.rbBtnGoLine.Click += new System.EventHandler(this.rbBtnGoLine_Click);
            // 
            // rbPnlBookMark
            // 
            this.rbPnlBookMark.ButtonMoreVisible = false;
            this.rbPnlBookMark.Items.Add(this.rbBtnBookMarkAdd);
            this.rbPnlBookMark.Items.Add(this.rbBtnBookMarkClear);
            this.rbPnlBookMark.Items.Add(this.rbBtnBookMarkBackward);
            this.rbPnlBookMark.Items.Add(this.rbBtnBookMarkForward);
            this.rbPnlBookMark.Text = "";
            // 
            // rbBtnBookMarkAdd
            // 
            this.rbBtnBookMarkAdd.Image = global::QualeRio.Properties.Resources.script_bookmark;
            this.rbBtnBookMarkAdd.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnBookMarkAdd.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnBookMarkAdd.SmallImage")));
            this.rbBtnBookMarkAdd.ToolTip = "Add bookmark (Ctrl-B)";
            this.rbBtnBookMarkAdd.Click += new System.EventHandler(this.rbBtnBookMarkAdd_Click);
            // 
            // rbBtnBookMarkClear
            // 
            this.rbBtnBookMarkClear.Image = global::QualeRio.Properties.Resources.script_bookmark_clear;
            this.rbBtnBookMarkClear.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnBookMarkClear.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnBookMarkClear.SmallImage")));
            this.rbBtnBookMarkClear.ToolTip = "Clear bookmark";
            this.rbBtnBookMarkClear.Click += new System.EventHandler(this.rbBtnBookMarkClear_Click);
            // 
            // rbBtnBookMarkBackward
            // 
            this.rbBtnBookMarkBackward.Image = global::QualeRio.Properties.Resources.script_bookmark_prv;
            this.rbBtnBookMarkBackward.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnBookMarkBackward.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnBookMarkBackward.SmallImage")));
            this.rbBtnBookMarkBackward.ToolTip = "BookMark Navigate Backward";
            this.rbBtnBookMarkBackward.Click += new System.EventHandler(this.rbBtnBookMarkBackward_Click);
            // 
            // rbBtnBookMarkForward
            // 
            this.rbBtnBookMarkForward.Image = global::QualeRio.Properties.Resources.script_bookmark_next;
            this.rbBtnBookMarkForward.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnBookMarkForward.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnBookMarkForward.SmallImage")));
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
            // 
            // rbBtnSplitter
            // 
            this.rbBtnSplitter.CheckOnClick = true;
            this.rbBtnSplitter.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnSplitter.Image")));
            this.rbBtnSplitter.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnSplitter.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnSplitter.SmallImage")));
            this.rbBtnSplitter.ToolTip = "Splitter";
            this.rbBtnSplitter.Click += new System.EventHandler(this.rbBtnSplitter_Click);
            // 
            // rbBtnAddDoc
            // 
            this.rbBtnAddDoc.CheckOnClick = true;
            this.rbBtnAddDoc.Image = global::QualeRio.Properties.Resources.script_split2;
            this.rbBtnAddDoc.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnAddDoc.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAddDoc.SmallImage")));
            this.rbBtnAddDoc.ToolTip = "View Add";
            this.rbBtnAddDoc.Click += new System.EventHandler(this.rbBtnAddDoc_Click);
            // 
            // rbBtnDocMap
            // 
            this.rbBtnDocMap.CheckOnClick = true;
            this.rbBtnDocMap.Image = global::QualeRio.Properties.Resources.Script_DocMap;
            this.rbBtnDocMap.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnDocMap.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDocMap.SmallImage")));
            this.rbBtnDocMap.ToolTip = "Document Map";
            this.rbBtnDocMap.Click += new System.EventHandler(this.rbBtnDocMap_Click);
            // 
            // rbPnlFold
            // 
            this.rbPnlFold.ButtonMoreEnabled = false;
            this.rbPnlFold.ButtonMoreVisible = false;
            this.rbPnlFold.Items.Add(this.rbBtnFoldAll);
            this.rbPnlFold.Items.Add(this.rbBtnUnfold);
            this.rbPnlFold.Text = "";
            // 
            // rbBtnFoldAll
            // 
            this.rbBtnFoldAll.Image = global::QualeRio.Properties.Resources.script_fold;
            this.rbBtnFoldAll.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnFoldAll.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnFoldAll.SmallImage")));
            this.rbBtnFoldAll.ToolTip = "Fold All";
            this.rbBtnFoldAll.Click += new System.EventHandler(this.rbBtnFoldAll_Click);
            // 
            // rbBtnUnfold
            // 
            this.rbBtnUnfold.Image = global::QualeRio.Properties.Resources.script_unfold;
            this.rbBtnUnfold.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnUnfold.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnUnfold.SmallImage")));
            this.rbBtnUnfold.ToolTip = "UnFold All";
            this.rbBtnUnfold.Click += new System.EventHandler(this.rbBtnUnfold_Click);
            // 
            // rbTabBuild
            // 
            this.rbTabBuild.Panels.Add(this.rbPnlBuild);
            this.rbTabBuild.Panels.Add(this.rbPnlDebug);
            this.rbTabBuild.Panels.Add(this.rbPnlDebugOption);
            this.rbTabBuild.Panels.Add(this.rbPnlDebugStep);
            this.rbTabBuild.Text = "Build";
            // 
            // rbPnlBuild
            // 
            this.rbPnlBuild.ButtonMoreVisible = false;
            this.rbPnlBuild.Items.Add(this.rbBtnBuild);
            this.rbPnlBuild.Text = "";
            // 
            // rbBtnBuild
            // 
            this.rbBtnBuild.Image = global::QualeRio.Properties.Resources.script_compile;
            this.rbBtnBuild.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnBuild.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnBuild.SmallImage")));
            this.rbBtnBuild.ToolTip = "Build";
            this.rbBtnBuild.Click += new System.EventHandler(this.rbBtnBuild_Click);
            // 
            // rbPnlDebug
            // 
            this.rbPnlDebug.ButtonMoreVisible = false;
            this.rbPnlDebug.Items.Add(this.rbBtnDebug);
            this.rbPnlDebug.Items.Add(this.rbBtnDebugStop);
            this.rbPnlDebug.Text = "";
            // 
            // rbBtnDebug
            // 
            this.rbBtnDebug.Image = global::QualeRio.Properties.Resources.script_run;
            this.rbBtnDebug.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnDebug.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDebug.SmallImage")));
            this.rbBtnDebug.ToolTip = "Debug Start";
            this.rbBtnDebug.Click += new System.EventHandler(this.rbBtnDebug_Click);
            // 
            // rbBtnDebugStop
            // 
            this.rbBtnDebugStop.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDebugStop.Image")));
            this.rbBtnDebugStop.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnDebugStop.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDebugStop.SmallImage")));
            this.rbBtnDebugStop.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnDebugStop.Click += new System.EventHandler(this.rbBtnDebugStop_Click);
            // 
            // rbPnlDebugOption
            // 
            this.rbPnlDebugOption.Items.Add(this.rbBtnDebugOption);
            this.rbPnlDebugOption.Items.Add(this.rbBtnAddBreakPoint);
            this.rbPnlDebugOption.Items.Add(this.rdBtnRemoveAllBreakPoint);
            this.rbPnlDebugOption.Text = "";
            // 
            // rbBtnDebugOption
            // 
            this.rbBtnDebugOption.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnDebugOption.Image")));
            this.rbBtnDebugOption.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnDebugOption.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnDebugOption.SmallImage")));
            this.rbBtnDebugOption.ToolTip = "Debug Option";
            this.rbBtnDebugOption.Click += new System.EventHandler(this.rbBtnDebugOption_Click);
            // 
            // rbBtnAddBreakPoint
            // 
            this.rbBtnAddBreakPoint.Image = global::QualeRio.Properties.Resources.script_breakpoint;
            this.rbBtnAddBreakPoint.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAddBreakPoint.SmallImage")));
            this.rbBtnAddBreakPoint.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnAddBreakPoint.Click += new System.EventHandler(this.rbBtnAddBreakPoint_Click);
            // 
            // rdBtnRemoveAllBreakPoint
            // 
            this.rdBtnRemoveAllBreakPoint.Image = ((System.Drawing.Image)(resources.GetObject("rdBtnRemoveAllBreakPoint.Image")));
            this.rdBtnRemoveAllBreakPoint.SmallImage = ((System.Drawing.Image)(resources.GetObject("rdBtnRemoveAllBreakPoint.SmallImage")));
            this.rdBtnRemoveAllBreakPoint.Text = "Stop";
            this.rdBtnRemoveAllBreakPoint.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rdBtnRemoveAllBreakPoint.Click += new System.EventHandler(this.rdBtnRemoveAllBreakPoint_Click);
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
            // 
            // rbBtnProject
            // 
            this.rbBtnProject.CheckOnClick = true;
            this.rbBtnProject.Image = global::QualeRio.Properties.Resources.script_project_explorer;
            this.rbBtnProject.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnProject.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnProject.SmallImage")));
            this.rbBtnProject.ToolTip = "Project Explorer";
            this.rbBtnProject.Click += new System.EventHandler(this.rbBtnProject_Click);
            // 
            // rbBtnObjectExplorer
            // 
            this.rbBtnObjectExplorer.CheckOnClick = true;
            this.rbBtnObjectExplorer.Image = global::QualeRio.Properties.Resources.script_object_explorer;
            this.rbBtnObjectExplorer.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnObjectExplorer.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnObjectExplorer.SmallImage")));
            this.rbBtnObjectExplorer.ToolTip = "Object Explorer";
            this.rbBtnObjectExplorer.Click += new System.EventHandler(this.rbBtnObjectExplorer_Click);
            // 
            // rbBtnOutput
            // 
            this.rbBtnOutput.CheckOnClick = true;
            this.rbBtnOutput.Image = global::QualeRio.Properties.Resources.script_output;
            this.rbBtnOutput.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnOutput.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnOutput.SmallImage")));
            this.rbBtnOutput.ToolTip = "Ouput";
            this.rbBtnOutput.Click += new System.EventHandler(this.rbBtnOutput_Click);
            // 
            // rbBtnFindResult
            // 
            this.rbBtnFindResult.CheckOnClick = true;
            this.rbBtnFindResult.Image = global::QualeRio.Properties.Resources.script_search;
            this.rbBtnFindResult.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnFindResult.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnFindResult.SmallImage")));
            this.rbBtnFindResult.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnFindResult.ToolTip = "Find Result";
            this.rbBtnFindResult.Click += new System.EventHandler(this.rbBtnFindResult_Click);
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
            // 
            // rbBtnLineHighlight
            // 
            this.rbBtnLineHighlight.CheckOnClick = true;
            this.rbBtnLineHighlight.Image = global::QualeRio.Properties.Resources.script_line_highlight;
            this.rbBtnLineHighlight.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnLineHighlight.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLineHighlight.SmallImage")));
            this.rbBtnLineHighlight.ToolTip = "Highlight current line";
            this.rbBtnLineHighlight.Click += new System.EventHandler(this.rbBtnLineHighlight_Click);
            // 
            // rbBtnLineNumber
            // 
            this.rbBtnLineNumber.CheckOnClick = true;
            this.rbBtnLineNumber.Image = global::QualeRio.Properties.Resources.script_linenumber;
            this.rbBtnLineNumber.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnLineNumber.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnLineNumber.SmallImage")));
            this.rbBtnLineNumber.ToolTip = "Show Line Number";
            this.rbBtnLineNumber.Click += new System.EventHandler(this.rbBtnLineNumber_Click);
            // 
            // rbBtnIndentGuide
            // 
            this.rbBtnIndentGuide.CheckOnClick = true;
            this.rbBtnIndentGuide.Image = global::QualeRio.Properties.Resources.script_folding_line;
            this.rbBtnIndentGuide.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnIndentGuide.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnIndentGuide.SmallImage")));
            this.rbBtnIndentGuide.ToolTip = "Show Indent Guide";
            this.rbBtnIndentGuide.Click += new System.EventHandler(this.rbBtnFoldingLine_Click);
            // 
            // rbBtnInvisibleChars
            // 
            this.rbBtnInvisibleChars.CheckOnClick = true;
            this.rbBtnInvisibleChars.Image = global::QualeRio.Properties.Resources.script_invisiblechar;
            this.rbBtnInvisibleChars.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnInvisibleChars.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnInvisibleChars.SmallImage")));
            this.rbBtnInvisibleChars.Tag = "Show invisible chars";
            this.rbBtnInvisibleChars.ToolTip = "Show All Characters";
            this.rbBtnInvisibleChars.Click += new System.EventHandler(this.rbBtnInvisibleChars_Click);
            // 
            // rbBtnWordWrap
            // 
            this.rbBtnWordWrap.CheckOnClick = true;
            this.rbBtnWordWrap.Image = global::QualeRio.Properties.Resources.script_wordwrap;
            this.rbBtnWordWrap.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnWordWrap.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnWordWrap.SmallImage")));
            this.rbBtnWordWrap.ToolTip = "Word Wrap";
            this.rbBtnWordWrap.Click += new System.EventHandler(this.rbBtnWordWrap_Click);
            // 
            // rbPnlAuto
            // 
            this.rbPnlAuto.ButtonMoreEnabled = false;
            this.rbPnlAuto.ButtonMoreVisible = false;
            this.rbPnlAuto.Items.Add(this.rbBtnAutoBracket);
            this.rbPnlAuto.Text = "";
            // 
            // rbBtnAutoBracket
            // 
            this.rbBtnAutoBracket.CheckOnClick = true;
            this.rbBtnAutoBracket.Image = global::QualeRio.Properties.Resources.script_AutocompleteBracket;
            this.rbBtnAutoBracket.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnAutoBracket.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnAutoBracket.SmallImage")));
            this.rbBtnAutoBracket.ToolTip = "Auto Complete Brackets";
            this.rbBtnAutoBracket.Click += new System.EventHandler(this.rbBtnAutoBracket_Click);
            // 
            // rbPnlHotKey
            // 
            this.rbPnlHotKey.ButtonMoreEnabled = false;
            this.rbPnlHotKey.ButtonMoreVisible = false;
            this.rbPnlHotKey.Items.Add(this.rbBtnHotKey);
            this.rbPnlHotKey.Text = "";
            // 
            // rbBtnHotKey
            // 
            this.rbBtnHotKey.CheckOnClick = true;
            this.rbBtnHotKey.Image = global::QualeRio.Properties.Resources.script_HotKey;
            this.rbBtnHotKey.MinimumSize = new System.Drawing.Size(40, 0);
            this.rbBtnHotKey.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnHotKey.SmallImage")));
            this.rbBtnHotKey.Text = "HK";
            this.rbBtnHotKey.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnHotKey.ToolTip = "HoyKey";
            this.rbBtnHotKey.Click += new System.EventHandler(this.rbBtnHotKey_Click);
            // 
            // rbTabTool
            // 
            this.rbTabTool.Panels.Add(this.rbPnlTool);
            this.rbTabTool.Text = "ribbonTab1";
            // 
            // rbPnlTool
            // 
            this.rbPnlTool.ButtonMoreEnabled = false;
            this.rbPnlTool.ButtonMoreVisible = false;
            this.rbPnlTool.Items.Add(this.rbBtnEmulator);
            this.rbPnlTool.Text = "";
            // 
            // rbBtnEmulator
            // 
            this.rbBtnEmulator.CheckOnClick = true;
            this.rbBtnEmulator.Image = ((System.Drawing.Image)(resources.GetObject("rbBtnEmulator.Image")));
            this.rbBtnEmulator.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBtnEmulator.SmallImage")));
            this.rbBtnEmulator.Text = "Emul";
            this.rbBtnEmulator.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbBtnEmulator.Click += new System.EventHandler(this.rbBtnEmulator_Click);
            // 
            // dockPanel
            // 
            this.dockPanel.AllowDrop = true;
            this.dockPanel.BackColor = System.Drawing.SystemColors.Control;
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.Location = new System.Drawing.Point(0, 80);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new System.Drawing.Size(1264, 686);
            this.dockPanel.TabIndex = 1;
            this.dockPanel.ActiveContentChanged += new System.EventHandler(this.dockPanel_ActiveContentChanged);
            this.dockPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.dockPanel_DragDrop);
            this.dockPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.dockPanel_DragEnter);
            // 
            // t_Update
            // 
            this.t_Update.Enabled = true;
            this.t_Update.Interval = 500;
            this.t_Update.Tick += new System.EventHandler(this.t_Update_Tick);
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
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.selectAllToolStripMenuItem.Text = "Select all";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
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
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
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
            this.findToolStripMenuItem.Text = "Find";
            this.findToolStripMenuItem.Click += new System.EventHandler(this.findToolStripMenuItem_Click);
            // 
            // replaceToolStripMenuItem
            // 
            this.replaceToolStripMenuItem.Name = "replaceToolStripMenuItem";
            this.replaceToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.replaceToolStripMenuItem.Text = "Replace";
            this.replaceToolStripMenuItem.Click += new System.EventHandler(this.replaceToolStripMenuItem_Click);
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
            this.autoIndentSelectedTextToolStripMenuItem.Text = "Indent selected text";
            this.autoIndentSelectedTextToolStripMenuItem.Click += new System.EventHandler(this.autoIndentSelectedTextToolStripMenuItem_Click);
            // 
            // collapseToolStipMenuItem
            // 
            this.collapseToolStipMenuItem.Name = "collapseToolStipMenuItem";
            this.collapseToolStipMenuItem.Size = new System.Drawing.Size(221, 22);
            this.collapseToolStipMenuItem.Text = "Collapse selected";
            this.collapseToolStipMenuItem.Click += new System.EventHandler(this.collapseToolStipMenuItem_Click);
            // 
            // commentSelectedToolStripMenuItem
            // 
            this.commentSelectedToolStripMenuItem.Name = "commentSelectedToolStripMenuItem";
            this.commentSelectedToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.commentSelectedToolStripMenuItem.Text = "Comment selected";
            this.commentSelectedToolStripMenuItem.Click += new System.EventHandler(this.commentSelectedToolStripMenuItem_Click);
            // 
            // uncommentSelectedToolStripMenuItem
            // 
            this.uncommentSelectedToolStripMenuItem.Name = "uncommentSelectedToolStripMenuItem";
            this.uncommentSelectedToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.uncommentSelectedToolStripMenuItem.Text = "Uncomment selected";
            this.uncommentSelectedToolStripMenuItem.Click += new System.EventHandler(this.uncommentSelectedToolStripMenuItem_Click);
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
            // rbPnlDebugStep
            // 
            this.rbPnlDebugStep.Items.Add(this.btnBtnRunStep);
            this.rbPnlDebugStep.Text = "ribbonPanel1";
            // 
            // btnBtnRunStep
            // 
            this.btnBtnRunStep.Image = ((System.Drawing.Image)(resources.GetObject("btnBtnRunStep.Image")));
            this.btnBtnRunStep.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnBtnRunStep.SmallImage")));
            this.btnBtnRunStep.Text = "RunStep";
            this.btnBtnRunStep.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnBtnRunStep.Click += new System.EventHandler(this.btnBtnRunStep_Click);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IsMdiContainer = true;
            this.Name = "formScripter";
            this.Text = " Script Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.formScripter_Load);
            this.cmsMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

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
        private RibbonButton rbBtnBuild;
        private RibbonPanel rbPnlDebug;
        private RibbonButton rbBtnDebug;

        private RibbonTab rbTabView;
        private RibbonPanel rbPnlShow;
        private RibbonButton rbBtnLineHighlight;
        private RibbonButton rbBtnIndentGuide;
        private RibbonPanel rbPnlView2;
        private RibbonButton rbBtnSplitter;
        private RibbonButton rbBtnSaveAll;
        public DockPanel dockPanel;
        private RibbonButton rbBtnSelectAll;
        private RibbonButton rbBtnFind;
        private RibbonButton rbBtnReplace;

        private RibbonTab rbTabWindow;
        private RibbonPanel rbPnlWindows;
        private RibbonButton rbBtnObjectExplorer;
        private RibbonButton rbBtnAutoIndent;
        private RibbonButton rbBtnInvisibleChars;
        private RibbonButton rbBtnOutput;
        private RibbonButton rbBtnGoLine;
        private RibbonButton rbBtnFindResult;
        private RibbonButton rbBtnLineNumber;
        private RibbonButton rbBtnAutoBracket;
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
        public ContextMenuStrip cmsMain;

        private RibbonPanel rbPnlHotKey;
        private RibbonButton rbBtnHotKey;
        private RibbonPanel rbPnlClose;
        private RibbonButton rbBtnClose;
        private RibbonButton rbBtnCloseAll;

        private RibbonTab rbTabSettings;
        private RibbonPanel rbPnlAuto;
        private RibbonPanel rbPnlFold;
        private RibbonButton rbBtnFoldAll;
        private RibbonButton rbBtnUnfold;

        private RibbonTab rbTabSearch;
        private RibbonPanel rbPnlSelectedText;
        private RibbonButton rbBtnComment;
        private RibbonButton rbBtnUnComment;
        private RibbonButton rbBtnCollapse;
        private ToolStripMenuItem collapseToolStipMenuItem;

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
        private RibbonButton rbBtnDebugOption;
        private RibbonButton rbBtnDebugStop;
        public System.Windows.Forms.Timer t_Update;
        private RibbonTab rbTabTool;
        private RibbonPanel rbPnlTool;
        private RibbonButton rbBtnAddBreakPoint;
        private RibbonButton rdBtnRemoveAllBreakPoint;
        private RibbonButton rbBtnSavePjt;
        private RibbonButton rbBtnLoadPjt;
        public RibbonButton rbBtnEmulator;
        private RibbonPanel rbPnlDebugStep;
        private RibbonButton btnBtnRunStep;
    }
}

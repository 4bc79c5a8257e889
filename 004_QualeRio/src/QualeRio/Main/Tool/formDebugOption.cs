/*
 * Edits G-Code build settings held in an INI make file through a dockable option window. Values
 * flow from the make file into a GCodeInfo through ReadGInfo, onto the form through UpdateGInfo,
 * back off the form through SetupGInfo, and into the make file through WriteGInfo. A title
 * asterisk set by IsOptionChange marks unsaved edits, and OK clears it. The OptionType setter
 * picks which option panel is shown.
 */
using QualeRio.Scripter;
using ElvaVia;
using ElvaVia.IO;
using WelredexControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Main.Tool
{
    public partial class formDebugOption : DockContent
    {
        #region Variable
        /// <summary>
        /// Owning scripter form; its project's ProjectType decides the panel layout and what OK
        /// saves.
        /// </summary>
        private formScripter pf;

        /// <summary>
        /// Plain holder for the make file values; every field starts null until one of the G-Code
        /// methods fills it.
        /// </summary>
        public class GCodeInfo
        {
            public string makeFilePath;
            public string sourceDir;
            public string objectDir;
            public string outDir;
            public string outFileName;
            public string majorVer;
            public string minorVer;
            /// <summary>
            /// File names only, joined to sourceDir when needed; a name holding ';' marks a source
            /// switched off (unchecked in the list).
            /// </summary>
            public string[] sources;
        }

        private GCodeInfo gCodeInfo = new GCodeInfo();
        #endregion

        #region Constructor and Component clean up
        /// <summary>
        /// InitializeComponent must run before the OptionType setter, because the setter collapses
        /// panels of scOption, and pf must be set before the project is read.
        /// </summary>
        public formDebugOption(formScripter parentForm)
        {
            InitializeComponent();
            pf = parentForm;
            OptionType = (ProjectType)pf.project.ProjectType;
        }
        #endregion

        #region Property
        private bool isOptionChange = false;
        /// <summary>
        /// Driven by the TextChanged handler (true) and OK (false); the form title shows the state
        /// with a trailing asterisk.
        /// </summary>
        public bool IsOptionChange
        {
            set
            {
                // Returning early on an unchanged value keeps repeated edits from stacking
                // asterisks, e.g. " Option" stays " Option*" after many keystrokes.
                if (isOptionChange == value)
                    return;

                isOptionChange = value;
                if (isOptionChange)
                    this.Text += "*";
                else
                {
                    // Cuts the title at the first asterisk, so " Option*" becomes " Option" again.
                    if (this.Text.Contains("*"))
                        this.Text = this.Text.Substring(0, this.Text.IndexOf("*"));
                }
            }
            get { return isOptionChange; }
        }

        /// <summary>
        /// The setter only collapses a panel and stores nothing: cs hides the G-Code panel
        /// (Panel2), G hides Panel1, and any other value such as xml leaves the layout as it is.
        /// </summary>
        public ProjectType OptionType
        {
            set
            {
                switch (value)
                {
                    case ProjectType.cs:
                        scOption.Panel2Collapsed = true;
                        break;

                    case ProjectType.G:
                        scOption.Panel1Collapsed = true;
                        break;
                }
            }
            get
            {
                // Always reports the project's type, whatever was last assigned through the
                // setter.
                return (ProjectType)pf.project.ProjectType;
            }
        }
        #endregion

        #region G-Code Method
        /// <summary>
        /// 언어 옵션 객체 변경 시, 옵션 폼 업데이트
        /// </summary>
        private void UpdateGInfo()
        {
            tbxSourceDir.Text = gCodeInfo.sourceDir;
            tbxObjectDir.Text = gCodeInfo.objectDir;
            tbxOutDir.Text = gCodeInfo.outDir;
            tbxOutFileName.Text = gCodeInfo.outFileName;
            tbxMajorVer.Text = gCodeInfo.majorVer;
            tbxMinorVer.Text = gCodeInfo.minorVer;

            lvwSources.Items.Clear();
            // gCodeInfo.sources must already be filled by ReadGInfo, WriteGInfo or InitGInfo,
            // since a null array throws here.
            for (int i = 0; i < gCodeInfo.sources.Length; i++)
            {
                ListViewItem lvi = new ListViewItem();
                // The first subitem is the empty item text under the check column, so the name
                // lands in the "File Name" column and the time in "File Info".
                lvi.Checked = !(gCodeInfo.sources[i].Contains(';'));
                lvi.SubItems.Add(gCodeInfo.sources[i]);

                // A path built as sourceDir\name, e.g. "C:\src" and "main.g" gives
                // "C:\src\main.g"; the column shows that file's last write time.
                FileInfo fi = new FileInfo(string.Format(@"{0}\{1}", gCodeInfo.sourceDir, gCodeInfo.sources[i]));
                lvi.SubItems.Add(fi.LastWriteTime.ToString());

                lvwSources.Items.Add(lvi);
            }
        }

        /// <summary>
        /// MakeFile 읽기 메서드, 읽지 못하는 경우 기본 오브젝트로 채움
        /// </summary>
        public void ReadGInfo()
        {
            Ini makeFile = null;

            // With no path set or no file at that path, the sources are filled from the files in
            // sourceDir instead of from the make file.
            if (gCodeInfo == null || string.IsNullOrEmpty(gCodeInfo.makeFilePath) || !File.Exists(gCodeInfo.makeFilePath))
                InitGInfo();
            else
            {
                makeFile = new Ini(gCodeInfo.makeFilePath);
                gCodeInfo.sourceDir = makeFile.GetIniValue("DIR", "SRC_DIR");
                gCodeInfo.objectDir = makeFile.GetIniValue("DIR", "OBJ_DIR");
                gCodeInfo.outDir = makeFile.GetIniValue("DIR", "OUT_DIR");
                gCodeInfo.outFileName = makeFile.GetIniValue("BUILD", "OUT_FILE");
                gCodeInfo.majorVer = makeFile.GetIniValue("BUILD", "MAJOR_VER");
                gCodeInfo.minorVer = makeFile.GetIniValue("BUILD", "MINOR_VER");

                // Every entry of the SOURCES section becomes one source name, in the order the Ini
                // reader returns them.
                string[] fileNames = makeFile.GetIniValueMulti("SOURCES");
                List<string> sources = new List<string>();
                foreach (string fname in fileNames)
                    sources.Add(fname);
                gCodeInfo.sources = sources.ToArray();
            }
        }

        /// <summary>
        /// MakeFile 쓰기 메서드, 
        /// isSetup 은 폼 값으로 작성하는지,
        /// 파일 경로 정보로 작성하는지 결정
        /// </summary>
        /// <param name="isSetup"></param>
        public void WriteGInfo(bool isSetup)
        {
            // true saves what is on the form; false re-reads the make file first, so its own
            // values are written back.
            if (isSetup)
                SetupGInfo();
            else
                ReadGInfo();

            Ini makeFile = new Ini(gCodeInfo.makeFilePath);
            makeFile.SetIniValue("DIR", "SRC_DIR", gCodeInfo.sourceDir);
            makeFile.SetIniValue("DIR", "OBJ_DIR", gCodeInfo.objectDir);
            makeFile.SetIniValue("DIR", "OUT_DIR", gCodeInfo.outDir);
            makeFile.SetIniValue("BUILD", "OUT_FILE", gCodeInfo.outFileName);
            makeFile.SetIniValue("BUILD", "MAJOR_VER", gCodeInfo.majorVer);
            makeFile.SetIniValue("BUILD", "MINOR_VER", gCodeInfo.minorVer);
            makeFile.SetIniValue("DIR", "SRC_DIR", gCodeInfo.sourceDir);
            makeFile.SetIniValue("DIR", "SRC_DIR", gCodeInfo.sourceDir);
            makeFile.SetIniValue("DIR", "SRC_DIR", gCodeInfo.sourceDir);
            // The SOURCES section gets one empty entry; the source names themselves are not
            // written here.
            makeFile.SetIniValue("SOURCES", string.Empty, string.Empty);

            // After writing, the in-memory list is rebuilt from the files directly in sourceDir,
            // so no name carries a ';' mark afterwards; a missing directory makes GetFiles throw.
            FileInfo[] fi = new DirectoryInfo(gCodeInfo.sourceDir).GetFiles();
            gCodeInfo.sources = new string[fi.Count()];
            for (int i = 0; i < fi.Count(); i++)
                gCodeInfo.sources[i] = fi[i].Name;
        }

        /// <summary>
        /// 옵션 변경 시, 현재 값 저장 메서드
        /// </summary>
        private void SetupGInfo()
        {
            gCodeInfo.sourceDir = tbxSourceDir.Text;
            gCodeInfo.objectDir = tbxObjectDir.Text;
            gCodeInfo.outDir = tbxOutDir.Text;
            gCodeInfo.outFileName = tbxOutFileName.Text;
            gCodeInfo.majorVer = tbxMajorVer.Text;
            gCodeInfo.minorVer = tbxMinorVer.Text;

            // Sized to the list so each row maps to the same index in sources.
            gCodeInfo.sources = new string[lvwSources.Items.Count];
            string append = string.Empty;
            for (int i = 0; i < lvwSources.Items.Count; i++)
            {
                // Unchecked rows are stored with a leading ';', e.g. "main.g" unchecked becomes
                // ";main.g"; checked rows keep the plain name.
                if (!lvwSources.Items[i].Checked)
                    append = string.Format(";{0}", lvwSources.Items[i].SubItems[1].Text);
                else
                    append = string.Format("{0}", lvwSources.Items[i].SubItems[1].Text);
                gCodeInfo.sources[i] = append;
            }
        }

        /// <summary>
        /// 기본 옵션을 가진 예약된 경로에 있는 파일 목록으로 채우는 메서드
        /// </summary>       
        private void InitGInfo()
        {
            // Lists only files directly in sourceDir, not subdirectories; sourceDir must hold an
            // existing directory at this point.
            FileInfo[] fi = new DirectoryInfo(gCodeInfo.sourceDir).GetFiles();
            gCodeInfo.sources = new string[fi.Count()];
            for (int i = 0; i < fi.Count(); i++)
                gCodeInfo.sources[i] = fi[i].Name;
        }
        #endregion

        #region EventHandler Method
        private void tbxMakeFilePath_TextChanged(object sender, EventArgs e)
        {
            // Changing the make file path refreshes every field shown on the form from gCodeInfo.
            gCodeInfo.makeFilePath = tbxMakeFilePath.Text;
            UpdateGInfo();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only a G project writes its make file; for cs and other types OK only clears the
            // change marker.
            switch ((ProjectType)pf.project.ProjectType)
            {
                case ProjectType.cs:
                    break;

                case ProjectType.G:
                    WriteGInfo(true);
                    break;
            }
            IsOptionChange = false;        
        }

        private void TextChaged(object sender, EventArgs e)
        {
            IsOptionChange = true;
        }

        private void PathButton_Click(object sender, EventArgs e)
        {
            string path = string.Empty;
            // The button's Tag ("MakeFile", "Source", "Object" or "Out") selects which path to
            // edit; the current value seeds the dialog.
            string name = (sender as Button).Tag.ToString();            

            switch (name)
            {
                case "MakeFile":
                    path = gCodeInfo.makeFilePath;
                    break;

                case "Source":
                    path = gCodeInfo.sourceDir;
                    break;

                case "Object":
                    path = gCodeInfo.objectDir;
                    break;

                case "Out":
                    path = gCodeInfo.outDir;
                    break;
            }

            // The make file is a file, so it takes a file dialog; the three directories use a
            // folder dialog.
            if (name == "MakeFile")
            {
                OpenFileDialog ofd = new OpenFileDialog
                {
                    FileName = path
                };

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    gCodeInfo.makeFilePath = ofd.FileName;
                    tbxMakeFilePath.Text = gCodeInfo.makeFilePath;
                }
                return;
            }

            FolderBrowserDialog fbd = new FolderBrowserDialog
            {
                SelectedPath = path
            };

            // Cancel leaves everything as it was; on OK, setting the text box fires its
            // TextChanged handler, which marks the options as changed.
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                switch (name)
                {
                    case "Source":
                        gCodeInfo.sourceDir = fbd.SelectedPath;
                        tbxSourceDir.Text = gCodeInfo.sourceDir;
                        break;

                    case "Object":
                        gCodeInfo.objectDir = fbd.SelectedPath;
                        tbxObjectDir.Text = gCodeInfo.objectDir;
                        break;

                    case "Out":
                        gCodeInfo.outDir = fbd.SelectedPath;
                        tbxOutDir.Text = gCodeInfo.outDir;
                        break;
                }
            }
        }
        #endregion

        private void btnCSharp_Click(object sender, EventArgs e)
        {
            // Shows the C# layout only; the project's type is not changed.
            OptionType = ProjectType.cs;
        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            OptionType = ProjectType.xml;
        }

        private void btnGCode_Click(object sender, EventArgs e)
        {
            OptionType = ProjectType.G;
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QualeRio.Scripter;
using Xunit;

namespace Tests
{
    // The Scripter (Main tab): its window from the ribbon; a G-code file loaded into a project, edited, compiled into the
    // viewer and run on the simulated board; the errors of a bad program.
    public partial class QualeRioTests
    {
        static formScripter OpenScripter()
        {
            // the program's Data\Scripter folder (its dock layout), here beside the runner
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Data", "Scripter"));
            var s = Open<formScripter>("rbBtnScripter");
            Assert.True(s.Visible);
            return s;
        }

        static RibbonButton SBtn(formScripter s, string name) => Form.Get<RibbonButton>(s, name);

        // A project in a new folder (the start page's New G-Code Project) with a new file (the project's New File) that
        // holds the text typed into its editor.
        static formEditor Project(formScripter s, string gcode)
        {
            string dir = Path.Combine(Path.GetTempPath(), "scripter-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            s.MakeGCodeProject(dir, true);
            Assert.Equal(1, Form.Modal(() => s.formProject.ShowNewForm(), dlg =>
            {
                ((formNewFile)dlg).tbxName.Text = "part";
                ((IButtonControl)dlg.AcceptButton).PerformClick();
            }));
            var ed = formScripter.TbList.Last();
            ed.tbEditor.AppendText(gcode);
            return ed;
        }

        static string Output(formScripter s) => s.formOutput.tbxOutput.Text;

        [Fact]
        public void Scripter_OpensWithItsProjectObjectAndOutputPanesAndTheStartPage()
        {
            var s = OpenScripter();
            Assert.All(new WeifenLuo.WinFormsUI.Docking.DockContent[] { s.formProject, s.formObject, s.formOutput }, f => Assert.True(f.Visible));
            Assert.Contains(s.dockPanel.Contents, c => c is formStart);
            Btn("rbBtnScripter").PerformClick();
            Assert.False(s.Visible);
        }

        [Fact]
        public void Scripter_GCodeFileInAProject_EditedCompiledIntoTheViewerAndRunOnTheBoard()
        {
            Scan();
            var s = OpenScripter();
            var ed = Project(s, "G0 X0 Y0\nG1 X20 Y0 F100\nG1 X20 Y20\nG2 X0 Y20 I-10 J0\n");
            Assert.Equal(Path.Combine(s.project.ProjectPath, "part.g"), s.project.fileInfoList.Single().filePath);
            Assert.True(File.Exists(s.project.OutputFilePath));
            SBtn(s, "rbBtnCompile").PerformClick();
            Assert.Contains("G2 X0 Y20", File.ReadAllText(ed.filePath));
            Assert.Contains("Compile Success", Output(s));
            SBtn(s, "rbBtnSimulator").PerformClick();
            Assert.Equal(4, s.formGCodeViewer.viewer.displayList.Count);
            Assert.True(s.formGCodeViewer.viewer.displayList[3].points.Length > 10); // the arc, in segments

            int mask = QualeRio.AxisMask.CurrentAxisMask;
            QualeRio.AxisMask.CurrentAxisMask = 3;
            Assert.Same(ed.tbEditor, s.CurrentTB);
            SBtn(s, "rbBtnDebug").PerformClick();
            for (int i = 0; i < 500 && s.interpreter.IsRun; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
            double x = -1, y = -1;
            CMDLL.SafeNativeMethods.cmmStGetPosition(0, 0, ref x);
            CMDLL.SafeNativeMethods.cmmStGetPosition(1, 0, ref y);
            QualeRio.AxisMask.CurrentAxisMask = mask;
            Assert.Equal(new[] { 0.0, 20.0 }, new[] { Math.Round(x, 6), Math.Round(y, 6) });
            Btn("rbBtnScripter").PerformClick();
            Assert.Empty(formScripter.TbList);
        }

        // A bad word fails the compile, and Run is refused as with no compile: the good lines before it do not run either.
        [Fact]
        public void Scripter_BadWord_CompileReportsIt_AndTheRunIsRefused()
        {
            var s = OpenScripter();
            Project(s, "G0 X0 Y0\nG1 X8 Y3 F200\nG1 X\n");
            SBtn(s, "rbBtnCompile").PerformClick();
            Assert.Contains("[Error] part.g(3) : INVALID_PARAM", Output(s));
            Assert.Contains("Compile Failed", Output(s));
            SBtn(s, "rbBtnDebug").PerformClick();
            Assert.Contains("Interpreter Init Failed", Output(s));
            Assert.Contains("No motion block", Output(s));
            Btn("rbBtnScripter").PerformClick();
        }

        // Compile with no project open builds the active .g file (opened on its own), in the project of its folder.
        [Fact]
        public void Scripter_CompileOfAGFileWithNoProject_BuildsIt()
        {
            var s = OpenScripter();
            s.ClearGCodeProject();
            string dir = Path.Combine(Path.GetTempPath(), "scripter-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "loose.g");
            File.WriteAllText(file, "G0 X0 Y0\nG1 X20 Y0 F100\n");
            s.NewEditorForm(file);
            SBtn(s, "rbBtnCompile").PerformClick();
            Assert.Contains("Compile Success", Output(s));
            Assert.Equal(2, s.project.motionBlockList.Count);
            Btn("rbBtnScripter").PerformClick();
        }

        // Convert, offered for a G-code file whose name holds "dxf", leaves that file and its text as they were.
        [Fact]
        public void Scripter_ConvertOfAGFileNamedWithDxf_KeepsItsText()
        {
            var s = OpenScripter();
            string dir = Path.Combine(Path.GetTempPath(), "scripter-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            s.MakeGCodeProject(dir, true);
            Form.Modal(() => s.formProject.ShowNewForm(), dlg =>
            {
                ((formNewFile)dlg).tbxName.Text = "dxfnotes";
                ((IButtonControl)dlg.AcceptButton).PerformClick();
            });
            var ed = formScripter.TbList.Last();
            ed.tbEditor.AppendText("G0 X5 Y5\n");
            ed.Save();
            var tree = Form.Get<TreeView>(s.formProject, "tvwProject");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "dxfnotes.g");
            Form.Get<ToolStripMenuItem>(s.formProject, "tsConvertToGCode").PerformClick();
            Assert.Equal("G0 X5 Y5\n", File.ReadAllText(Path.Combine(dir, "dxfnotes.g")));
            Btn("rbBtnScripter").PerformClick();
        }

        // Delete Directory, confirmed, on a folder of the project that holds a file deletes the folder with the file
        // and drops its node.
        [Fact]
        public void Scripter_DeleteDirectoryOnAFolderHoldingAFile_DeletesIt()
        {
            var s = OpenScripter();
            string dir = Path.Combine(Path.GetTempPath(), "scripter-" + Guid.NewGuid().ToString("N"));
            string sub = Path.Combine(dir, "parts");
            Directory.CreateDirectory(sub);
            File.WriteAllText(Path.Combine(sub, "a.g"), "G0 X0 Y0\n");
            s.MakeGCodeProject(dir, true);
            var tree = Form.Get<TreeView>(s.formProject, "tvwProject");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "parts");
            Assert.Equal(1, Form.Modal(() => Form.Get<ToolStripMenuItem>(s.formProject, "tsDeleteDir").PerformClick(),
                box => box.DialogResult = DialogResult.OK));
            Assert.False(Directory.Exists(sub));
            Assert.DoesNotContain(tree.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "parts");
            Btn("rbBtnScripter").PerformClick();
        }
    }
}

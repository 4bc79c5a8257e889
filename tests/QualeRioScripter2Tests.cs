using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QualeRio.Scripter;
using QualeRio.Scripter.GCode;
using Xunit;

namespace Tests
{
    // The Scripter's Edit commands, its document map, Axis Setup, break points and Debug Info, through its ribbon buttons.
    public partial class QualeRioTests
    {
        const string MovesG = "G0 X0 Y0\nG1 X20 Y0 F100\nF200\nG1 X20 Y20\n";

        static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 500 && !done(); i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        static double Position(int axis)
        {
            double p = -1;
            CMDLL.SafeNativeMethods.cmmStGetPosition(axis, 0, ref p);
            return Math.Round(p, 6);
        }

        // The caret to the line, then the Build tab's Add Break Point.
        static void BreakPoint(formScripter s, formEditor ed, int line)
        {
            ed.tbEditor.Navigate(line);
            SBtn(s, "rbBtnAddBreakPoint").PerformClick();
        }

        [Fact]
        public void Scripter_EditCutCopyPaste()
        {
            var s = OpenScripter();
            var ed = Project(s, "G0 X1\nG1 Y2\n");
            ed.tbEditor.Select(0, 6);
            SBtn(s, "rbBtnCut").PerformClick();
            Assert.Equal("G1 Y2\n", ed.tbEditor.Text);
            ed.tbEditor.Select(ed.tbEditor.TextLength, 0);
            SBtn(s, "rbBtnPaste").PerformClick();
            Assert.Equal("G1 Y2\nG0 X1\n", ed.tbEditor.Text);
            ed.tbEditor.Select(0, 6);
            SBtn(s, "rbBtnCopy").PerformClick();
            ed.tbEditor.Select(ed.tbEditor.TextLength, 0);
            SBtn(s, "rbBtnPaste").PerformClick();
            Assert.Equal("G1 Y2\nG0 X1\nG1 Y2\n", ed.tbEditor.Text);
            Btn("rbBtnScripter").PerformClick();
        }

        // Paste over a selection that ends a line puts the copied text in its place, one line or two.
        [Fact]
        public void Scripter_PasteOverASelection_ReplacesIt()
        {
            var s = OpenScripter();
            var ed = Project(s, "G0 X1\nG1 Y2\n");
            foreach (var p in new[] { (9, 2, 3, "G0 Y2\nG1 Y2\n"), (3, 5, 9, "G0 Y2\nG1 Y2\nG1\n") })
            {
                ed.tbEditor.Select(p.Item1, p.Item2);
                SBtn(s, "rbBtnCopy").PerformClick();
                ed.tbEditor.Select(p.Item3, 2);
                SBtn(s, "rbBtnPaste").PerformClick();
                Assert.Equal(p.Item4, ed.tbEditor.Text);
            }
            Btn("rbBtnScripter").PerformClick();
        }

        [Fact]
        public void Scripter_DocMap_ShowsTheDocument_AndAClickOnItScrollsTheEditor()
        {
            var s = OpenScripter();
            var ed = Project(s, string.Join("\n", Enumerable.Range(0, 300).Select(i => "G1 X" + i)));
            ed.tbEditor.Navigate(0);
            var btn = SBtn(s, "rbBtnDocMap");
            btn.PerformClick();
            Form.DoEvents();
            var map = Assert.IsType<formDocMap>(btn.Tag);
            Assert.True(map.Visible);
            Assert.Same(ed.tbEditor, map.docMap.Target);
            Func<int> firstShown = () => ed.tbEditor.GetLineFromCharIndex(ed.tbEditor.GetCharIndexFromPosition(new Point(1, 1)));
            Assert.Equal(0, firstShown());
            // the map's bottom edge: a line far below what the editor shows
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(map.docMap, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, map.docMap.Height - 2, 0) });
            Form.DoEvents();
            Assert.True(firstShown() > 20, "first line shown: " + firstShown());
            Btn("rbBtnScripter").PerformClick();
        }

        // Axis Setup shows the project's homing settings and OK sets them: Homing then homes the axes with them.
        [Fact]
        public void Scripter_AxisSetup_SetsTheHomingThatHomingRuns()
        {
            Scan();
            var s = OpenScripter();
            Project(s, MovesG);
            SBtn(s, "rbBtnCompile").PerformClick();
            int mask = QualeRio.AxisMask.CurrentAxisMask;
            QualeRio.AxisMask.CurrentAxisMask = 3;
            try
            {
                SBtn(s, "rbBtnDebug").PerformClick();
                WaitFor(() => !s.interpreter.IsRun);
                var btn = SBtn(s, "rbBtnSetup");
                btn.PerformClick();
                Form.DoEvents();
                var setup = Assert.IsType<formScripter_Setup>(btn.Tag);
                Assert.Equal(10000m, setup.nudHomeWorkSpeed.Value);
                setup.nudHomeMode.Value = 3;
                setup.nudHomeWorkSpeed.Value = 500;
                setup.btnOK.PerformClick();
                Assert.False(btn.Checked);
                Assert.Equal(3, s.project.machineInfo.homeMode);
                SBtn(s, "rbBtnHomingStart").PerformClick();
            }
            finally { QualeRio.AxisMask.CurrentAxisMask = mask; }
            int mode = -1, ez = 0, speedMode = 0;
            double esc = 0, offset = 0, work = 0, acc = 0, dec = 0, work5 = 0;
            CMDLL.SafeNativeMethods.cmmHomeGetConfig(1, ref mode, ref ez, ref esc, ref offset);
            CMDLL.SafeNativeMethods.cmmHomeGetSpeedPattern(1, ref speedMode, ref work, ref acc, ref dec, ref work5);
            Assert.Equal(3, mode);
            Assert.Equal(500, work);
            Assert.Contains("HomeMove Success", Output(s));
            Btn("rbBtnScripter").PerformClick();
        }

        // A break point stays on a line that moves (after a compile) and the run stops there until Debug goes on; on a
        // line without a move it is dropped at once.
        [Fact]
        public void Scripter_BreakPoint_OnAMoveStopsTheRun_ElsewhereItIsDropped()
        {
            Scan();
            var s = OpenScripter();
            var ed = Project(s, MovesG);
            SBtn(s, "rbBtnCompile").PerformClick();
            BreakPoint(s, ed, 2);
            Assert.Empty(ed.tbEditor.BreakPoints);
            BreakPoint(s, ed, 3);
            Assert.Equal(new[] { 3 }, ed.tbEditor.BreakPoints.ToArray());
            int mask = QualeRio.AxisMask.CurrentAxisMask;
            QualeRio.AxisMask.CurrentAxisMask = 3;
            try
            {
                SBtn(s, "rbBtnDebug").PerformClick();
                WaitFor(() => ed.tbEditor.debugStep.LineIndex == 3);
                System.Threading.Thread.Sleep(200);
                Assert.True(s.interpreter.IsRun);
                Assert.Equal(new[] { 20.0, 0.0 }, new[] { Position(0), Position(1) });
                SBtn(s, "rbBtnDebug").PerformClick();
                WaitFor(() => !s.interpreter.IsRun);
                Assert.Equal(new[] { 20.0, 20.0 }, new[] { Position(0), Position(1) });
            }
            finally { QualeRio.AxisMask.CurrentAxisMask = mask; }
            Btn("rbBtnScripter").PerformClick();
        }

        [Fact]
        public void Scripter_DebugInfo_ShowsTheRunAndTheBreakPoints()
        {
            Scan();
            var s = OpenScripter();
            var ed = Project(s, MovesG);
            SBtn(s, "rbBtnCompile").PerformClick();
            BreakPoint(s, ed, 1);
            var btn = SBtn(s, "rbBtnDebugInfo");
            btn.PerformClick();
            Form.DoEvents();
            var info = Assert.IsType<formDebugInfo>(btn.Tag);
            Assert.StartsWith("State : Stop", info.lblState.Text);
            Assert.Equal(new[] { "part.g", "2", "G1 X20 Y0 F100" }, info.lvwBreakPoint.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text));
            int mask = QualeRio.AxisMask.CurrentAxisMask;
            QualeRio.AxisMask.CurrentAxisMask = 3;
            try
            {
                SBtn(s, "rbBtnDebug").PerformClick();
                WaitFor(() => ed.tbEditor.debugStep.LineIndex == 1);
                WaitFor(() => info.lblState.Text.Contains("part.g (2)"));
                Assert.Equal("State : Run (Debug)\r\nLine : part.g (2)", info.lblState.Text);
                SBtn(s, "rbBtnDebugStop").PerformClick();
            }
            finally { QualeRio.AxisMask.CurrentAxisMask = mask; }
            Btn("rbBtnScripter").PerformClick();
        }

        // M-Code Define names a screen that no file holds: each press logs it and leaves the button unchecked.
        [Fact]
        public void Scripter_MCodeDefine_LogsTheMissingScreen_EachPress()
        {
            var s = OpenScripter();
            var btn = SBtn(s, "rbBtnMcodeDefine");
            for (int i = 0; i < 2; i++)
            {
                Assert.Single(Logged(() => btn.PerformClick()), l => l.sender == "Scripter");
                Assert.False(btn.Checked);
            }
            Btn("rbBtnScripter").PerformClick();
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MotionBuilder4;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    // Style: the dock layouts (Style\MotionMulti.config and Style\MotionOne.config beside the program) and the themes.
    public partial class MotionBuilder4Tests : IDisposable
    {
        // The layouts open the polling monitors (Position, Signal, Servo list), which log every read: their closing stops them,
        // and the log view is emptied, so that a later test's pumping is not held up by a full log view (under Mono it lays out
        // all its rows on each entry).
        public void Dispose()
        {
            foreach (var c in Window<DockPanel>("dockPanel").Contents.OfType<System.Windows.Forms.Form>().Where(c => c is formPosition || c is formSignal || c is formServoList).ToArray())
                c.Close();
            Window<ucLogView>("ucLogView").lvLogView.Items.Clear();
        }

        static string[] Windows() => Window<DockPanel>("dockPanel").Contents.Select(c => c.GetType().Name).OrderBy(n => n).ToArray();

        // Multi lays out the multi-axis windows with every axis shown, One the single-axis ones with only the first.
        [Fact]
        public void StyleMultiAndOne_LayOutTheirWindows()
        {
            Scan();
            Btn("rbBtnMotionMulti").PerformClick();
            Assert.Equal(new[] { "formDevList", "formLogView", "formNavigator", "formPosition", "formServoList", "formSignal", "formSingleAxis" }, Windows());
            Assert.All(Device.CurrentMotion.axisList, a => Assert.True(a.isVisible));
            Btn("rbBtnMotionOne").PerformClick();
            Assert.Equal(new[] { "formDevList", "formLogView", "formNavigator", "formSignal", "formSingleAxis", "formSxSetSpeed" }, Windows());
            Assert.Equal(Device.CurrentMotion.axisList.Select((a, i) => i == 0), Device.CurrentMotion.axisList.Select(a => a.isVisible));
            Assert.True(Form.Get<DockContent>(main, "SingleAxis").Visible);
        }

        // A theme reloads the current layout in its colours.
        [Fact]
        public void StyleTheme_ReloadsTheLayoutInItsColours()
        {
            Scan();
            Btn("rbBtnMotionOne").PerformClick();
            var before = Window<DockPanel>("dockPanel");
            Btn("rbBtnBlackTheme").PerformClick();
            Assert.NotSame(before, Window<DockPanel>("dockPanel"));
            Assert.IsType<VS2015DarkTheme>(Window<DockPanel>("dockPanel").Theme);
            Assert.Equal(new[] { "formDevList", "formLogView", "formNavigator", "formSignal", "formSingleAxis", "formSxSetSpeed" }, Windows());
            Btn("rbBtnDefaultTheme").PerformClick();
            Assert.IsType<VS2005Theme>(Window<DockPanel>("dockPanel").Theme);
            Assert.Equal(6, Windows().Length);
            Btn("rbBtnBlueTheme").PerformClick();
            Assert.IsType<VS2015BlueTheme>(Window<DockPanel>("dockPanel").Theme);
        }

        // Clear leaves an empty dock panel in the theme in use, where the screens open.
        [Fact]
        public void StyleClear_ScreensOpenAfterIt()
        {
            Scan();
            Btn("rbBtnStyleClear").PerformClick();
            Assert.Empty(Windows());
            Btn("rbBtnSingleAxis").PerformClick();
            Btn("rbBtnPosition").PerformClick();
            Assert.Equal(new[] { "formPosition", "formSingleAxis" }, Windows());
            Btn("rbBtnMotionOne").PerformClick();
        }

        // Save writes the windows' layout to a style file; Load brings the same windows back.
        [Fact]
        public void StyleSaveThenLoad_BringsTheSameWindowsBack()
        {
            Scan();
            Btn("rbBtnMotionMulti").PerformClick();
            string[] saved = Windows();
            string file = Path.Combine(Path.GetTempPath(), "mb4-style-" + Guid.NewGuid().ToString("N") + ".config");
            WithFile("rbBtnStyleSave", file);
            Btn("rbBtnMotionOne").PerformClick();
            Window<OpenFileDialog>("dlgOpenFile").FileName = "CustomStyle.config";
            WithFile("rbBtnStyleLoad", file);
            Assert.Equal(saved, Windows());
            File.Delete(file);
        }
    }
}

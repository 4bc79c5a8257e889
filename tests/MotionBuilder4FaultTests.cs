using System.Linq;
using System.Windows.Forms;
using MotionBuilder4;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    // MotionBuilder4's faults met by pressing every button: IxLine/IxArc's speed window in the One layout, the position
    // monitor after the current device changes, DR on the boards it is for.
    public partial class MotionBuilder4Tests
    {
        // In the One layout IxLine and IxArc open the interpolation speed window beside themselves.
        [Fact]
        public void IxLineAndIxArcInOne_OpenTheirSpeedWindow()
        {
            Select(d.DevType.MLink2);
            Btn("rbBtnMotionOne").PerformClick();
            foreach (var (button, field) in new[] { ("rbBtnIxLine", "IxLine"), ("rbBtnIxArc", "IxArc") })
            {
                if (Btn("rbBtnIxSetSpeed").Checked) Btn("rbBtnIxSetSpeed").PerformClick();
                var log = Logged(() => Open(button));
                Assert.DoesNotContain(log, e => e.Command == "rbBtnIxSetSpeed_Click" || e.Command == "FormTypeChangeEvent");
                Assert.True(Btn("rbBtnIxSetSpeed").Checked);
                var speed = Window<formIxSetSpeed>("IxSetSpeed");
                Assert.True(speed.Visible);
                Assert.Equal(Window<DockContent>(field).DockState, speed.DockState);
                Btn(button).PerformClick();
            }
            Btn("rbBtnIxSetSpeed").PerformClick();
        }
    }
}

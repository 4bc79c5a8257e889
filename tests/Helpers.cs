using System;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Shared by the part tests: reach a form's own private members and handlers as the program wires them.
    static class Form
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // Runs a handler such as btnStart_Click with an empty EventArgs (or the given one).
        public static void Call(object target, string method, EventArgs e = null)
        {
            var m = target.GetType().GetMethod(method, All);
            var args = m.GetParameters().Length == 2 ? new object[] { target, e ?? EventArgs.Empty } : new object[0];
            try { m.Invoke(target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Get<T>(object target, string member)
        {
            var t = target.GetType();
            var f = t.GetField(member, All);
            if (f != null) return (T)f.GetValue(target);
            return (T)t.GetProperty(member, All).GetValue(target);
        }

        public static void Set(object target, string member, object value)
        {
            var t = target.GetType();
            var f = t.GetField(member, All);
            if (f != null) f.SetValue(target, value); else t.GetProperty(member, All).SetValue(target, value);
        }

        // Creates the form's handle and raises Load, as Application.Run does.
        public static T Open<T>(T form) where T : System.Windows.Forms.Form
        {
            form.ShowInTaskbar = false;
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}

namespace Tests
{
    // The simulated board of stubs/MotionBoard, made fresh in a folder of the test run's own.
    static class Board
    {
        static readonly string Dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "motion-board-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        public static void Fresh(int axes = 8)
        {
            Environment.SetEnvironmentVariable("MOTION_BOARD_DIR", Dir);
            Environment.SetEnvironmentVariable("MOTION_BOARD_NO_ERROR_BOX", "1");
            MotionBoard.Sim.Reset(axes);
        }
    }
}

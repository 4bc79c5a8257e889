using System;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
[assembly: Tests.FinalizeAfterEach]

namespace Tests
{
    // Shared by the part tests: reach a form's own private members and handlers as the program wires them.
    static class Form
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // Runs a handler such as btnStart_Click with an empty EventArgs (or the given one).
        public static void Call(object target, string method, EventArgs e = null)
        {
            var m = Find(target.GetType(), t => t.GetMethod(method, All));
            var args = m.GetParameters().Length == 2 ? new object[] { target, e ?? EventArgs.Empty } : new object[0];
            try { m.Invoke(target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Get<T>(object target, string member)
        {
            var t = target.GetType();
            var f = Find(t, b => b.GetField(member, All));
            if (f != null) return (T)f.GetValue(target);
            return (T)t.GetProperty(member, All).GetValue(target);
        }

        public static void Set(object target, string member, object value)
        {
            var t = target.GetType();
            var f = Find(t, b => b.GetField(member, All));
            if (f != null) f.SetValue(target, value); else t.GetProperty(member, All).SetValue(target, value);
        }

        // The member declared on the type or on the nearest base (private members of a base form too).
        static M Find<M>(Type t, Func<Type, M> get) where M : class
        {
            for (; t != null; t = t.BaseType) { var m = get(t); if (m != null) return m; }
            return null;
        }

        // Runs open (a handler that shows modal dialogs or message boxes): each dialog that comes up gets the next act
        // and then closes (unless act gave it a DialogResult); dialogs past the acts just close. Returns how many came up.
        public static int Modal(Action open, params Action<System.Windows.Forms.Form>[] acts)
        {
            var seen = new System.Collections.Generic.List<System.Windows.Forms.Form>();
            foreach (System.Windows.Forms.Form f in Application.OpenForms) seen.Add(f);
            Exception err = null;
            int count = 0;
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                System.Windows.Forms.Form dlg = null;
                foreach (System.Windows.Forms.Form f in Application.OpenForms) if (!seen.Contains(f) && f.Visible) dlg = f;
                if (dlg == null) return;
                seen.Add(dlg);
                try { if (count < acts.Length) acts[count](dlg); } catch (Exception ex) { err = err ?? ex; }
                count++;
                if (dlg.DialogResult == DialogResult.None) dlg.Close();
            };
            timer.Start();
            try { open(); } finally { timer.Dispose(); }
            if (err != null) throw err;
            return count;
        }

        // The text of a message box (Mono's message box form keeps it in msgbox_text).
        public static string BoxText(System.Windows.Forms.Form box) => Get<string>(box, "msgbox_text");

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
    // System.Drawing under Mono (libgdiplus) is not thread-safe: fonts that the finalizer thread deletes while the test thread
    // draws text can corrupt its heap. After each test the finalizers run while the test thread waits.
    [AttributeUsage(AttributeTargets.Assembly)]
    class FinalizeAfterEachAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void After(MethodInfo methodUnderTest) { GC.Collect(); GC.WaitForPendingFinalizers(); }
    }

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

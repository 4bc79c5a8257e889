using System;
using System.Linq;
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

        // A file dialog that open shows: the path typed in its file name box and confirmed (Save or Open). Returns the windows seen.
        public static int ThroughFileDialog(Action open, string path) => Modal(open, dlg =>
        {
            for (int i = 0; i < 20; i++) { DoEvents(); System.Threading.Thread.Sleep(10); }
            Get<ComboBox>(Get<object>(dlg, "owner"), "fileNameComboBox").Text = path;
            dlg.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        });

        // A row of a property grid typed in as a user does: the grid's own row takes the text and raises PropertyValueChanged.
        public static void TypeGridRow(PropertyGrid grid, string label, string text)
        {
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            Func<GridItem, System.Collections.Generic.IEnumerable<GridItem>> walk = null;
            walk = x => new[] { x }.Concat(x.GridItems.Cast<GridItem>().SelectMany(y => walk(y)));
            GridItem row = walk(root).First(x => x.PropertyDescriptor != null && x.Label.Trim() == label);
            var args = new object[] { text, null };
            Xunit.Assert.True((bool)row.GetType().GetMethod("SetValue", All, null, new[] { typeof(object), typeof(string).MakeByRefType() }, null).Invoke(row, args), (string)args[1]);
        }

        // The text of a message box (Mono's message box form keeps it in msgbox_text).
        public static string BoxText(System.Windows.Forms.Form box) => Get<string>(box, "msgbox_text");

        // Creates the form's handle and raises Load, as Application.Run does.
        public static T Open<T>(T form) where T : System.Windows.Forms.Form
        {
            form.ShowInTaskbar = false;
            form.Show();
            DoEvents();
            return form;
        }

        // Application.DoEvents for the tests. Under Mono it returns only when no message and no due timer is left: a screen's
        // poll that logs can take longer than its interval, and the pumping never ends. So the open forms' timers are put far
        // off, and each runs its tick here once its own interval has passed.
        public static void DoEvents()
        {
            foreach (System.Windows.Forms.Form f in Application.OpenForms)
                for (var t = f.GetType(); t.Assembly != typeof(Timer).Assembly && t.Name != "DockContent"; t = t.BaseType)
                    foreach (var field in t.GetFields(All | BindingFlags.DeclaredOnly))
                        if (field.FieldType == typeof(Timer) && field.GetValue(f) is Timer timer && timer.Interval < Far)
                        {
                            intervals[timer] = timer.Interval;
                            due[timer] = DateTime.Now.AddMilliseconds(timer.Interval);
                            timer.Interval = Far;
                        }
            Application.DoEvents();
            if (ticking) return;
            ticking = true;
            try
            {
                foreach (var timer in intervals.Keys.Where(x => x.Enabled && due[x] <= DateTime.Now).ToList())
                {
                    due[timer] = DateTime.Now.AddMilliseconds(intervals[timer]);
                    OnTick.Invoke(timer, new object[] { EventArgs.Empty });
                }
            }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
            finally { ticking = false; }
        }

        const int Far = 600000;
        static readonly System.Collections.Generic.Dictionary<Timer, int> intervals = new System.Collections.Generic.Dictionary<Timer, int>();
        static readonly System.Collections.Generic.Dictionary<Timer, DateTime> due = new System.Collections.Generic.Dictionary<Timer, DateTime>();
        static readonly MethodInfo OnTick = typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic);
        static bool ticking;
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

    // The programs keep their files beside the test runner (Application.StartupPath, one folder for every run on the machine),
    // and the EtherCAT library's log goes to one named pipe: a run beside another waits while the other's main window is open.
    static class RunnerFolder
    {
        static int fd = -1;

        public static void Take()
        {
            Give();   // one lock a process: a main window whose opening failed kept it
            fd = open(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "motion-tests-runner.lock"), 0x42, 0x1b6);   // O_RDWR | O_CREAT
            while (fd >= 0 && flock(fd, 6) != 0) System.Threading.Thread.Sleep(200);   // LOCK_EX | LOCK_NB; the lock goes with the process
        }

        public static void Give() { if (fd >= 0) close(fd); fd = -1; }

        [System.Runtime.InteropServices.DllImport("libc")] static extern int open(string path, int flags, int mode);
        [System.Runtime.InteropServices.DllImport("libc")] static extern int flock(int fd, int operation);
        [System.Runtime.InteropServices.DllImport("libc")] static extern int close(int fd);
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

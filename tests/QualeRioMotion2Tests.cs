using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElvaVia;
using QualeRio;
using QualeRio.MotionControl;
using Xunit;

namespace Tests
{
    // The Motion Control II tab, each job through frmMain's ribbon buttons, on the pulse board (stubs/MotionBoard).
    public partial class QualeRioTests
    {
        static void Dump2(System.Collections.Generic.List<LogInfo> log) { foreach (var l in log) Console.WriteLine("   " + l.title + " | " + l.details + " | " + l.errorString + " | " + l.errorCode); }

        [Fact]
        public void Probe_Open()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            foreach (var b in new[] { "rbBtnCmp", "rbBtnLatch", "rbBtnDr", "rbBtnMpg", "rbBtnTorque", "rbBtnAutoTorque", "rbBtnMultiTorq", "rbBtnGantry", "rbBtnPosCorr2D", "rbBtnColla", "rbBtnMotionPath", "rbBtnMotion", "rbBtnCmpAB" })
            {
                var btn = Btn(b);
                var log = Logged(() => { btn.PerformClick(); Application.DoEvents(); });
                Console.WriteLine(b + " checked=" + btn.Checked + " tag=" + btn.Tag);
                Dump2(log.Where(l => l.errorCode != 0 || (l.details ?? "").Contains("xception") || (l.errorString ?? "") != "").ToList());
                try { Close(b); } catch (Exception ex) { Console.WriteLine("close " + ex.Message); }
            }
        }

        static void Click2(Control c) { c.GetType().GetMethod("PerformClick").Invoke(c, null); Application.DoEvents(); }

        [Fact]
        public void Probe_Cmp()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            var f = Open<formCMP>("rbBtnCmp");
            var pg = Form.Get<PropertyGrid>(f, "pgItem");
            Console.WriteLine("obj " + pg.SelectedObject + " mode " + f.RegisterMode);
            Dump2(Logged(() => Click2(Form.Get<Control>(f, "btnRegister"))));
            Console.WriteLine("obj " + pg.SelectedObject + " mode " + f.RegisterMode);
            foreach (var p in new[] { "100", "250", "400" })
            {
                var o = pg.SelectedObject;
                o.GetType().GetProperty("Position").SetValue(o, p);
                Dump2(Logged(() => Click2(Form.Get<Control>(f, "btnRegister"))));
            }
            Dump2(Logged(() => { Click2(Form.Get<Control>(f, "btnStart")); for (int i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); } }));
            var ax = MotionBoard.Sim.Read().Axes[0];
            Console.WriteLine("table " + string.Join(",", ax.CmpTable) + " run " + ax.CmpRunning + " src " + ax.CmpSource + " m " + ax.CmpMethod);
            Close("rbBtnCmp");
        }

        [Fact]
        public void Probe_Latch()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            var f = Open<formLatch>("rbBtnLatch");
            var pg = Form.Get<PropertyGrid>(f, "pgSetup");
            Console.WriteLine("obj " + pg.SelectedObject);
            Dump2(Logged(() => Click2(Form.Get<Control>(f, "btnSetup"))));
            Dump2(Logged(() => Click2(Form.Get<Control>(f, "btnStart"))));
            System.IO.File.WriteAllText(System.IO.Path.Combine(MotionBoard.Sim.Dir, "inputs.txt"), "latch 0=1234.5\n");
            Dump2(Logged(() => { for (int i = 0; i < 100; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); } }));
            var lv = Form.Get<ListView>(f, "lvItem");
            foreach (ListViewItem i in lv.Items) Console.WriteLine("row " + string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
            Close("rbBtnLatch");
        }

        [Fact]
        public void Probe_List()
        {
            Scan();
            Select(DevType.PCI_Pulse);
            var f = Open<formListedMotion>("rbBtnListMotion");
            var cbx = Form.Get<ComboBox>(f, "cbxLmItemFunction");
            Console.WriteLine("items: " + string.Join(",", cbx.Items.Cast<object>()));
            var pg = Form.Get<PropertyGrid>(f, "pgItem");
            foreach (var row in new[] { new object[] { "SxMove", 0, "1000" }, new object[] { "SxMove", 1, "2000" }, new object[] { "SxMoveTo", 0, "300" } })
            {
                cbx.SelectedIndex = cbx.Items.Cast<object>().ToList().FindIndex(x => x.ToString() == (string)row[0]);
                var o = pg.SelectedObject;
                Console.WriteLine("obj " + o);
                o.GetType().GetProperty("AxisIndex").SetValue(o, row[1]);
                o.GetType().GetProperty(row[0].Equals("SxMove") ? "Distance" : "Position").SetValue(o, row[2]);
                Form.Get<Control>(f, "btnRegister").GetType().GetMethod("PerformClick")?.Invoke(Form.Get<Control>(f, "btnRegister"), null);
            }
            var lvw = Form.Get<ListView>(f, "lvwItem");
            foreach (ListViewItem i in lvw.Items) Console.WriteLine("row " + string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
            var btn = Form.Get<Control>(f, "btnStart");
            Dump2(Logged(() => { btn.GetType().GetMethod("PerformClick").Invoke(btn, null); for (int i = 0; i < 100; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); } }));
            MotionBoard.Sim.FinishMotion();
            Console.WriteLine("pos " + MotionBoard.Sim.CommandPosition(0) + " " + MotionBoard.Sim.CommandPosition(1));
            Close("rbBtnListMotion");
        }
    }
}

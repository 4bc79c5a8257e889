using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElvaVia;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio
{
    /// <summary>
    /// The main window's dock panel and the screens docked in it (missing from the tree): makes the screen a ribbon
    /// button names (its Value is the screen's type), sizes new floating windows, dims the main window under a dialog
    /// and shows the errors of the last scan. Only the members called.
    /// </summary>
    public class FormManager
    {
        static readonly Lazy<FormManager> instance = new Lazy<FormManager>(() => new FormManager());
        public static FormManager T { get { return instance.Value; } }

        public frmMain main;
        public DockPanel dockPanel;
        public List<DockContent> dockList = new List<DockContent>();

        /// <summary>Makes the dock panel that fills the main window under the ribbon.</summary>
        public void Init(frmMain main)
        {
            this.main = main;
            dockPanel = new DockPanel
            {
                Dock = DockStyle.Fill,
                Name = "dockPanel",
                DocumentStyle = DocumentStyle.DockingWindow,
                Theme = Theme(AppSetup.t.style.ColorMode),
                DefaultFloatWindowSize = new Size(700, 500),
            };
            main.Controls.Add(dockPanel);
            dockPanel.BringToFront();
        }

        public static ThemeBase Theme(ElvaVia.Item.ColorMode mode)
        {
            switch (mode)
            {
                case ElvaVia.Item.ColorMode.Blue: return new VS2015BlueTheme();
                case ElvaVia.Item.ColorMode.Light: return new VS2015LightTheme();
                case ElvaVia.Item.ColorMode.Black: return new VS2015DarkTheme();
                default: return new VS2015LightTheme();
            }
        }

        /// <summary>
        /// Makes the screen the button's Value names (by its constructor taking the main window, the screen type the button's
        /// text names (IxArc, IxHelical), the current device's type, or the one whose arguments all have defaults) and keeps it
        /// in the button's Tag; closing the screen unchecks the button.
        /// </summary>
        public DockContent CreateDockContent(object sender)
        {
            RibbonButton btn = (RibbonButton)sender;
            Type type = Type.GetType(btn.Value, true);
            ConstructorInfo withMain = type.GetConstructor(new[] { typeof(frmMain) });
            ConstructorInfo byDefaults = type.GetConstructors().FirstOrDefault(c => c.GetParameters().All(p => p.IsOptional));
            ConstructorInfo byFormType = TakingOnly(type, typeof(d.formType)), byDevType = TakingOnly(type, typeof(DevType));
            DockContent form = (DockContent)(withMain != null ? withMain.Invoke(new object[] { main })
                : byFormType != null ? byFormType.Invoke(new object[] { Enum.Parse(typeof(d.formType), btn.Text) })
                : byDevType != null ? byDevType.Invoke(new object[] { WelredexSys.Device.DeviceType })
                : byDefaults.Invoke(byDefaults.GetParameters().Select(p => p.DefaultValue).ToArray()));
            btn.Tag = form;
            form.FormClosing += (s, e) => main.MotionFormClosingEvent(btn, e);
            dockList.Add(form);
            return form;
        }

        static ConstructorInfo TakingOnly(Type type, Type argument) =>
            type.GetConstructors().FirstOrDefault(c => c.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { argument }));

        /// <summary>The size a new floating window gets.</summary>
        public void SetFormSize(int width, int height)
        {
            if (dockPanel != null) dockPanel.DefaultFloatWindowSize = new Size(width, height);
        }

        /// <summary>A dark, half transparent cover over the main window, shown under a dialog and closed with it.</summary>
        public Form GetBlackPanel()
        {
            Form cover = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                BackColor = Color.Black,
                Opacity = 0.5,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
            };
            if (main != null)
            {
                cover.Owner = main;
                cover.Bounds = main.Bounds;
            }
            return cover;
        }

        /// <summary>Closes the screens opened on the devices (a scan replaces the devices they show); keepBasic leaves the
        /// device list, navigator and log view open.</summary>
        public void ResetDockPanel(bool keepBasic)
        {
            foreach (DockContent form in dockList.ToList())
            {
                if (keepBasic && (form is formDevList || form is formNavigator || form is formLogView)) continue;
                form.Close();
                dockList.Remove(form);
            }
        }

        /// <summary>Takes a screen that closed itself while it was being shown (as the EtherCAT configurator does when the
        /// selected device is not EtherCAT) out of the dock panel, and closes the floating windows left without a live
        /// screen.</summary>
        public void CloseEmptyFloatWindows()
        {
            if (dockPanel == null) return;
            foreach (IDockContent closed in dockPanel.Contents.Where(c => c.DockHandler.Form.IsDisposed).ToList())
                closed.DockHandler.DockPanel = null;
            foreach (var fw in dockPanel.FloatWindows.ToList())
                if (fw.NestedPanes.All(p => p.Contents.All(c => c.DockHandler.Form.IsDisposed)))
                    fw.Dispose();
        }

        /// <summary>Lists the errors of the last scan in a window of their own, then forgets them.</summary>
        public void ShowErrorForm()
        {
            if (WelredexSys.devLoadErrorList.Count == 0) return;
            Form form = new Form { Text = "Device Load Error", Size = new Size(600, 300), StartPosition = FormStartPosition.CenterParent, Owner = main };
            ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
            list.Columns.Add("Device", 120);
            list.Columns.Add("Error", 150);
            list.Columns.Add("Detail", 300);
            foreach (DeviceLoadError error in WelredexSys.devLoadErrorList)
                list.Items.Add(new ListViewItem(new[] { error.title, error.error.ToString(), error.detail }));
            form.Controls.Add(list);
            WelredexSys.devLoadErrorList.Clear();
            form.Show();
        }
    }
}

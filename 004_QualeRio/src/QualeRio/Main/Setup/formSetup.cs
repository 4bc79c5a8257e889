using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElvaVia;

namespace QualeRio.Main.Setup
{
    /// <summary>
    /// The program's setup dialog (missing from the tree; the ribbon's Setup orb opens it): one tab per setup page of
    /// this folder; Apply checks the pages (their errors collect in errorList) and applies them, then saves the settings.
    /// </summary>
    public class formSetup : Form
    {
        public List<SetupError> errorList = new List<SetupError>();
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly List<Form> pages = new List<Form>();

        public formSetup()
        {
            Text = "Setup";
            Size = new Size(600, 550);
            AddPage("Basic", new formSetup_Basic(this));
            AddPage("Platform", new formSetup_Platform(this));
            AddPage("Motion", new formSetup_Motion(this));
            AddPage("EtherCAT IP", new formSetup_EtherCAT_IP(this));
            AddPage("Hot Key", new formSetup_HotKey(this));

            Button btnApply = new Button { Text = "Apply", Dock = DockStyle.Bottom };
            btnApply.Click += (s, e) => Apply();
            Controls.Add(tabs);
            Controls.Add(btnApply);
        }

        void AddPage(string title, Form page)
        {
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            TabPage tab = new TabPage(title);
            tab.Controls.Add(page);
            tabs.TabPages.Add(tab);
            page.Show();
            pages.Add(page);
        }

        void Apply()
        {
            errorList.Clear();
            foreach (Form page in pages) (page as iSetup)?.CheckValid();
            if (errorList.Count > 0)
            {
                tabs.SelectedIndex = errorList[0].tabIndex;
                errorList[0].con?.Focus();
                MessageBox.Show(errorList[0].error, "Setup");
                return;
            }
            foreach (Form page in pages) (page as iSetup)?.Apply();
            AppSetup.t.Save(AppSetup.FilePath);
        }
    }
}

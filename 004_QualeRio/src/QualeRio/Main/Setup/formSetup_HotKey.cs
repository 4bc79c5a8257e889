/*
 * Mirrors the hot-key settings in AppSetup.t. UpdateForm loads them into the controls and Apply
 * writes them back. The F1 checkbox holds the ESC flag and enables the emergency-type radio
 * buttons only while checked.
 */
using System;
using System.Windows.Forms;

namespace QualeRio.Main.Setup {
    public partial class formSetup_HotKey : Form, iSetup {
        formSetup pf;
        public formSetup_HotKey(formSetup pf) {
            InitializeComponent();
            this.pf = pf;
            // Lets the page be hosted as a child control.
            TopLevel = false;
            UpdateForm();
        }

        public void CheckValid() {
        }

        public void Apply() {
            AppSetup.t.hotKey.ESC = chkF1.Checked;
            AppSetup.t.hotKey.IsDeviceEmgOnESC = rdoDeviceEmg.Checked;
        }

        private void chkF1_CheckedChanged(object sender, EventArgs e) {
            bool isActive = chkF1.Checked;
            foreach (Control control in tlpEmgType.Controls)
                control.Enabled = isActive;
        }

        public void UpdateForm() {
            chkF1.Checked = AppSetup.t.hotKey.ESC;

            // Set explicitly because assigning an unchanged Checked value raises no CheckedChanged
            // event.
            foreach (Control control in tlpEmgType.Controls)
                control.Enabled = AppSetup.t.hotKey.ESC;

            rdoDeviceEmg.Checked = AppSetup.t.hotKey.IsDeviceEmgOnESC;
            rdoAxisEmg.Checked = !AppSetup.t.hotKey.IsDeviceEmgOnESC;
        }
    }
}

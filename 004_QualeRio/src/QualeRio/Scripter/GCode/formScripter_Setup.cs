using System;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using ElvaVia.GCode;

namespace QualeRio.Scripter.GCode
{
    /// <summary>
    /// Axis Setup (G-Code tab, Machine; missing from the tree): the project's machine settings that the Homing button
    /// runs with (home mode, work and reverse speed, time out). Read like formCodeDefine_G: the boxes are filled when
    /// shown, OK writes them to the project's machine settings (Save All keeps them in the .gpf).
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formScripter_Setup : DockContent
    {
        private formScripter pf;
        private MachineInfo mi;

        public NumericUpDown nudHomeMode = new NumericUpDown { Dock = DockStyle.Fill, Maximum = 12 };
        public NumericUpDown nudHomeWorkSpeed = new NumericUpDown { Dock = DockStyle.Fill, Maximum = 100000000, DecimalPlaces = 3 };
        public NumericUpDown nudHomeReverseSpeed = new NumericUpDown { Dock = DockStyle.Fill, Maximum = 100000000, DecimalPlaces = 3 };
        public NumericUpDown nudHomingTimeOut = new NumericUpDown { Dock = DockStyle.Fill, Maximum = int.MaxValue };
        public Button btnOK = new Button { Text = "OK", Dock = DockStyle.Top, Height = 40 };
        public Button btnCancel = new Button { Text = "Cancel", Dock = DockStyle.Top, Height = 40 };

        public formScripter_Setup(formScripter pf)
        {
            this.pf = pf;
            Text = "Axis Setup";
            ClientSize = new System.Drawing.Size(300, 170);
            var tlp = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Row(tlp, "Home Mode", nudHomeMode);
            Row(tlp, "Home Work Speed", nudHomeWorkSpeed);
            Row(tlp, "Home Reverse Speed", nudHomeReverseSpeed);
            Row(tlp, "Homing Time Out [ms]", nudHomingTimeOut);
            tlp.Controls.Add(btnOK);
            tlp.Controls.Add(btnCancel);
            Controls.Add(tlp);
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => Close();
            Load += formScripter_Setup_Load;
            Shown += (s, e) => LoadInfo();
        }

        static void Row(TableLayoutPanel tlp, string text, Control box)
        {
            tlp.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            tlp.Controls.Add(box);
        }

        private void formScripter_Setup_Load(object sender, EventArgs e)
        {
            if (pf.project == null)
                return;

            mi = pf.project.machineInfo;
        }

        private void LoadInfo()
        {
            if (pf.project == null || mi == null)
                pf.formOutput.Output("Project is null ", pf.formOutput.errorStyle);
            else
            {
                nudHomeMode.Value = mi.homeMode;
                nudHomeWorkSpeed.Value = (decimal)mi.homeWorkSpeed;
                nudHomeReverseSpeed.Value = (decimal)mi.homeReverseSpeed;
                nudHomingTimeOut.Value = mi.homingTimeOut;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (pf.project != null && mi != null)
            {
                mi.homeMode = (int)nudHomeMode.Value;
                mi.homeWorkSpeed = (double)nudHomeWorkSpeed.Value;
                mi.homeReverseSpeed = (double)nudHomeReverseSpeed.Value;
                mi.homingTimeOut = (int)nudHomingTimeOut.Value;
            }
            Close();
        }
    }
}

/*
 * Hosts the motion settings page, binding each check box and text box to the same-named property
 * of AppSetup.t.motion so the page shows and edits that shared settings object.
 */
using System.Windows.Forms;

namespace QualeRio.Main.Setup
{
    public partial class formSetup_Motion : Form
    {
        private formSetup pf;

        public formSetup_Motion(formSetup pf)
        {
            InitializeComponent();
            this.pf = pf;
            // Lets the page sit inside another form as a child control.
            TopLevel = false;

            // Must follow InitializeComponent, which creates the bound controls.
            SetDataBinding();
        }

        private void SetDataBinding()
        {
            // Member names are strings resolved at run time, so renaming a settings property
            // breaks these bindings.
            chkCanServoOffOnRun.DataBindings.Add(new Binding("Checked", AppSetup.t.motion, "CanServoOffOnRun"));
            chkIsServoOffOnEMG.DataBindings.Add(new Binding("Checked", AppSetup.t.motion, "IsServoOffOnEMG"));
            chkSetAccelOnWorkSpeedChanged.DataBindings.Add(new Binding("Checked", AppSetup.t.motion, "SetAccelOnWorkSpeedChanged"));
            chkSetDecelOnAccelChanged.DataBindings.Add(new Binding("Checked", AppSetup.t.motion, "SetDecelOnAccelChanged"));
            chkApplySpeedChangeBy.DataBindings.Add(new Binding("Checked", AppSetup.t.motion, "ApplySpeedChangeBy"));
            chkSpeedOverrideEnable.DataBindings.Add(new Binding("Checked", AppSetup.t.motion, "SpeedOverrideEnable"));
            tbxAccelRatioOnWorkSpeedChanged.DataBindings.Add(new Binding("Text", AppSetup.t.motion, "AccelRatioOnWorkSpeedChanged"));
            tbxPrecision.DataBindings.Add(new Binding("Text", AppSetup.t.motion, "Precision"));
        }
    }
}

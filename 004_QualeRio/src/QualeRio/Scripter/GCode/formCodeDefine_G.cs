/*
 * Shows the current project's G-code numbers in text boxes and writes the edited values back when
 * OK is pressed. Load stores the project's machineInfo in mi, and Shown then fills the boxes from
 * it, so the boxes rely on Load having run first. OK turns each box's text into a code string with
 * SetCode and writes it to mi, then closes the form. Cancel only closes the form.
 */
using System;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;


using System.Resources;
using QualeRio.Properties;

using ElvaVia.GCode;

namespace QualeRio.Scripter.GCode
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formCodeDefine_G : DockContent
    {
        #region Val
        /// <summary>
        /// The owning scripter form, which supplies both the project and the output window used for
        /// error messages.
        /// </summary>
        private formScripter pf;
        private MachineInfo mi;

        /// <summary>
        /// Shows only the word's Value as text; the "G" letter is shown by the label beside each
        /// box.
        /// </summary>
        Func<Word, string> GetCode = (x => { return x.Value.ToString(); });
        /// <summary>
        /// Builds the stored string by putting "G" in front of the box text.
        /// </summary>
        Func<string, string> SetCode = (x => { return $"G{x:00}"; });
        #endregion
        #region Constructors
        public formCodeDefine_G(formScripter pf)
        {
            InitializeComponent();

            this.pf = pf;
        }
        #endregion
        #region Content Events
        #endregion
        #region Load Events
        private void formCodeDefine_G_Load(object sender, EventArgs e)
        {
            // With no project, mi stays null, and LoadInfo later reports an error instead of
            // filling the boxes.
            if (pf.project == null)
                return;

            mi = pf.project.machineInfo;
        }
        #endregion
        #region Functions
        /// <summary>
        /// Runs from Shown rather than Load, so it sees the mi that Load set.
        /// </summary>
        private void LoadInfo()
        {
            // The boxes keep their designer defaults here, and OK will then write nothing because
            // mi is null.
            if (pf.project == null || mi == null)
                pf.formOutput.Output("Project is null ", pf.formOutput.errorStyle);
            else
            {
                tbxRapid.Text = GetCode(mi.rapid);
                tbxLinear.Text = GetCode(mi.linear);

                tbxArcCCW.Text = GetCode(mi.cCArc);
                tbxArcCW.Text = GetCode(mi.cWArc);

                tbxDwell.Text = GetCode(mi.dwell);

                tbxPlaneXY.Text = GetCode(mi.XYplane);
                tbxPlaneXZ.Text = GetCode(mi.XZplane);
                tbxPlaneYZ.Text = GetCode(mi.YZplane);

                tbxAbs.Text = GetCode(mi.absolute);
                tbxInc.Text = GetCode(mi.incremental);

                tbxScale.Text = GetCode(mi.scale);
                tbxScaleCancel.Text = GetCode(mi.scaleCancel);

                tbxLocalSpace.Text = GetCode(mi.localSpace);
                tbxMechaSpace.Text = GetCode(mi.mechanicalSpace);

                tbxRotate.Text = GetCode(mi.rotate);
                tbxRotateCancel.Text = GetCode(mi.rotateCancel);
            }
        }
        #endregion
        #region UI Events
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Writes only to the mi Load took from the current project. Every code is rewritten,
            // including those shown in read-only boxes.
            if (pf.project != null && mi != null && ReferenceEquals(mi, pf.project.machineInfo))
            {
                mi.rapid.StringValue = SetCode(tbxRapid.Text);
                mi.linear.StringValue = SetCode(tbxLinear.Text);

                mi.cCArc.StringValue = SetCode(tbxArcCCW.Text);
                mi.cWArc.StringValue = SetCode(tbxArcCW.Text);

                mi.dwell.StringValue = SetCode(tbxDwell.Text);

                mi.XYplane.StringValue = SetCode(tbxPlaneXY.Text);
                mi.XZplane.StringValue = SetCode(tbxPlaneXZ.Text);
                mi.YZplane.StringValue = SetCode(tbxPlaneYZ.Text);

                mi.absolute.StringValue = SetCode(tbxAbs.Text);
                mi.incremental.StringValue = SetCode(tbxInc.Text);

                mi.scale.StringValue = SetCode(tbxScale.Text);
                mi.scaleCancel.StringValue = SetCode(tbxScaleCancel.Text);

                mi.localSpace.StringValue = SetCode(tbxLocalSpace.Text);
                mi.mechanicalSpace.StringValue = SetCode(tbxMechaSpace.Text);

                mi.rotate.StringValue = SetCode(tbxRotate.Text);
                mi.rotateCancel.StringValue = SetCode(tbxRotateCancel.Text);
            }
            // The form closes whether or not any values were written.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void formCodeDefine_G_Shown(object sender, EventArgs e)
        {
            LoadInfo();
        }
        #endregion
    }
}

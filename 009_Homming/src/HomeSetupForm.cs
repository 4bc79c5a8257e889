/*
 * Loads one axis's homing setup from the motion library through CMDLL when the form opens, shows
 * it in the controls, and writes it back when Apply is pressed. The fields hold the working copy:
 * Load fills them from the getters, the combo and checkbox handlers update them as the user edits,
 * and Apply reads the text boxes into them before calling each matching setter. Each combo box's
 * selected position is passed as the library's numeric code.
 */
using System;
using System.Windows.Forms;
using Shared;

namespace Homming
{
	public partial class HomeSetupForm : Form
	{
		/// <summary>
		/// Each open instance of this form keeps its own values, for the axis given to its
		/// constructor.
		/// </summary>
		int nAxis = 0;
		int nHomeMode = 0, nHomeClearMode = 0, nOrgLogic = 0, nEzLogic = 0, nEzCount = 0, nErrOut = 0;
		double fEscDist = 0.0, fOffDist = 0.0;

		int nSpeedMode = 2;
		double fWorkSpeed = 0, fRvSpeed = 0, fAcceleration = 0, fDeceleration = 0;

		public HomeSetupForm(int p_nAxis)
		{
			nAxis = p_nAxis;
			InitializeComponent();
		}

		private void HomeSetupForm_Load(object sender, EventArgs e)
		{
			// Getter results land in the fields first; setting SelectedIndex below raises
			// SelectedIndexChanged, which writes the same value back into the field, so fields and
			// controls end up in step.
			CMDLL.cmmHomeGetConfig(nAxis, ref nHomeMode, ref nEzCount, ref fEscDist, ref fOffDist);
			CMDLL.cmmHomeGetPosClrMode(nAxis, ref nHomeClearMode);
			CMDLL.cmmCfgGetMioProperty(nAxis, (int)CMDLL.enmConfigItem.ORG_INPUTMODE, ref nOrgLogic);
			CMDLL.cmmCfgGetMioProperty(nAxis, (int)CMDLL.enmConfigItem.EZ_INPUTMODE, ref nEzLogic);
			CMDLL.cmmCfgGetMioProperty(nAxis, (int)CMDLL.enmConfigItem.ERC_INPUTMODE, ref nErrOut);
			CMDLL.cmmHomeGetSpeedPattern(nAxis, ref nSpeedMode, ref fWorkSpeed, ref fAcceleration, ref fDeceleration, ref fRvSpeed);

			cmbHomeMode.SelectedIndex = nHomeMode;
			cmbHomeClrMode.SelectedIndex = nHomeClearMode;
			cmbOrgLogic.SelectedIndex = nOrgLogic;
			cmbEzLogic.SelectedIndex = nEzLogic;
			txtEzCount.Text = nEzCount.ToString();
			txtEscDist.Text = fEscDist.ToString();
			txtOffset.Text = fOffDist.ToString();
			// Any positive ERC value shows as checked; clicking later stores exactly 1 or 0.
			if (nErrOut > 0)
			{
				chkErcOut.Checked = true;
			}
			else
			{
				chkErcOut.Checked = false;
			}
			cmbSpeedMode.SelectedIndex = nSpeedMode;
			txtWorkSpeed.Text = fWorkSpeed.ToString();
			txtRvsSpeed.Text = fRvSpeed.ToString();
			txtAcc.Text = fAcceleration.ToString();
			txtDec.Text = fDeceleration.ToString();
		}

		private void cmbHomeMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			nHomeMode = cmbHomeMode.SelectedIndex;
		}

		private void cmbHomeClrMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			nHomeClearMode = cmbHomeClrMode.SelectedIndex;
		}

		private void cmbOrgLogic_SelectedIndexChanged(object sender, EventArgs e)
		{
			nOrgLogic = cmbOrgLogic.SelectedIndex;
		}

		private void cmbEzLogic_SelectedIndexChanged(object sender, EventArgs e)
		{
			nEzLogic = cmbEzLogic.SelectedIndex;
		}

		private void cmbSpeedMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			nSpeedMode = cmbSpeedMode.SelectedIndex;
		}

		private void chkErcOut_Click(object sender, EventArgs e)
		{
			if (chkErcOut.Checked)
			{
				nErrOut = 1;
			}
			else
			{
				nErrOut = 0;
			}
		}

		private void btnApply_Click(object sender, EventArgs e)
		{
			// All text is parsed before any setter runs, so a FormatException from empty or
			// non-numeric input stops the handler before the controller is changed.
			nEzCount = int.Parse(txtEzCount.Text);
			fEscDist = Convert.ToDouble(txtEscDist.Text);
			fOffDist = Convert.ToDouble(txtOffset.Text);
			fWorkSpeed = Convert.ToDouble(txtWorkSpeed.Text);
			fRvSpeed = Convert.ToDouble(txtRvsSpeed.Text);
			fAcceleration = Convert.ToDouble(txtAcc.Text);
			fDeceleration = Convert.ToDouble(txtDec.Text);

			CMDLL.cmmHomeSetConfig(nAxis, nHomeMode, nEzCount, fEscDist, fOffDist);
			CMDLL.cmmHomeSetPosClrMode(nAxis, nHomeClearMode);
			CMDLL.cmmCfgSetMioProperty(nAxis, (int)CMDLL.enmConfigItem.ORG_INPUTMODE, nOrgLogic);
			CMDLL.cmmCfgSetMioProperty(nAxis, (int)CMDLL.enmConfigItem.EZ_INPUTMODE, nEzLogic);
			CMDLL.cmmCfgSetMioProperty(nAxis, (int)CMDLL.enmConfigItem.ERC_INPUTMODE, nErrOut);
			// Arguments go as work speed, acceleration, deceleration, then reverse speed, the same
			// order the getter in Load fills.
			CMDLL.cmmHomeSetSpeedPattern(nAxis, nSpeedMode, fWorkSpeed, fAcceleration, fDeceleration, fRvSpeed);
		}

		private void btnQuit_Click(object sender, EventArgs e)
		{
			// Closes the form without calling any setter, so edits made since Load are dropped.
			this.Close();
		}
	}
}

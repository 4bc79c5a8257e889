namespace Homming.My
{
	// The VB project's My namespace: the default instance of each form that the code names.
	// frmHomeSetup is the Home Config screen, HomeSetupForm, opened on the axis chosen in frmHomming.
	internal static class MyProject
	{
		internal static class Forms
		{
			static frmHomming m_frmHomming;
			public static frmHomming frmHomming
			{
				get { if (m_frmHomming == null || m_frmHomming.IsDisposed) m_frmHomming = new frmHomming(); return m_frmHomming; }
				set { m_frmHomming = value; }
			}

			static HomeSetupForm m_frmHomeSetup;
			public static HomeSetupForm frmHomeSetup
			{
				get { if (m_frmHomeSetup == null || m_frmHomeSetup.IsDisposed) m_frmHomeSetup = new HomeSetupForm(frmHomming.g_nAxis); return m_frmHomeSetup; }
				set { m_frmHomeSetup = value; }
			}
		}
	}
}

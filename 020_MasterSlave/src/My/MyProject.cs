namespace MasterSlave.My
{
	// The VB project's My namespace: the default instance of each form that the code names.
	internal static class MyProject
	{
		internal static class Forms
		{
			static frmMasterSlave m_frmMasterSlave;
			public static frmMasterSlave frmMasterSlave
			{
				get { if (m_frmMasterSlave == null || m_frmMasterSlave.IsDisposed) m_frmMasterSlave = new frmMasterSlave(); return m_frmMasterSlave; }
				set { m_frmMasterSlave = value; }
			}
		}
	}
}

namespace StateMonitor.My
{
	// The VB project's My namespace: the default instance of each form that the code names.
	internal static class MyProject
	{
		internal static class Forms
		{
			static frmStateMonitor m_frmStateMonitor;
			public static frmStateMonitor frmStateMonitor
			{
				get { if (m_frmStateMonitor == null || m_frmStateMonitor.IsDisposed) m_frmStateMonitor = new frmStateMonitor(); return m_frmStateMonitor; }
				set { m_frmStateMonitor = value; }
			}
		}
	}
}

namespace IxxSpline.My
{
	// The VB project's My namespace: the default instance of each form that the code names.
	internal static class MyProject
	{
		internal static class Forms
		{
			static frmIxxSpline m_frmIxxSpline;
			public static frmIxxSpline frmIxxSpline
			{
				get { if (m_frmIxxSpline == null || m_frmIxxSpline.IsDisposed) m_frmIxxSpline = new frmIxxSpline(); return m_frmIxxSpline; }
				set { m_frmIxxSpline = value; }
			}
		}
	}
}

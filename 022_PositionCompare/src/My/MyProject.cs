namespace PositionCompare.My
{
	// The VB project's My namespace: the default instance of each form that the code names.
	internal static class MyProject
	{
		internal static class Forms
		{
			static frmPositionCompare m_frmPositionCompare;
			public static frmPositionCompare frmPositionCompare
			{
				get { if (m_frmPositionCompare == null || m_frmPositionCompare.IsDisposed) m_frmPositionCompare = new frmPositionCompare(); return m_frmPositionCompare; }
				set { m_frmPositionCompare = value; }
			}
		}
	}
}

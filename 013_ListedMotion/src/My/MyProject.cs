namespace ListedMotion.My
{
    // The VB project's My namespace: the default instance of each form that the code names.
    internal static class MyProject
    {
        internal static class Forms
        {
            static frmListedMotion m_frmListedMotion;
            public static frmListedMotion frmListedMotion
            {
                get { if (m_frmListedMotion == null || m_frmListedMotion.IsDisposed) m_frmListedMotion = new frmListedMotion(); return m_frmListedMotion; }
                set { m_frmListedMotion = value; }
            }
        }
    }
}
